/*
 * Models a page of orders and the display values derived from each order. Newtonsoft.Json binds
 * the Order fields, with JsonProperty mapping snake_case keys such as trade_no onto the
 * properties. The read-only properties compute labels, formatted times, the cashier name and the
 * total discount on every read, so nothing is cached and they always reflect the current raw
 * fields.
 */
using System.Collections.Generic;

namespace FenvoTix.Cashier.Logic.Pojo
{
    public class OrderListResponse: BaseResponse
    {
        public int TotalItems { get; set; }
        public int PageSize { get; set; }
        public int CurrentNo { get; set; }
        public int TotalNo { get; set; }
        /// <summary>
        /// Starts as an empty list, so a freshly created response never has a null Lists.
        /// </summary>
        public List<Order> Lists { get; set; } = new List<Order>();
    }

    public class Order
    {
        public string Orderid { get; set; }
        [Newtonsoft.Json.JsonProperty("trade_no")]
        public string TradeNo { get; set; }
        public double Paymoney { get; set; }
        [Newtonsoft.Json.JsonProperty("pri_paymoney")]
        public double PriPaymoney { get; set; }
        // 实收金额
        [Newtonsoft.Json.JsonProperty("receipt_amount")]
        public double ReceiptAmount { get; set; }
        // 买家支付金额
        [Newtonsoft.Json.JsonProperty("buyer_pay_amount")]
        public double BuyerPayAmount { get; set; }
        // 优惠金额
        [Newtonsoft.Json.JsonProperty("coupon_fee")]
        public double CouponFee { get; set; }
        public long Paytime { get; set; }
        public string Company { get; set; }
        public string Nickname { get; set; }
        public string Shopname { get; set; }
        [Newtonsoft.Json.JsonProperty("buyer_account")]
        public string BuyerAccount { get; set; }
        public string Mid { get; set; }
        public string Remarks { get; set; }
        public string Cdid { get; set; }
        public int Paystatus { get; set; }
        [Newtonsoft.Json.JsonProperty("order_time")]
        public long OrderTime { get; set; }
        [Newtonsoft.Json.JsonProperty("mch_orderid")]
        public string MchOrderid { get; set; }
        public int Paytype { get; set; }
        [Newtonsoft.Json.JsonProperty("bank_type")]
        public int BankType { get; set; }
        [Newtonsoft.Json.JsonProperty("m_paytype")]
        public string MPaytype { get; set; }
        /// <summary>
        /// Parses MPaytype case-insensitively into PayType, so "alipay" gives AliPay. A null or
        /// empty value, or a name that is not a member, makes Enum.Parse throw, and the catch turns
        /// that into UnKonwn. A numeric string still parses.
        /// </summary>
        public PayType MPayType { get
            {
                try
                {
                    return (PayType) System.Enum.Parse(typeof(PayType), MPaytype, true);
                }
                catch
                {
                    return PayType.UnKonwn;
                }
            } }
        [Newtonsoft.Json.JsonProperty("is_refund")]
        public int IsRefund { get; set; }
        [Newtonsoft.Json.JsonProperty("fund_bill_list")]
        public string FundBillList { get; set; }
        [Newtonsoft.Json.JsonProperty("fix_qrcode")]
        public int FixQrcode { get; set; }
        public string Storediscount { get; set; }
        /// <summary>
        /// Ignore makes Newtonsoft skip a JSON null here, leaving the double at 0 instead of
        /// failing on the conversion.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("refundmoney", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double RefundMoney { get; set; }

        public string TerminalName { get; set; }

        /// <summary>
        /// Null when Mid is null; otherwise CashierLogic.CashierName looks the name up on each
        /// read.
        /// </summary>
        public string Cashier {
            get
            {
                if (Mid == null) return null;
                return CashierLogic.CashierName(Mid);
            }
        }

        /// <summary>
        /// Built from MPayType, so an unparsable m_paytype, or any member other than the four
        /// listed, shows as 其它.
        /// </summary>
        public string PaymentStr
        {
            get
            {
                switch(MPayType)
                {
                    case PayType.AliPay:
                        return "支付宝";
                    case PayType.WxPay:
                        return "微信";
                    case PayType.UnPay:
                        return "银联";
                    case PayType.DcPay:
                        return "数字货币";
                    default:
                        return "其它";
                }
            }
        }

        public string PayStatusStr
        {
            get
            {
                // Only 1 and 2 have their own labels; 0 and every other value read as 待支付.
                switch (Paystatus)
                {
                    case 1:
                        return "支付成功";
                    case 2:
                        return "支付失败";
                    default:
                        return "待支付";
                }
            }
        }

        /// <summary>
        /// 交易时间
        /// </summary>
        public string OrderTimeStr
        {
            get
            {
                // A Paystatus other than 1 gives a blank string; paid orders get Paytime seconds
                // formatted through CommonUtil.SecToDate.
                if (Paystatus != 1) return "";
                return CommonUtil.SecToDate(Paytime).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayTimeStr
        {
            get
            {
                // Formats Paytime whatever the Paystatus, so unlike OrderTimeStr it yields a date
                // even for unpaid orders.
                return CommonUtil.SecToDate(Paytime).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public double Preferential {
            get
            {
                double storediscount = 0;
                if (!string.IsNullOrWhiteSpace(this.Storediscount))
                {
                    storediscount = System.Convert.ToDouble(this.Storediscount);
                }
                // Sums only when at least one part is positive: CouponFee 2.5 with Storediscount
                // "1.5" gives 4.0, while both zero or both negative give 0.
                if (CouponFee > 0 || storediscount > 0)
                {
                    return CouponFee + storediscount;
                }
                return 0;
            }
        }
    }
}
