namespace TALTARIA
{
    partial class FrmCentralAccountInfo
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_SITE_NAME = new CurComBoxGrid();
            this.cbo_CONFIRM_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radio_liu = new DevExpress.XtraEditors.RadioGroup();
            this.Btn_CONFIRM_STATUS_qu = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_CONFIRM_STATUS_OK = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_ACCOUNT_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ACCOUNT_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ACCOUNT_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txt_ACCOUNT_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ACCOUNT_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.gc_CENTER = new DevExpress.XtraGrid.GridControl();
            this.gv_CENTER = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATOR_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CONFIRM_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_liu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ACCOUNT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.cbo_CONFIRM_STATUS);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.radio_liu);
            this.panelControl1.Controls.Add(this.Btn_CONFIRM_STATUS_qu);
            this.panelControl1.Controls.Add(this.Btn_CONFIRM_STATUS_OK);
            this.panelControl1.Controls.Add(this.cbo_ACCOUNT_TYPE);
            this.panelControl1.Controls.Add(this.txt_ACCOUNT_NAME);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_ACCOUNT_CODE);
            this.panelControl1.Controls.Add(this.txt_ACCOUNT_MAN);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_ACCOUNT_NO);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1110, 99);
            this.panelControl1.TabIndex = 0;
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.ClearText = true;
            this.cur_SITE_NAME.CodeName = null;
            this.cur_SITE_NAME.Condition = null;
            this.cur_SITE_NAME.ControlHeight = 220;
            this.cur_SITE_NAME.ControlWidth = 300;
            this.cur_SITE_NAME.GridList = null;
            this.cur_SITE_NAME.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(79, 20);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(187, 20);
            this.cur_SITE_NAME.TabIndex = 147;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            this.cur_SITE_NAME.Validating += new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
            // 
            // cbo_CONFIRM_STATUS
            // 
            this.cbo_CONFIRM_STATUS.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cbo_CONFIRM_STATUS.EditValue = "未签约";
            this.cbo_CONFIRM_STATUS.Location = new System.Drawing.Point(888, 17);
            this.cbo_CONFIRM_STATUS.Name = "cbo_CONFIRM_STATUS";
            this.cbo_CONFIRM_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_CONFIRM_STATUS.Properties.Items.AddRange(new object[] {
            "未签约",
            "签约成功",
            "解约成功",
            "签约失败",
            "解约失败"});
            this.cbo_CONFIRM_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_CONFIRM_STATUS.Size = new System.Drawing.Size(91, 20);
            this.cbo_CONFIRM_STATUS.TabIndex = 23;
            this.cbo_CONFIRM_STATUS.Tag = "";
            this.cbo_CONFIRM_STATUS.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(834, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Text = "签约状态";
            this.labelControl7.Visible = false;
            // 
            // radio_liu
            // 
            this.radio_liu.Location = new System.Drawing.Point(996, 28);
            this.radio_liu.Name = "radio_liu";
            this.radio_liu.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radio_liu.Properties.Appearance.Options.UseBackColor = true;
            this.radio_liu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radio_liu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "IE浏览器"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "默认浏览器")});
            this.radio_liu.Size = new System.Drawing.Size(102, 53);
            this.radio_liu.TabIndex = 21;
            this.radio_liu.Visible = false;
            // 
            // Btn_CONFIRM_STATUS_qu
            // 
            this.Btn_CONFIRM_STATUS_qu.Location = new System.Drawing.Point(834, 57);
            this.Btn_CONFIRM_STATUS_qu.Name = "Btn_CONFIRM_STATUS_qu";
            this.Btn_CONFIRM_STATUS_qu.Size = new System.Drawing.Size(75, 23);
            this.Btn_CONFIRM_STATUS_qu.TabIndex = 20;
            this.Btn_CONFIRM_STATUS_qu.Text = "解约";
            this.Btn_CONFIRM_STATUS_qu.Visible = false;
            this.Btn_CONFIRM_STATUS_qu.Click += new System.EventHandler(this.Btn_CONFIRM_STATUS_qu_Click);
            // 
            // Btn_CONFIRM_STATUS_OK
            // 
            this.Btn_CONFIRM_STATUS_OK.Location = new System.Drawing.Point(915, 58);
            this.Btn_CONFIRM_STATUS_OK.Name = "Btn_CONFIRM_STATUS_OK";
            this.Btn_CONFIRM_STATUS_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_CONFIRM_STATUS_OK.TabIndex = 19;
            this.Btn_CONFIRM_STATUS_OK.Text = "签约";
            this.Btn_CONFIRM_STATUS_OK.Visible = false;
            this.Btn_CONFIRM_STATUS_OK.Click += new System.EventHandler(this.Btn_CONFIRM_STATUS_OK_Click);
            // 
            // cbo_ACCOUNT_TYPE
            // 
            this.cbo_ACCOUNT_TYPE.EditValue = "货款";
            this.cbo_ACCOUNT_TYPE.Location = new System.Drawing.Point(604, 54);
            this.cbo_ACCOUNT_TYPE.Name = "cbo_ACCOUNT_TYPE";
            this.cbo_ACCOUNT_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ACCOUNT_TYPE.Properties.Items.AddRange(new object[] {
            "货款",
            "预付款"});
            this.cbo_ACCOUNT_TYPE.Size = new System.Drawing.Size(162, 20);
            this.cbo_ACCOUNT_TYPE.TabIndex = 12;
            this.cbo_ACCOUNT_TYPE.Tag = "ACCOUNT_TYPE";
            // 
            // txt_ACCOUNT_NAME
            // 
            this.txt_ACCOUNT_NAME.Enabled = false;
            this.txt_ACCOUNT_NAME.Location = new System.Drawing.Point(604, 20);
            this.txt_ACCOUNT_NAME.Name = "txt_ACCOUNT_NAME";
            this.txt_ACCOUNT_NAME.Size = new System.Drawing.Size(162, 20);
            this.txt_ACCOUNT_NAME.TabIndex = 11;
            this.txt_ACCOUNT_NAME.Tag = "ACCOUNT_NAME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(550, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "充值类型";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(550, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "商户名称";
            // 
            // txt_ACCOUNT_CODE
            // 
            this.txt_ACCOUNT_CODE.Location = new System.Drawing.Point(349, 20);
            this.txt_ACCOUNT_CODE.Name = "txt_ACCOUNT_CODE";
            this.txt_ACCOUNT_CODE.Size = new System.Drawing.Size(172, 20);
            this.txt_ACCOUNT_CODE.TabIndex = 8;
            this.txt_ACCOUNT_CODE.Tag = "ACCOUNT_CODE";
            // 
            // txt_ACCOUNT_MAN
            // 
            this.txt_ACCOUNT_MAN.Location = new System.Drawing.Point(349, 54);
            this.txt_ACCOUNT_MAN.Name = "txt_ACCOUNT_MAN";
            this.txt_ACCOUNT_MAN.Size = new System.Drawing.Size(172, 20);
            this.txt_ACCOUNT_MAN.TabIndex = 7;
            this.txt_ACCOUNT_MAN.Tag = "ACCOUNT_MAN";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(283, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "开卡人姓名";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(307, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "商户号";
            // 
            // txt_ACCOUNT_NO
            // 
            this.txt_ACCOUNT_NO.Location = new System.Drawing.Point(79, 54);
            this.txt_ACCOUNT_NO.Name = "txt_ACCOUNT_NO";
            this.txt_ACCOUNT_NO.Size = new System.Drawing.Size(187, 20);
            this.txt_ACCOUNT_NO.TabIndex = 4;
            this.txt_ACCOUNT_NO.Tag = "ACCOUNT_NO";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "银行卡号";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "签约网点";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_CENTER;
            this.curDataSource1.CurGridView = this.gv_CENTER;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_CENTER
            // 
            this.gc_CENTER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_CENTER.Location = new System.Drawing.Point(0, 99);
            this.gc_CENTER.MainView = this.gv_CENTER;
            this.gc_CENTER.Name = "gc_CENTER";
            this.gc_CENTER.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_CENTER.Size = new System.Drawing.Size(1110, 359);
            this.gc_CENTER.TabIndex = 19;
            this.gc_CENTER.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CENTER});
            // 
            // gv_CENTER
            // 
            this.gv_CENTER.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_CENTER.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CENTER.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_CENTER.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_CENTER.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.ACCOUNT_CODE,
            this.ACCOUNT_NAME,
            this.ACCOUNT_NO,
            this.ACCOUNT_MAN,
            this.ACCOUNT_TYPE,
            this.CREATOR,
            this.CREATE_TIME,
            this.CREATOR_CODE,
            this.MODIFIER,
            this.MODIFY_TIME,
            this.MODIFIER_CODE,
            this.SITE_CODE,
            this.REMARK,
            this.GUID});
            this.gv_CENTER.GridControl = this.gc_CENTER;
            this.gv_CENTER.Name = "gv_CENTER";
            this.gv_CENTER.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_CENTER.OptionsBehavior.Editable = false;
            this.gv_CENTER.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_CENTER.OptionsSelection.MultiSelect = true;
            this.gv_CENTER.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_CENTER.OptionsView.ColumnAutoWidth = false;
            this.gv_CENTER.OptionsView.ShowFooter = true;
            this.gv_CENTER.OptionsView.ShowGroupPanel = false;
            this.gv_CENTER.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_CENTER_RowClick);
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "签约网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 120;
            // 
            // ACCOUNT_CODE
            // 
            this.ACCOUNT_CODE.Caption = "商户号";
            this.ACCOUNT_CODE.FieldName = "ACCOUNT_CODE";
            this.ACCOUNT_CODE.Name = "ACCOUNT_CODE";
            this.ACCOUNT_CODE.Visible = true;
            this.ACCOUNT_CODE.VisibleIndex = 1;
            this.ACCOUNT_CODE.Width = 120;
            // 
            // ACCOUNT_NAME
            // 
            this.ACCOUNT_NAME.Caption = "商户名称";
            this.ACCOUNT_NAME.FieldName = "ACCOUNT_NAME";
            this.ACCOUNT_NAME.Name = "ACCOUNT_NAME";
            this.ACCOUNT_NAME.Visible = true;
            this.ACCOUNT_NAME.VisibleIndex = 2;
            this.ACCOUNT_NAME.Width = 120;
            // 
            // ACCOUNT_NO
            // 
            this.ACCOUNT_NO.Caption = "银行卡号";
            this.ACCOUNT_NO.FieldName = "ACCOUNT_NO";
            this.ACCOUNT_NO.Name = "ACCOUNT_NO";
            this.ACCOUNT_NO.Visible = true;
            this.ACCOUNT_NO.VisibleIndex = 3;
            this.ACCOUNT_NO.Width = 120;
            // 
            // ACCOUNT_MAN
            // 
            this.ACCOUNT_MAN.Caption = "开卡人姓名";
            this.ACCOUNT_MAN.FieldName = "ACCOUNT_MAN";
            this.ACCOUNT_MAN.Name = "ACCOUNT_MAN";
            this.ACCOUNT_MAN.Visible = true;
            this.ACCOUNT_MAN.VisibleIndex = 4;
            this.ACCOUNT_MAN.Width = 120;
            // 
            // ACCOUNT_TYPE
            // 
            this.ACCOUNT_TYPE.Caption = "充值类型";
            this.ACCOUNT_TYPE.FieldName = "ACCOUNT_TYPE";
            this.ACCOUNT_TYPE.Name = "ACCOUNT_TYPE";
            this.ACCOUNT_TYPE.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_TYPE.Width = 120;
            // 
            // CREATOR
            // 
            this.CREATOR.Caption = "录入人";
            this.CREATOR.FieldName = "CREATOR";
            this.CREATOR.Name = "CREATOR";
            this.CREATOR.OptionsColumn.AllowEdit = false;
            this.CREATOR.Visible = true;
            this.CREATOR.VisibleIndex = 5;
            this.CREATOR.Width = 120;
            // 
            // CREATE_TIME
            // 
            this.CREATE_TIME.Caption = "录入时间";
            this.CREATE_TIME.FieldName = "CREATE_TIME";
            this.CREATE_TIME.Name = "CREATE_TIME";
            this.CREATE_TIME.OptionsColumn.AllowEdit = false;
            this.CREATE_TIME.Visible = true;
            this.CREATE_TIME.VisibleIndex = 6;
            this.CREATE_TIME.Width = 120;
            // 
            // CREATOR_CODE
            // 
            this.CREATOR_CODE.Caption = "录入人编号";
            this.CREATOR_CODE.FieldName = "CREATOR_CODE";
            this.CREATOR_CODE.Name = "CREATOR_CODE";
            this.CREATOR_CODE.OptionsColumn.AllowEdit = false;
            this.CREATOR_CODE.Visible = true;
            this.CREATOR_CODE.VisibleIndex = 7;
            this.CREATOR_CODE.Width = 120;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Width = 120;
            // 
            // MODIFY_TIME
            // 
            this.MODIFY_TIME.Caption = "修改时间";
            this.MODIFY_TIME.FieldName = "MODIFY_TIME";
            this.MODIFY_TIME.Name = "MODIFY_TIME";
            this.MODIFY_TIME.OptionsColumn.AllowEdit = false;
            this.MODIFY_TIME.Width = 120;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.OptionsColumn.AllowEdit = false;
            this.MODIFIER_CODE.Width = 120;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "签约编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Width = 120;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Width = 120;
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.OptionsColumn.AllowEdit = false;
            this.GUID.Width = 120;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // FrmCentralAccountInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 458);
            this.Controls.Add(this.gc_CENTER);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCentralAccountInfo";
            this.Text = "中心账户信息维护";
            this.Load += new System.EventHandler(this.FrmCentralAccountInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CONFIRM_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radio_liu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ACCOUNT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit txt_ACCOUNT_NO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_ACCOUNT_CODE;
        private DevExpress.XtraEditors.TextEdit txt_ACCOUNT_MAN;
        private DevExpress.XtraEditors.TextEdit txt_ACCOUNT_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_ACCOUNT_TYPE;
        private DevExpress.XtraGrid.GridControl gc_CENTER;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATOR;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn CREATOR_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.RadioGroup radio_liu;
        private DevExpress.XtraEditors.SimpleButton Btn_CONFIRM_STATUS_qu;
        private DevExpress.XtraEditors.SimpleButton Btn_CONFIRM_STATUS_OK;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_CONFIRM_STATUS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurComBoxGrid cur_SITE_NAME;
    }
}
