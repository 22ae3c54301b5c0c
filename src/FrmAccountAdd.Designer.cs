namespace TALTARIA
{
    partial class FrmAccountAdd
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.txtREMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtCLOSE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtWATCH_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CENTER_NAME = new TALTARIA.CurComBoxGrid();
            this.txtSITE_NAME = new TALTARIA.CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWATCH_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSITE_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.simpleButton1);
            this.xtraScrollableControl1.Controls.Add(this.txtREMARK);
            this.xtraScrollableControl1.Controls.Add(this.labelControl5);
            this.xtraScrollableControl1.Controls.Add(this.simpleButton2);
            this.xtraScrollableControl1.Controls.Add(this.btnSave);
            this.xtraScrollableControl1.Controls.Add(this.txtCLOSE_MONEY);
            this.xtraScrollableControl1.Controls.Add(this.labelControl3);
            this.xtraScrollableControl1.Controls.Add(this.txtWATCH_MONEY);
            this.xtraScrollableControl1.Controls.Add(this.labelControl1);
            this.xtraScrollableControl1.Controls.Add(this.cur_CENTER_NAME);
            this.xtraScrollableControl1.Controls.Add(this.txtSITE_NAME);
            this.xtraScrollableControl1.Controls.Add(this.labelControl2);
            this.xtraScrollableControl1.Controls.Add(this.labelControl4);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(488, 305);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // txtREMARK
            // 
            this.txtREMARK.Location = new System.Drawing.Point(60, 66);
            this.txtREMARK.Name = "txtREMARK";
            this.txtREMARK.Size = new System.Drawing.Size(314, 20);
            this.txtREMARK.TabIndex = 28;
            this.txtREMARK.Tag = "REMARK";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(33, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "备注";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(299, 95);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 32);
            this.simpleButton2.TabIndex = 26;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(105, 95);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 32);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCLOSE_MONEY
            // 
            this.txtCLOSE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCLOSE_MONEY.Location = new System.Drawing.Point(254, 40);
            this.txtCLOSE_MONEY.Name = "txtCLOSE_MONEY";
            this.txtCLOSE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCLOSE_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txtCLOSE_MONEY.TabIndex = 24;
            this.txtCLOSE_MONEY.Tag = "CLOSE_MONEY";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(203, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "关闭金额";
            // 
            // txtWATCH_MONEY
            // 
            this.txtWATCH_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWATCH_MONEY.Location = new System.Drawing.Point(60, 40);
            this.txtWATCH_MONEY.Name = "txtWATCH_MONEY";
            this.txtWATCH_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWATCH_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txtWATCH_MONEY.TabIndex = 22;
            this.txtWATCH_MONEY.Tag = "WATCH_MONEY";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "警戒金额";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.ClearText = true;
            this.cur_CENTER_NAME.Condition = null;
            this.cur_CENTER_NAME.ControlHeight = 220;
            this.cur_CENTER_NAME.ControlWidth = 300;
            this.cur_CENTER_NAME.Enabled = false;
            this.cur_CENTER_NAME.GridList = null;
            this.cur_CENTER_NAME.IsEnterMoveNextControl = true;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(254, 12);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Owner = null;
            this.cur_CENTER_NAME.Panel = null;
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.ResultRow = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.TabIndex = 18;
            // 
            // txtSITE_NAME
            // 
            this.txtSITE_NAME.ClearText = true;
            this.txtSITE_NAME.Condition = null;
            this.txtSITE_NAME.ControlHeight = 220;
            this.txtSITE_NAME.ControlWidth = 300;
            this.txtSITE_NAME.GridList = null;
            this.txtSITE_NAME.IsEnterMoveNextControl = true;
            this.txtSITE_NAME.Location = new System.Drawing.Point(60, 12);
            this.txtSITE_NAME.Name = "txtSITE_NAME";
            this.txtSITE_NAME.Owner = null;
            this.txtSITE_NAME.Panel = null;
            this.txtSITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSITE_NAME.ResultRow = null;
            this.txtSITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.txtSITE_NAME.TabIndex = 17;
            this.txtSITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(203, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "财务中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "网点名称";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(202, 95);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 32);
            this.simpleButton1.TabIndex = 29;
            this.simpleButton1.Text = "持续新增";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmAccountAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 305);
            this.Controls.Add(this.xtraScrollableControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAccountAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增账户";
            this.Load += new System.EventHandler(this.FrmAccountAdd_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtREMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWATCH_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSITE_NAME.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CurComBoxGrid txtSITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit txtCLOSE_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit txtWATCH_MONEY;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private CurComBoxGrid cur_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtREMARK;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
