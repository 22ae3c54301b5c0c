namespace TALTARIA
{
    partial class FrmBalanceAccountManage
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cur_SITENAME = new CurComBoxGrid();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.sbt_BatchOpen = new DevExpress.XtraEditors.SimpleButton();
            this.sbt_BatchAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_BL_BALANCE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.s_AREA_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.CK_YEDYGBJE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_STOP = new DevExpress.XtraEditors.CheckEdit();
            this.ck_YEDYJJJE = new DevExpress.XtraEditors.CheckEdit();
            this.s_CENTER_NAME = new CurComBoxGrid();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_OPEN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_WATCH_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_CLOSE_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_REMARK = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.BL_JUDGE_WATCH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_JUDGE_WATCH = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NOT_NOTICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_NOT_NOTICE = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ABATE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_ABATE_TIME = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_BALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_STOP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ri_BL_VALID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.curDataSource1 = new CurDataSource();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.se_CLOSE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.se_WATCH_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.cur_SITE_NAME = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITENAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_BALANCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YEDYGBJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_STOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_YEDYJJJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_OPEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_WATCH_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_CLOSE_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_REMARK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_JUDGE_WATCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_NOT_NOTICE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_VALID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_WATCH_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.cur_SITENAME);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.sbt_BatchOpen);
            this.groupControl1.Controls.Add(this.sbt_BatchAdd);
            this.groupControl1.Controls.Add(this.cbe_BL_BALANCE);
            this.groupControl1.Controls.Add(this.s_AREA_NAME);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.CK_YEDYGBJE);
            this.groupControl1.Controls.Add(this.ck_BL_STOP);
            this.groupControl1.Controls.Add(this.ck_YEDYJJJE);
            this.groupControl1.Controls.Add(this.s_CENTER_NAME);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1171, 94);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cur_SITENAME
            // 
            this.cur_SITENAME.ClearText = true;
            this.cur_SITENAME.CodeName = null;
            this.cur_SITENAME.Condition = null;
            this.cur_SITENAME.ControlHeight = 220;
            this.cur_SITENAME.ControlWidth = 300;
            this.cur_SITENAME.GridList = null;
            this.cur_SITENAME.IsEnterMoveNextControl = true;
            this.cur_SITENAME.Location = new System.Drawing.Point(488, 36);
            this.cur_SITENAME.Name = "cur_SITENAME";
            this.cur_SITENAME.Owner = null;
            this.cur_SITENAME.Panel = null;
            this.cur_SITENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITENAME.ResultRow = null;
            this.cur_SITENAME.Size = new System.Drawing.Size(129, 20);
            this.cur_SITENAME.TabIndex = 467;
            this.cur_SITENAME.Tag = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(434, 39);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 468;
            this.labelControl10.Text = "开户网点";
            // 
            // sbt_BatchOpen
            // 
            this.sbt_BatchOpen.Location = new System.Drawing.Point(184, 65);
            this.sbt_BatchOpen.Name = "sbt_BatchOpen";
            this.sbt_BatchOpen.Size = new System.Drawing.Size(75, 23);
            this.sbt_BatchOpen.TabIndex = 466;
            this.sbt_BatchOpen.Text = "批量启用";
            this.sbt_BatchOpen.Click += new System.EventHandler(this.sbt_BatchOpen_Click);
            // 
            // sbt_BatchAdd
            // 
            this.sbt_BatchAdd.Location = new System.Drawing.Point(76, 65);
            this.sbt_BatchAdd.Name = "sbt_BatchAdd";
            this.sbt_BatchAdd.Size = new System.Drawing.Size(75, 23);
            this.sbt_BatchAdd.TabIndex = 466;
            this.sbt_BatchAdd.Text = "批量开户";
            this.sbt_BatchAdd.Click += new System.EventHandler(this.sbt_BatchAdd_Click);
            // 
            // cbe_BL_BALANCE
            // 
            this.cbe_BL_BALANCE.EditValue = "全部";
            this.cbe_BL_BALANCE.Location = new System.Drawing.Point(955, 37);
            this.cbe_BL_BALANCE.Name = "cbe_BL_BALANCE";
            this.cbe_BL_BALANCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BL_BALANCE.Properties.Items.AddRange(new object[] {
            "全部",
            "已清算",
            "未清算"});
            this.cbe_BL_BALANCE.Size = new System.Drawing.Size(129, 20);
            this.cbe_BL_BALANCE.TabIndex = 463;
            this.cbe_BL_BALANCE.Tag = "BL_BALANCE";
            // 
            // s_AREA_NAME
            // 
            this.s_AREA_NAME.EditValue = "全部";
            this.s_AREA_NAME.Location = new System.Drawing.Point(76, 36);
            this.s_AREA_NAME.Name = "s_AREA_NAME";
            this.s_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.s_AREA_NAME.Properties.Items.AddRange(new object[] {
            "全部"});
            this.s_AREA_NAME.Size = new System.Drawing.Size(129, 20);
            this.s_AREA_NAME.TabIndex = 463;
            this.s_AREA_NAME.Tag = "AREA_NAME";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(123, 36);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(14, 20);
            this.textEdit1.TabIndex = 465;
            this.textEdit1.Visible = false;
            // 
            // CK_YEDYGBJE
            // 
            this.CK_YEDYGBJE.Location = new System.Drawing.Point(639, 37);
            this.CK_YEDYGBJE.Name = "CK_YEDYGBJE";
            this.CK_YEDYGBJE.Properties.Caption = "余额低于关闭金额";
            this.CK_YEDYGBJE.Size = new System.Drawing.Size(123, 19);
            this.CK_YEDYGBJE.TabIndex = 464;
            // 
            // ck_BL_STOP
            // 
            this.ck_BL_STOP.Location = new System.Drawing.Point(1101, 37);
            this.ck_BL_STOP.Name = "ck_BL_STOP";
            this.ck_BL_STOP.Properties.Caption = "暂停所有业务";
            this.ck_BL_STOP.Size = new System.Drawing.Size(123, 19);
            this.ck_BL_STOP.TabIndex = 464;
            this.ck_BL_STOP.Tag = "BL_STOP";
            // 
            // ck_YEDYJJJE
            // 
            this.ck_YEDYJJJE.Location = new System.Drawing.Point(768, 37);
            this.ck_YEDYJJJE.Name = "ck_YEDYJJJE";
            this.ck_YEDYJJJE.Properties.Caption = "余额低于警戒金额";
            this.ck_YEDYJJJE.Size = new System.Drawing.Size(123, 19);
            this.ck_YEDYJJJE.TabIndex = 464;
            // 
            // s_CENTER_NAME
            // 
            this.s_CENTER_NAME.ClearText = true;
            this.s_CENTER_NAME.CodeName = null;
            this.s_CENTER_NAME.Condition = null;
            this.s_CENTER_NAME.ControlHeight = 220;
            this.s_CENTER_NAME.ControlWidth = 300;
            this.s_CENTER_NAME.GridList = null;
            this.s_CENTER_NAME.IsEnterMoveNextControl = true;
            this.s_CENTER_NAME.Location = new System.Drawing.Point(283, 36);
            this.s_CENTER_NAME.Name = "s_CENTER_NAME";
            this.s_CENTER_NAME.Owner = null;
            this.s_CENTER_NAME.Panel = null;
            this.s_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.s_CENTER_NAME.ResultRow = null;
            this.s_CENTER_NAME.Size = new System.Drawing.Size(129, 20);
            this.s_CENTER_NAME.TabIndex = 1;
            this.s_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(901, 40);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 456;
            this.labelControl11.Text = "是否清算";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(229, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 456;
            this.labelControl2.Text = "所属中心";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 456;
            this.labelControl5.Text = "选择片区";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 164);
            this.gc_Info.MainView = this.gv_Info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ri_BL_VALID,
            this.ri_BL_OPEN,
            this.ri_BL_JUDGE_WATCH,
            this.ri_BL_NOT_NOTICE,
            this.ri_ABATE_TIME,
            this.ri_REMARK,
            this.ri_CLOSE_MONEY,
            this.ri_WATCH_MONEY,
            this.repositoryItemCheckEdit1});
            this.gc_Info.Size = new System.Drawing.Size(1171, 257);
            this.gc_Info.TabIndex = 44;
            this.gc_Info.TabStop = false;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_OPEN,
            this.SITE_NAME,
            this.START_DATE,
            this.CONFIRM_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.REMARK,
            this.BL_JUDGE_WATCH,
            this.BL_NOT_NOTICE,
            this.ABATE_TIME,
            this.MODIFIER,
            this.MODIFY_DATE,
            this.BL_BALANCE,
            this.BL_STOP});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[BL_OPEN] == 0";
            this.gv_Info.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gv_Info.GridControl = this.gc_Info;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.Editable = false;
            this.gv_Info.OptionsSelection.MultiSelect = true;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            this.gv_Info.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Info_FocusedRowChanged);
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "启用";
            this.BL_OPEN.ColumnEdit = this.ri_BL_OPEN;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 0;
            this.BL_OPEN.Width = 45;
            // 
            // ri_BL_OPEN
            // 
            this.ri_BL_OPEN.AutoHeight = false;
            this.ri_BL_OPEN.Caption = "Check";
            this.ri_BL_OPEN.Name = "ri_BL_OPEN";
            this.ri_BL_OPEN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ri_BL_OPEN.ValueChecked = 1D;
            this.ri_BL_OPEN.ValueUnchecked = 0D;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "开户网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数: {0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 106;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开户日期";
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.OptionsColumn.AllowEdit = false;
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 2;
            this.START_DATE.Width = 146;
            // 
            // CONFIRM_MONEY
            // 
            this.CONFIRM_MONEY.Caption = "真实结算余额";
            this.CONFIRM_MONEY.FieldName = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.Name = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CONFIRM_MONEY", "总金额: {0}")});
            this.CONFIRM_MONEY.Visible = true;
            this.CONFIRM_MONEY.VisibleIndex = 3;
            this.CONFIRM_MONEY.Width = 109;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.ri_WATCH_MONEY;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 4;
            this.WATCH_MONEY.Width = 88;
            // 
            // ri_WATCH_MONEY
            // 
            this.ri_WATCH_MONEY.AutoHeight = false;
            this.ri_WATCH_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_WATCH_MONEY.Mask.EditMask = "n2";
            this.ri_WATCH_MONEY.Name = "ri_WATCH_MONEY";
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "关闭金额";
            this.CLOSE_MONEY.ColumnEdit = this.ri_CLOSE_MONEY;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 5;
            this.CLOSE_MONEY.Width = 107;
            // 
            // ri_CLOSE_MONEY
            // 
            this.ri_CLOSE_MONEY.AutoHeight = false;
            this.ri_CLOSE_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_CLOSE_MONEY.Mask.EditMask = "n2";
            this.ri_CLOSE_MONEY.Name = "ri_CLOSE_MONEY";
            this.ri_CLOSE_MONEY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ri_CLOSE_MONEY_KeyDown);
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.ColumnEdit = this.ri_REMARK;
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 6;
            this.REMARK.Width = 167;
            // 
            // ri_REMARK
            // 
            this.ri_REMARK.AutoHeight = false;
            this.ri_REMARK.Name = "ri_REMARK";
            this.ri_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ri_REMARK_KeyDown);
            // 
            // BL_JUDGE_WATCH
            // 
            this.BL_JUDGE_WATCH.Caption = "开户网点转账判断警戒金额";
            this.BL_JUDGE_WATCH.ColumnEdit = this.ri_BL_JUDGE_WATCH;
            this.BL_JUDGE_WATCH.FieldName = "BL_JUDGE_WATCH";
            this.BL_JUDGE_WATCH.Name = "BL_JUDGE_WATCH";
            this.BL_JUDGE_WATCH.Visible = true;
            this.BL_JUDGE_WATCH.VisibleIndex = 7;
            this.BL_JUDGE_WATCH.Width = 153;
            // 
            // ri_BL_JUDGE_WATCH
            // 
            this.ri_BL_JUDGE_WATCH.AutoHeight = false;
            this.ri_BL_JUDGE_WATCH.Caption = "Check";
            this.ri_BL_JUDGE_WATCH.Name = "ri_BL_JUDGE_WATCH";
            this.ri_BL_JUDGE_WATCH.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ri_BL_JUDGE_WATCH.ValueChecked = 1D;
            this.ri_BL_JUDGE_WATCH.ValueUnchecked = 0D;
            // 
            // BL_NOT_NOTICE
            // 
            this.BL_NOT_NOTICE.Caption = "不通知";
            this.BL_NOT_NOTICE.ColumnEdit = this.ri_BL_NOT_NOTICE;
            this.BL_NOT_NOTICE.FieldName = "BL_NOT_NOTICE";
            this.BL_NOT_NOTICE.Name = "BL_NOT_NOTICE";
            this.BL_NOT_NOTICE.Visible = true;
            this.BL_NOT_NOTICE.VisibleIndex = 8;
            this.BL_NOT_NOTICE.Width = 62;
            // 
            // ri_BL_NOT_NOTICE
            // 
            this.ri_BL_NOT_NOTICE.AutoHeight = false;
            this.ri_BL_NOT_NOTICE.Caption = "Check";
            this.ri_BL_NOT_NOTICE.Name = "ri_BL_NOT_NOTICE";
            this.ri_BL_NOT_NOTICE.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ri_BL_NOT_NOTICE.ValueChecked = 1D;
            this.ri_BL_NOT_NOTICE.ValueUnchecked = 0D;
            this.ri_BL_NOT_NOTICE.CheckedChanged += new System.EventHandler(this.ri_BL_NOT_NOTICE_CheckedChanged);
            // 
            // ABATE_TIME
            // 
            this.ABATE_TIME.Caption = "失效时间";
            this.ABATE_TIME.ColumnEdit = this.ri_ABATE_TIME;
            this.ABATE_TIME.FieldName = "ABATE_TIME";
            this.ABATE_TIME.Name = "ABATE_TIME";
            this.ABATE_TIME.Visible = true;
            this.ABATE_TIME.VisibleIndex = 9;
            this.ABATE_TIME.Width = 128;
            // 
            // ri_ABATE_TIME
            // 
            this.ri_ABATE_TIME.AutoHeight = false;
            this.ri_ABATE_TIME.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_ABATE_TIME.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_ABATE_TIME.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.ri_ABATE_TIME.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.ri_ABATE_TIME.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ri_ABATE_TIME.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ri_ABATE_TIME.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ri_ABATE_TIME.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ri_ABATE_TIME.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.ri_ABATE_TIME.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ri_ABATE_TIME.Name = "ri_ABATE_TIME";
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 10;
            this.MODIFIER.Width = 96;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 11;
            this.MODIFY_DATE.Width = 136;
            // 
            // BL_BALANCE
            // 
            this.BL_BALANCE.Caption = "是否清算";
            this.BL_BALANCE.FieldName = "BL_BALANCE";
            this.BL_BALANCE.Name = "BL_BALANCE";
            this.BL_BALANCE.OptionsColumn.AllowEdit = false;
            this.BL_BALANCE.Visible = true;
            this.BL_BALANCE.VisibleIndex = 12;
            this.BL_BALANCE.Width = 81;
            // 
            // BL_STOP
            // 
            this.BL_STOP.Caption = "暂停所有业务";
            this.BL_STOP.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_STOP.FieldName = "BL_STOP";
            this.BL_STOP.Name = "BL_STOP";
            this.BL_STOP.OptionsColumn.AllowEdit = false;
            this.BL_STOP.Visible = true;
            this.BL_STOP.VisibleIndex = 13;
            this.BL_STOP.Width = 116;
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
            // ri_BL_VALID
            // 
            this.ri_BL_VALID.AutoHeight = false;
            this.ri_BL_VALID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_BL_VALID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("有效", 1D, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无效", 0D, -1)});
            this.ri_BL_VALID.Name = "ri_BL_VALID";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_Info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.groupControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.date_Start);
            this.groupControl2.Controls.Add(this.txt_REMARK);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.se_CLOSE_MONEY);
            this.groupControl2.Controls.Add(this.se_WATCH_MONEY);
            this.groupControl2.Controls.Add(this.cur_SITE_NAME);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.checkEdit1);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 94);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1171, 70);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "信息录入";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(388, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 471;
            this.labelControl9.Text = "*";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(218, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 470;
            this.labelControl8.Text = "开户日期";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(269, 35);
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
            this.date_Start.Size = new System.Drawing.Size(113, 20);
            this.date_Start.TabIndex = 469;
            this.date_Start.Tag = "START_DATE";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(897, 36);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(100, 20);
            this.txt_REMARK.TabIndex = 468;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(867, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 467;
            this.labelControl7.Text = "备注";
            // 
            // se_CLOSE_MONEY
            // 
            this.se_CLOSE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_CLOSE_MONEY.Location = new System.Drawing.Point(756, 36);
            this.se_CLOSE_MONEY.Name = "se_CLOSE_MONEY";
            this.se_CLOSE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_CLOSE_MONEY.Properties.Mask.EditMask = "d";
            this.se_CLOSE_MONEY.Size = new System.Drawing.Size(100, 20);
            this.se_CLOSE_MONEY.TabIndex = 465;
            this.se_CLOSE_MONEY.Tag = "CLOSE_MONEY";
            // 
            // se_WATCH_MONEY
            // 
            this.se_WATCH_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_WATCH_MONEY.Location = new System.Drawing.Point(582, 36);
            this.se_WATCH_MONEY.Name = "se_WATCH_MONEY";
            this.se_WATCH_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_WATCH_MONEY.Properties.Mask.EditMask = "d";
            this.se_WATCH_MONEY.Size = new System.Drawing.Size(100, 20);
            this.se_WATCH_MONEY.TabIndex = 465;
            this.se_WATCH_MONEY.Tag = "WATCH_MONEY";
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
            this.cur_SITE_NAME.Location = new System.Drawing.Point(72, 35);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(129, 20);
            this.cur_SITE_NAME.TabIndex = 1;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            this.cur_SITE_NAME.Validating += new System.ComponentModel.CancelEventHandler(this.cur_SITE_NAME_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 456;
            this.labelControl1.Text = "开户网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(702, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 456;
            this.labelControl4.Text = "关闭金额";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(404, 36);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "启用此开户网点";
            this.checkEdit1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit1.Properties.ValueChecked = 1D;
            this.checkEdit1.Properties.ValueUnchecked = 0D;
            this.checkEdit1.Size = new System.Drawing.Size(109, 19);
            this.checkEdit1.TabIndex = 464;
            this.checkEdit1.Tag = "BL_OPEN";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(204, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 456;
            this.labelControl6.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(528, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 456;
            this.labelControl3.Text = "警戒金额";
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(333, 236);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(100, 20);
            this.txt1.TabIndex = 45;
            this.txt1.TabStop = false;
            // 
            // FrmBalanceAccountManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 421);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.txt1);
            this.Name = "FrmBalanceAccountManage";
            this.Text = "账户管理";
            this.Load += new System.EventHandler(this.FrmBalanceAccountManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITENAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_BALANCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YEDYGBJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_STOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_YEDYJJJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_OPEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_WATCH_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_CLOSE_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_REMARK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_JUDGE_WATCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_NOT_NOTICE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_VALID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_CLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_WATCH_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.TextEdit txt1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurComBoxGrid s_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ri_BL_VALID;
        private DevExpress.XtraEditors.ComboBoxEdit s_AREA_NAME;
        private DevExpress.XtraEditors.CheckEdit ck_YEDYJJJE;
        private DevExpress.XtraEditors.CheckEdit CK_YEDYGBJE;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbt_BatchAdd;
        private DevExpress.XtraEditors.SimpleButton sbt_BatchOpen;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn BL_JUDGE_WATCH;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_JUDGE_WATCH;
        private DevExpress.XtraGrid.Columns.GridColumn BL_NOT_NOTICE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_NOT_NOTICE;
        private DevExpress.XtraGrid.Columns.GridColumn ABATE_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit ri_ABATE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ri_REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ri_WATCH_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ri_CLOSE_MONEY;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SpinEdit se_WATCH_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit se_CLOSE_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurComBoxGrid cur_SITENAME;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn BL_BALANCE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_STOP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_BALANCE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ck_BL_STOP;
    }
}
