namespace TALTARIA
{
    partial class FrmTransferSerach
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.账户余额 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_4 = new DevExpress.XtraGrid.GridControl();
            this.gv_4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rep_BL_SNED = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_BL_AUDITING = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_BL_CANCEL = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_WATCH_MONEY = new DevExpress.XtraEditors.CheckEdit();
            this.ck_CLOSE_MONEY = new DevExpress.XtraEditors.CheckEdit();
            this.cboStates = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_Site = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.明细数据 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.网点名称 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.运单编号 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.结算日期 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.前余额 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.后余额 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.明细类型 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.结算类型 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.备注 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.快付通备注 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.中心审核 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.站点审核 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.转出快付通转出 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转出快付通转出取消 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转出假超区罚款 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转出充值手续费 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转出快付通转预付款 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转出充值取消 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.转入快付通转入 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转入快付通转入取消 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转入超区补贴 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转入财付通充值 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转入快付通充值 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.转入假超区罚款取消 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.数据来源网点 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.数据来源姓名 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.数据来源编号 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_Site_Au = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_Audito = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DesSite = new CurComBoxGrid();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_RegisteSite = new CurComBoxGrid();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_TypeDet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_Det = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_TYPE_SMALL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_OpenSITE = new CurComBoxGrid();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_TYPE_BIG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ck_check = new DevExpress.XtraEditors.CheckEdit();
            this.mme_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_BillCode = new DevExpress.XtraEditors.CheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.账户余额.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_SNED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_AUDITING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CANCEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WATCH_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Site.Properties)).BeginInit();
            this.明细数据.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Site_Au.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Audito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DesSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_RegisteSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TypeDet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Det.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TYPE_SMALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OpenSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TYPE_BIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.明细数据;
            this.xtraTabControl1.Size = new System.Drawing.Size(1215, 470);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.账户余额,
            this.明细数据});
            // 
            // 账户余额
            // 
            this.账户余额.Controls.Add(this.gridControl1);
            this.账户余额.Controls.Add(this.gc_4);
            this.账户余额.Controls.Add(this.panelControl1);
            this.账户余额.Name = "账户余额";
            this.账户余额.Size = new System.Drawing.Size(1209, 441);
            this.账户余额.Text = "账户余额";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 67);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gridControl1.Size = new System.Drawing.Size(1209, 374);
            this.gridControl1.TabIndex = 54;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.SUPERIOR_SITE,
            this.SITE_NAME,
            this.START_DATE,
            this.CUR_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.BL_OPEN,
            this.REMARK});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[IsOk] == '1'";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "结算中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 123;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.Caption = "所属中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 1;
            this.SUPERIOR_SITE.Width = 111;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "开户站点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开户日期";
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 3;
            // 
            // CUR_MONEY
            // 
            this.CUR_MONEY.Caption = "余额";
            this.CUR_MONEY.FieldName = "CUR_MONEY";
            this.CUR_MONEY.Name = "CUR_MONEY";
            this.CUR_MONEY.Visible = true;
            this.CUR_MONEY.VisibleIndex = 4;
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 5;
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "关闭金额";
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 6;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "开户网点转账/判断警戒金额";
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 7;
            this.BL_OPEN.Width = 179;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // gc_4
            // 
            this.gc_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_4.Location = new System.Drawing.Point(0, 67);
            this.gc_4.MainView = this.gv_4;
            this.gc_4.Name = "gc_4";
            this.gc_4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_BL_SNED,
            this.rep_BL_AUDITING,
            this.rep_BL_CANCEL});
            this.gc_4.Size = new System.Drawing.Size(1209, 374);
            this.gc_4.TabIndex = 53;
            this.gc_4.TabStop = false;
            this.gc_4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_4});
            // 
            // gv_4
            // 
            this.gv_4.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_4.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[IsOk] == '1'";
            this.gv_4.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.gv_4.GridControl = this.gc_4;
            this.gv_4.Name = "gv_4";
            this.gv_4.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_4.OptionsBehavior.ReadOnly = true;
            this.gv_4.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_4.OptionsSelection.MultiSelect = true;
            this.gv_4.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_4.OptionsView.ColumnAutoWidth = false;
            this.gv_4.OptionsView.ShowFooter = true;
            this.gv_4.OptionsView.ShowGroupPanel = false;
            // 
            // rep_BL_SNED
            // 
            this.rep_BL_SNED.AutoHeight = false;
            this.rep_BL_SNED.Caption = "Check";
            this.rep_BL_SNED.Name = "rep_BL_SNED";
            this.rep_BL_SNED.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.rep_BL_SNED.ValueChecked = 1D;
            this.rep_BL_SNED.ValueUnchecked = 0D;
            // 
            // rep_BL_AUDITING
            // 
            this.rep_BL_AUDITING.AutoHeight = false;
            this.rep_BL_AUDITING.Caption = "Check";
            this.rep_BL_AUDITING.Name = "rep_BL_AUDITING";
            this.rep_BL_AUDITING.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.rep_BL_AUDITING.ValueChecked = 1D;
            this.rep_BL_AUDITING.ValueUnchecked = 0D;
            // 
            // rep_BL_CANCEL
            // 
            this.rep_BL_CANCEL.AutoHeight = false;
            this.rep_BL_CANCEL.Caption = "Check";
            this.rep_BL_CANCEL.Name = "rep_BL_CANCEL";
            this.rep_BL_CANCEL.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.rep_BL_CANCEL.ValueChecked = 1D;
            this.rep_BL_CANCEL.ValueUnchecked = 0D;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_WATCH_MONEY);
            this.panelControl1.Controls.Add(this.ck_CLOSE_MONEY);
            this.panelControl1.Controls.Add(this.cboStates);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cbe_Site);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1209, 67);
            this.panelControl1.TabIndex = 0;
            // 
            // ck_WATCH_MONEY
            // 
            this.ck_WATCH_MONEY.Location = new System.Drawing.Point(420, 37);
            this.ck_WATCH_MONEY.Name = "ck_WATCH_MONEY";
            this.ck_WATCH_MONEY.Properties.Caption = "余额低于警戒金额";
            this.ck_WATCH_MONEY.Size = new System.Drawing.Size(131, 19);
            this.ck_WATCH_MONEY.TabIndex = 421;
            // 
            // ck_CLOSE_MONEY
            // 
            this.ck_CLOSE_MONEY.Location = new System.Drawing.Point(420, 10);
            this.ck_CLOSE_MONEY.Name = "ck_CLOSE_MONEY";
            this.ck_CLOSE_MONEY.Properties.Caption = "余额低于关闭金额";
            this.ck_CLOSE_MONEY.Size = new System.Drawing.Size(131, 19);
            this.ck_CLOSE_MONEY.TabIndex = 421;
            // 
            // cboStates
            // 
            this.cboStates.EditValue = "全部";
            this.cboStates.Location = new System.Drawing.Point(279, 23);
            this.cboStates.Name = "cboStates";
            this.cboStates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStates.Properties.Items.AddRange(new object[] {
            "全部",
            "已启用",
            "未启用"});
            this.cboStates.Properties.MaxLength = 5;
            this.cboStates.Properties.PopupSizeable = true;
            this.cboStates.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboStates.Size = new System.Drawing.Size(110, 20);
            this.cboStates.TabIndex = 420;
            this.cboStates.Tag = "CUSTOMER_TYPE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "启用状态";
            // 
            // cbe_Site
            // 
            this.cbe_Site.ClearText = true;
            this.cbe_Site.CodeName = null;
            this.cbe_Site.Condition = null;
            this.cbe_Site.ControlHeight = 220;
            this.cbe_Site.ControlWidth = 300;
            this.cbe_Site.EditValue = " ";
            this.cbe_Site.EnterMoveNextControl = true;
            this.cbe_Site.GridList = null;
            this.cbe_Site.IsEnterMoveNextControl = true;
            this.cbe_Site.Location = new System.Drawing.Point(78, 23);
            this.cbe_Site.Name = "cbe_Site";
            this.cbe_Site.Owner = null;
            this.cbe_Site.Panel = null;
            this.cbe_Site.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbe_Site.Properties.Appearance.Options.UseBackColor = true;
            this.cbe_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_Site.ResultRow = null;
            this.cbe_Site.Size = new System.Drawing.Size(111, 20);
            this.cbe_Site.TabIndex = 43;
            this.cbe_Site.Tag = "CUSTOMER_OWNER_SITE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "开户网点";
            // 
            // 明细数据
            // 
            this.明细数据.Controls.Add(this.gridControl2);
            this.明细数据.Controls.Add(this.panelControl2);
            this.明细数据.Name = "明细数据";
            this.明细数据.Size = new System.Drawing.Size(1209, 441);
            this.明细数据.Text = "明细数据";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 143);
            this.gridControl2.MainView = this.bandedGridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gridControl2.Size = new System.Drawing.Size(1209, 298);
            this.gridControl2.TabIndex = 92;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.网点名称,
            this.运单编号,
            this.结算日期,
            this.前余额,
            this.转出快付通转出,
            this.转出快付通转出取消,
            this.转出假超区罚款,
            this.转出充值手续费,
            this.转出快付通转预付款,
            this.转出充值取消,
            this.转入快付通转入,
            this.转入快付通转入取消,
            this.转入超区补贴,
            this.转入财付通充值,
            this.转入快付通充值,
            this.转入假超区罚款取消,
            this.后余额,
            this.明细类型,
            this.结算类型,
            this.备注,
            this.快付通备注,
            this.中心审核,
            this.站点审核,
            this.数据来源网点,
            this.数据来源姓名,
            this.数据来源编号});
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[IsOk] == '1'";
            this.bandedGridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3});
            this.bandedGridView1.GridControl = this.gridControl2;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.网点名称);
            this.gridBand1.Columns.Add(this.运单编号);
            this.gridBand1.Columns.Add(this.结算日期);
            this.gridBand1.Columns.Add(this.前余额);
            this.gridBand1.Columns.Add(this.后余额);
            this.gridBand1.Columns.Add(this.明细类型);
            this.gridBand1.Columns.Add(this.结算类型);
            this.gridBand1.Columns.Add(this.备注);
            this.gridBand1.Columns.Add(this.快付通备注);
            this.gridBand1.Columns.Add(this.中心审核);
            this.gridBand1.Columns.Add(this.站点审核);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 999;
            // 
            // 网点名称
            // 
            this.网点名称.Caption = "网点名称";
            this.网点名称.FieldName = "网点名称";
            this.网点名称.Name = "网点名称";
            this.网点名称.Visible = true;
            this.网点名称.Width = 95;
            // 
            // 运单编号
            // 
            this.运单编号.Caption = "运单编号";
            this.运单编号.FieldName = "运单编号";
            this.运单编号.Name = "运单编号";
            this.运单编号.Visible = true;
            this.运单编号.Width = 113;
            // 
            // 结算日期
            // 
            this.结算日期.Caption = "结算日期";
            this.结算日期.FieldName = "结算日期";
            this.结算日期.Name = "结算日期";
            this.结算日期.Visible = true;
            this.结算日期.Width = 130;
            // 
            // 前余额
            // 
            this.前余额.Caption = "前余额";
            this.前余额.FieldName = "前余额";
            this.前余额.Name = "前余额";
            this.前余额.Visible = true;
            this.前余额.Width = 86;
            // 
            // 后余额
            // 
            this.后余额.Caption = "后余额";
            this.后余额.FieldName = "后余额";
            this.后余额.Name = "后余额";
            this.后余额.Visible = true;
            this.后余额.Width = 73;
            // 
            // 明细类型
            // 
            this.明细类型.Caption = "明细类型";
            this.明细类型.FieldName = "明细类型";
            this.明细类型.Name = "明细类型";
            this.明细类型.Visible = true;
            this.明细类型.Width = 81;
            // 
            // 结算类型
            // 
            this.结算类型.Caption = "结算类型";
            this.结算类型.FieldName = "结算类型";
            this.结算类型.Name = "结算类型";
            this.结算类型.Visible = true;
            this.结算类型.Width = 93;
            // 
            // 备注
            // 
            this.备注.Caption = "备注";
            this.备注.FieldName = "备注";
            this.备注.Name = "备注";
            this.备注.Visible = true;
            this.备注.Width = 48;
            // 
            // 快付通备注
            // 
            this.快付通备注.Caption = "快付通备注";
            this.快付通备注.FieldName = "快付通备注";
            this.快付通备注.Name = "快付通备注";
            this.快付通备注.Visible = true;
            this.快付通备注.Width = 84;
            // 
            // 中心审核
            // 
            this.中心审核.Caption = "中心审核";
            this.中心审核.FieldName = "中心审核";
            this.中心审核.Name = "中心审核";
            this.中心审核.Visible = true;
            this.中心审核.Width = 72;
            // 
            // 站点审核
            // 
            this.站点审核.Caption = "站点审核";
            this.站点审核.FieldName = "站点审核";
            this.站点审核.Name = "站点审核";
            this.站点审核.Visible = true;
            this.站点审核.Width = 124;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "转出";
            this.gridBand2.Columns.Add(this.转出快付通转出);
            this.gridBand2.Columns.Add(this.转出快付通转出取消);
            this.gridBand2.Columns.Add(this.转出假超区罚款);
            this.gridBand2.Columns.Add(this.转出充值手续费);
            this.gridBand2.Columns.Add(this.转出快付通转预付款);
            this.gridBand2.Columns.Add(this.转出充值取消);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 739;
            // 
            // 转出快付通转出
            // 
            this.转出快付通转出.Caption = "快付通转出";
            this.转出快付通转出.FieldName = "转出快付通转出";
            this.转出快付通转出.Name = "转出快付通转出";
            this.转出快付通转出.Visible = true;
            this.转出快付通转出.Width = 126;
            // 
            // 转出快付通转出取消
            // 
            this.转出快付通转出取消.Caption = "快付通转出取消";
            this.转出快付通转出取消.FieldName = "转出快付通转出取消";
            this.转出快付通转出取消.Name = "转出快付通转出取消";
            this.转出快付通转出取消.Visible = true;
            this.转出快付通转出取消.Width = 154;
            // 
            // 转出假超区罚款
            // 
            this.转出假超区罚款.Caption = "假超区罚款";
            this.转出假超区罚款.FieldName = "转出假超区罚款";
            this.转出假超区罚款.Name = "转出假超区罚款";
            this.转出假超区罚款.Visible = true;
            this.转出假超区罚款.Width = 156;
            // 
            // 转出充值手续费
            // 
            this.转出充值手续费.Caption = "充值手续费";
            this.转出充值手续费.FieldName = "转出充值手续费";
            this.转出充值手续费.Name = "转出充值手续费";
            this.转出充值手续费.Visible = true;
            this.转出充值手续费.Width = 111;
            // 
            // 转出快付通转预付款
            // 
            this.转出快付通转预付款.Caption = "快付通转预付款";
            this.转出快付通转预付款.FieldName = "转出快付通转预付款";
            this.转出快付通转预付款.Name = "转出快付通转预付款";
            this.转出快付通转预付款.Visible = true;
            this.转出快付通转预付款.Width = 119;
            // 
            // 转出充值取消
            // 
            this.转出充值取消.Caption = "充值取消";
            this.转出充值取消.FieldName = "转出充值取消";
            this.转出充值取消.Name = "转出充值取消";
            this.转出充值取消.Visible = true;
            this.转出充值取消.Width = 73;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "转入";
            this.gridBand3.Columns.Add(this.转入快付通转入);
            this.gridBand3.Columns.Add(this.转入快付通转入取消);
            this.gridBand3.Columns.Add(this.转入超区补贴);
            this.gridBand3.Columns.Add(this.转入财付通充值);
            this.gridBand3.Columns.Add(this.转入快付通充值);
            this.gridBand3.Columns.Add(this.转入假超区罚款取消);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 702;
            // 
            // 转入快付通转入
            // 
            this.转入快付通转入.Caption = "快付通转入";
            this.转入快付通转入.FieldName = "转入快付通转入";
            this.转入快付通转入.Name = "转入快付通转入";
            this.转入快付通转入.Visible = true;
            this.转入快付通转入.Width = 103;
            // 
            // 转入快付通转入取消
            // 
            this.转入快付通转入取消.Caption = "快付通转入取消";
            this.转入快付通转入取消.FieldName = "转入快付通转入取消";
            this.转入快付通转入取消.Name = "转入快付通转入取消";
            this.转入快付通转入取消.Visible = true;
            this.转入快付通转入取消.Width = 120;
            // 
            // 转入超区补贴
            // 
            this.转入超区补贴.Caption = "超区补贴";
            this.转入超区补贴.FieldName = "转入超区补贴";
            this.转入超区补贴.Name = "转入超区补贴";
            this.转入超区补贴.Visible = true;
            this.转入超区补贴.Width = 110;
            // 
            // 转入财付通充值
            // 
            this.转入财付通充值.Caption = "财付通充值";
            this.转入财付通充值.FieldName = "转入财付通充值";
            this.转入财付通充值.Name = "转入财付通充值";
            this.转入财付通充值.Visible = true;
            this.转入财付通充值.Width = 131;
            // 
            // 转入快付通充值
            // 
            this.转入快付通充值.Caption = "快付通充值";
            this.转入快付通充值.FieldName = "转入快付通充值";
            this.转入快付通充值.Name = "转入快付通充值";
            this.转入快付通充值.Visible = true;
            this.转入快付通充值.Width = 125;
            // 
            // 转入假超区罚款取消
            // 
            this.转入假超区罚款取消.Caption = "假超区罚款取消";
            this.转入假超区罚款取消.FieldName = "转入假超区罚款取消";
            this.转入假超区罚款取消.Name = "转入假超区罚款取消";
            this.转入假超区罚款取消.Visible = true;
            this.转入假超区罚款取消.Width = 113;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "数据来源";
            this.gridBand4.Columns.Add(this.数据来源网点);
            this.gridBand4.Columns.Add(this.数据来源姓名);
            this.gridBand4.Columns.Add(this.数据来源编号);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 250;
            // 
            // 数据来源网点
            // 
            this.数据来源网点.Caption = "网点";
            this.数据来源网点.FieldName = "数据来源网点";
            this.数据来源网点.Name = "数据来源网点";
            this.数据来源网点.Visible = true;
            this.数据来源网点.Width = 91;
            // 
            // 数据来源姓名
            // 
            this.数据来源姓名.Caption = "姓名";
            this.数据来源姓名.FieldName = "数据来源姓名";
            this.数据来源姓名.Name = "数据来源姓名";
            this.数据来源姓名.Visible = true;
            this.数据来源姓名.Width = 101;
            // 
            // 数据来源编号
            // 
            this.数据来源编号.Caption = "编号";
            this.数据来源编号.FieldName = "数据来源编号";
            this.数据来源编号.Name = "数据来源编号";
            this.数据来源编号.Visible = true;
            this.数据来源编号.Width = 58;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.cbe_Site_Au);
            this.panelControl2.Controls.Add(this.cbe_Audito);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.cur_DesSite);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cur_RegisteSite);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.cbe_TypeDet);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cbe_Det);
            this.panelControl2.Controls.Add(this.cbe_TYPE_SMALL);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.cur_OpenSITE);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.cmb_TYPE_BIG);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1209, 143);
            this.panelControl2.TabIndex = 91;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(770, 107);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 416;
            this.simpleButton2.Text = "审核取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(671, 107);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 416;
            this.simpleButton1.Text = "审核全部";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cbe_Site_Au
            // 
            this.cbe_Site_Au.EditValue = "全部";
            this.cbe_Site_Au.Location = new System.Drawing.Point(725, 81);
            this.cbe_Site_Au.Name = "cbe_Site_Au";
            this.cbe_Site_Au.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Site_Au.Properties.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cbe_Site_Au.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_Site_Au.Size = new System.Drawing.Size(120, 20);
            this.cbe_Site_Au.TabIndex = 414;
            this.cbe_Site_Au.Tag = "BL_SIGNS_MARKING";
            // 
            // cbe_Audito
            // 
            this.cbe_Audito.EditValue = "全部";
            this.cbe_Audito.Location = new System.Drawing.Point(725, 55);
            this.cbe_Audito.Name = "cbe_Audito";
            this.cbe_Audito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Audito.Properties.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cbe_Audito.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_Audito.Size = new System.Drawing.Size(120, 20);
            this.cbe_Audito.TabIndex = 415;
            this.cbe_Audito.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Location = new System.Drawing.Point(671, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 413;
            this.labelControl9.Text = "站点审核";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(671, 58);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 412;
            this.labelControl13.Text = "中心审核";
            // 
            // cur_DesSite
            // 
            this.cur_DesSite.ClearText = true;
            this.cur_DesSite.CodeName = null;
            this.cur_DesSite.Condition = null;
            this.cur_DesSite.ControlHeight = 220;
            this.cur_DesSite.ControlWidth = 300;
            this.cur_DesSite.GridList = null;
            this.cur_DesSite.IsEnterMoveNextControl = true;
            this.cur_DesSite.Location = new System.Drawing.Point(725, 32);
            this.cur_DesSite.Name = "cur_DesSite";
            this.cur_DesSite.Owner = null;
            this.cur_DesSite.Panel = null;
            this.cur_DesSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DesSite.ResultRow = null;
            this.cur_DesSite.Size = new System.Drawing.Size(120, 20);
            this.cur_DesSite.TabIndex = 410;
            this.cur_DesSite.Tag = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(671, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 411;
            this.labelControl8.Text = "对方网点";
            // 
            // cur_RegisteSite
            // 
            this.cur_RegisteSite.ClearText = true;
            this.cur_RegisteSite.CodeName = null;
            this.cur_RegisteSite.Condition = null;
            this.cur_RegisteSite.ControlHeight = 220;
            this.cur_RegisteSite.ControlWidth = 300;
            this.cur_RegisteSite.GridList = null;
            this.cur_RegisteSite.IsEnterMoveNextControl = true;
            this.cur_RegisteSite.Location = new System.Drawing.Point(725, 5);
            this.cur_RegisteSite.Name = "cur_RegisteSite";
            this.cur_RegisteSite.Owner = null;
            this.cur_RegisteSite.Panel = null;
            this.cur_RegisteSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_RegisteSite.ResultRow = null;
            this.cur_RegisteSite.Size = new System.Drawing.Size(120, 20);
            this.cur_RegisteSite.TabIndex = 408;
            this.cur_RegisteSite.Tag = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(647, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 409;
            this.labelControl7.Text = "转账登记网点";
            // 
            // cbe_TypeDet
            // 
            this.cbe_TypeDet.EditValue = "全部";
            this.cbe_TypeDet.Location = new System.Drawing.Point(505, 110);
            this.cbe_TypeDet.Name = "cbe_TypeDet";
            this.cbe_TypeDet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TypeDet.Properties.Items.AddRange(new object[] {
            "全部"});
            this.cbe_TypeDet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_TypeDet.Size = new System.Drawing.Size(120, 20);
            this.cbe_TypeDet.TabIndex = 407;
            this.cbe_TypeDet.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(427, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 406;
            this.labelControl4.Text = "转出类型明细";
            // 
            // cbe_Det
            // 
            this.cbe_Det.EditValue = "全部";
            this.cbe_Det.Location = new System.Drawing.Point(505, 84);
            this.cbe_Det.Name = "cbe_Det";
            this.cbe_Det.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Det.Properties.Items.AddRange(new object[] {
            "全部",
            "快付通转出",
            "其他"});
            this.cbe_Det.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_Det.Size = new System.Drawing.Size(120, 20);
            this.cbe_Det.TabIndex = 405;
            this.cbe_Det.Tag = "BL_SIGNS_MARKING";
            // 
            // cbe_TYPE_SMALL
            // 
            this.cbe_TYPE_SMALL.EditValue = "全部";
            this.cbe_TYPE_SMALL.Location = new System.Drawing.Point(505, 58);
            this.cbe_TYPE_SMALL.Name = "cbe_TYPE_SMALL";
            this.cbe_TYPE_SMALL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TYPE_SMALL.Properties.Items.AddRange(new object[] {
            "全部"});
            this.cbe_TYPE_SMALL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_TYPE_SMALL.Size = new System.Drawing.Size(120, 20);
            this.cbe_TYPE_SMALL.TabIndex = 405;
            this.cbe_TYPE_SMALL.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(451, 87);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 404;
            this.labelControl10.Text = "转出类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(451, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 401;
            this.labelControl3.Text = "结算类型";
            // 
            // cur_OpenSITE
            // 
            this.cur_OpenSITE.ClearText = true;
            this.cur_OpenSITE.CodeName = null;
            this.cur_OpenSITE.Condition = null;
            this.cur_OpenSITE.ControlHeight = 220;
            this.cur_OpenSITE.ControlWidth = 300;
            this.cur_OpenSITE.GridList = null;
            this.cur_OpenSITE.IsEnterMoveNextControl = true;
            this.cur_OpenSITE.Location = new System.Drawing.Point(505, 5);
            this.cur_OpenSITE.Name = "cur_OpenSITE";
            this.cur_OpenSITE.Owner = null;
            this.cur_OpenSITE.Panel = null;
            this.cur_OpenSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_OpenSITE.ResultRow = null;
            this.cur_OpenSITE.Size = new System.Drawing.Size(120, 20);
            this.cur_OpenSITE.TabIndex = 4;
            this.cur_OpenSITE.Tag = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(451, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 182;
            this.labelControl6.Text = "开户网点";
            // 
            // cmb_TYPE_BIG
            // 
            this.cmb_TYPE_BIG.EditValue = "全部";
            this.cmb_TYPE_BIG.Location = new System.Drawing.Point(505, 32);
            this.cmb_TYPE_BIG.Name = "cmb_TYPE_BIG";
            this.cmb_TYPE_BIG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TYPE_BIG.Properties.Items.AddRange(new object[] {
            "全部"});
            this.cmb_TYPE_BIG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_TYPE_BIG.Size = new System.Drawing.Size(120, 20);
            this.cmb_TYPE_BIG.TabIndex = 5;
            this.cmb_TYPE_BIG.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(427, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 180;
            this.labelControl5.Text = "结算类型大类";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.rg_DateType);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(175, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(229, 139);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "查询范围（小于31天）";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 101);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "结束时间";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(9, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "起始时间";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(61, 98);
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
            this.date_End.Size = new System.Drawing.Size(163, 20);
            this.date_End.TabIndex = 2;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(61, 68);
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
            this.date_Start.Size = new System.Drawing.Size(163, 20);
            this.date_Start.TabIndex = 1;
            this.date_Start.Tag = "beginDate";
            // 
            // rg_DateType
            // 
            this.rg_DateType.EditValue = "结算/上传日期";
            this.rg_DateType.Location = new System.Drawing.Point(9, 26);
            this.rg_DateType.Name = "rg_DateType";
            this.rg_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("结算/上传日期", "结算/上传日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("账单日期", "账单日期")});
            this.rg_DateType.Size = new System.Drawing.Size(215, 36);
            this.rg_DateType.TabIndex = 0;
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
            this.panelControl3.Size = new System.Drawing.Size(173, 139);
            this.panelControl3.TabIndex = 1;
            // 
            // ck_check
            // 
            this.ck_check.Location = new System.Drawing.Point(5, 4);
            this.ck_check.Name = "ck_check";
            this.ck_check.Properties.Caption = "按单号查询";
            this.ck_check.Size = new System.Drawing.Size(85, 19);
            this.ck_check.TabIndex = 7;
            // 
            // mme_CODE
            // 
            this.mme_CODE.Location = new System.Drawing.Point(2, 25);
            this.mme_CODE.Name = "mme_CODE";
            this.mme_CODE.Size = new System.Drawing.Size(169, 112);
            this.mme_CODE.TabIndex = 1;
            this.mme_CODE.Tag = "";
            this.mme_CODE.UseOptimizedRendering = true;
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(92, 2);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(79, 23);
            this.btn_Clear.TabIndex = 0;
            this.btn_Clear.Text = "清空";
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
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gridControl1;
            this.curDataSource1.CurGridView = this.gridView1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gridControl2;
            this.curDataSource2.CurGridView = this.bandedGridView1;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmTransferSerach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1215, 470);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmTransferSerach";
            this.Text = "快付通转账查询";
            this.Load += new System.EventHandler(this.FrmTransferSerach_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.账户余额.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_SNED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_AUDITING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CANCEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_WATCH_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Site.Properties)).EndInit();
            this.明细数据.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Site_Au.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Audito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DesSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_RegisteSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TypeDet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Det.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TYPE_SMALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OpenSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TYPE_BIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage 账户余额;
        private DevExpress.XtraTab.XtraTabPage 明细数据;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurComBoxGrid cbe_Site;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboStates;
        private DevExpress.XtraGrid.GridControl gc_4;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_SNED;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_AUDITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CANCEL;
        private DevExpress.XtraEditors.CheckEdit ck_WATCH_MONEY;
        private DevExpress.XtraEditors.CheckEdit ck_CLOSE_MONEY;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurComBoxGrid cur_OpenSITE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TYPE_BIG;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_CODE;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.CheckEdit ck_BillCode;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Det;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TYPE_SMALL;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TypeDet;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurComBoxGrid cur_RegisteSite;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurComBoxGrid cur_DesSite;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Site_Au;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Audito;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 网点名称;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 运单编号;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 结算日期;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 前余额;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转出快付通转出;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转出快付通转出取消;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转出假超区罚款;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转出充值手续费;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转出快付通转预付款;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转出充值取消;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转入快付通转入;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转入快付通转入取消;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转入超区补贴;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转入财付通充值;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转入快付通充值;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 转入假超区罚款取消;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 后余额;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 明细类型;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 结算类型;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 备注;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 快付通备注;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 中心审核;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 站点审核;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 数据来源网点;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 数据来源姓名;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn 数据来源编号;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit ck_check;
    }
}
