using System;

namespace FenvoTix.Cashier.Logic
{
    public class CommonUtil
    {
        /// <summary>
        /// The service's times are Unix seconds; gives that moment as local time.
        /// </summary>
        public static DateTime SecToDate(long seconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
        }
    }
}
