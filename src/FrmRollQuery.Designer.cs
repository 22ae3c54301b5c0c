namespace TALTARIA
{
    partial class FrmRollQuery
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cur_site = new CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_BL_CONFIRE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.s_AREA_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbg_SUPERIOR_SITE = new CurComBoxGrid();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_BALANCE_SITE = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SiteName = new CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gb_Login_Date = new System.Windows.Forms.GroupBox();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.lbl_End_Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Start_Time = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ck_check = new DevExpress.XtraEditors.CheckEdit();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_OR_DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NET_MANAGE_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_ORDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FINANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_PRE_CONFIRM_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_CONFIRM_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_BACK_CONFIRM_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RELATIVE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.COMPUTER_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CONFIRE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CONFIRE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRE_MAN_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRE_COMPUTER_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FAST_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_CONFIRE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbg_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BALANCE_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).BeginInit();
            this.gb_Login_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cur_site);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.cbe_BL_CONFIRE);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbe_BALANCE_TYPE);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.s_AREA_NAME);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbg_SUPERIOR_SITE);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.cbe_BALANCE_SITE);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cur_SiteName);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.gb_Login_Date);
            this.groupControl1.Controls.Add(this.panelControl8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1057, 146);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询条件";
            // 
            // cur_site
            // 
            this.cur_site.ClearText = true;
            this.cur_site.CodeName = null;
            this.cur_site.Condition = null;
            this.cur_site.ControlHeight = 220;
            this.cur_site.ControlWidth = 300;
            this.cur_site.GridList = null;
            this.cur_site.IsEnterMoveNextControl = true;
            this.cur_site.Location = new System.Drawing.Point(461, 88);
            this.cur_site.Name = "cur_site";
            this.cur_site.Owner = null;
            this.cur_site.Panel = null;
            this.cur_site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_site.ResultRow = null;
            this.cur_site.Size = new System.Drawing.Size(141, 20);
            this.cur_site.TabIndex = 529;
            this.cur_site.Tag = "SITE_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(407, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 528;
            this.labelControl2.Text = "转账网点";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(735, 114);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            this.simpleButton4.TabIndex = 527;
            this.simpleButton4.Text = "审核取消";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(641, 114);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 526;
            this.simpleButton2.Text = "审核全部";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // cbe_BL_CONFIRE
            // 
            this.cbe_BL_CONFIRE.EditValue = "全部";
            this.cbe_BL_CONFIRE.Location = new System.Drawing.Point(461, 114);
            this.cbe_BL_CONFIRE.Name = "cbe_BL_CONFIRE";
            this.cbe_BL_CONFIRE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BL_CONFIRE.Properties.Items.AddRange(new object[] {
            "全部",
            "已确认",
            "未确认"});
            this.cbe_BL_CONFIRE.Size = new System.Drawing.Size(141, 20);
            this.cbe_BL_CONFIRE.TabIndex = 524;
            this.cbe_BL_CONFIRE.Tag = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(407, 117);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 523;
            this.labelControl7.Text = "确认状态";
            // 
            // cbe_BALANCE_TYPE
            // 
            this.cbe_BALANCE_TYPE.EditValue = "全部";
            this.cbe_BALANCE_TYPE.Location = new System.Drawing.Point(695, 61);
            this.cbe_BALANCE_TYPE.Name = "cbe_BALANCE_TYPE";
            this.cbe_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_BALANCE_TYPE.Properties.Items.AddRange(new object[] {
            "全部"});
            this.cbe_BALANCE_TYPE.Size = new System.Drawing.Size(141, 20);
            this.cbe_BALANCE_TYPE.TabIndex = 522;
            this.cbe_BALANCE_TYPE.Tag = "AREA_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(641, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 521;
            this.labelControl6.Text = "结算类型";
            // 
            // s_AREA_NAME
            // 
            this.s_AREA_NAME.EditValue = "全部";
            this.s_AREA_NAME.Location = new System.Drawing.Point(461, 61);
            this.s_AREA_NAME.Name = "s_AREA_NAME";
            this.s_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.s_AREA_NAME.Properties.Items.AddRange(new object[] {
            "全部",
            "转入",
            "转出"});
            this.s_AREA_NAME.Size = new System.Drawing.Size(141, 20);
            this.s_AREA_NAME.TabIndex = 520;
            this.s_AREA_NAME.Tag = "AREA_NAME";
            this.s_AREA_NAME.SelectedIndexChanged += new System.EventHandler(this.s_AREA_NAME_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(383, 64);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 519;
            this.labelControl5.Text = "结算类型大类";
            // 
            // cbg_SUPERIOR_SITE
            // 
            this.cbg_SUPERIOR_SITE.ClearText = true;
            this.cbg_SUPERIOR_SITE.CodeName = null;
            this.cbg_SUPERIOR_SITE.Condition = null;
            this.cbg_SUPERIOR_SITE.ControlHeight = 220;
            this.cbg_SUPERIOR_SITE.ControlWidth = 300;
            this.cbg_SUPERIOR_SITE.GridList = null;
            this.cbg_SUPERIOR_SITE.IsEnterMoveNextControl = true;
            this.cbg_SUPERIOR_SITE.Location = new System.Drawing.Point(695, 88);
            this.cbg_SUPERIOR_SITE.Name = "cbg_SUPERIOR_SITE";
            this.cbg_SUPERIOR_SITE.Owner = null;
            this.cbg_SUPERIOR_SITE.Panel = null;
            this.cbg_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbg_SUPERIOR_SITE.ResultRow = null;
            this.cbg_SUPERIOR_SITE.Size = new System.Drawing.Size(141, 20);
            this.cbg_SUPERIOR_SITE.TabIndex = 515;
            this.cbg_SUPERIOR_SITE.Tag = "SITE_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(641, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 514;
            this.labelControl3.Text = "所属中心";
            // 
            // cbe_BALANCE_SITE
            // 
            this.cbe_BALANCE_SITE.ClearText = true;
            this.cbe_BALANCE_SITE.CodeName = null;
            this.cbe_BALANCE_SITE.Condition = null;
            this.cbe_BALANCE_SITE.ControlHeight = 220;
            this.cbe_BALANCE_SITE.ControlWidth = 300;
            this.cbe_BALANCE_SITE.GridList = null;
            this.cbe_BALANCE_SITE.IsEnterMoveNextControl = true;
            this.cbe_BALANCE_SITE.Location = new System.Drawing.Point(695, 34);
            this.cbe_BALANCE_SITE.Name = "cbe_BALANCE_SITE";
            this.cbe_BALANCE_SITE.Owner = null;
            this.cbe_BALANCE_SITE.Panel = null;
            this.cbe_BALANCE_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_BALANCE_SITE.ResultRow = null;
            this.cbe_BALANCE_SITE.Size = new System.Drawing.Size(141, 20);
            this.cbe_BALANCE_SITE.TabIndex = 511;
            this.cbe_BALANCE_SITE.Tag = "SITE_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(641, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 510;
            this.labelControl1.Text = "来源网点";
            // 
            // cur_SiteName
            // 
            this.cur_SiteName.ClearText = true;
            this.cur_SiteName.CodeName = null;
            this.cur_SiteName.Condition = null;
            this.cur_SiteName.ControlHeight = 220;
            this.cur_SiteName.ControlWidth = 300;
            this.cur_SiteName.GridList = null;
            this.cur_SiteName.IsEnterMoveNextControl = true;
            this.cur_SiteName.Location = new System.Drawing.Point(461, 34);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Owner = null;
            this.cur_SiteName.Panel = null;
            this.cur_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteName.ResultRow = null;
            this.cur_SiteName.Size = new System.Drawing.Size(141, 20);
            this.cur_SiteName.TabIndex = 509;
            this.cur_SiteName.Tag = "SITE_NAME";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(407, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 508;
            this.labelControl4.Text = "结算中心";
            // 
            // gb_Login_Date
            // 
            this.gb_Login_Date.Controls.Add(this.rg_DateType);
            this.gb_Login_Date.Controls.Add(this.lbl_End_Time);
            this.gb_Login_Date.Controls.Add(this.lbl_Start_Time);
            this.gb_Login_Date.Controls.Add(this.date_End);
            this.gb_Login_Date.Controls.Add(this.date_Start);
            this.gb_Login_Date.Dock = System.Windows.Forms.DockStyle.Left;
            this.gb_Login_Date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_Login_Date.Location = new System.Drawing.Point(162, 22);
            this.gb_Login_Date.Name = "gb_Login_Date";
            this.gb_Login_Date.Size = new System.Drawing.Size(208, 122);
            this.gb_Login_Date.TabIndex = 5;
            this.gb_Login_Date.TabStop = false;
            this.gb_Login_Date.Text = "查询日期范围(32天以内)";
            // 
            // rg_DateType
            // 
            this.rg_DateType.Dock = System.Windows.Forms.DockStyle.Top;
            this.rg_DateType.EditValue = "结算/上传日期";
            this.rg_DateType.Location = new System.Drawing.Point(3, 18);
            this.rg_DateType.Name = "rg_DateType";
            this.rg_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("结算/上传日期", "结算/上传日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("账单日期", "账单日期")});
            this.rg_DateType.Size = new System.Drawing.Size(202, 27);
            this.rg_DateType.TabIndex = 9;
            // 
            // lbl_End_Time
            // 
            this.lbl_End_Time.Location = new System.Drawing.Point(16, 80);
            this.lbl_End_Time.Name = "lbl_End_Time";
            this.lbl_End_Time.Size = new System.Drawing.Size(24, 14);
            this.lbl_End_Time.TabIndex = 1;
            this.lbl_End_Time.Text = "结束";
            // 
            // lbl_Start_Time
            // 
            this.lbl_Start_Time.Location = new System.Drawing.Point(16, 51);
            this.lbl_Start_Time.Name = "lbl_Start_Time";
            this.lbl_Start_Time.Size = new System.Drawing.Size(24, 14);
            this.lbl_Start_Time.TabIndex = 1;
            this.lbl_Start_Time.Text = "开始";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(49, 77);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.date_End.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.date_End.Size = new System.Drawing.Size(138, 20);
            this.date_End.TabIndex = 8;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(49, 48);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.date_Start.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.date_Start.Size = new System.Drawing.Size(138, 20);
            this.date_Start.TabIndex = 8;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ck_check);
            this.panelControl8.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl8.Controls.Add(this.simpleButton3);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(2, 22);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(160, 122);
            this.panelControl8.TabIndex = 155;
            // 
            // ck_check
            // 
            this.ck_check.Location = new System.Drawing.Point(12, 7);
            this.ck_check.Name = "ck_check";
            this.ck_check.Properties.Caption = "按单号查询";
            this.ck_check.Size = new System.Drawing.Size(85, 19);
            this.ck_check.TabIndex = 153;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 32);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 77);
            this.mme_ACCD_BILLCODE.TabIndex = 14;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(103, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(55, 24);
            this.simpleButton3.TabIndex = 152;
            this.simpleButton3.Text = "清空";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 146);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1057, 296);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1051, 267);
            this.xtraTabPage2.Text = "审核明细查询";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1051, 267);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE1,
            this.OWNER_BAG_NO,
            this.SCAN_TYPE,
            this.SCAN_SITE,
            this.SCAN_DATE,
            this.SCAN_MAN,
            this.SCAN_MAN_CODE,
            this.REGISTER_DATE,
            this.DISPATCH_OR_SEND_MAN,
            this.SEND_SITE,
            this.PRE_OR_NEXT_STATION,
            this.DISPATCH_SITE,
            this.PIECE1,
            this.WEIGHT1,
            this.CLASS1,
            this.GOODS_TYPE1,
            this.FAST_TYPE1,
            this.TRANSFER_OR_DISPATCH_FEE,
            this.OTHER_FEE,
            this.NET_MANAGE_FEE,
            this.REMARK1});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.VisibleIndex = 0;
            this.BILL_CODE1.Width = 100;
            // 
            // OWNER_BAG_NO
            // 
            this.OWNER_BAG_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.OWNER_BAG_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OWNER_BAG_NO.Caption = "袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 1;
            this.OWNER_BAG_NO.Width = 100;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 2;
            this.SCAN_TYPE.Width = 100;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 3;
            this.SCAN_SITE.Width = 100;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_DATE.Caption = "扫描日期";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 4;
            this.SCAN_DATE.Width = 140;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_MAN.Caption = "扫描人";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 5;
            this.SCAN_MAN.Width = 100;
            // 
            // SCAN_MAN_CODE
            // 
            this.SCAN_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_MAN_CODE.Caption = "扫描人编号";
            this.SCAN_MAN_CODE.FieldName = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Name = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Visible = true;
            this.SCAN_MAN_CODE.VisibleIndex = 6;
            this.SCAN_MAN_CODE.Width = 100;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "录入日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 7;
            this.REGISTER_DATE.Width = 140;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_OR_SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 8;
            this.DISPATCH_OR_SEND_MAN.Width = 100;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 9;
            this.SEND_SITE.Width = 100;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_OR_NEXT_STATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_OR_NEXT_STATION.Caption = "上一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 10;
            this.PRE_OR_NEXT_STATION.Width = 100;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 11;
            this.DISPATCH_SITE.Width = 100;
            // 
            // PIECE1
            // 
            this.PIECE1.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE1.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE1.Caption = "件数";
            this.PIECE1.FieldName = "PIECE";
            this.PIECE1.Name = "PIECE1";
            this.PIECE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "总件数:{0}")});
            this.PIECE1.Visible = true;
            this.PIECE1.VisibleIndex = 12;
            this.PIECE1.Width = 100;
            // 
            // WEIGHT1
            // 
            this.WEIGHT1.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT1.AppearanceHeader.Options.UseTextOptions = true;
            this.WEIGHT1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WEIGHT1.Caption = "重量";
            this.WEIGHT1.FieldName = "WEIGHT";
            this.WEIGHT1.Name = "WEIGHT1";
            this.WEIGHT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT1.Visible = true;
            this.WEIGHT1.VisibleIndex = 13;
            this.WEIGHT1.Width = 100;
            // 
            // CLASS1
            // 
            this.CLASS1.AppearanceHeader.Options.UseTextOptions = true;
            this.CLASS1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLASS1.Caption = "班次";
            this.CLASS1.FieldName = "CLASS";
            this.CLASS1.Name = "CLASS1";
            this.CLASS1.Visible = true;
            this.CLASS1.VisibleIndex = 14;
            this.CLASS1.Width = 100;
            // 
            // GOODS_TYPE1
            // 
            this.GOODS_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_TYPE1.Caption = "物品类型";
            this.GOODS_TYPE1.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE1.Name = "GOODS_TYPE1";
            this.GOODS_TYPE1.Visible = true;
            this.GOODS_TYPE1.VisibleIndex = 15;
            this.GOODS_TYPE1.Width = 100;
            // 
            // FAST_TYPE1
            // 
            this.FAST_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.FAST_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FAST_TYPE1.Caption = "快件类型";
            this.FAST_TYPE1.FieldName = "FAST_TYPE";
            this.FAST_TYPE1.Name = "FAST_TYPE1";
            this.FAST_TYPE1.Visible = true;
            this.FAST_TYPE1.VisibleIndex = 16;
            this.FAST_TYPE1.Width = 100;
            // 
            // TRANSFER_OR_DISPATCH_FEE
            // 
            this.TRANSFER_OR_DISPATCH_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANSFER_OR_DISPATCH_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANSFER_OR_DISPATCH_FEE.Caption = "中转/派件费";
            this.TRANSFER_OR_DISPATCH_FEE.FieldName = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Name = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Visible = true;
            this.TRANSFER_OR_DISPATCH_FEE.VisibleIndex = 17;
            this.TRANSFER_OR_DISPATCH_FEE.Width = 100;
            // 
            // OTHER_FEE
            // 
            this.OTHER_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.OTHER_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OTHER_FEE.Caption = "应收派件费";
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 18;
            this.OTHER_FEE.Width = 100;
            // 
            // NET_MANAGE_FEE
            // 
            this.NET_MANAGE_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.NET_MANAGE_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NET_MANAGE_FEE.Caption = "扫描费";
            this.NET_MANAGE_FEE.FieldName = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Name = "NET_MANAGE_FEE";
            this.NET_MANAGE_FEE.Visible = true;
            this.NET_MANAGE_FEE.VisibleIndex = 19;
            this.NET_MANAGE_FEE.Width = 100;
            // 
            // REMARK1
            // 
            this.REMARK1.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.Visible = true;
            this.REMARK1.VisibleIndex = 20;
            this.REMARK1.Width = 100;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1051, 267);
            this.xtraTabPage1.Text = "明细查询";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1051, 164);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand3,
            this.gridBand15,
            this.gridBand4,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BALANCE_ORDER,
            this.CENTER_NAME,
            this.SITE_NAME,
            this.SUPERIOR_SITE,
            this.BILL_CODE,
            this.BALANCE_DATE,
            this.BALANCE_TYPE,
            this.FINANCE_DATE,
            this.BALANCE_PRE_CONFIRM_MONEY,
            this.BALANCE_CONFIRM_MONEY,
            this.BALANCE_BACK_CONFIRM_MONEY,
            this.RELATIVE_SITE,
            this.SOURCE_TYPE,
            this.REMARK,
            this.BALANCE_SITE,
            this.BALANCE_MAN,
            this.BALANCE_MAN_CODE,
            this.COMPUTER_ID,
            this.BL_CONFIRE,
            this.CONFIRE_SITE,
            this.CONFIRE_MAN,
            this.CONFIRE_MAN_CODE,
            this.CONFIRE_COMPUTER_ID,
            this.DESTINATION,
            this.PIECE,
            this.WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.FAST_TYPE,
            this.BL_CENTER,
            this.CENTER_MAN,
            this.CENTER_DATE,
            this.BL_SITE,
            this.SITE_MAN,
            this.SITE_DATE});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BALANCE_ORDER);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 100;
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_ORDER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_ORDER.Caption = "序号";
            this.BALANCE_ORDER.FieldName = "BALANCE_ORDER";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            this.BALANCE_ORDER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_ORDER", "总行数:{0}")});
            this.BALANCE_ORDER.Visible = true;
            this.BALANCE_ORDER.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.CENTER_NAME);
            this.gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 100;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME.Caption = "结算中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 100;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.SITE_NAME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 2;
            this.gridBand5.Width = 100;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "开户网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 100;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.SUPERIOR_SITE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 3;
            this.gridBand6.Width = 100;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_SITE.Caption = "所属中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.Width = 100;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.BILL_CODE);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 4;
            this.gridBand7.Width = 100;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 100;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.BALANCE_DATE);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 5;
            this.gridBand8.Width = 140;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_DATE.Caption = "结算/上传日期";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.Width = 140;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.BALANCE_TYPE);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 6;
            this.gridBand9.Width = 100;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.Width = 100;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.FINANCE_DATE);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 7;
            this.gridBand10.Width = 140;
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCE_DATE.Caption = "账单日期";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.Visible = true;
            this.FINANCE_DATE.Width = 140;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "结算";
            this.gridBand11.Columns.Add(this.BALANCE_PRE_CONFIRM_MONEY);
            this.gridBand11.Columns.Add(this.BALANCE_CONFIRM_MONEY);
            this.gridBand11.Columns.Add(this.BALANCE_BACK_CONFIRM_MONEY);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 8;
            this.gridBand11.Width = 300;
            // 
            // BALANCE_PRE_CONFIRM_MONEY
            // 
            this.BALANCE_PRE_CONFIRM_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_PRE_CONFIRM_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_PRE_CONFIRM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_PRE_CONFIRM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_PRE_CONFIRM_MONEY.Caption = "前余额";
            this.BALANCE_PRE_CONFIRM_MONEY.FieldName = "BALANCE_PRE_CONFIRM_MONEY";
            this.BALANCE_PRE_CONFIRM_MONEY.Name = "BALANCE_PRE_CONFIRM_MONEY";
            this.BALANCE_PRE_CONFIRM_MONEY.Visible = true;
            this.BALANCE_PRE_CONFIRM_MONEY.Width = 100;
            // 
            // BALANCE_CONFIRM_MONEY
            // 
            this.BALANCE_CONFIRM_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CONFIRM_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CONFIRM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CONFIRM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CONFIRM_MONEY.Caption = "余额";
            this.BALANCE_CONFIRM_MONEY.FieldName = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Name = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CONFIRM_MONEY", "总金额:{0}")});
            this.BALANCE_CONFIRM_MONEY.Visible = true;
            this.BALANCE_CONFIRM_MONEY.Width = 100;
            // 
            // BALANCE_BACK_CONFIRM_MONEY
            // 
            this.BALANCE_BACK_CONFIRM_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_BACK_CONFIRM_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_BACK_CONFIRM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_BACK_CONFIRM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_BACK_CONFIRM_MONEY.Caption = "后余额";
            this.BALANCE_BACK_CONFIRM_MONEY.FieldName = "BALANCE_BACK_CONFIRM_MONEY";
            this.BALANCE_BACK_CONFIRM_MONEY.Name = "BALANCE_BACK_CONFIRM_MONEY";
            this.BALANCE_BACK_CONFIRM_MONEY.Visible = true;
            this.BALANCE_BACK_CONFIRM_MONEY.Width = 100;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.RELATIVE_SITE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 9;
            this.gridBand12.Width = 100;
            // 
            // RELATIVE_SITE
            // 
            this.RELATIVE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.RELATIVE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RELATIVE_SITE.Caption = "转账网点";
            this.RELATIVE_SITE.FieldName = "RELATIVE_SITE";
            this.RELATIVE_SITE.Name = "RELATIVE_SITE";
            this.RELATIVE_SITE.Visible = true;
            this.RELATIVE_SITE.Width = 100;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.SOURCE_TYPE);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 10;
            this.gridBand13.Width = 100;
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SOURCE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SOURCE_TYPE.Caption = "来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.Visible = true;
            this.SOURCE_TYPE.Width = 100;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.REMARK);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 11;
            this.gridBand14.Width = 100;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "数据产生来源";
            this.gridBand3.Columns.Add(this.BALANCE_SITE);
            this.gridBand3.Columns.Add(this.BALANCE_MAN);
            this.gridBand3.Columns.Add(this.BALANCE_MAN_CODE);
            this.gridBand3.Columns.Add(this.COMPUTER_ID);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 12;
            this.gridBand3.Width = 450;
            // 
            // BALANCE_SITE
            // 
            this.BALANCE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_SITE.Caption = "网点";
            this.BALANCE_SITE.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE.Name = "BALANCE_SITE";
            this.BALANCE_SITE.Visible = true;
            this.BALANCE_SITE.Width = 112;
            // 
            // BALANCE_MAN
            // 
            this.BALANCE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN.Caption = "姓名";
            this.BALANCE_MAN.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN.Name = "BALANCE_MAN";
            this.BALANCE_MAN.Visible = true;
            this.BALANCE_MAN.Width = 112;
            // 
            // BALANCE_MAN_CODE
            // 
            this.BALANCE_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN_CODE.Caption = "编号";
            this.BALANCE_MAN_CODE.FieldName = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.Name = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE.Visible = true;
            this.BALANCE_MAN_CODE.Width = 112;
            // 
            // COMPUTER_ID
            // 
            this.COMPUTER_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.COMPUTER_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COMPUTER_ID.Caption = "计算机标识";
            this.COMPUTER_ID.FieldName = "COMPUTER_ID";
            this.COMPUTER_ID.Name = "COMPUTER_ID";
            this.COMPUTER_ID.Visible = true;
            this.COMPUTER_ID.Width = 114;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Caption = "结算中心确认";
            this.gridBand15.Columns.Add(this.BL_CONFIRE);
            this.gridBand15.Columns.Add(this.CONFIRE_SITE);
            this.gridBand15.Columns.Add(this.CONFIRE_MAN);
            this.gridBand15.Columns.Add(this.CONFIRE_MAN_CODE);
            this.gridBand15.Columns.Add(this.CONFIRE_COMPUTER_ID);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 13;
            this.gridBand15.Width = 550;
            // 
            // BL_CONFIRE
            // 
            this.BL_CONFIRE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CONFIRE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CONFIRE.Caption = "确认";
            this.BL_CONFIRE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CONFIRE.FieldName = "BL_CONFIRM";
            this.BL_CONFIRE.Name = "BL_CONFIRE";
            this.BL_CONFIRE.Visible = true;
            this.BL_CONFIRE.Width = 110;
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
            // CONFIRE_SITE
            // 
            this.CONFIRE_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRE_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRE_SITE.Caption = "网点";
            this.CONFIRE_SITE.FieldName = "CONFIRM_SITE";
            this.CONFIRE_SITE.Name = "CONFIRE_SITE";
            this.CONFIRE_SITE.Visible = true;
            this.CONFIRE_SITE.Width = 110;
            // 
            // CONFIRE_MAN
            // 
            this.CONFIRE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRE_MAN.Caption = "姓名";
            this.CONFIRE_MAN.FieldName = "CONFIRM_MAN";
            this.CONFIRE_MAN.Name = "CONFIRE_MAN";
            this.CONFIRE_MAN.Visible = true;
            this.CONFIRE_MAN.Width = 110;
            // 
            // CONFIRE_MAN_CODE
            // 
            this.CONFIRE_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRE_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRE_MAN_CODE.Caption = "编号";
            this.CONFIRE_MAN_CODE.FieldName = "CONFIRM_MAN_CODE";
            this.CONFIRE_MAN_CODE.Name = "CONFIRE_MAN_CODE";
            this.CONFIRE_MAN_CODE.Visible = true;
            this.CONFIRE_MAN_CODE.Width = 110;
            // 
            // CONFIRE_COMPUTER_ID
            // 
            this.CONFIRE_COMPUTER_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRE_COMPUTER_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRE_COMPUTER_ID.Caption = "计算机标识";
            this.CONFIRE_COMPUTER_ID.FieldName = "CONFIRM_COMPUTER_ID";
            this.CONFIRE_COMPUTER_ID.Name = "CONFIRE_COMPUTER_ID";
            this.CONFIRE_COMPUTER_ID.Visible = true;
            this.CONFIRE_COMPUTER_ID.Width = 110;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.DESTINATION);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 14;
            this.gridBand4.Width = 100;
            // 
            // DESTINATION
            // 
            this.DESTINATION.AppearanceHeader.Options.UseTextOptions = true;
            this.DESTINATION.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 100;
            // 
            // gridBand16
            // 
            this.gridBand16.Columns.Add(this.PIECE);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 15;
            this.gridBand16.Width = 100;
            // 
            // PIECE
            // 
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "总件数:{0}")});
            this.PIECE.Visible = true;
            this.PIECE.Width = 100;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.WEIGHT);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 16;
            this.gridBand17.Width = 100;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.Width = 100;
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.CLASS);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 17;
            this.gridBand18.Width = 100;
            // 
            // CLASS
            // 
            this.CLASS.AppearanceCell.Options.UseTextOptions = true;
            this.CLASS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CLASS.AppearanceHeader.Options.UseTextOptions = true;
            this.CLASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.Width = 100;
            // 
            // gridBand19
            // 
            this.gridBand19.Columns.Add(this.GOODS_TYPE);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 18;
            this.gridBand19.Width = 100;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_TYPE.Caption = "物品类型";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.Width = 100;
            // 
            // gridBand20
            // 
            this.gridBand20.Columns.Add(this.FAST_TYPE);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 19;
            this.gridBand20.Width = 100;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.FAST_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.Width = 100;
            // 
            // gridBand21
            // 
            this.gridBand21.Columns.Add(this.BL_CENTER);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 20;
            this.gridBand21.Width = 100;
            // 
            // BL_CENTER
            // 
            this.BL_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_CENTER.Caption = "中心审核";
            this.BL_CENTER.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CENTER.FieldName = "BL_CENTER";
            this.BL_CENTER.Name = "BL_CENTER";
            this.BL_CENTER.Visible = true;
            this.BL_CENTER.Width = 100;
            // 
            // gridBand22
            // 
            this.gridBand22.Columns.Add(this.CENTER_MAN);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.VisibleIndex = 21;
            this.gridBand22.Width = 100;
            // 
            // CENTER_MAN
            // 
            this.CENTER_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_MAN.Caption = "中心审核人";
            this.CENTER_MAN.FieldName = "CENTER_MAN";
            this.CENTER_MAN.Name = "CENTER_MAN";
            this.CENTER_MAN.Visible = true;
            this.CENTER_MAN.Width = 100;
            // 
            // gridBand23
            // 
            this.gridBand23.Columns.Add(this.CENTER_DATE);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 22;
            this.gridBand23.Width = 140;
            // 
            // CENTER_DATE
            // 
            this.CENTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_DATE.Caption = "中心审核时间";
            this.CENTER_DATE.FieldName = "CENTER_DATE";
            this.CENTER_DATE.Name = "CENTER_DATE";
            this.CENTER_DATE.Visible = true;
            this.CENTER_DATE.Width = 140;
            // 
            // gridBand24
            // 
            this.gridBand24.Columns.Add(this.BL_SITE);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 23;
            this.gridBand24.Width = 100;
            // 
            // BL_SITE
            // 
            this.BL_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SITE.Caption = "站点审核";
            this.BL_SITE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_SITE.FieldName = "BL_SITE";
            this.BL_SITE.Name = "BL_SITE";
            this.BL_SITE.Visible = true;
            this.BL_SITE.Width = 100;
            // 
            // gridBand25
            // 
            this.gridBand25.Columns.Add(this.SITE_MAN);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 24;
            this.gridBand25.Width = 100;
            // 
            // SITE_MAN
            // 
            this.SITE_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_MAN.Caption = "站点审核人";
            this.SITE_MAN.FieldName = "SITE_MAN";
            this.SITE_MAN.Name = "SITE_MAN";
            this.SITE_MAN.Visible = true;
            this.SITE_MAN.Width = 100;
            // 
            // gridBand26
            // 
            this.gridBand26.Columns.Add(this.SITE_DATE);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 25;
            this.gridBand26.Width = 140;
            // 
            // SITE_DATE
            // 
            this.SITE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_DATE.Caption = "站点审核时间";
            this.SITE_DATE.FieldName = "SITE_DATE";
            this.SITE_DATE.Name = "SITE_DATE";
            this.SITE_DATE.Visible = true;
            this.SITE_DATE.Width = 140;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textEdit11);
            this.groupControl2.Controls.Add(this.textEdit10);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.textEdit7);
            this.groupControl2.Controls.Add(this.textEdit8);
            this.groupControl2.Controls.Add(this.textEdit9);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.textEdit4);
            this.groupControl2.Controls.Add(this.textEdit5);
            this.groupControl2.Controls.Add(this.textEdit6);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.textEdit3);
            this.groupControl2.Controls.Add(this.textEdit2);
            this.groupControl2.Controls.Add(this.textEdit1);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 164);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1051, 103);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "基本信息";
            // 
            // textEdit11
            // 
            this.textEdit11.EditValue = "0.00";
            this.textEdit11.Enabled = false;
            this.textEdit11.Location = new System.Drawing.Point(799, 26);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(100, 20);
            this.textEdit11.TabIndex = 24;
            // 
            // textEdit10
            // 
            this.textEdit10.EditValue = "0.00";
            this.textEdit10.Enabled = false;
            this.textEdit10.Location = new System.Drawing.Point(627, 26);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(100, 20);
            this.textEdit10.TabIndex = 23;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(757, 29);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 22;
            this.labelControl20.Text = "保费：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(573, 29);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 21;
            this.labelControl21.Text = "其他费：";
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "0.00";
            this.textEdit7.Enabled = false;
            this.textEdit7.Location = new System.Drawing.Point(506, 77);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(393, 20);
            this.textEdit7.TabIndex = 20;
            // 
            // textEdit8
            // 
            this.textEdit8.EditValue = "0.00";
            this.textEdit8.Enabled = false;
            this.textEdit8.Location = new System.Drawing.Point(455, 50);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(444, 20);
            this.textEdit8.TabIndex = 19;
            // 
            // textEdit9
            // 
            this.textEdit9.EditValue = "0.00";
            this.textEdit9.Enabled = false;
            this.textEdit9.Location = new System.Drawing.Point(455, 26);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(100, 20);
            this.textEdit9.TabIndex = 18;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(404, 80);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(96, 14);
            this.labelControl17.TabIndex = 17;
            this.labelControl17.Text = "寄件贷款手续费：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(401, 53);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = "车线费：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(401, 29);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 15;
            this.labelControl19.Text = "扫描费：";
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "0.00";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(283, 74);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(100, 20);
            this.textEdit4.TabIndex = 14;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "0.00";
            this.textEdit5.Enabled = false;
            this.textEdit5.Location = new System.Drawing.Point(283, 50);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(100, 20);
            this.textEdit5.TabIndex = 13;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "0.00";
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(283, 26);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(100, 20);
            this.textEdit6.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(217, 77);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "收到付款：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(241, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "冲账：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(217, 29);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 9;
            this.labelControl16.Text = "付到付款：";
            // 
            // textEdit3
            // 
            this.textEdit3.EditValue = "0.00";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(111, 74);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(100, 20);
            this.textEdit3.TabIndex = 8;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "0.00";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(111, 50);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(100, 20);
            this.textEdit2.TabIndex = 7;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "0.00";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(111, 26);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 6;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(57, 77);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "派件费：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(69, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "充值：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(57, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "中转费：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 77);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "派件";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "其他";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "寄件";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gridControl1;
            this.curDataSource1.CurGridView = this.bandedGridView1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gridControl2;
            this.curDataSource2.CurGridView = this.gridView2;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmRollQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 442);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmRollQuery";
            this.Text = "转入转出查询";
            this.Load += new System.EventHandler(this.FrmRollQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BL_CONFIRE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbg_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_BALANCE_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            this.gb_Login_Date.ResumeLayout(false);
            this.gb_Login_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_CONFIRE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BALANCE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit s_AREA_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurComBoxGrid cbg_SUPERIOR_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurComBoxGrid cbe_BALANCE_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurComBoxGrid cur_SiteName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.GroupBox gb_Login_Date;
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraEditors.LabelControl lbl_End_Time;
        private DevExpress.XtraEditors.LabelControl lbl_Start_Time;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_check;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE1;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE1;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT1;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS1;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE1;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE1;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_OR_DISPATCH_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn NET_MANAGE_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_ORDER;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FINANCE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_PRE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_BACK_CONFIRM_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RELATIVE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOURCE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MAN_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn COMPUTER_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONFIRE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRE_MAN_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRE_COMPUTER_ID;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_DATE;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurComBoxGrid cur_site;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
    }
}
