namespace TALTARIA
{
    partial class FrmTransferAccount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_DEST_FINANCE_CENTER = new DevExpress.XtraEditors.TextEdit();
            this.txt_SOURCE_FINANCE_CENTER = new DevExpress.XtraEditors.TextEdit();
            this.cbe_DEST_SITE = new CurComBoxGrid();
            this.cbe_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.se_BALANCE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.mme_remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_man_code = new DevExpress.XtraEditors.TextEdit();
            this.txt_CREATE_MAN = new DevExpress.XtraEditors.TextEdit();
            this.txt_SOURCE_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEST_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SOURCE_FINANCE_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DEST_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_BALANCE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_man_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CREATE_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SOURCE_SITE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txt_DEST_FINANCE_CENTER);
            this.groupControl1.Controls.Add(this.txt_SOURCE_FINANCE_CENTER);
            this.groupControl1.Controls.Add(this.cbe_DEST_SITE);
            this.groupControl1.Controls.Add(this.cbe_BALANCE_TYPE);
            this.groupControl1.Controls.Add(this.txt_BILL_CODE);
            this.groupControl1.Controls.Add(this.se_BALANCE_MONEY);
            this.groupControl1.Controls.Add(this.mme_remark);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(641, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本信息";
            // 
            // txt_DEST_FINANCE_CENTER
            // 
            this.txt_DEST_FINANCE_CENTER.Location = new System.Drawing.Point(479, 52);
            this.txt_DEST_FINANCE_CENTER.Name = "txt_DEST_FINANCE_CENTER";
            this.txt_DEST_FINANCE_CENTER.Properties.ReadOnly = true;
            this.txt_DEST_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.txt_DEST_FINANCE_CENTER.TabIndex = 16;
            // 
            // txt_SOURCE_FINANCE_CENTER
            // 
            this.txt_SOURCE_FINANCE_CENTER.Location = new System.Drawing.Point(73, 52);
            this.txt_SOURCE_FINANCE_CENTER.Name = "txt_SOURCE_FINANCE_CENTER";
            this.txt_SOURCE_FINANCE_CENTER.Properties.ReadOnly = true;
            this.txt_SOURCE_FINANCE_CENTER.Size = new System.Drawing.Size(120, 20);
            this.txt_SOURCE_FINANCE_CENTER.TabIndex = 15;
            // 
            // cbe_DEST_SITE
            // 
            this.cbe_DEST_SITE.ClearText = true;
            this.cbe_DEST_SITE.CodeName = null;
            this.cbe_DEST_SITE.Condition = null;
            this.cbe_DEST_SITE.ControlHeight = 220;
            this.cbe_DEST_SITE.ControlWidth = 300;
            this.cbe_DEST_SITE.GridList = null;
            this.cbe_DEST_SITE.IsEnterMoveNextControl = true;
            this.cbe_DEST_SITE.Location = new System.Drawing.Point(276, 52);
            this.cbe_DEST_SITE.Name = "cbe_DEST_SITE";
            this.cbe_DEST_SITE.Owner = null;
            this.cbe_DEST_SITE.Panel = null;
            this.cbe_DEST_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DEST_SITE.ResultRow = null;
            this.cbe_DEST_SITE.Size = new System.Drawing.Size(120, 20);
            this.cbe_DEST_SITE.TabIndex = 13;
            this.cbe_DEST_SITE.Validated += new System.EventHandler(this.cbe_DEST_SITE_Validated);
            // 
            // cbe_BALANCE_TYPE
            // 
            this.cbe_BALANCE_TYPE.EditValue = "转出";
            this.cbe_BALANCE_TYPE.Enabled = false;
            this.cbe_BALANCE_TYPE.Location = new System.Drawing.Point(479, 91);
            this.cbe_BALANCE_TYPE.Name = "cbe_BALANCE_TYPE";
            this.cbe_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BALANCE_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cbe_BALANCE_TYPE.TabIndex = 11;
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.Location = new System.Drawing.Point(276, 91);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BILL_CODE.TabIndex = 10;
            this.txt_BILL_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_BILL_CODE_KeyPress);
            // 
            // se_BALANCE_MONEY
            // 
            this.se_BALANCE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_BALANCE_MONEY.Location = new System.Drawing.Point(73, 91);
            this.se_BALANCE_MONEY.Name = "se_BALANCE_MONEY";
            this.se_BALANCE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_BALANCE_MONEY.Properties.Mask.EditMask = "f";
            this.se_BALANCE_MONEY.Size = new System.Drawing.Size(120, 20);
            this.se_BALANCE_MONEY.TabIndex = 9;
            this.se_BALANCE_MONEY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.se_BALANCE_MONEY_EditValueChanging);
            // 
            // mme_remark
            // 
            this.mme_remark.Location = new System.Drawing.Point(73, 126);
            this.mme_remark.Name = "mme_remark";
            this.mme_remark.Size = new System.Drawing.Size(526, 60);
            this.mme_remark.TabIndex = 8;
            this.mme_remark.UseOptimizedRendering = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(425, 94);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "费用类型";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(425, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "对方中心";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(222, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "运单编号";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(43, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "备注";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 91);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "转账金额";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(222, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "对方站点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "开户中心";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(80, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(365, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "转账说明:单笔最高金额不超过500元，当天转账总费用不超过1000元";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(524, 267);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "转账";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_man_code);
            this.panelControl1.Controls.Add(this.txt_CREATE_MAN);
            this.panelControl1.Controls.Add(this.txt_SOURCE_SITE);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 200);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(641, 61);
            this.panelControl1.TabIndex = 3;
            // 
            // txt_man_code
            // 
            this.txt_man_code.Location = new System.Drawing.Point(479, 22);
            this.txt_man_code.Name = "txt_man_code";
            this.txt_man_code.Properties.ReadOnly = true;
            this.txt_man_code.Size = new System.Drawing.Size(120, 20);
            this.txt_man_code.TabIndex = 23;
            // 
            // txt_CREATE_MAN
            // 
            this.txt_CREATE_MAN.Location = new System.Drawing.Point(276, 22);
            this.txt_CREATE_MAN.Name = "txt_CREATE_MAN";
            this.txt_CREATE_MAN.Properties.ReadOnly = true;
            this.txt_CREATE_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_CREATE_MAN.TabIndex = 22;
            // 
            // txt_SOURCE_SITE
            // 
            this.txt_SOURCE_SITE.Location = new System.Drawing.Point(73, 22);
            this.txt_SOURCE_SITE.Name = "txt_SOURCE_SITE";
            this.txt_SOURCE_SITE.Properties.ReadOnly = true;
            this.txt_SOURCE_SITE.Size = new System.Drawing.Size(120, 20);
            this.txt_SOURCE_SITE.TabIndex = 21;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(413, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "转账人编号";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(234, 25);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "转账人";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 25);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "转账站点";
            // 
            // FrmTransferAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 297);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmTransferAccount";
            this.Text = "开户站点转账单";
            this.Load += new System.EventHandler(this.FrmTransferAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEST_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SOURCE_FINANCE_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DEST_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_BALANCE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_man_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CREATE_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SOURCE_SITE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_remark;
        private DevExpress.XtraEditors.SpinEdit se_BALANCE_MONEY;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BALANCE_TYPE;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private CurComBoxGrid cbe_DEST_SITE;
        private DevExpress.XtraEditors.TextEdit txt_SOURCE_FINANCE_CENTER;
        private DevExpress.XtraEditors.TextEdit txt_SOURCE_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_DEST_FINANCE_CENTER;
        private DevExpress.XtraEditors.TextEdit txt_man_code;
        private DevExpress.XtraEditors.TextEdit txt_CREATE_MAN;
    }
}
