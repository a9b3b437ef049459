/*
 * Runs a dialog that starts one of two server-side inventory cost computations for the current
 * period, then leaves the dialog able only to exit. On load, the text of formParas picks
 * CurrentCostComputeInfo, and formLoad turns that value into which radio button is checked and
 * enabled. The two CheckedChanged handlers keep that field and the buttons in step. On OK, ok()
 * checks the right named by the checked button's caption, then runs ywCost or cwCost; each asks
 * for a Yes/No confirmation and calls MonthDealSystem methods through FacadeInit. A server error
 * becomes an exception that btnOk_Click shows.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Romens.Common;
using Romens.Common.Win;
using Romens.RCP.NET;

namespace ERP.Win.MonthDeal
{
    public partial class frmCostCompute : FormBase
    {
        #region Designer
        public frmCostCompute()
        {
            InitializeComponent();
        }
        #endregion

        #region 变量
        private string yfYear = string.Empty;
        private string yfPeriod = string.Empty;

        private string ysYear = string.Empty;
        private string ysPeriod = string.Empty;

        private string ywYear = string.Empty;
        private string ywPeriod = string.Empty;

        /// <summary>
        /// Public so the caller can read which computation the dialog ended on. formLoad replaces
        /// the 自定义 default with 业务成本计算, so ok() only sees the two real kinds.
        /// </summary>
        public CostComputeItem CurrentCostComputeInfo = CostComputeItem.自定义;

        string msgInfo = "系统信息";
        #endregion

        private void frmCostCompute_Load(object sender, EventArgs e)
        {
            try
            {
                // Surrounding spaces are ignored. Any other text leaves the field at 自定义, which
                // formLoad treats like the 自定义 case. A null formParas throws here; the message is
                // shown and formLoad is skipped, which leaves both radio buttons unchecked.
                if (formParas.ToString().Trim() == "业务成本计算")
                {
                    this.CurrentCostComputeInfo = CostComputeItem.业务成本计算;
                }
                else if (formParas.ToString().Trim() == "财务成本计算")
                {
                    this.CurrentCostComputeInfo = CostComputeItem.财务成本计算;
                }
                else if (formParas.ToString().Trim() == "自定义")
                {
                    this.CurrentCostComputeInfo = CostComputeItem.自定义;
                }
                this.formLoad();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void formLoad()
        {
            try
            {
                // FacadeInit also creates the accesser when it is null, so the server calls still
                // work if this line never ran.
                this.accesser = new NetAccesser(facadeURL, linkType);

                switch (this.CurrentCostComputeInfo)
                {
                    // Disabling the other button fixes the choice to the requested mode. Setting
                    // Checked to true fires rdbCW_CheckedChanged, which sets the same field. The
                    // designer hides rdbCW, so in this mode the only visible button is the
                    // disabled rdbYW.
                    case CostComputeItem.财务成本计算:
                        this.rdbYW.Enabled = false;
                        this.rdbYW.Checked = false;

                        this.rdbCW.Checked = true;
                        break;
                    case CostComputeItem.业务成本计算:
                        this.rdbCW.Enabled = false;
                        this.rdbCW.Checked = false;

                        this.rdbYW.Checked = true;
                        break;
                    // Both buttons stay enabled, but only rdbYW is visible. The field is rewritten
                    // to 业务成本计算 so the switch in ok() never falls into its default branch.
                    case CostComputeItem.自定义:
                        this.rdbCW.Checked = false;

                        this.rdbYW.Checked = true;

                        this.CurrentCostComputeInfo = CostComputeItem.业务成本计算;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        private void rdbYW_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the button that is turning on acts. The one turning off sees Checked as
                // false and does nothing, so the two handlers do not bounce between each other.
                if (this.rdbYW.Checked)
                {
                    this.CurrentCostComputeInfo = CostComputeItem.业务成本计算;
                    this.rdbCW.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void rdbCW_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdbCW.Checked)
                {
                    this.CurrentCostComputeInfo = CostComputeItem.财务成本计算;
                    this.rdbYW.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The cursor is reset before afterOk, and again in the catch block, because ywCost
                // and cwCost block the UI thread while they wait for the server.
                this.Cursor = Cursors.WaitCursor;
                this.ok();
                this.Cursor = Cursors.Default;
                // afterOk also runs when ok() returns early, for example when the right is refused
                // or the user answers No. After one click the dialog can only be exited.
                this.afterOk();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// 确认
        /// </summary>
        private void ok()
        {
            try
            {
                // The required right is named by the checked button's caption, so changing a
                // caption changes which right is checked.
                string rightName = string.Empty;
                if (this.rdbCW.Checked)
                {
                    rightName = this.rdbCW.Text;
                }
                else if (this.rdbYW.Checked)
                {
                    rightName = this.rdbYW.Text;
                }

                if (!this.GetRightValue(RightModelGuid, rightName))
                {
                    ShowMessage("对不起,您无此权限.");
                    return;
                }

                // The dispatch goes by the field, not by the buttons; the CheckedChanged handlers
                // keep the two in agreement.
                switch (this.CurrentCostComputeInfo)
                {
                    case CostComputeItem.业务成本计算:
                        this.ywCost();
                        break;
                    case CostComputeItem.财务成本计算:
                        this.cwCost();
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 业务成本计算
        /// </summary>
        private void ywCost()
        {
            try
            {
                if (MessageBox.Show("是否确认进行本期业务成本计算处理?", msgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.btnOk.Enabled = false;
                    this.btnCancel.Enabled = false;
                    this.lblMessage.Visible = true;
                    this.lblMessage.Text = "正在处理本期业务成本,请稍候...";
                    // Lets the label repaint before the blocking server call.
                    Application.DoEvents();
                    // A Hashtable with ReturnMsg and ReturnValue is expected. For example, a
                    // ReturnValue of "3" converts to 3, which is not 0, so ReturnMsg is shown as
                    // the failure text. A result that is not a Hashtable becomes null here, and
                    // the indexing below then throws into the catch.
                    Hashtable returnValue = FacadeInit("ExecCostCompute", new Hashtable()) as Hashtable;
                    string returnMsg = returnValue["ReturnMsg"].ToString();
                    int processValue = Convert.ToInt32(returnValue["ReturnValue"]);
                    if (processValue == 0)
                    {
                        this.lblMessage.Text = "业务成本计算成功完成!";
                        ShowMessage("业务成本计算成功完成!");
                    }
                    else
                    {
                        this.lblMessage.Text = returnMsg;
                        ShowMessage(returnMsg);
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Puts the form into the exit-only state, then rethrows so btnOk_Click shows the
                // message. afterOk is skipped on this path.
                this.rdbYW.Enabled = false;
                this.rdbCW.Enabled = false;
                this.btnOk.Visible = false;
                this.btnCancel.Enabled = true;
                this.btnCancel.Text = "退出";
                this.lblMessage.Text = ex.Message;
                this.btnCancel.Focus();
                throw;
            }
        }

        /// <summary>
        /// 财务成本计算
        /// </summary>
        private void cwCost()
        {
            try
            {
                // A second right, with a fixed model id and name, is checked here in addition to
                // the one ok() already checked.
                if (this.GetRightValue("00000262", "财务成本计算"))
                {
                    if (MessageBox.Show("是否确认进行本期财务成本计算处理?", msgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.btnOk.Enabled = false;
                        this.btnCancel.Enabled = false;
                        this.lblMessage.Visible = true;
                        this.lblMessage.Text = "正在检测本期财务库存...";
                        Application.DoEvents();
                        // The three steps run in this order, and their return values are ignored.
                        // A step fails only through FacadeInit throwing, which stops the later
                        // steps. If FinanceCostByStock fails, FinanceCost never runs and the label
                        // shows the error.
                        FacadeInit("CheckFinanceInfo", new Hashtable());

                        this.lblMessage.Text = "正在处理本期财务分仓成本,请稍候...";
                        Application.DoEvents();
                        FacadeInit("FinanceCostByStock", new Hashtable());

                        this.lblMessage.Text = "正在处理本期财务总仓成本,请稍候...";
                        Application.DoEvents();
                        FacadeInit("FinanceCost", new Hashtable());

                        this.lblMessage.Text = "财务成本计算完成!";
                        Application.DoEvents();

                        ShowMessage("财务成本计算完成!");
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Returns normally, so afterOk still locks the dialog.
                    ShowMessage("没有权限！");
                }
            }
            catch (Exception ex)
            {
                this.rdbYW.Enabled = false;
                this.rdbCW.Enabled = false;
                this.btnOk.Visible = false;
                this.btnCancel.Enabled = true;
                this.btnCancel.Text = "退出";
                this.lblMessage.Text = ex.Message;
                this.btnCancel.Focus();
                throw;
            }
        }

        /// <summary>
        /// 计算之后状态变化
        /// </summary>
        private void afterOk()
        {
            try
            {
                // btnOk is re-enabled but hidden. btnCancel keeps its DialogResult.Cancel, so
                // under its new 退出 caption it still closes the dialog.
                this.btnOk.Enabled = true;
                this.btnCancel.Enabled = true;
                this.btnOk.Visible = false;
                this.btnCancel.Text = "退出";
                this.rdbCW.Enabled = false;
                this.rdbYW.Enabled = false;
                this.btnCancel.Focus();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public enum CostComputeItem
        {
            /// <summary>
            /// 自定义 is used only as a load-time input; formLoad maps it to 业务成本计算.
            /// </summary>
            业务成本计算 = 0,
            财务成本计算 = 1,
            自定义 = 2
        }

        /// <summary>
        /// 调用服务端
        /// </summary>
        /// <param name="MethodName"></param>
        /// <returns></returns>
        private object FacadeInit(string MethodName,Hashtable table)
        {
            if (this.accesser == null)
            {
                this.accesser = new NetAccesser(facadeURL, linkType);
            }
            Object returnValue = accesser.DoPostBack("MonthDealSystem", PublicString.UserGuid, MethodName, table, 600, false);
            // The accesser reports failure through HasError rather than by throwing. Only the
            // message of accesser.Error is carried into the new exception, which callers turn into
            // the UI error state.
            if (accesser.HasError)
            {
                throw new Exception(accesser.Error.Message);
            }
            return returnValue;
        }
    }
}
