/*
 * Runs each job of the module end to end through the Dialog helper. Each test opens a form with
 * the formParas the example host would pass and clicks OK while every message box is answered Yes.
 * It then checks the boxes' texts, the dialog's controls and what the file-backed MonthDealSystem
 * saved. The closing tests start from GoodData, where both ledgers stand at 2026 period 11.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One test a job of the module, each started as the example host starts it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The confirmation asked before either ledger closes; the payables, receivables and
        /// user-picked cases all expect the same text.
        /// </summary>
        private const string CloseQuestion = "是否确认进行本期往来结帐处理?";

        /// <summary>
        /// Checks what every successful closing leaves: exactly the question and then the success
        /// box, the new period on lblValue, OK hidden and Cancel relabelled 退出.
        /// </summary>
        private static void AssertClosed(Dialog dialog, string label)
        {
            Assert.Equal(new[] { CloseQuestion, "往来结帐成功完成!" }, dialog.Messages);
            Assert.Equal(label, dialog.Get<Label>("lblValue").Text);
            Assert.False(dialog.Get<Button>("btnOk").Visible);
            Assert.Equal("退出", dialog.Get<Button>("btnCancel").Text);
        }

        [Fact]
        public void ClosesPayables()
        {
            using (Dialog dialog = new Dialog("frmComeGoDeal", "应付结账").Show())
            {
                Assert.Equal("当前应付期间:2026年11期", dialog.Get<Label>("lblValue").Text);
                dialog.ClickOk();
                AssertClosed(dialog, "当前应付期间:2026年12期");
                // ExecBalanceProc moves only the ledger that Mark picks, so payables goes from 11
                // to 12 while receivables keeps GoodData's 11.
                Assert.Equal("12", dialog.Saved("GL.FYFCurrPeriod"));
                Assert.Equal("11", dialog.Saved("GL.FYSCurrPeriod"));
            }
        }

        [Fact]
        public void ClosesReceivables()
        {
            using (Dialog dialog = new Dialog("frmComeGoDeal", "应收结账").Show())
            {
                Assert.Equal("当前应收期间:2026年11期", dialog.Get<Label>("lblValue").Text);
                dialog.ClickOk();
                AssertClosed(dialog, "当前应收期间:2026年12期");
                Assert.Equal("12", dialog.Saved("GL.FYSCurrPeriod"));
                Assert.Equal("11", dialog.Saved("GL.FYFCurrPeriod"));
            }
        }

        [Fact]
        public void ClosesTheLedgerTheUserPicks()
        {
            // The extra line stands before GoodData, and both MonthDealSystem.Value and Saved take
            // the first line with the name, so receivables starts at period 10 while payables
            // stays at 11.
            using (Dialog dialog = new Dialog("frmComeGoDeal", "自定义", "GL.FYSCurrPeriod=10").Show())
            {
                RadioButton pay = dialog.Get<RadioButton>("rdbPay");
                RadioButton get = dialog.Get<RadioButton>("rdbGet");
                Assert.True(pay.Visible && pay.Enabled && get.Visible && get.Enabled && pay.Checked);
                Assert.False(pay.Bounds.IntersectsWith(get.Bounds));
                Assert.Equal("当前应付期间:2026年11期", dialog.Get<Label>("lblValue").Text);
                // Switching the radio button must reload the label from the other ledger before
                // the closing runs; the closing then moves receivables from 10 to 11 and leaves
                // payables at 11.
                get.PerformClick();
                Assert.Equal("当前应收期间:2026年10期", dialog.Get<Label>("lblValue").Text);
                dialog.ClickOk();
                AssertClosed(dialog, "当前应收期间:2026年11期");
                Assert.Equal("11", dialog.Saved("GL.FYSCurrPeriod"));
                Assert.Equal("11", dialog.Saved("GL.FYFCurrPeriod"));
            }
        }

        [Fact]
        public void ComputesOperationalCost()
        {
            // The file-backed server computes no costs and saves nothing for this job, so the cost
            // tests check only the message boxes and lblMessage.
            using (Dialog dialog = new Dialog("frmCostCompute", "业务成本计算").Show())
            {
                Assert.True(dialog.Get<RadioButton>("rdbYW").Checked);
                dialog.ClickOk();
                Assert.Equal(new[] { "是否确认进行本期业务成本计算处理?", "业务成本计算成功完成!" }, dialog.Messages);
                Assert.Equal("业务成本计算成功完成!", dialog.Get<Label>("lblMessage").Text);
            }
        }

        [Fact]
        public void ComputesFinancialCost()
        {
            using (Dialog dialog = new Dialog("frmCostCompute", "财务成本计算").Show())
            {
                Assert.True(dialog.Get<RadioButton>("rdbCW").Checked);
                dialog.ClickOk();
                Assert.Equal(new[] { "是否确认进行本期财务成本计算处理?", "财务成本计算完成!" }, dialog.Messages);
                Assert.Equal("财务成本计算完成!", dialog.Get<Label>("lblMessage").Text);
            }
        }
    }
}
