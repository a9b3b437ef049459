// Stand-in for the application server's facade MonthDealSystem, reached through NetAccesser. Its
// data is a plain text file, one name=value a line, that the dialog's facadeURL names; a missing
// file is a server failure. Closing moves a ledger's period on; computing costs is the real
// server's work and is not rebuilt here.
namespace MonthDealServer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;

    public class MonthDealSystem
    {
        private readonly string dataFile;
        private readonly List<string> lines;

        public MonthDealSystem(string dataFile)
        {
            this.dataFile = dataFile;
            this.lines = new List<string>(File.ReadAllLines(dataFile));
        }

        private int IndexOf(string name)
        {
            return this.lines.FindIndex(line => line.StartsWith(name + "="));
        }

        /// <summary>
        /// The value stored under name, empty when there is none.
        /// </summary>
        public string Value(string name)
        {
            int index = this.IndexOf(name);
            return index < 0 ? string.Empty : this.lines[index].Substring(name.Length + 1);
        }

        /// <summary>
        /// Replaces the value of a name that the file holds.
        /// </summary>
        private void SetValue(string name, string value)
        {
            this.lines[this.IndexOf(name)] = name + "=" + value;
        }

        private static Hashtable Success()
        {
            Hashtable result = new Hashtable();
            result.Add("ReturnValue", 0);
            result.Add("ReturnMsg", string.Empty);
            return result;
        }

        /// <summary>
        /// {FCategory, FKey}: the profile stored as FCategory.FKey.
        /// </summary>
        public object GettSystemProfile(Hashtable table)
        {
            return this.Value(table["FCategory"] + "." + table["FKey"]);
        }

        /// <summary>
        /// {FType, ClientDate}: the reason not to close, empty when nothing is pending. The stand-in
        /// holds no documents, so nothing ever is.
        /// </summary>
        public object MonthDealCheck(Hashtable table)
        {
            return string.Empty;
        }

        /// <summary>
        /// {Mark}: no Mark or 0 closes payables, 1 receivables. The ledger's period moves on by one,
        /// from period 12 to period 1 of the next year, and the data file is saved.
        /// </summary>
        public object ExecBalanceProc(Hashtable table)
        {
            string ledger = Convert.ToInt32(table["Mark"]) == 1 ? "GL.FYS" : "GL.FYF";
            int year = Convert.ToInt32(this.Value(ledger + "CurrYear"));
            int period = Convert.ToInt32(this.Value(ledger + "CurrPeriod"));
            if (period == 12)
            {
                year++;
                period = 1;
            }
            else
            {
                period++;
            }
            this.SetValue(ledger + "CurrYear", year.ToString());
            this.SetValue(ledger + "CurrPeriod", period.ToString());
            File.WriteAllLines(this.dataFile, this.lines);
            return Success();
        }

        public object ExecCostCompute(Hashtable table)
        {
            return Success();
        }

        public object CheckFinanceInfo(Hashtable table)
        {
            return null;
        }

        public object FinanceCostByStock(Hashtable table)
        {
            return null;
        }

        public object FinanceCost(Hashtable table)
        {
            return null;
        }
    }
}
