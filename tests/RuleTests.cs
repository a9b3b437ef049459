/*
 * Each test opens a dialog on data that breaks one rule. It then checks that exactly the expected
 * boxes appear and that the data file is unchanged or the dialog is disabled. The overrides win
 * over GoodData because every lookup takes the first line with the name.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The ledger cases set period 12, equal to GoodData's general period in the same year
        /// 2026. The flag cases use 0 or an empty value.
        /// </summary>
        [Theory]
        [InlineData("应付结账", "GL.FYFCurrPeriod=12", "当前应付期间不合法,不能进行应付结帐!")]
        [InlineData("应收结账", "GL.FYSCurrPeriod=12", "当前应收期间不合法,不能进行应收结帐!")]
        [InlineData("应付结账", "GL.YFZKCSH=0", "应付还没有结束初始化,不能结帐!")]
        [InlineData("应收结账", "GL.YSZKCSH=", "应收还没有结束初始化,不能结帐!")]
        public void ClosingIsRefused(string ledger, string data, string refusal)
        {
            using (Dialog dialog = new Dialog("frmComeGoDeal", ledger, data).Show())
            {
                // Comparing the full text before and after shows that no closing ran, since a
                // closing advances a period and rewrites the file.
                string before = File.ReadAllText(dialog.DataFile);
                dialog.ClickOk();
                Assert.Equal(new[] { refusal }, dialog.Messages);
                Assert.Equal(before, File.ReadAllText(dialog.DataFile));
                Assert.False(dialog.Get<Button>("btnOk").Visible);
                Assert.Equal("退出", dialog.Get<Button>("btnCancel").Text);
            }
        }

        [Fact]
        public void ALaterYearWithALowerPeriodMayClose()
        {
            // With the general ledger at 2027 period 1, payables at 2026 period 12 may still
            // close; ExecBalanceProc rolls 12 over to period 1 and raises the year to 2027.
            using (Dialog dialog = new Dialog("frmComeGoDeal", "应付结账", "GL.FCurrYear=2027", "GL.FCurrPeriod=1", "GL.FYFCurrPeriod=12").Show())
            {
                dialog.ClickOk();
                Assert.Equal("往来结帐成功完成!", dialog.Messages[1]);
                Assert.Equal("2027", dialog.Saved("GL.FYFCurrYear"));
                Assert.Equal("1", dialog.Saved("GL.FYFCurrPeriod"));
            }
        }

        [Theory]
        [InlineData("frmComeGoDeal", "应付结账", "是否确认进行本期往来结帐处理?")]
        [InlineData("frmCostCompute", "业务成本计算", "是否确认进行本期业务成本计算处理?")]
        [InlineData("frmCostCompute", "财务成本计算", "是否确认进行本期财务成本计算处理?")]
        public void AnsweringNoDoesNothing(string form, string formParas, string question)
        {
            using (Dialog dialog = new Dialog(form, formParas).Show())
            {
                // The answer is set before the click so that the timer answers the confirmation
                // with No.
                dialog.Answer = DialogResult.No;
                string before = File.ReadAllText(dialog.DataFile);
                dialog.ClickOk();
                Assert.Equal(new[] { question }, dialog.Messages);
                Assert.Equal(before, File.ReadAllText(dialog.DataFile));
                Assert.False(dialog.Get<Label>("lblMessage").Visible);
            }
        }

        /// <summary>
        /// GetRightValue grants a right only where the data holds 1, so an overriding 0 revokes it.
        /// The third case revokes only the right under 00000262, keeps 00000260's granted, and
        /// expects a different refusal text.
        /// </summary>
        [Theory]
        [InlineData("业务成本计算", "Right.00000260.业务成本计算=0", "对不起,您无此权限.")]
        [InlineData("财务成本计算", "Right.00000260.财务成本计算=0", "对不起,您无此权限.")]
        [InlineData("财务成本计算", "Right.00000262.财务成本计算=0", "没有权限！")]
        public void ARightNotGrantedComputesNothing(string formParas, string data, string refusal)
        {
            using (Dialog dialog = new Dialog("frmCostCompute", formParas, data).Show())
            {
                dialog.ClickOk();
                Assert.Equal(new[] { refusal }, dialog.Messages);
                Assert.False(dialog.Get<Label>("lblMessage").Visible);
            }
        }

        [Fact]
        public void AMissingDataFileReachesTheUser()
        {
            // Show is not chained, so the file is gone before the dialog is shown; the failure
            // from File.ReadAllLines names the path and is expected as the only box.
            using (Dialog dialog = new Dialog("frmComeGoDeal", "应付结账"))
            {
                File.Delete(dialog.DataFile);
                dialog.Show();
                Assert.Contains(dialog.DataFile, Assert.Single(dialog.Messages));
            }
        }

        [Fact]
        public void ADataFileLostAfterOpeningFailsTheClosing()
        {
            using (Dialog dialog = new Dialog("frmComeGoDeal", "应付结账").Show())
            {
                // Deleting after the dialog has loaded makes the closing call fail instead; its
                // message must appear both in a box and on lblMessage, with OK disabled.
                File.Delete(dialog.DataFile);
                dialog.ClickOk();
                Assert.Contains(dialog.DataFile, Assert.Single(dialog.Messages));
                Assert.Equal(dialog.Messages[0], dialog.Get<Label>("lblMessage").Text);
                Assert.False(dialog.Get<Button>("btnOk").Enabled);
                Assert.Equal("退出", dialog.Get<Button>("btnCancel").Text);
            }
        }
    }
}
