/*
 * Carries an order's ids, amounts, order time and status together with the QrCode and CodeUrl
 * strings.
 */
namespace FenvoTix.Cashier.Logic.Pojo
{
    public class QrcodeResponse: BaseResponse
    {
        public string Orderid { get; set; }
        public double Paymoney { get; set; }
        public double PriPaymoney { get; set; }
        public long OrderTime { get; set; }
        public string MchOrderid { get; set; }
        public int Paystatus { get; set; }
        public string QrCode { get; set; }
        public string CodeUrl { get; set; }
    }
}
