namespace ERP.Win.MonthDeal
{
    partial class frmCostCompute
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMessageHead;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbCW;
        private System.Windows.Forms.RadioButton rdbYW;
        private System.Windows.Forms.Label lblBody;
        private System.Windows.Forms.Label lblBody2;
        private Romens.RCP.NET.NetAccesser accesser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostCompute));
            this.panelBody = new System.Windows.Forms.Panel();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblBody2 = new System.Windows.Forms.Label();
            this.lblBody = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbCW = new System.Windows.Forms.RadioButton();
            this.rdbYW = new System.Windows.Forms.RadioButton();
            this.lblMessageHead = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panelBody.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.groupBox);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 0);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(418, 248);
            this.panelBody.TabIndex = 0;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.splitContainer1);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox.Location = new System.Drawing.Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(418, 248);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "选项";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer1.Panel1.BackgroundImage")));
            this.splitContainer1.Panel2.Controls.Add(this.lblBody2);
            this.splitContainer1.Panel2.Controls.Add(this.lblBody);
            this.splitContainer1.Panel2.Controls.Add(this.lblMessage);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.lblMessageHead);
            this.splitContainer1.Size = new System.Drawing.Size(412, 228);
            this.splitContainer1.SplitterDistance = 126;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblBody2
            // 
            this.lblBody2.AutoSize = true;
            this.lblBody2.Location = new System.Drawing.Point(15, 71);
            this.lblBody2.Name = "lblBody2";
            this.lblBody2.Size = new System.Drawing.Size(161, 12);
            this.lblBody2.TabIndex = 4;
            this.lblBody2.Text = "否则，余额数据可能不正确！";
            // 
            // lblBody
            // 
            this.lblBody.AutoSize = true;
            this.lblBody.Location = new System.Drawing.Point(15, 44);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(185, 12);
            this.lblBody.TabIndex = 3;
            this.lblBody.Text = "期末处理前一定要结转存货成本，";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(15, 166);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(96, 12);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "成本计算提示：";
            this.lblMessage.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbCW);
            this.groupBox1.Controls.Add(this.rdbYW);
            this.groupBox1.Location = new System.Drawing.Point(15, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 47);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // rdbCW
            // 
            this.rdbCW.AutoSize = true;
            this.rdbCW.Location = new System.Drawing.Point(139, 20);
            this.rdbCW.Name = "rdbCW";
            this.rdbCW.Size = new System.Drawing.Size(95, 16);
            this.rdbCW.TabIndex = 1;
            this.rdbCW.TabStop = true;
            this.rdbCW.Text = "财务成本计算";
            this.rdbCW.UseVisualStyleBackColor = true;
            this.rdbCW.Visible = false;
            this.rdbCW.CheckedChanged += new System.EventHandler(this.rdbCW_CheckedChanged);
            // 
            // rdbYW
            // 
            this.rdbYW.AutoSize = true;
            this.rdbYW.Location = new System.Drawing.Point(16, 20);
            this.rdbYW.Name = "rdbYW";
            this.rdbYW.Size = new System.Drawing.Size(95, 16);
            this.rdbYW.TabIndex = 0;
            this.rdbYW.TabStop = true;
            this.rdbYW.Text = "业务成本计算";
            this.rdbYW.UseVisualStyleBackColor = true;
            this.rdbYW.CheckedChanged += new System.EventHandler(this.rdbYW_CheckedChanged);
            // 
            // lblMessageHead
            // 
            this.lblMessageHead.AutoSize = true;
            this.lblMessageHead.Location = new System.Drawing.Point(15, 15);
            this.lblMessageHead.Name = "lblMessageHead";
            this.lblMessageHead.Size = new System.Drawing.Size(221, 12);
            this.lblMessageHead.TabIndex = 0;
            this.lblMessageHead.Text = "本操作将帮助你计算当前期间的存货成本";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnOk);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 248);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(418, 38);
            this.panelBottom.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(249, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmCostCompute
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(418, 286);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.panelBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCostCompute";
            this.Text = "成本计算选项";
            this.Load += new System.EventHandler(this.frmCostCompute_Load);
            this.panelBody.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
