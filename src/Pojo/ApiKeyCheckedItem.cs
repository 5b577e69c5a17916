/*
 * Pairs an API key with a flag saying whether it was checked.
 */
namespace FenvoTix.Cashier.Logic.Pojo
{
    class ApiKeyCheckedItem
    {
        public string Apikey { get; set; }
        public bool apiKeyCehcked { get; set; }
    }
}
