/*
 * Reads a cashier-list reply and an order-list reply from the two JSON files named on the command
 * line and deserializes both with Newtonsoft.Json. It then prints one tab-separated line per
 * order. Any other argument count prints usage and exits with 1.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace FenvoTix.Cashier.Logic.Example
{
    using FenvoTix.Cashier.Logic.Pojo;

    /// <summary>
    /// Lists the orders of an order-list reply, with each order's cashier taken from a
    /// cashier-list reply.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <cashier-list reply file> <order-list reply file>");
                return 1;
            }
            CashierListResponse cashiers = JsonConvert.DeserializeObject<CashierListResponse>(File.ReadAllText(args[0]));
            OrderListResponse orders = JsonConvert.DeserializeObject<OrderListResponse>(File.ReadAllText(args[1]));
            // Must come before the loop, because each order's Cashier is looked up by mid in this
            // static list.
            CashierLogic.Cashiers = cashiers.Lists;
            foreach (Order order in orders.Lists)
            {
                Console.WriteLine(string.Join("\t", order.Orderid, order.Paymoney, order.PaymentStr, order.PayStatusStr,
                    order.OrderTimeStr, order.Preferential, order.Cashier));
            }
            return 0;
        }
    }
}
