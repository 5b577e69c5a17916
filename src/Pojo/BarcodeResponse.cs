/*
 * Carries the fields of a payment result, such as order and trade ids, amounts, payer account, pay
 * time and status, on top of the shared fields of BaseResponse.
 */
namespace FenvoTix.Cashier.Logic.Pojo
{
    public class BarcodeResponse : BaseResponse
    {
        public string Orderid { get; set; }
        public string TradeNo { get; set; }
        public double Paymoney { get; set; }
        public double PriPaymoney { get; set; }
        public string BuyerAccount { get; set; }
        public double ReceiptAmount { get; set; }
        public double BuyerPayAmount { get; set; }
        /// <summary>
        /// Unlike the other amounts, PointAmount and Refundmoney are strings, so callers must
        /// convert them before doing arithmetic.
        /// </summary>
        public string PointAmount { get; set; }
        public string Paytime { get; set; }
        public string Paystatus { get; set; }
        public long OrderTime { get; set; }
        public string MchOrderid { get; set; }
        public double Storediscount { get; set; }
        public string Refundmoney { get; set; }
        public double CouponFee { get; set; }
    }
}
