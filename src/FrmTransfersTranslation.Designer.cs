namespace TALTARIA
{
    partial class FrmTransfersTranslation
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.curDesCenter = new CurComBoxGrid();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.curRegister_center = new CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.curDesSite = new CurComBoxGrid();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Register_site = new CurComBoxGrid();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ck_check = new DevExpress.XtraEditors.CheckEdit();
            this.mme_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_BillCode = new DevExpress.XtraEditors.CheckEdit();
            this.gc_Bill6 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.HQ_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHQ_CONFIRM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.HQ_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repRETURN_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.AMERCE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RETURN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RETURN_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HQ_CONFIRM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repHQ_CONFIRM1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.COMPENSATE_SOURCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMPENSATE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOURCE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SOURCE_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_BIG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_SMALL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_PROBLEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBL_PROBLEM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROBLEM_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_REPLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HQ_CONFIRM_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HQ_CONFIRM_BY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDesCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curRegister_center.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDesSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Register_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bill6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHQ_CONFIRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRETURN_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHQ_CONFIRM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_PROBLEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.curDesCenter);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.curRegister_center);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.curDesSite);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_Register_site);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1020, 124);
            this.panelControl1.TabIndex = 95;
            // 
            // curDesCenter
            // 
            this.curDesCenter.ClearText = true;
            this.curDesCenter.Condition = null;
            this.curDesCenter.ControlHeight = 220;
            this.curDesCenter.ControlWidth = 300;
            this.curDesCenter.GridList = null;
            this.curDesCenter.IsEnterMoveNextControl = true;
            this.curDesCenter.Location = new System.Drawing.Point(503, 94);
            this.curDesCenter.Name = "curDesCenter";
            this.curDesCenter.Owner = null;
            this.curDesCenter.Panel = null;
            this.curDesCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curDesCenter.ResultRow = null;
            this.curDesCenter.Size = new System.Drawing.Size(120, 20);
            this.curDesCenter.TabIndex = 391;
            this.curDesCenter.Tag = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(401, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 14);
            this.labelControl5.TabIndex = 392;
            this.labelControl5.Text = "对方站点财务中心";
            // 
            // curRegister_center
            // 
            this.curRegister_center.ClearText = true;
            this.curRegister_center.Condition = null;
            this.curRegister_center.ControlHeight = 220;
            this.curRegister_center.ControlWidth = 300;
            this.curRegister_center.GridList = null;
            this.curRegister_center.IsEnterMoveNextControl = true;
            this.curRegister_center.Location = new System.Drawing.Point(503, 68);
            this.curRegister_center.Name = "curRegister_center";
            this.curRegister_center.Owner = null;
            this.curRegister_center.Panel = null;
            this.curRegister_center.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curRegister_center.ResultRow = null;
            this.curRegister_center.Size = new System.Drawing.Size(120, 20);
            this.curRegister_center.TabIndex = 391;
            this.curRegister_center.Tag = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(401, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(96, 14);
            this.labelControl4.TabIndex = 392;
            this.labelControl4.Text = "登记站点财务中心";
            // 
            // curDesSite
            // 
            this.curDesSite.ClearText = true;
            this.curDesSite.Condition = null;
            this.curDesSite.ControlHeight = 220;
            this.curDesSite.ControlWidth = 300;
            this.curDesSite.GridList = null;
            this.curDesSite.IsEnterMoveNextControl = true;
            this.curDesSite.Location = new System.Drawing.Point(503, 42);
            this.curDesSite.Name = "curDesSite";
            this.curDesSite.Owner = null;
            this.curDesSite.Panel = null;
            this.curDesSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curDesSite.ResultRow = null;
            this.curDesSite.Size = new System.Drawing.Size(120, 20);
            this.curDesSite.TabIndex = 389;
            this.curDesSite.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(449, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 390;
            this.labelControl3.Text = "对方站点";
            // 
            // cur_Register_site
            // 
            this.cur_Register_site.ClearText = true;
            this.cur_Register_site.Condition = null;
            this.cur_Register_site.ControlHeight = 220;
            this.cur_Register_site.ControlWidth = 300;
            this.cur_Register_site.GridList = null;
            this.cur_Register_site.IsEnterMoveNextControl = true;
            this.cur_Register_site.Location = new System.Drawing.Point(503, 16);
            this.cur_Register_site.Name = "cur_Register_site";
            this.cur_Register_site.Owner = null;
            this.cur_Register_site.Panel = null;
            this.cur_Register_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Register_site.ResultRow = null;
            this.cur_Register_site.Size = new System.Drawing.Size(120, 20);
            this.cur_Register_site.TabIndex = 1;
            this.cur_Register_site.Tag = "";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(449, 19);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 184;
            this.labelControl17.Text = "登记站点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(175, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(211, 120);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "查询范围（小于31天）";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "结束时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(64, 70);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 2;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(64, 42);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 1;
            this.date_Start.Tag = "beginDate";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ck_check);
            this.panelControl3.Controls.Add(this.mme_CODE);
            this.panelControl3.Controls.Add(this.btn_Clear);
            this.panelControl3.Controls.Add(this.ck_BillCode);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(173, 120);
            this.panelControl3.TabIndex = 1;
            // 
            // mme_CODE
            // 
            this.mme_CODE.Location = new System.Drawing.Point(2, 25);
            this.mme_CODE.Name = "mme_CODE";
            this.mme_CODE.Size = new System.Drawing.Size(169, 93);
            this.mme_CODE.TabIndex = 1;
            this.mme_CODE.Tag = "";
            this.mme_CODE.UseOptimizedRendering = true;
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(106, 2);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(65, 23);
            this.btn_Clear.TabIndex = 0;
            this.btn_Clear.Text = "清除单号";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // ck_BillCode
            // 
            this.ck_BillCode.Location = new System.Drawing.Point(10, 69);
            this.ck_BillCode.Name = "ck_BillCode";
            this.ck_BillCode.Properties.Caption = "按单号查询";
            this.ck_BillCode.Size = new System.Drawing.Size(85, 19);
            this.ck_BillCode.TabIndex = 3;
            // 
            // gc_Bill6
            // 
            this.gc_Bill6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Bill6.Location = new System.Drawing.Point(0, 124);
            this.gc_Bill6.MainView = this.gridView1;
            this.gc_Bill6.Name = "gc_Bill6";
            this.gc_Bill6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repHQ_CONFIRM,
            this.repRETURN_MONEY,
            this.repHQ_CONFIRM1,
            this.repBL_PROBLEM});
            this.gc_Bill6.Size = new System.Drawing.Size(1020, 351);
            this.gc_Bill6.TabIndex = 98;
            this.gc_Bill6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.HQ_CONFIRM,
            this.HQ_REMARK,
            this.BL_RETURN,
            this.AMERCE_SITE,
            this.AMERCE_MONEY,
            this.RETURN_SITE,
            this.RETURN_MONEY,
            this.HQ_CONFIRM1,
            this.COMPENSATE_SOURCE,
            this.COMPENSATE_MONEY,
            this.SEND_DATE,
            this.CREATE_DATE,
            this.SOURCE_SITE,
            this.SOURCE_FINANCE_CENTER,
            this.DEST_SITE,
            this.DEST_FINANCE_CENTER,
            this.BALANCE_TYPE,
            this.BALANCE_MONEY,
            this.BILL_CODE,
            this.REMARK,
            this.REC_MAN_ADDRESS,
            this.TYPE_BIG,
            this.TYPE_SMALL,
            this.BL_PROBLEM,
            this.PROBLEM_REMARK,
            this.PROBLEM_REPLY,
            this.PROBLEM_DATE,
            this.HQ_CONFIRM_DATE,
            this.HQ_CONFIRM_BY,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT});
            this.gridView1.GridControl = this.gc_Bill6;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // HQ_CONFIRM
            // 
            this.HQ_CONFIRM.Caption = "非超区";
            this.HQ_CONFIRM.ColumnEdit = this.repHQ_CONFIRM;
            this.HQ_CONFIRM.FieldName = "HQ_CONFIRM";
            this.HQ_CONFIRM.Name = "HQ_CONFIRM";
            this.HQ_CONFIRM.Visible = true;
            this.HQ_CONFIRM.VisibleIndex = 0;
            // 
            // repHQ_CONFIRM
            // 
            this.repHQ_CONFIRM.AutoHeight = false;
            this.repHQ_CONFIRM.Caption = "Check";
            this.repHQ_CONFIRM.Name = "repHQ_CONFIRM";
            this.repHQ_CONFIRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repHQ_CONFIRM.ValueChecked = ((double)(1D));
            this.repHQ_CONFIRM.ValueUnchecked = ((double)(0D));
            // 
            // HQ_REMARK
            // 
            this.HQ_REMARK.Caption = "转账说明";
            this.HQ_REMARK.FieldName = "HQ_REMARK";
            this.HQ_REMARK.Name = "HQ_REMARK";
            this.HQ_REMARK.Visible = true;
            this.HQ_REMARK.VisibleIndex = 1;
            // 
            // BL_RETURN
            // 
            this.BL_RETURN.Caption = "转账金额返还";
            this.BL_RETURN.ColumnEdit = this.repRETURN_MONEY;
            this.BL_RETURN.FieldName = "BL_RETURN";
            this.BL_RETURN.Name = "BL_RETURN";
            this.BL_RETURN.Visible = true;
            this.BL_RETURN.VisibleIndex = 2;
            this.BL_RETURN.Width = 97;
            // 
            // repRETURN_MONEY
            // 
            this.repRETURN_MONEY.AutoHeight = false;
            this.repRETURN_MONEY.Caption = "Check";
            this.repRETURN_MONEY.Name = "repRETURN_MONEY";
            this.repRETURN_MONEY.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repRETURN_MONEY.ValueChecked = ((double)(1D));
            this.repRETURN_MONEY.ValueUnchecked = ((double)(0D));
            // 
            // AMERCE_SITE
            // 
            this.AMERCE_SITE.Caption = "罚款网点";
            this.AMERCE_SITE.FieldName = "AMERCE_SITE";
            this.AMERCE_SITE.Name = "AMERCE_SITE";
            this.AMERCE_SITE.Visible = true;
            this.AMERCE_SITE.VisibleIndex = 3;
            // 
            // AMERCE_MONEY
            // 
            this.AMERCE_MONEY.Caption = "罚款金额";
            this.AMERCE_MONEY.FieldName = "AMERCE_MONEY";
            this.AMERCE_MONEY.Name = "AMERCE_MONEY";
            this.AMERCE_MONEY.Visible = true;
            this.AMERCE_MONEY.VisibleIndex = 4;
            // 
            // RETURN_SITE
            // 
            this.RETURN_SITE.Caption = "返还网点";
            this.RETURN_SITE.FieldName = "RETURN_SITE";
            this.RETURN_SITE.Name = "RETURN_SITE";
            this.RETURN_SITE.Visible = true;
            this.RETURN_SITE.VisibleIndex = 5;
            // 
            // RETURN_MONEY
            // 
            this.RETURN_MONEY.Caption = "返还金额";
            this.RETURN_MONEY.FieldName = "RETURN_MONEY";
            this.RETURN_MONEY.Name = "RETURN_MONEY";
            this.RETURN_MONEY.Visible = true;
            this.RETURN_MONEY.VisibleIndex = 6;
            // 
            // HQ_CONFIRM1
            // 
            this.HQ_CONFIRM1.Caption = "超区";
            this.HQ_CONFIRM1.ColumnEdit = this.repHQ_CONFIRM1;
            this.HQ_CONFIRM1.FieldName = "HQ_CONFIRM1";
            this.HQ_CONFIRM1.Name = "HQ_CONFIRM1";
            this.HQ_CONFIRM1.Visible = true;
            this.HQ_CONFIRM1.VisibleIndex = 7;
            // 
            // repHQ_CONFIRM1
            // 
            this.repHQ_CONFIRM1.AutoHeight = false;
            this.repHQ_CONFIRM1.Caption = "Check";
            this.repHQ_CONFIRM1.Name = "repHQ_CONFIRM1";
            this.repHQ_CONFIRM1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repHQ_CONFIRM1.ValueChecked = ((double)(1D));
            this.repHQ_CONFIRM1.ValueUnchecked = ((double)(0D));
            // 
            // COMPENSATE_SOURCE
            // 
            this.COMPENSATE_SOURCE.Caption = "补贴来源";
            this.COMPENSATE_SOURCE.FieldName = "COMPENSATE_SOURCE";
            this.COMPENSATE_SOURCE.Name = "COMPENSATE_SOURCE";
            this.COMPENSATE_SOURCE.Visible = true;
            this.COMPENSATE_SOURCE.VisibleIndex = 8;
            // 
            // COMPENSATE_MONEY
            // 
            this.COMPENSATE_MONEY.Caption = "补贴金额";
            this.COMPENSATE_MONEY.FieldName = "COMPENSATE_MONEY";
            this.COMPENSATE_MONEY.Name = "COMPENSATE_MONEY";
            this.COMPENSATE_MONEY.Visible = true;
            this.COMPENSATE_MONEY.VisibleIndex = 9;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 10;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "申请日期";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 11;
            // 
            // SOURCE_SITE
            // 
            this.SOURCE_SITE.Caption = "登记网点";
            this.SOURCE_SITE.FieldName = "SOURCE_SITE";
            this.SOURCE_SITE.Name = "SOURCE_SITE";
            this.SOURCE_SITE.Visible = true;
            this.SOURCE_SITE.VisibleIndex = 12;
            // 
            // SOURCE_FINANCE_CENTER
            // 
            this.SOURCE_FINANCE_CENTER.Caption = "登记财务中心";
            this.SOURCE_FINANCE_CENTER.FieldName = "SOURCE_FINANCE_CENTER";
            this.SOURCE_FINANCE_CENTER.Name = "SOURCE_FINANCE_CENTER";
            this.SOURCE_FINANCE_CENTER.Visible = true;
            this.SOURCE_FINANCE_CENTER.VisibleIndex = 13;
            this.SOURCE_FINANCE_CENTER.Width = 120;
            // 
            // DEST_SITE
            // 
            this.DEST_SITE.Caption = "对方站点";
            this.DEST_SITE.FieldName = "DEST_SITE";
            this.DEST_SITE.Name = "DEST_SITE";
            this.DEST_SITE.Visible = true;
            this.DEST_SITE.VisibleIndex = 14;
            // 
            // DEST_FINANCE_CENTER
            // 
            this.DEST_FINANCE_CENTER.Caption = "对方站点财务中心";
            this.DEST_FINANCE_CENTER.FieldName = "DEST_FINANCE_CENTER";
            this.DEST_FINANCE_CENTER.Name = "DEST_FINANCE_CENTER";
            this.DEST_FINANCE_CENTER.Visible = true;
            this.DEST_FINANCE_CENTER.VisibleIndex = 15;
            this.DEST_FINANCE_CENTER.Width = 119;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 16;
            // 
            // BALANCE_MONEY
            // 
            this.BALANCE_MONEY.Caption = "结算金额";
            this.BALANCE_MONEY.FieldName = "BALANCE_MONEY";
            this.BALANCE_MONEY.Name = "BALANCE_MONEY";
            this.BALANCE_MONEY.Visible = true;
            this.BALANCE_MONEY.VisibleIndex = 17;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 18;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 19;
            // 
            // REC_MAN_ADDRESS
            // 
            this.REC_MAN_ADDRESS.Caption = "收件人地址";
            this.REC_MAN_ADDRESS.FieldName = "REC_MAN_ADDRESS";
            this.REC_MAN_ADDRESS.Name = "REC_MAN_ADDRESS";
            this.REC_MAN_ADDRESS.Visible = true;
            this.REC_MAN_ADDRESS.VisibleIndex = 20;
            // 
            // TYPE_BIG
            // 
            this.TYPE_BIG.Caption = "转出类型";
            this.TYPE_BIG.FieldName = "TYPE_BIG";
            this.TYPE_BIG.Name = "TYPE_BIG";
            this.TYPE_BIG.Visible = true;
            this.TYPE_BIG.VisibleIndex = 21;
            // 
            // TYPE_SMALL
            // 
            this.TYPE_SMALL.Caption = "转出类型明细";
            this.TYPE_SMALL.FieldName = "TYPE_SMALL";
            this.TYPE_SMALL.Name = "TYPE_SMALL";
            this.TYPE_SMALL.Visible = true;
            this.TYPE_SMALL.VisibleIndex = 22;
            this.TYPE_SMALL.Width = 113;
            // 
            // BL_PROBLEM
            // 
            this.BL_PROBLEM.Caption = "问题件";
            this.BL_PROBLEM.ColumnEdit = this.repBL_PROBLEM;
            this.BL_PROBLEM.FieldName = "BL_PROBLEM";
            this.BL_PROBLEM.Name = "BL_PROBLEM";
            this.BL_PROBLEM.Visible = true;
            this.BL_PROBLEM.VisibleIndex = 23;
            // 
            // repBL_PROBLEM
            // 
            this.repBL_PROBLEM.AutoHeight = false;
            this.repBL_PROBLEM.Caption = "Check";
            this.repBL_PROBLEM.Name = "repBL_PROBLEM";
            this.repBL_PROBLEM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repBL_PROBLEM.ValueChecked = ((double)(1D));
            this.repBL_PROBLEM.ValueUnchecked = ((double)(0D));
            // 
            // PROBLEM_REMARK
            // 
            this.PROBLEM_REMARK.Caption = "问题件原因";
            this.PROBLEM_REMARK.FieldName = "PROBLEM_REMARK";
            this.PROBLEM_REMARK.Name = "PROBLEM_REMARK";
            this.PROBLEM_REMARK.Visible = true;
            this.PROBLEM_REMARK.VisibleIndex = 24;
            // 
            // PROBLEM_REPLY
            // 
            this.PROBLEM_REPLY.Caption = "问题件回复";
            this.PROBLEM_REPLY.FieldName = "PROBLEM_REPLY";
            this.PROBLEM_REPLY.Name = "PROBLEM_REPLY";
            this.PROBLEM_REPLY.Visible = true;
            this.PROBLEM_REPLY.VisibleIndex = 25;
            // 
            // PROBLEM_DATE
            // 
            this.PROBLEM_DATE.Caption = "问题件登记时间";
            this.PROBLEM_DATE.FieldName = "PROBLEM_DATE";
            this.PROBLEM_DATE.Name = "PROBLEM_DATE";
            this.PROBLEM_DATE.Visible = true;
            this.PROBLEM_DATE.VisibleIndex = 26;
            this.PROBLEM_DATE.Width = 114;
            // 
            // HQ_CONFIRM_DATE
            // 
            this.HQ_CONFIRM_DATE.Caption = "确认时间";
            this.HQ_CONFIRM_DATE.FieldName = "HQ_CONFIRM_DATE";
            this.HQ_CONFIRM_DATE.Name = "HQ_CONFIRM_DATE";
            this.HQ_CONFIRM_DATE.Visible = true;
            this.HQ_CONFIRM_DATE.VisibleIndex = 27;
            // 
            // HQ_CONFIRM_BY
            // 
            this.HQ_CONFIRM_BY.Caption = "确认人";
            this.HQ_CONFIRM_BY.FieldName = "HQ_CONFIRM_BY";
            this.HQ_CONFIRM_BY.Name = "HQ_CONFIRM_BY";
            this.HQ_CONFIRM_BY.Visible = true;
            this.HQ_CONFIRM_BY.VisibleIndex = 28;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 29;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 30;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Bill6;
            this.curDataSource1.CurGridView = this.gridView1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // ck_check
            // 
            this.ck_check.Location = new System.Drawing.Point(5, 3);
            this.ck_check.Name = "ck_check";
            this.ck_check.Properties.Caption = "按单号查询";
            this.ck_check.Size = new System.Drawing.Size(85, 19);
            this.ck_check.TabIndex = 10;
            // 
            // FrmTransfersTranslation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 475);
            this.Controls.Add(this.gc_Bill6);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTransfersTranslation";
            this.Text = "快付通转账财务确认";
            this.Load += new System.EventHandler(this.FrmAuditofTransfers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curDesCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curRegister_center.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDesSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Register_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Bill6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHQ_CONFIRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRETURN_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHQ_CONFIRM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_PROBLEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurComBoxGrid cur_Register_site;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_CODE;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.CheckEdit ck_BillCode;
        private CurComBoxGrid curDesCenter;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurComBoxGrid curRegister_center;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurComBoxGrid curDesSite;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        private System.Data.DataTable dtsite = new System.Data.DataTable();
        private System.Data.DataTable dtFcenter = new System.Data.DataTable();
        private System.Data.DataTable dtInfo = new System.Data.DataTable();
        private DevExpress.XtraGrid.GridControl gc_Bill6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn HQ_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn HQ_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURN;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn RETURN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn RETURN_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn HQ_CONFIRM1;
        private DevExpress.XtraGrid.Columns.GridColumn COMPENSATE_SOURCE;
        private DevExpress.XtraGrid.Columns.GridColumn COMPENSATE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SOURCE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SOURCE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn REC_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_BIG;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_SMALL;
        private DevExpress.XtraGrid.Columns.GridColumn BL_PROBLEM;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_REPLY;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn HQ_CONFIRM_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn HQ_CONFIRM_BY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repHQ_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repRETURN_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repHQ_CONFIRM1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBL_PROBLEM;
        private DevExpress.XtraEditors.CheckEdit ck_check;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
    }
}
