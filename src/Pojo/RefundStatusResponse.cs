/*
 * Describes one page of refund records: paging counters plus a list where each entry ties an order
 * id and refund number to the reason, refunded amount, time, refund flag and the order's amounts.
 */
using System;
using System.Collections.Generic;

namespace FenvoTix.Cashier.Logic.Pojo
{
    public class RefundStatusResponse: BaseResponse
    {
        public int TotalItems { get; set; }
        public int PageSize { get; set; }
        public int CurrentNo { get; set; }
        public int TotalNo { get; set; }
        public List<RefundStatus> Lists { get; set; }
    }

    public class RefundStatus {
        public String Orderid { get; set; }
        public String RefundNo { get; set; }
        public String Reason { get; set; }
        public double Refundmoney { get; set; }
        public long Refundtime { get; set; }
        public int IsRefund { get; set; }
        public String mid { get; set; }
        public double PriPaymoney { get; set; }
        public double Paymoney { get; set; }
    }
}
