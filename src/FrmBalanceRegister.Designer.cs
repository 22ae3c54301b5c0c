namespace TALTARIA
{
    partial class FrmBalanceRegister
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_billcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.cmb_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Site = new CurComBoxGrid();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.gc_2 = new DevExpress.XtraGrid.GridControl();
            this.gv_2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repos_send_site = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repos_Type = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_billcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_send_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_Remark);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_billcode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.panelControl1.Controls.Add(this.cmb_Type);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cur_Site);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1020, 131);
            this.panelControl1.TabIndex = 95;
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(82, 57);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(489, 60);
            this.txt_Remark.TabIndex = 193;
            this.txt_Remark.Tag = "REMARK";
            this.txt_Remark.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(52, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 192;
            this.labelControl3.Text = "备注";
            // 
            // txt_billcode
            // 
            this.txt_billcode.Location = new System.Drawing.Point(654, 23);
            this.txt_billcode.Name = "txt_billcode";
            this.txt_billcode.Size = new System.Drawing.Size(130, 20);
            this.txt_billcode.TabIndex = 191;
            this.txt_billcode.Tag = "BILL_CODE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(600, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 190;
            this.labelControl2.Text = "运单编号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(420, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 189;
            this.labelControl9.Text = "结算金额";
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(474, 23);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 188;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CONFIRM_MONEY";
            this.txt_BALANCE_CUR_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_BALANCE_CUR_MONEY_Validating);
            // 
            // cmb_Type
            // 
            this.cmb_Type.EditValue = "快付通转出";
            this.cmb_Type.Location = new System.Drawing.Point(274, 23);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Type.Properties.Items.AddRange(new object[] {
            "快付通转出",
            "快付通转入",
            "假超区罚款取消"});
            this.cmb_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Type.Size = new System.Drawing.Size(120, 20);
            this.cmb_Type.TabIndex = 187;
            this.cmb_Type.Tag = "BALANCE_TYPE";
            this.cmb_Type.Validating += new System.ComponentModel.CancelEventHandler(this.cmb_Type_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(220, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 186;
            this.labelControl1.Text = "结算类型";
            // 
            // cur_Site
            // 
            this.cur_Site.ClearText = true;
            this.cur_Site.CodeName = null;
            this.cur_Site.Condition = null;
            this.cur_Site.ControlHeight = 220;
            this.cur_Site.ControlWidth = 300;
            this.cur_Site.GridList = null;
            this.cur_Site.IsEnterMoveNextControl = true;
            this.cur_Site.Location = new System.Drawing.Point(82, 23);
            this.cur_Site.Name = "cur_Site";
            this.cur_Site.Owner = null;
            this.cur_Site.Panel = null;
            this.cur_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Site.ResultRow = null;
            this.cur_Site.Size = new System.Drawing.Size(120, 20);
            this.cur_Site.TabIndex = 1;
            this.cur_Site.Tag = "SITE_NAME";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(28, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 184;
            this.labelControl17.Text = "开户站点";
            // 
            // gc_2
            // 
            this.gc_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_2.Location = new System.Drawing.Point(0, 131);
            this.gc_2.MainView = this.gv_2;
            this.gc_2.Name = "gc_2";
            this.gc_2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repos_send_site,
            this.repos_Type});
            this.gc_2.Size = new System.Drawing.Size(1020, 365);
            this.gc_2.TabIndex = 96;
            this.gc_2.TabStop = false;
            this.gc_2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_2});
            // 
            // gv_2
            // 
            this.gv_2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_2.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gv_2.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_2.Appearance.Row.Options.UseTextOptions = true;
            this.gv_2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.BALANCE_TYPE,
            this.BALANCE_CONFIRM_MONEY,
            this.BILL_CODE,
            this.REMARK});
            this.gv_2.GridControl = this.gc_2;
            this.gv_2.Name = "gv_2";
            this.gv_2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_2.OptionsBehavior.Editable = false;
            this.gv_2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_2.OptionsSelection.MultiSelect = true;
            this.gv_2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_2.OptionsView.ColumnAutoWidth = false;
            this.gv_2.OptionsView.ShowFooter = true;
            this.gv_2.OptionsView.ShowGroupPanel = false;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "站点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 121;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 1;
            this.BALANCE_TYPE.Width = 109;
            // 
            // BALANCE_CONFIRM_MONEY
            // 
            this.BALANCE_CONFIRM_MONEY.Caption = "结算金额";
            this.BALANCE_CONFIRM_MONEY.FieldName = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Name = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Visible = true;
            this.BALANCE_CONFIRM_MONEY.VisibleIndex = 2;
            this.BALANCE_CONFIRM_MONEY.Width = 113;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 3;
            this.BILL_CODE.Width = 111;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 4;
            // 
            // repos_send_site
            // 
            this.repos_send_site.AutoHeight = false;
            this.repos_send_site.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repos_send_site.Name = "repos_send_site";
            // 
            // repos_Type
            // 
            this.repos_Type.AutoHeight = false;
            this.repos_Type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repos_Type.Name = "repos_Type";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_2;
            this.curDataSource1.CurGridView = this.gv_2;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmBalanceRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 496);
            this.Controls.Add(this.gc_2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBalanceRegister";
            this.Text = "快付通结算明细录入";
            this.Load += new System.EventHandler(this.FrmBalanceRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_billcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_send_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurComBoxGrid cur_Site;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Type;
        private DevExpress.XtraEditors.TextEdit txt_billcode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit txt_BALANCE_CUR_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraGrid.GridControl gc_2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repos_send_site;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repos_Type;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource curDataSource1;
    }
}
