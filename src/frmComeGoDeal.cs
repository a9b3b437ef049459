/*
 * Runs the month-end closing of payables or receivables from a small dialog. On load, formLoad
 * picks the mode from the form parameter, getDataValue fetches the ledger and business years and
 * periods through FacadeInit, and setFormValue sets the radio buttons and the period label.
 * Pressing OK goes through ok() to yfBalance or ysBalance, which check the period with checkYF or
 * checkYS, ask for confirmation and call the server procedure ExecBalanceProc; afterOk then
 * reloads the periods. Every server call goes through FacadeInit, which reuses the NetAccesser
 * held in objAccess and turns its error state into an exception.
 */
namespace ERP.Win.MonthDeal
{
    using Romens.Common;
    using Romens.Common.Win;
    using Romens.RCP.NET;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmComeGoDeal : FormBase
    {
        private Button btnCancel;
        private Button btnOk;
        private IContainer components;
        /// <summary>
        /// Year and period strings are read from the server profile: yf* for payables, ys* for
        /// receivables and yw* for the business period. The check methods replace an empty string
        /// with "0" so Convert.ToInt32 can parse it.
        /// </summary>
        private string yfYear = string.Empty;
        private string yfPeriod = string.Empty;
        private string ysYear = string.Empty;
        private string ysPeriod = string.Empty;
        private string ywYear = string.Empty;
        private string ywPeriod = string.Empty;
        private GroupBox groupBox;
        private GroupBox groupBox1;
        private Label lblMessage;
        private Label lblMessageHead;
        private Label lblValue;
        /// <summary>
        /// Created on first use by FacadeInit and replaced by setFormValue on each load, so later
        /// calls reuse that instance.
        /// </summary>
        private NetAccesser objAccess;
        private string msgInfo = "系统信息";
        private Panel panelBody;
        private Panel panelBottom;
        private RadioButton rdbGet;
        private RadioButton rdbPay;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Starts as 自定义 and keeps that value only if formLoad finds no matching form parameter.
        /// ok() acts only on 应付结账 and 应收结账, so setFormValue turns 自定义 into 应付结账 to match the radio
        /// it checks.
        /// </summary>
        public BalanceItem CurrentBalanceInfo = BalanceItem.自定义;

        public frmComeGoDeal()
        {
            this.InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset on both paths because the closing call can block for a
                // long time.
                this.Cursor = Cursors.WaitCursor;
                this.ok();
                this.Cursor = Cursors.Default;
                // Runs only when ok() returns without throwing, including when the user declines
                // the confirmation or a check fails, so the OK button is hidden in those cases
                // too.
                this.afterOk();
            }
            catch (Exception exception)
            {
                this.Cursor = Cursors.Default;
                base.ShowMessage(exception.Message);
            }
        }

