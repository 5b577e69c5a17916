/*
 * Tests how Newtonsoft.Json fills the reply and item classes from the service's snake_case and
 * camelCase keys, and how Order and Settlement derive display values: pay channel and status
 * labels, formatted times, the summed discount and the cashier name. ReadOrder wraps a bare field
 * list in a one-order reply, so each case states only the fields it tests. The cashier test
 * replaces the static CashierLogic.Cashiers list, which other code reading that list shares.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xunit;

namespace FenvoTix.Cashier.Logic.Tests
{
    using FenvoTix.Cashier.Logic.Pojo;

    public class ReplyTests
    {
        /// <summary>
        /// Computes expected times from the Unix epoch in UTC, independently of CommonUtil, so the
        /// expected strings follow the test machine's time zone instead of being fixed text.
        /// </summary>
        static string Local(long seconds)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime()
                .ToString("yyyy-MM-dd HH:mm:ss");
        }

        static Order ReadOrder(string fields)
        {
            // Builds {"lists":[{fields}]} and returns its only order; fields left out keep their
            // defaults, which the missing-m_paytype case relies on.
            return JsonConvert.DeserializeObject<OrderListResponse>("{\"lists\":[{" + fields + "}]}").Lists[0];
        }

        [Fact]
        public void OrderListReplyFillsSnakeCaseNames()
        {
            // Verbatim string with doubled quotes; keys such as trade_no and pri_paymoney must
            // land on their PascalCase properties.
            OrderListResponse reply = JsonConvert.DeserializeObject<OrderListResponse>(@"{
                ""status"": ""1"", ""message"": ""ok"", ""sign"": ""s"", ""version"": ""2"",
                ""totalItems"": 1, ""pageSize"": 20, ""currentNo"": 1, ""totalNo"": 1,
                ""lists"": [{ ""orderid"": ""A1"", ""trade_no"": ""T9"", ""paymoney"": 12.5, ""pri_paymoney"": 13,
                    ""receipt_amount"": 12, ""buyer_pay_amount"": 11.5, ""coupon_fee"": 0.5, ""paystatus"": 1,
                    ""order_time"": 1700000000, ""mch_orderid"": ""M7"", ""m_paytype"": ""alipay"", ""bank_type"": 3,
                    ""is_refund"": 1, ""fund_bill_list"": ""[]"", ""fix_qrcode"": 1, ""buyer_account"": ""b***"",
                    ""refundmoney"": null }]
            }");

            Assert.Equal("1", reply.Status);
            Assert.Equal("ok", reply.Message);
            Assert.Equal(20, reply.PageSize);
            Order order = Assert.Single(reply.Lists);
            Assert.Equal("T9", order.TradeNo);
            Assert.Equal(13, order.PriPaymoney);
            Assert.Equal(12, order.ReceiptAmount);
            Assert.Equal(11.5, order.BuyerPayAmount);
            Assert.Equal(0.5, order.CouponFee);
            Assert.Equal(1700000000, order.OrderTime);
            Assert.Equal("M7", order.MchOrderid);
            Assert.Equal("alipay", order.MPaytype);
            Assert.Equal(3, order.BankType);
            Assert.Equal(1, order.IsRefund);
            Assert.Equal(1, order.FixQrcode);
            Assert.Equal("b***", order.BuyerAccount);
            // A JSON null for refundmoney is expected to read as 0 rather than fail.
            Assert.Equal(0, order.RefundMoney);
        }

        [Fact]
        public void OtherRepliesFillTheirClasses()
        {
            LoginResponse login = JsonConvert.DeserializeObject<LoginResponse>(
                "{\"status\":\"1\",\"sign\":\"x\",\"mid\":\"7\",\"truename\":\"王五\",\"shopname\":\"店\"}");
            // The barcode reply's paystatus and paytime arrive as strings and are compared as
            // strings.
            BarcodeResponse barcode = JsonConvert.DeserializeObject<BarcodeResponse>(
                "{\"orderid\":\"B1\",\"paystatus\":\"1\",\"paytime\":\"1700000000\",\"paymoney\":5}");
            CashierListResponse cashiers = JsonConvert.DeserializeObject<CashierListResponse>(
                "{\"totalItems\":1,\"lists\":[{\"mid\":\"7\",\"username\":\"ww\",\"truename\":\"王五\"}]}");
            RefundStatusResponse refunds = JsonConvert.DeserializeObject<RefundStatusResponse>(
                "{\"lists\":[{\"orderid\":\"A1\",\"refundmoney\":2.5,\"refundtime\":1700000000,\"mid\":\"7\"}]}");
            SettlementListResponse settlements = JsonConvert.DeserializeObject<SettlementListResponse>(
                "{\"message\":\"ok\",\"lists\":[{\"setOrderid\":\"S1\",\"setMoney\":100.5,\"setStatus\":\"DONE\"}]}");

            Assert.Equal(new[] { "1", "x", "7", "王五", "店" },
                new[] { login.Status, login.Sign, login.Mid, login.Truename, login.Shopname });
            Assert.Equal(new[] { "B1", "1", "1700000000" }, new[] { barcode.Orderid, barcode.Paystatus, barcode.Paytime });
            Assert.Equal("王五", Assert.Single(cashiers.Lists).Truename);
            Assert.Equal(2.5, Assert.Single(refunds.Lists).Refundmoney);
            Assert.Equal("7", refunds.Lists[0].mid);
            Assert.Equal(100.5, Assert.Single(settlements.Lists).SetMoney);
            Assert.Equal("ok", settlements.Message);
        }

        [Fact]
        public void OrderShowsItsDisplayValues()
        {
            // storediscount is a string yet is expected to add to coupon_fee in Preferential: 1.5
            // + 2 = 3.5.
            Order order = ReadOrder("\"m_paytype\":\"WXPAY\",\"paystatus\":1,\"paytime\":1700000000,"
                + "\"coupon_fee\":1.5,\"storediscount\":\"2\"");

            Assert.Equal("微信", order.PaymentStr);
            Assert.Equal("支付成功", order.PayStatusStr);
            // No order_time is given, yet OrderTimeStr matches paytime for this paid order.
            Assert.Equal(Local(1700000000), order.OrderTimeStr);
            Assert.Equal(Local(1700000000), order.PayTimeStr);
            Assert.Equal(3.5, order.Preferential);
        }

        [Fact]
        public void UnpaidOrderHasNoTradeTimeAndNoNegativeDiscount()
        {
            // Status 2 marks a failed payment; a negative coupon_fee with an empty storediscount
            // is expected to give 0, not -1.
            Order order = ReadOrder("\"paystatus\":2,\"paytime\":1700000000,\"coupon_fee\":-1,\"storediscount\":\"\"");

            Assert.Equal("支付失败", order.PayStatusStr);
            // For an unpaid order the order time text is empty even though paytime still formats.
            Assert.Equal("", order.OrderTimeStr);
            Assert.Equal(Local(1700000000), order.PayTimeStr);
            Assert.Equal(0, order.Preferential);
            Assert.Equal("待支付", ReadOrder("\"paystatus\":0").PayStatusStr);
        }

        [Fact]
        public void PaymentOfEachPayTypeAndOfUnknownOnes()
        {
            // m_paytype is matched regardless of case, and an unlisted value or a missing field
            // both get the fallback label.
            Assert.Equal("支付宝", ReadOrder("\"m_paytype\":\"alipay\"").PaymentStr);
            Assert.Equal("银联", ReadOrder("\"m_paytype\":\"UnPay\"").PaymentStr);
            Assert.Equal("数字货币", ReadOrder("\"m_paytype\":\"dcpay\"").PaymentStr);
            Assert.Equal("其它", ReadOrder("\"m_paytype\":\"cash\"").PaymentStr);
            Assert.Equal("其它", ReadOrder("\"orderid\":\"A1\"").PaymentStr);
        }

        [Fact]
        public void OrderCashierComesFromTheCashierList()
        {
            // Replaces the process-wide list, which stays set after this test ends.
            CashierLogic.Cashiers = JsonConvert.DeserializeObject<CashierListResponse>(
                "{\"lists\":[{\"mid\":\"7\",\"truename\":\"王五\"},{\"mid\":\"8\",\"truename\":\"赵六\"}]}").Lists;

            Assert.Equal("赵六", ReadOrder("\"mid\":\"8\"").Cashier);
            Assert.Null(ReadOrder("\"mid\":\"9\"").Cashier);
            // An unknown mid and a null mid both give null instead of throwing.
            Assert.Null(ReadOrder("\"mid\":null").Cashier);
        }

        [Fact]
        public void SettlementStatusLabels()
        {
            var codes = new[] { "INIT", "DOING", "DONE", "FAILED", "RETURNBACK", "done", "OTHER" };
            // Builds one settlement per code, each holding only setStatus.
            List<Settlement> rows = JsonConvert.DeserializeObject<SettlementListResponse>(
                "{\"lists\":[" + string.Join(",", Array.ConvertAll(codes, c => "{\"setStatus\":\"" + c + "\"}")) + "]}").Lists;

            // Codes match case-sensitively: "done" gets the unknown label just like "OTHER".
            Assert.Equal(new[] { "已接收", "处理中", "已成功", "失败", "已退款", "未知", "未知" },
                rows.ConvertAll(r => r.SetStatusStr));
            // A settlement constructed directly, with no status, also gets the unknown label.
            Assert.Equal("未知", new Settlement().SetStatusStr);
        }
    }
}
