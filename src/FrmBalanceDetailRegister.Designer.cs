namespace TALTARIA
{
    partial class FrmBalanceDetailRegister
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Info1 = new DevExpress.XtraGrid.GridControl();
            this.gv_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_PRE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_PRE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BALANCE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_BACK_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_BACK_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.cur_BALANCE_TYPE = new TALTARIA.CurComBoxGrid();
            this.cur_CENTER_NAME = new TALTARIA.CurComBoxGrid();
            this.cur_SITE_NAME = new TALTARIA.CurComBoxGrid();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_CUR_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();

            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Info1
            // 
            this.gc_Info1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info1.Location = new System.Drawing.Point(0, 91);
            this.gc_Info1.MainView = this.gv_View;
            this.gc_Info1.Name = "gc_Info1";
            this.gc_Info1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_Info1.Size = new System.Drawing.Size(864, 379);
            this.gc_Info1.TabIndex = 5;
            this.gc_Info1.TabStop = false;
            this.gc_Info1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_View});
            // 
            // gv_View
            // 
            this.gv_View.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_View.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.SITE_NAME_CODE,
            this.CENTER_NAME,
            this.CENTER_NAME_CODE,
            this.BILL_CODE,
            this.BALANCE_TYPE,
            this.BALANCE_DATE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_PRE_CONFIRM_MONEY,
            this.BALANCE_CUR_MONEY,
            this.BALANCE_CONFIRM_MONEY,
            this.BALANCE_BACK_CUR_MONEY,
            this.BALANCE_BACK_CONFIRM_MONEY,
            this.BALANCE_MAN,
            this.REMARK,
            this.XZ});
            this.gv_View.GridControl = this.gc_Info1;
            this.gv_View.Name = "gv_View";
            this.gv_View.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_View.OptionsBehavior.Editable = false;
            this.gv_View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_View.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_View.OptionsSelection.MultiSelect = true;
            this.gv_View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gv_View.OptionsView.ColumnAutoWidth = false;
            this.gv_View.OptionsView.ShowFooter = true;
            this.gv_View.OptionsView.ShowGroupPanel = false;
            this.gv_View.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_View_RowCellClick);
            this.gv_View.FocusedRowChanged += gv_View_FocusedRowChanged;

            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "结算网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 120;
            // 
            // SITE_NAME_CODE
            // 
            this.SITE_NAME_CODE.Caption = "结算网点编号";
            this.SITE_NAME_CODE.FieldName = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Name = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.OptionsColumn.AllowEdit = false;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 2;
            this.CENTER_NAME.Width = 120;
            // 
            // CENTER_NAME_CODE
            // 
            this.CENTER_NAME_CODE.Caption = "财务中心编号";
            this.CENTER_NAME_CODE.FieldName = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Name = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.OptionsColumn.AllowEdit = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 3;
            this.BILL_CODE.Width = 120;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 4;
            this.BALANCE_TYPE.Width = 100;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "结算日期";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.OptionsColumn.AllowEdit = false;
            this.BALANCE_DATE.Width = 140;
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "gridColumn8";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.OptionsColumn.AllowEdit = false;

            // 
            // BALANCE_PRE_CONFIRM_MONEY
            // 
            this.BALANCE_PRE_CONFIRM_MONEY.Caption = "gridColumn9";
            this.BALANCE_PRE_CONFIRM_MONEY.FieldName = "BALANCE_PRE_CONFIRM_MONEY";
            this.BALANCE_PRE_CONFIRM_MONEY.Name = "BALANCE_PRE_CONFIRM_MONEY";
            this.BALANCE_PRE_CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.ColumnEdit = this.repositoryItemSpinEdit1;
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.VisibleIndex = 5;
            this.BALANCE_CUR_MONEY.Width = 100;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "n2";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // BALANCE_CONFIRM_MONEY
            // 
            this.BALANCE_CONFIRM_MONEY.Caption = "gridColumn2";
            this.BALANCE_CONFIRM_MONEY.FieldName = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Name = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            // 
            // BALANCE_BACK_CUR_MONEY
            // 
            this.BALANCE_BACK_CUR_MONEY.Caption = "gridColumn3";
            this.BALANCE_BACK_CUR_MONEY.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Name = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.OptionsColumn.AllowEdit = false;
            // 
            // BALANCE_BACK_CONFIRM_MONEY
            // 
            this.BALANCE_BACK_CONFIRM_MONEY.Caption = "gridColumn4";
            this.BALANCE_BACK_CONFIRM_MONEY.FieldName = "BALANCE_BACK_CONFIRM_MONEY";
            this.BALANCE_BACK_CONFIRM_MONEY.Name = "BALANCE_BACK_CONFIRM_MONEY";
            this.BALANCE_BACK_CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            // 
            // BALANCE_MAN
            // 
            this.BALANCE_MAN.Caption = "操作员";
            this.BALANCE_MAN.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN.Name = "BALANCE_MAN";
            this.BALANCE_MAN.OptionsColumn.AllowEdit = false;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 6;
            this.REMARK.Width = 200;
            // 
            // XZ
            // 
            this.XZ.Caption = "选择";
            this.XZ.ColumnEdit = this.repositoryItemCheckEdit2;
            this.XZ.FieldName = "XZ";
            this.XZ.Name = "XZ";
            this.XZ.Visible = true;
            this.XZ.VisibleIndex = 0;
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.cur_BALANCE_TYPE);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_BALANCE_CUR_MONEY);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(864, 91);
            this.panelControl1.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(637, 53);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(81, 26);
            this.simpleButton1.TabIndex = 164;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "批量删除";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(66, 59);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(532, 20);
            this.txt_REMARK.TabIndex = 5;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_REMARK_KeyDown);
            // 
            // cur_BALANCE_TYPE
            // 
            this.cur_BALANCE_TYPE.ClearText = true;
            this.cur_BALANCE_TYPE.Condition = null;
            this.cur_BALANCE_TYPE.ControlHeight = 220;
            this.cur_BALANCE_TYPE.ControlWidth = 300;
            this.cur_BALANCE_TYPE.EnterMoveNextControl = true;
            this.cur_BALANCE_TYPE.GridList = null;
            this.cur_BALANCE_TYPE.IsEnterMoveNextControl = false;
            this.cur_BALANCE_TYPE.Location = new System.Drawing.Point(478, 9);
            this.cur_BALANCE_TYPE.Name = "cur_BALANCE_TYPE";
            this.cur_BALANCE_TYPE.Owner = null;
            this.cur_BALANCE_TYPE.Panel = null;
            this.cur_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cur_BALANCE_TYPE.ResultRow = null;
            this.cur_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cur_BALANCE_TYPE.TabIndex = 2;
            this.cur_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.ClearText = true;
            this.cur_CENTER_NAME.Condition = null;
            this.cur_CENTER_NAME.ControlHeight = 220;
            this.cur_CENTER_NAME.ControlWidth = 300;
            this.cur_CENTER_NAME.GridList = null;
            this.cur_CENTER_NAME.IsEnterMoveNextControl = true;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(274, 7);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Owner = null;
            this.cur_CENTER_NAME.Panel = null;
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cur_CENTER_NAME.ResultRow = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.TabIndex = 1;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.ClearText = true;
            this.cur_SITE_NAME.Condition = null;
            this.cur_SITE_NAME.ControlHeight = 220;
            this.cur_SITE_NAME.ControlWidth = 300;
            this.cur_SITE_NAME.EnterMoveNextControl = true;
            this.cur_SITE_NAME.GridList = null;
            this.cur_SITE_NAME.IsEnterMoveNextControl = false;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(66, 7);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.TabIndex = 0;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(600, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 163;
            this.labelControl11.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(188, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 163;
            this.labelControl9.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(36, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 159;
            this.labelControl6.Text = "备注";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(274, 33);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BILL_CODE.TabIndex = 4;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 155;
            this.labelControl3.Text = "运单编号";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(36, 36);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 153;
            this.labelControl10.Text = "金额";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(424, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 151;
            this.labelControl2.Text = "结算类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(220, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "财务中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "结算网点";
            // 
            // txt_BALANCE_CUR_MONEY
            // 
            this.txt_BALANCE_CUR_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BALANCE_CUR_MONEY.Location = new System.Drawing.Point(66, 33);
            this.txt_BALANCE_CUR_MONEY.Name = "txt_BALANCE_CUR_MONEY";
            this.txt_BALANCE_CUR_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BALANCE_CUR_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_BALANCE_CUR_MONEY.Properties.Mask.EditMask = "n2";
            this.txt_BALANCE_CUR_MONEY.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txt_BALANCE_CUR_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_CUR_MONEY.TabIndex = 3;
            this.txt_BALANCE_CUR_MONEY.Tag = "BALANCE_CUR_MONEY";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.gc_Info1);
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(864, 470);
            this.xtraScrollableControl1.TabIndex = 6;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info1;
            this.curDataSource1.CurGridView = this.gv_View;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmBalanceDetailRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 470);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmBalanceDetailRegister";
            this.Text = "结算明细录入";
            this.Load += new System.EventHandler(this.FrmBalanceDetailRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CUR_MONEY.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Info1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_View;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurComBoxGrid cur_CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_PRE_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_PRE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_BACK_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_BACK_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private CurComBoxGrid cur_BALANCE_TYPE;
        private CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn XZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SpinEdit txt_BALANCE_CUR_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
