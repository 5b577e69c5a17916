/*
 * Describes one page of cashiers: paging counters plus a list of cashiers, each identified by Mid
 * with username and real name.
 */
using System.Collections.Generic;

namespace FenvoTix.Cashier.Logic.Pojo
{
    public class CashierListResponse: BaseResponse
    {
        public int TotalItems { get; set; }
        public int PageSize { get; set; }
        public int CurrentNo { get; set; }
        public int TotalNo { get; set; }
        /// <summary>
        /// Has no initialiser, so Lists stays null until assigned.
        /// </summary>
        public List<Cashier> Lists { get; set; }
    }

    public class Cashier
    {
        public string Mid { get; set; }
        public string Username { get; set; }
        public string Truename { get; set; }
    }
}
