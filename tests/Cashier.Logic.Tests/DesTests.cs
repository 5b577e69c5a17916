/*
 * Checks that Des.Encrypt and Des.Decrypt round-trip text containing non-ASCII characters under an
 * eight-character key, and that bad input throws CryptographicException.
 */
using Xunit;

namespace FenvoTix.Cashier.Logic.Tests
{
    public class DesTests
    {
        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            string cipher = Des.Encrypt("收银 order 42", "k3y!ab#9");

            Assert.NotEqual("收银 order 42", cipher);
            Assert.Equal("收银 order 42", Des.Decrypt(cipher, "k3y!ab#9"));
        }

        [Fact]
        public void FailuresThrowInsteadOfReturningTheErrorMessage()
        {
            string cipher = Des.Encrypt("收银 order 42", "k3y!ab#9");

            Assert.Throws<System.Security.Cryptography.CryptographicException>(() => Des.Encrypt("text", "short"));
            Assert.Throws<System.Security.Cryptography.CryptographicException>(() => Des.Decrypt("not base64!", "k3y!ab#9"));
            // A different key of the same length is expected to throw rather than return garbled
            // text.
            Assert.Throws<System.Security.Cryptography.CryptographicException>(() => Des.Decrypt(cipher, "other!ky"));
        }
    }
}
