using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Factory;
using LinqToDB;
using LinqToDB.Data;

namespace Example
{
    /// <summary>
    /// Does a form's part: opens the data file through DBMLFty.Dcc and prints the stock-out bills
    /// whose numbers are given on the command line.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            using (var dcc = DBMLFty.Dcc)
            {
                // A new data file has no tables yet: set it up from the schema, as the program's setup would.
                if (dcc.Execute<long>("SELECT count(*) FROM sqlite_master WHERE type = 'table'") == 0)
                {
                    dcc.Execute(File.ReadAllText(Path.Combine(Application.StartupPath, "Selterex.sql")));
                }

                foreach (string billNo in args)
                {
                    StockOutBillHd bill = dcc.GetTable<StockOutBillHd>().Find(billNo);
                    if (bill == null)
                    {
                        Console.WriteLine(billNo + ": not found");
                        continue;
                    }
                    Console.WriteLine(bill.BillNo + "  " + bill.BillDate.ToString("yyyy-MM-dd"));
                    Console.WriteLine("货号\t品名\t箱数\t总数量\t金额");
                    foreach (VStockOutBill line in dcc.GetTable<VStockOutBill>().Where(l => l.HdID == bill.ID).OrderBy(l => l.货号))
                    {
                        Console.WriteLine(string.Join("\t", line.货号, line.品名, line.箱数, line.总数量, line.金额));
                    }
                }
            }
        }
    }
}
