/*
 * Holds a list of settlement records, each with id, amount, fee, date, type, reason and status.
 * Each record also carries display strings for pay type, aisle and terminal.
 */
using System;
using System.Collections.Generic;

namespace FenvoTix.Cashier.Logic.Pojo
{
    public class SettlementListResponse: BaseResponse
    {
        /// <summary>
        /// This list comes with no paging counters, and it is null until assigned.
        /// </summary>
        public List<Settlement> Lists { get; set; }
    }

    public class Settlement
    {
        public string SetOrderid { get; set; }
        public double SetMoney { get; set; }
        public String MerId { get; set; }
        public String SetDate { get; set; }
        public double SetFee { get; set; }
        public string SetType { get; set; }
        public String SetReason { get; set; }
        // INIT-已接收，DOING-处理中，DONE-已成功，FAILED-失败，RETURNBACK-已退款
        public String SetStatus { get; set; }
        public String SetStatusStr
        {
            get
            {
                // Matching is exact and case-sensitive, so "done" or a null status falls through
                // to 未知.
                switch (SetStatus)
                {
                    case "INIT": return "已接收";
                    case "DOING": return "处理中";
                    case "DONE": return "已成功";
                    case "FAILED": return "失败";
                    case "RETURNBACK": return "已退款";
                    default:
                        return "未知";
                }
            }
        }
        public string PayTypeStr { get; set; }
        public string AisleStr { get; set; }
        public string TerminalName { get; set; }
        public String Apikey { get; set; }
    }
}