        /// <summary>
        /// Allows a payables close only when profile YFZKCSH is "1" and the business period is
        /// strictly later than the payables period. For example, payables year 10 period 4 with
        /// business year 10 period 4 is refused because the periods are equal, while business year
        /// 11 period 1 passes because its year is greater.
        /// </summary>
        private bool checkYF()
        {
            Hashtable table = new Hashtable();
            // These assignments change the fields themselves, so the label can later show "0" for
            // a value the server returned empty.
            if (this.yfYear == string.Empty)
            {
                this.yfYear = "0";
            }
            if (this.yfPeriod == string.Empty)
            {
                this.yfPeriod = "0";
            }
            if (this.ywYear == string.Empty)
            {
                this.ywYear = "0";
            }
            if (this.ywPeriod == string.Empty)
            {
                this.ywPeriod = "0";
            }
            table.Clear();
            table.Add("FCategory", "GL");
            table.Add("FKey", "YFZKCSH");
            // Any result other than "1", including an empty one, takes the "not yet initialized"
            // message and refuses.
            if (this.FacadeInit("GettSystemProfile", table).ToString() == "1")
            {
                if (Convert.ToInt32(this.ywYear) < Convert.ToInt32(this.yfYear))
                {
                    base.ShowMessage("当前应付期间不合法,不能进行应付结帐!");
                    return false;
                }
                // With equal years, the business period must be greater than the payables period;
                // equal or smaller means this period is already closed or behind.
                if ((Convert.ToInt32(this.ywYear) == Convert.ToInt32(this.yfYear)) && (Convert.ToInt32(this.ywPeriod) <= Convert.ToInt32(this.yfPeriod)))
                {
                    base.ShowMessage("当前应付期间不合法,不能进行应付结帐!");
                    return false;
                }
            }
            else
            {
                base.ShowMessage("应付还没有结束初始化,不能结帐!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rule as checkYF, applied to the receivables period and profile YSZKCSH.
        /// </summary>
        private bool checkYS()
        {
            Hashtable table = new Hashtable();
            if (this.ysYear == string.Empty)
            {
                this.ysYear = "0";
            }
            if (this.ysPeriod == string.Empty)
            {
                this.ysPeriod = "0";
            }
            if (this.ywYear == string.Empty)
            {
                this.ywYear = "0";
            }
            if (this.ywPeriod == string.Empty)
            {
                this.ywPeriod = "0";
            }
            table.Clear();
            table.Add("FCategory", "GL");
            table.Add("FKey", "YSZKCSH");
            if (this.FacadeInit("GettSystemProfile", table).ToString() == "1")
            {
                if (Convert.ToInt32(this.ywYear) < Convert.ToInt32(this.ysYear))
                {
                    base.ShowMessage("当前应收期间不合法,不能进行应收结帐!");
                    return false;
                }
                if ((Convert.ToInt32(this.ywYear) == Convert.ToInt32(this.ysYear)) && (Convert.ToInt32(this.ywPeriod) <= Convert.ToInt32(this.ysPeriod)))
                {
                    base.ShowMessage("当前应收期间不合法,不能进行应收结帐!");
                    return false;
                }
            }
            else
            {
                base.ShowMessage("应收还没有结束初始化,不能结帐!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Posts MethodName and its parameter table to the server's "MonthDealSystem" under the
        /// current user GUID. The NetAccesser is built lazily from the base form's facade URL and
        /// link type. When the accesser reports an error, its message is thrown as a plain
        /// Exception so that callers' catch blocks display it.
        /// </summary>
        private object FacadeInit(string MethodName, Hashtable table)
        {
            if (this.objAccess == null)
            {
                this.objAccess = new NetAccesser(base.facadeURL, base.linkType);
            }
            object returnValue = this.objAccess.DoPostBack("MonthDealSystem", PublicString.UserGuid, MethodName, table, 600, false);
            if (this.objAccess.HasError)
            {
                throw new Exception(this.objAccess.Error.Message);
            }
            return returnValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order is required: getDataValue must fill the period fields before setFormValue
        /// writes them into the label. It is also called again from afterOk to show the periods
        /// after a close.
        /// </summary>
        private void formLoad()
        {
            try
            {
                // The form parameter fixes the mode and hides the radio for the other ledger; any
                // other parameter leaves both radios visible.
                if (base.formParas.ToString().Trim() == "应付结账")
                {
                    CurrentBalanceInfo = BalanceItem.应付结账;
                    this.rdbGet.Visible = false;
                }
                else if (base.formParas.ToString().Trim() == "应收结账")
                {
                    CurrentBalanceInfo = BalanceItem.应收结账;
                    this.rdbPay.Visible = false;
                }

                this.getDataValue();
                this.setFormValue();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Load errors, including server failures from getDataValue, are shown rather than thrown,
        /// so the dialog still opens.
        /// </summary>
        private void frmComeGoDeal_Load(object sender, EventArgs e)
        {
            try
            {
                this.formLoad();
            }
            catch (Exception exception)
            {
                base.ShowMessage(exception.Message);
            }
        }

        /// <summary>
        /// Reads the payables, receivables and business periods, whichever ledger the mode closes,
        /// since 自定义 lets the user switch between the two.
        /// </summary>
        private void getDataValue()
        {
            try
            {
                Hashtable table = new Hashtable();
                table.Add("FCategory", "GL");
                table.Add("FKey", "FYFCurrYear");
                this.yfYear = this.FacadeInit("GettSystemProfile", table).ToString();
                table.Clear();
                table.Add("FCategory", "GL");
                table.Add("FKey", "FYFCurrPeriod");
                this.yfPeriod = this.FacadeInit("GettSystemProfile", table).ToString();
                table.Clear();
                table.Add("FCategory", "GL");
                table.Add("FKey", "FYSCurrYear");
                this.ysYear = this.FacadeInit("GettSystemProfile", table).ToString();
                table.Clear();
                table.Add("FCategory", "GL");
                table.Add("FKey", "FYSCurrPeriod");
                this.ysPeriod = this.FacadeInit("GettSystemProfile", table).ToString();
                table.Clear();
                table.Add("FCategory", "GL");
                table.Add("FKey", "FCurrYear");
                this.ywYear = this.FacadeInit("GettSystemProfile", table).ToString();
                table.Clear();
                table.Add("FCategory", "GL");
                table.Add("FKey", "FCurrPeriod");
                this.ywPeriod = this.FacadeInit("GettSystemProfile", table).ToString();
            }
            catch
            {
                throw;
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmComeGoDeal));
            this.panelBody = new Panel();
            this.groupBox = new GroupBox();
            this.splitContainer1 = new SplitContainer();
            this.lblMessage = new Label();
            this.lblValue = new Label();
            this.groupBox1 = new GroupBox();
            this.rdbGet = new RadioButton();
            this.rdbPay = new RadioButton();
            this.lblMessageHead = new Label();
            this.panelBottom = new Panel();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.panelBody.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            base.SuspendLayout();
            this.panelBody.Controls.Add(this.groupBox);
            this.panelBody.Dock = DockStyle.Fill;
            this.panelBody.Location = new Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new Size(418, 248);
            this.panelBody.TabIndex = 0;
            this.groupBox.Controls.Add(this.splitContainer1);
            this.groupBox.Dock = DockStyle.Fill;
            this.groupBox.Location = new Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(418, 248);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "选项";
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackgroundImage = (Image)manager.GetObject("splitContainer1.Panel1.BackgroundImage");
            this.splitContainer1.Panel2.Controls.Add(this.lblMessage);
            this.splitContainer1.Panel2.Controls.Add(this.lblValue);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.lblMessageHead);
            this.splitContainer1.Size = new Size(412, 228);
            this.splitContainer1.SplitterDistance = 126;
            this.splitContainer1.TabIndex = 0;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(15, 167);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(31, 12);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "信息";
            this.lblMessage.Visible = false;
            this.lblValue.AutoSize = true;
            this.lblValue.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblValue.ForeColor = Color.Red;
            this.lblValue.Location = new Point(15, 120);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(112, 14);
            this.lblValue.TabIndex = 2;
            this.lblValue.Text = "当前财务期间：";
            this.groupBox1.Controls.Add(this.rdbGet);
            this.groupBox1.Controls.Add(this.rdbPay);
            this.groupBox1.Location = new Point(17, 51);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(231, 47);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.rdbGet.AutoSize = true;
            this.rdbGet.Location = new Point(139, 20);
            this.rdbGet.Name = "rdbGet";
            this.rdbGet.Size = new Size(71, 16);
            this.rdbGet.TabIndex = 1;
            this.rdbGet.Text = "应收结账";
            this.rdbGet.UseVisualStyleBackColor = true;
            this.rdbGet.CheckedChanged += new EventHandler(this.rdbGet_CheckedChanged);
            this.rdbPay.AutoSize = true;
            this.rdbPay.Checked = true;
            this.rdbPay.Location = new Point(16, 20);
            this.rdbPay.Name = "rdbPay";
            this.rdbPay.Size = new Size(71, 16);
            this.rdbPay.TabIndex = 0;
            this.rdbPay.TabStop = true;
            this.rdbPay.Text = "应付结账";
            this.rdbPay.UseVisualStyleBackColor = true;
            this.rdbPay.CheckedChanged += new EventHandler(this.rdbPay_CheckedChanged);
            this.lblMessageHead.AutoSize = true;
            this.lblMessageHead.Location = new Point(15, 27);
            this.lblMessageHead.Name = "lblMessageHead";
            this.lblMessageHead.Size = new Size(233, 12);
            this.lblMessageHead.TabIndex = 0;
            this.lblMessageHead.Text = "本操作将帮助你计算当前期间往来帐的余额";
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnOk);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 248);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(418, 38);
            this.panelBottom.TabIndex = 1;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(330, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnOk.Location = new Point(249, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(418, 286);
            base.Controls.Add(this.panelBody);
            base.Controls.Add(this.panelBottom);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmComeGoDeal";
            this.Text = "往来结账选项";
            base.Load += new EventHandler(this.frmComeGoDeal_Load);
            this.panelBody.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Dispatches on the current mode; any value other than the two closing modes does nothing.
        /// </summary>
        private void ok()
        {
            try
            {
                switch (this.CurrentBalanceInfo)
                {
                    case BalanceItem.应付结账:
                        this.yfBalance();
                        break;

                    case BalanceItem.应收结账:
                        this.ysBalance();
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads the periods and leaves only the Cancel button, relabelled 退出, as the way out.
        /// </summary>
        private void afterOk()
        {
            this.formLoad();
            this.btnOk.Visible = false;
            this.btnOk.Enabled = true;
            this.btnCancel.Text = "退出";
            this.btnCancel.Focus();
        }

        /// <summary>
        /// Runs a payables close: period check, user confirmation, the server's MonthDealCheck
        /// pre-check, then ExecBalanceProc. If the period check fails, OK is disabled and Cancel
        /// becomes 退出.
        /// </summary>
        private void yfBalance()
        {
            try
            {
                if (this.checkYF())
                {
                    if (MessageBox.Show("是否确认进行本期往来结帐处理?", this.msgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Hashtable table = new Hashtable();
                        // MonthDealCheck gets type "2" and the client date as yyyy-MM-dd; a
                        // non-empty string in reply is a refusal message, which is shown before
                        // the method returns without closing.
                        table.Add("FType", "2");
                        table.Add("ClientDate", PublicString.ClientDate.ToString("yyyy-MM-dd"));
                        string refusal = this.FacadeInit("MonthDealCheck", table) as string;
                        if (refusal.Length > 0)
                        {
                            base.ShowMessage(refusal);
                            return;
                        }
                        // Both buttons are disabled during the call, and DoEvents repaints the
                        // progress label before the blocking server request.
                        this.btnOk.Enabled = false;
                        this.btnCancel.Enabled = false;
                        this.lblMessage.Visible = true;
                        this.lblMessage.Text = "正在处理本期往来结帐,请稍候...";
                        Application.DoEvents();
                        Hashtable result = new Hashtable();
                        result.Add("Mark", 0);
                        result.Clear();
                        result = this.FacadeInit("ExecBalanceProc", result) as Hashtable;
                        string returnValue = string.Empty;
                        string returnMsg = string.Empty;
                        // Each key is read only if present; if ReturnValue is missing, the empty
                        // string fails Convert.ToDecimal and the catch path runs.
                        if (result.ContainsKey("ReturnValue"))
                        {
                            returnValue = result["ReturnValue"].ToString();
                        }
                        if (result.ContainsKey("ReturnMsg"))
                        {
                            returnMsg = result["ReturnMsg"].ToString();
                        }
                        // A ReturnValue of 0 means success; any other number shows ReturnMsg as
                        // the failure reason.
                        if (Convert.ToDecimal(returnValue) == 0m)
                        {
                            this.lblMessage.Text = "往来结帐成功完成!";
                            base.ShowMessage("往来结帐成功完成!");
                        }
                        else
                        {
                            this.lblMessage.Text = returnMsg;
                            base.ShowMessage("往来结账失败.\n" + returnMsg);
                        }
                        this.btnOk.Enabled = true;
                        this.btnCancel.Enabled = true;
                    }
                }
                else
                {
                    this.btnOk.Enabled = false;
                    this.btnCancel.Enabled = true;
                    this.btnCancel.Text = "退出";
                    this.btnCancel.Focus();
                }
            }
            catch (Exception ex)
            {
                this.btnOk.Enabled = false;
                this.btnCancel.Enabled = true;
                this.btnCancel.Text = "退出";
                this.btnCancel.Focus();
                this.lblMessage.Text = ex.Message;
                Application.DoEvents();
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs a receivables close in the same way as yfBalance, but with checkYS and Mark 1, no
        /// MonthDealCheck step, and a failure message shown without the prefix.
        /// </summary>
        private void ysBalance()
        {
            try
            {
                if (this.checkYS())
                {
                    if (MessageBox.Show("是否确认进行本期往来结帐处理?", this.msgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.btnOk.Enabled = false;
                        this.btnCancel.Enabled = false;
                        this.lblMessage.Visible = true;
                        this.lblMessage.Text = "正在处理本期往来结帐,请稍候...";
                        Application.DoEvents();
                        Hashtable result = new Hashtable();
                        result.Add("Mark", 1);
                        result = this.FacadeInit("ExecBalanceProc", result) as Hashtable;
                        string returnValue = string.Empty;
                        string returnMsg = string.Empty;
                        if (result.ContainsKey("ReturnValue"))
                        {
                            returnValue = result["ReturnValue"].ToString();
                        }
                        if (result.ContainsKey("ReturnMsg"))
                        {
                            returnMsg = result["ReturnMsg"].ToString();
                        }
                        if (Convert.ToDecimal(returnValue) == 0m)
                        {
                            this.lblMessage.Text = "往来结帐成功完成!";
                            base.ShowMessage("往来结帐成功完成!");
                        }
                        else
                        {
                            this.lblMessage.Text = returnMsg;
                            base.ShowMessage(returnMsg);
                        }
                        this.btnOk.Enabled = true;
                        this.btnCancel.Enabled = true;
                    }
                }
                else
                {
                    this.btnOk.Enabled = false;
                    this.btnCancel.Enabled = true;
                    this.btnCancel.Text = "退出";
                    this.btnCancel.Focus();
                }
            }
            catch (Exception ex)
            {
                this.btnOk.Enabled = false;
                this.btnCancel.Enabled = true;
                this.btnCancel.Text = "退出";
                this.btnCancel.Focus();
                this.lblMessage.Text = ex.Message;
                Application.DoEvents();
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Both radios raise CheckedChanged when the selection moves, so only the newly checked one
        /// updates the mode and the label.
        /// </summary>
        private void rdbPay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdbPay.Checked)
                {
                    this.CurrentBalanceInfo = BalanceItem.应付结账;
                    this.lblValue.Text = "当前应付期间:" + this.yfYear + "年" + this.yfPeriod + "期";
                }
            }
            catch (Exception exception)
            {
                base.ShowMessage(exception.Message);
            }
        }

        private void rdbGet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rdbGet.Checked)
                {
                    this.CurrentBalanceInfo = BalanceItem.应收结账;
                    this.lblValue.Text = "当前应收期间:" + this.ysYear + "年" + this.ysPeriod + "期";
                }
            }
            catch (Exception exception)
            {
                base.ShowMessage(exception.Message);
            }
        }

        /// <summary>
        /// Sets the radios and label for the mode. Setting Checked may raise the CheckedChanged
        /// handlers, which set the same mode and label text.
        /// </summary>
        private void setFormValue()
        {
            try
            {
                objAccess = new NetAccesser(base.facadeURL, base.linkType);
                switch (this.CurrentBalanceInfo)
                {
                    case BalanceItem.应付结账:
                        this.rdbPay.Enabled = true;
                        this.rdbGet.Enabled = false;
                        this.rdbPay.Checked = true;
                        this.rdbGet.Checked = false;
                        this.lblValue.Text = "当前应付期间:" + this.yfYear + "年" + this.yfPeriod + "期";
                        break;

                    case BalanceItem.应收结账:
                        this.rdbPay.Enabled = false;
                        this.rdbGet.Enabled = true;
                        this.rdbGet.Checked = true;
                        this.rdbPay.Checked = false;
                        this.lblValue.Text = "当前应收期间:" + this.ysYear + "年" + this.ysPeriod + "期";
                        break;

                    // In custom mode both radios stay enabled and payables is preselected, so the
                    // mode is switched to 应付结账 to match the checked radio.
                    case BalanceItem.自定义:
                        this.rdbPay.Enabled = true;
                        this.rdbGet.Enabled = true;
                        this.rdbPay.Checked = true;
                        this.rdbGet.Checked = false;
                        this.CurrentBalanceInfo = BalanceItem.应付结账;
                        this.lblValue.Text = "当前应付期间:" + this.yfYear + "年" + this.yfPeriod + "期";
                        break;

                    default:
                        this.rdbPay.Enabled = true;
                        this.rdbGet.Enabled = true;
                        this.rdbPay.Checked = true;
                        this.rdbGet.Checked = false;
                        this.lblValue.Text = "当前应付期间:" + this.yfYear + "年" + this.yfPeriod + "期";
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The declaration order gives 应付结账 0, 应收结账 1 and 自定义 2.
        /// </summary>
        public enum BalanceItem
        {
            应付结账,
            应收结账,
            自定义
        }
    }
}
