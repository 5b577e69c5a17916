using System.Collections.Generic;

namespace FenvoTix.Cashier.Logic
{
    public class CashierLogic
    {
        /// <summary>
        /// The shop's cashier list; the caller sets it from a CashierListResponse's Lists.
        /// </summary>
        public static List<Pojo.Cashier> Cashiers { get; set; } = new List<Pojo.Cashier>();

        /// <summary>
        /// Truename of the cashier whose Mid is mid, or null when the list has none.
        /// </summary>
        public static string CashierName(string mid)
        {
            Pojo.Cashier cashier = Cashiers.Find(c => c.Mid == mid);
            return cashier == null ? null : cashier.Truename;
        }
    }
}
