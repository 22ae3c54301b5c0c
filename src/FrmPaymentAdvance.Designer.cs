namespace TALTARIA
{
    partial class FrmPaymentAdvance
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mom_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.txt_Fee = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_ACNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EMP_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Computer_ID = new DevExpress.XtraEditors.TextEdit();
            this.radio_liu = new DevExpress.XtraEditors.RadioGroup();
            this.Btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mom_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_ACNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMP_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Computer_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_liu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "备注";
            // 
            // mom_REMARK
            // 
            this.mom_REMARK.Location = new System.Drawing.Point(67, 65);
            this.mom_REMARK.Name = "mom_REMARK";
            this.mom_REMARK.Size = new System.Drawing.Size(630, 77);
            this.mom_REMARK.TabIndex = 3;
            this.mom_REMARK.UseOptimizedRendering = true;
            // 
            // txt_Fee
            // 
            this.txt_Fee.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Fee.EnterMoveNextControl = true;
            this.txt_Fee.Location = new System.Drawing.Point(67, 32);
            this.txt_Fee.Name = "txt_Fee";
            this.txt_Fee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Fee.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_Fee.Properties.Mask.EditMask = "f";
            this.txt_Fee.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Fee.Properties.MaxLength = 20;
            this.txt_Fee.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.txt_Fee.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Fee.Size = new System.Drawing.Size(101, 20);
            this.txt_Fee.TabIndex = 47;
            this.txt_Fee.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 48;
            this.labelControl3.Text = "转账金额";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl4.Location = new System.Drawing.Point(69, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(630, 12);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "——————————————————————————————————————————————————————————————————————";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl5.Location = new System.Drawing.Point(70, 238);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(630, 12);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "——————————————————————————————————————————————————————————————————————";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 174);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "转账站点";
            // 
            // txt_SITE_ACNAME
            // 
            this.txt_SITE_ACNAME.Enabled = false;
            this.txt_SITE_ACNAME.Location = new System.Drawing.Point(70, 171);
            this.txt_SITE_ACNAME.Name = "txt_SITE_ACNAME";
            this.txt_SITE_ACNAME.Size = new System.Drawing.Size(151, 20);
            this.txt_SITE_ACNAME.TabIndex = 52;
            this.txt_SITE_ACNAME.Tag = "SITE_ACNAME";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(255, 174);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 53;
            this.labelControl7.Text = "转账人";
            // 
            // txt_EMP
            // 
            this.txt_EMP.Enabled = false;
            this.txt_EMP.Location = new System.Drawing.Point(297, 171);
            this.txt_EMP.Name = "txt_EMP";
            this.txt_EMP.Size = new System.Drawing.Size(151, 20);
            this.txt_EMP.TabIndex = 54;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(473, 174);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 55;
            this.labelControl8.Text = "转账人编号";
            // 
            // txt_EMP_CODE
            // 
            this.txt_EMP_CODE.Enabled = false;
            this.txt_EMP_CODE.Location = new System.Drawing.Point(549, 171);
            this.txt_EMP_CODE.Name = "txt_EMP_CODE";
            this.txt_EMP_CODE.Size = new System.Drawing.Size(151, 20);
            this.txt_EMP_CODE.TabIndex = 56;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(3, 209);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 57;
            this.labelControl9.Text = "计算机标识";
            // 
            // txt_Computer_ID
            // 
            this.txt_Computer_ID.Enabled = false;
            this.txt_Computer_ID.Location = new System.Drawing.Point(69, 206);
            this.txt_Computer_ID.Name = "txt_Computer_ID";
            this.txt_Computer_ID.Size = new System.Drawing.Size(631, 20);
            this.txt_Computer_ID.TabIndex = 58;
            // 
            // radio_liu
            // 
            this.radio_liu.Location = new System.Drawing.Point(165, 256);
            this.radio_liu.Name = "radio_liu";
            this.radio_liu.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radio_liu.Properties.Appearance.Options.UseBackColor = true;
            this.radio_liu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_liu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "IE浏览器"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "默认浏览器")});
            this.radio_liu.Size = new System.Drawing.Size(197, 31);
            this.radio_liu.TabIndex = 59;
            this.radio_liu.Visible = false;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(393, 259);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(119, 28);
            this.Btn_OK.TabIndex = 60;
            this.Btn_OK.Text = "快付通|预付款转账";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(518, 259);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(102, 28);
            this.Btn_Close.TabIndex = 61;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.Btn_Close);
            this.groupControl1.Controls.Add(this.Btn_OK);
            this.groupControl1.Controls.Add(this.radio_liu);
            this.groupControl1.Controls.Add(this.txt_Computer_ID);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txt_EMP_CODE);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txt_EMP);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txt_SITE_ACNAME);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txt_Fee);
            this.groupControl1.Controls.Add(this.mom_REMARK);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(0, 1);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(776, 300);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "快付通转预付款";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(314, 32);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(70, 20);
            this.textEdit1.TabIndex = 222;
            this.textEdit1.Click += new System.EventHandler(this.textEdit1_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(250, 35);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 221;
            this.labelControl12.Text = "账户余额";
            // 
            // FrmPaymentAdvance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 304);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmPaymentAdvance";
            this.Text = "预付款充值";
            this.Load += new System.EventHandler(this.FrmPaymentAdvance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mom_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_ACNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMP_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Computer_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_liu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit mom_REMARK;
        private DevExpress.XtraEditors.SpinEdit txt_Fee;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_SITE_ACNAME;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_EMP;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_EMP_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_Computer_ID;
        private DevExpress.XtraEditors.RadioGroup radio_liu;
        private DevExpress.XtraEditors.SimpleButton Btn_OK;
        private DevExpress.XtraEditors.SimpleButton Btn_Close;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
