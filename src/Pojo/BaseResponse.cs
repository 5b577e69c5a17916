/*
 * Common status, signature, message and version fields inherited by each *Response class here.
 */
namespace FenvoTix.Cashier.Logic.Pojo
{
    public class BaseResponse
    {
        public string Status { get; set; }
        public string Sign { get; set; }
        public string Message { get; set; }
        public string Version { get; set; }
    }
}
