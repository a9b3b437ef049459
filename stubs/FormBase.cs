// Stand-in for the host framework's Romens.Common.Win.FormBase, the base of the host's dialogs.
// The host sets the fields below before it shows a dialog; rights are read from the stand-in
// application server's data file that facadeURL names.
namespace Romens.Common.Win
{
    using MonthDealServer;
    using System.Windows.Forms;

    public class FormBase : Form
    {
        public object formParas;
        public string facadeURL;
        public string linkType;
        public string RightModelGuid;

        public void ShowMessage(string text)
        {
            MessageBox.Show(this, text, "系统信息");
        }

        /// <summary>
        /// True only where the server's data holds Right.&lt;modelGuid&gt;.&lt;rightName&gt;=1.
        /// </summary>
        public bool GetRightValue(string modelGuid, string rightName)
        {
            return new MonthDealSystem(this.facadeURL).Value("Right." + modelGuid + "." + rightName) == "1";
        }
    }
}
