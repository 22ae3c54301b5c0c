namespace TALTARIA
{
    partial class FrmAccountManage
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Recharge1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_CONFIRM_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_WATCH_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_CLOSE_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_BL_OPEN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_LOCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_BL_LOCK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_START_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRESENT_AMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.cur_CENTER_NAME = new TALTARIA.CurComBoxGrid();
            this.cur_SITE_NAME = new TALTARIA.CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_OPEN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CONFIRM_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_WATCH_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CLOSE_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_OPEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_LOCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_Recharge1);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(955, 481);
            this.panelControl2.TabIndex = 4;
            // 
            // gc_Recharge1
            // 
            this.gc_Recharge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge1.Location = new System.Drawing.Point(2, 40);
            this.gc_Recharge1.MainView = this.gv_Recharge;
            this.gc_Recharge1.Margin = new System.Windows.Forms.Padding(0);
            this.gc_Recharge1.Name = "gc_Recharge1";
            this.gc_Recharge1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_WATCH_MONEY,
            this.rep_CLOSE_MONEY,
            this.rep_BL_OPEN,
            this.rep_BL_LOCK,
            this.rep_START_DATE,
            this.rep_CONFIRM_MONEY});
            this.gc_Recharge1.Size = new System.Drawing.Size(951, 439);
            this.gc_Recharge1.TabIndex = 2;
            this.gc_Recharge1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.Row.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.CENTER_NAME_CODE,
            this.SITE_NAME,
            this.SITE_NAME_CODE,
            this.CONFIRM_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.BL_OPEN,
            this.BL_LOCK,
            this.START_DATE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_SITE,
            this.MODIFY_SITE_CODE,
            this.MODIFY_DATE,
            this.REMARK,
            this.PRESENT_AMOUNT});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.SpringGreen;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "CONFIRM_MONEY<WATCH_MONEY";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "CONFIRM_MONEY<CLOSE_MONEY";
            this.gv_Recharge.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_Recharge.GridControl = this.gc_Recharge1;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ColumnAutoWidth = false;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "中心名称";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 110;
            // 
            // CENTER_NAME_CODE
            // 
            this.CENTER_NAME_CODE.Caption = "财务中心编号";
            this.CENTER_NAME_CODE.FieldName = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Name = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME_CODE.Visible = true;
            this.CENTER_NAME_CODE.VisibleIndex = 1;
            this.CENTER_NAME_CODE.Width = 110;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 110;
            // 
            // SITE_NAME_CODE
            // 
            this.SITE_NAME_CODE.Caption = "网点编号";
            this.SITE_NAME_CODE.FieldName = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Name = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_NAME_CODE.Visible = true;
            this.SITE_NAME_CODE.VisibleIndex = 3;
            this.SITE_NAME_CODE.Width = 110;
            // 
            // CONFIRM_MONEY
            // 
            this.CONFIRM_MONEY.Caption = "余额";
            this.CONFIRM_MONEY.ColumnEdit = this.rep_CONFIRM_MONEY;
            this.CONFIRM_MONEY.FieldName = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.Name = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CONFIRM_MONEY", "{0}")});
            this.CONFIRM_MONEY.Visible = true;
            this.CONFIRM_MONEY.VisibleIndex = 4;
            this.CONFIRM_MONEY.Width = 110;
            // 
            // rep_CONFIRM_MONEY
            // 
            this.rep_CONFIRM_MONEY.AutoHeight = false;
            this.rep_CONFIRM_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CONFIRM_MONEY.Name = "rep_CONFIRM_MONEY";
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.rep_WATCH_MONEY;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_MONEY", "{0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 5;
            this.WATCH_MONEY.Width = 110;
            // 
            // rep_WATCH_MONEY
            // 
            this.rep_WATCH_MONEY.AutoHeight = false;
            this.rep_WATCH_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_WATCH_MONEY.MaxLength = 7;
            this.rep_WATCH_MONEY.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.rep_WATCH_MONEY.MinValue = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.rep_WATCH_MONEY.Name = "rep_WATCH_MONEY";
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "关闭金额";
            this.CLOSE_MONEY.ColumnEdit = this.rep_CLOSE_MONEY;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSE_MONEY", "{0}")});
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 6;
            this.CLOSE_MONEY.Width = 110;
            // 
            // rep_CLOSE_MONEY
            // 
            this.rep_CLOSE_MONEY.AutoHeight = false;
            this.rep_CLOSE_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CLOSE_MONEY.MaxLength = 7;
            this.rep_CLOSE_MONEY.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.rep_CLOSE_MONEY.MinValue = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.rep_CLOSE_MONEY.Name = "rep_CLOSE_MONEY";
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "是否启用";
            this.BL_OPEN.ColumnEdit = this.rep_BL_OPEN;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 8;
            this.BL_OPEN.Width = 110;
            // 
            // rep_BL_OPEN
            // 
            this.rep_BL_OPEN.AutoHeight = false;
            this.rep_BL_OPEN.Caption = "Check";
            this.rep_BL_OPEN.Name = "rep_BL_OPEN";
            this.rep_BL_OPEN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rep_BL_OPEN.ValueChecked = 1D;
            this.rep_BL_OPEN.ValueUnchecked = 0D;
            // 
            // BL_LOCK
            // 
            this.BL_LOCK.Caption = "是否锁机";
            this.BL_LOCK.ColumnEdit = this.rep_BL_LOCK;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;
            this.BL_LOCK.VisibleIndex = 9;
            this.BL_LOCK.Width = 110;
            // 
            // rep_BL_LOCK
            // 
            this.rep_BL_LOCK.AutoHeight = false;
            this.rep_BL_LOCK.Caption = "Check";
            this.rep_BL_LOCK.Name = "rep_BL_LOCK";
            this.rep_BL_LOCK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rep_BL_LOCK.ValueChecked = 1D;
            this.rep_BL_LOCK.ValueUnchecked = 0D;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开户日期";
            this.START_DATE.ColumnEdit = this.rep_START_DATE;
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.OptionsColumn.AllowEdit = false;
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 10;
            this.START_DATE.Width = 110;
            // 
            // rep_START_DATE
            // 
            this.rep_START_DATE.AutoHeight = false;
            this.rep_START_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_START_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_START_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_START_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rep_START_DATE.Name = "rep_START_DATE";
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 11;
            this.MODIFIER.Width = 110;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.OptionsColumn.AllowEdit = false;
            this.MODIFIER_CODE.Width = 110;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 12;
            this.MODIFY_SITE.Width = 110;
            // 
            // MODIFY_SITE_CODE
            // 
            this.MODIFY_SITE_CODE.Caption = "修改网点编号";
            this.MODIFY_SITE_CODE.FieldName = "MODIFY_SITE_CODE";
            this.MODIFY_SITE_CODE.Name = "MODIFY_SITE_CODE";
            this.MODIFY_SITE_CODE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE_CODE.Width = 110;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 13;
            this.MODIFY_DATE.Width = 110;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 14;
            this.REMARK.Width = 110;
            // 
            // PRESENT_AMOUNT
            // 
            this.PRESENT_AMOUNT.Caption = "提现额度";
            this.PRESENT_AMOUNT.ColumnEdit = this.rep_CONFIRM_MONEY;
            this.PRESENT_AMOUNT.FieldName = "PRESENT_AMOUNT";
            this.PRESENT_AMOUNT.Name = "PRESENT_AMOUNT";
            this.PRESENT_AMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PRESENT_AMOUNT.Visible = true;
            this.PRESENT_AMOUNT.VisibleIndex = 7;
            this.PRESENT_AMOUNT.Width = 110;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.checkEdit2);
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cb_BL_OPEN);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(951, 38);
            this.panelControl1.TabIndex = 0;
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "低于关闭金额";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(707, 8);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(81, 20);
            this.textEdit3.TabIndex = 85;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(787, 9);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(18, 19);
            this.checkEdit2.TabIndex = 87;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(683, 9);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(18, 19);
            this.checkEdit1.TabIndex = 86;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "低于警戒金额";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(601, 9);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.SpringGreen;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(81, 20);
            this.textEdit2.TabIndex = 84;
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.ClearText = true;
            this.cur_CENTER_NAME.Condition = null;
            this.cur_CENTER_NAME.ControlHeight = 220;
            this.cur_CENTER_NAME.ControlWidth = 300;
            this.cur_CENTER_NAME.GridList = null;
            this.cur_CENTER_NAME.IsEnterMoveNextControl = true;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(261, 10);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Owner = null;
            this.cur_CENTER_NAME.Panel = null;
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.ResultRow = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.TabIndex = 1;
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.ClearText = true;
            this.cur_SITE_NAME.Condition = null;
            this.cur_SITE_NAME.ControlHeight = 220;
            this.cur_SITE_NAME.ControlWidth = 300;
            this.cur_SITE_NAME.GridList = null;
            this.cur_SITE_NAME.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(62, 10);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(210, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "财务中心";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(411, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "启用状态";
            // 
            // cb_BL_OPEN
            // 
            this.cb_BL_OPEN.EditValue = "启用";
            this.cb_BL_OPEN.Location = new System.Drawing.Point(465, 9);
            this.cb_BL_OPEN.Name = "cb_BL_OPEN";
            this.cb_BL_OPEN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_OPEN.Properties.Items.AddRange(new object[] {
            "全部",
            "启用",
            "不启用"});
            this.cb_BL_OPEN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_BL_OPEN.Size = new System.Drawing.Size(87, 20);
            this.cb_BL_OPEN.TabIndex = 2;
            this.cb_BL_OPEN.Tag = "BL_OPEN";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "网点名称";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(603, 223);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 3;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Recharge1;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmAccountManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 481);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmAccountManage";
            this.Text = "账户管理";
            this.Load += new System.EventHandler(this.FrmAccountManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CONFIRM_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_WATCH_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CLOSE_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_OPEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_LOCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gc_Recharge1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurComBoxGrid cur_CENTER_NAME;
        private CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_OPEN;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_LOCK;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_WATCH_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CLOSE_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_LOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_START_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CONFIRM_MONEY;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn PRESENT_AMOUNT;
    }
}
