// A short example host: it does the host program's part for one dialog of the module and no more.
// Usage: Example.exe <form> <formParas> <data file>, form being frmComeGoDeal or frmCostCompute and
// the data file that of the stand-in application server.
namespace Example
{
    using ERP.Win.MonthDeal;
    using Romens.Common;
    using Romens.Common.Win;
    using System;
    using System.Windows.Forms;

    public static class Program
    {
        /// <summary>
        /// The rights model that the sample data grants.
        /// </summary>
        public const string RightModelGuid = "00000260";

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(CreateForm(args[0], args[1], args[2]));
        }

        public static FormBase CreateForm(string form, string formParas, string dataFile)
        {
            PublicString.UserGuid = Environment.UserName;
            PublicString.ClientDate = DateTime.Today;
            FormBase dialog = (FormBase)Activator.CreateInstance(typeof(frmComeGoDeal).Assembly.GetType("ERP.Win.MonthDeal." + form, true));
            dialog.formParas = formParas;
            dialog.facadeURL = dataFile;
            dialog.RightModelGuid = RightModelGuid;
            return dialog;
        }
    }
}
