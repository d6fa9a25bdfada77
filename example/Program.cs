/*
 * Reads a trigger type, an amount to reverse and profit order ids from the arguments, feeds each
 * matching order report from standard input into a ReverseCalc, then prints the amounts left to
 * open and to close and the reverse amount.
 */
using System;
using System.Globalization;
using IUVTrader.Common;
using SELLAFEN.GridTrade;

namespace Example
{
    /// <summary>
    /// Arguments: trigger type, reverse amount, then the EntrustNo of each profit order.
    /// Standard input: one response a line, "EntrustNo Buy|Sell EntrustAmount BusinessAmount WithdrawAmount".
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var calc = new ReverseCalc();
            calc.SetTriggerType((TriggersType)Enum.Parse(typeof(TriggersType), args[0]),
                double.Parse(args[1], CultureInfo.InvariantCulture));
            // The ids are added only after SetTriggerType, because setting the trigger again
            // forgets ids added before it.
            for (int i = 2; i < args.Length; i++)
                calc.AddResponse(args[i]);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Blank lines and reports of orders not named in the arguments are skipped; any
                // other line needs all five fields, or a parse call throws.
                if (p.Length == 0 || !calc.IsReverseResponse(p[0])) continue;
                calc.UpdateResponse(new QueryResponse
                {
                    EntrustNo = p[0],
                    EntrustBS = (EntrustBS)Enum.Parse(typeof(EntrustBS), p[1]),
                    EntrustAmount = int.Parse(p[2]),
                    BusinessAmount = int.Parse(p[3]),
                    WithdrawAmount = int.Parse(p[4])
                });
            }
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "open {0} close {1} reverse {2}",
                calc.GetOrderAmount(true), calc.GetOrderAmount(false), calc.GetReverseAmount()));
        }
    }
}
