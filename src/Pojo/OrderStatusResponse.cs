/*
 * Reports one order's payment state: ids, status code, original and paid amounts, order and pay
 * times as longs, and the receipt, buyer-paid and coupon amounts with the buyer account.
 */
namespace FenvoTix.Cashier.Logic.Pojo
{
    public class OrderStatusResponse : BaseResponse
    {
        public string Orderid { get; set; }
        public string TradeNo { get; set; }
        public int Paystatus { get; set; }
        public double Paymoney { get; set; }
        public double PriPaymoney { get; set; }
        public long OrderTime { get; set; }
        public long Paytime { get; set; }
        public string MchOrderid { get; set; }
        // 实收金额
        public double ReceiptAmount { get; set; }
        // 买家支付金额
        public double BuyerPayAmount { get; set; }
        // 优惠金额
        public double CouponFee { get; set; }
        // 买家账号
        public string BuyerAccount { get; set; }
    }
}
