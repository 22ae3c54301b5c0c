namespace TALTARIA
{
    partial class FrmBillConfirmation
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
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.pc_Head = new DevExpress.XtraEditors.PanelControl();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_01 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_County = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_Area = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Center = new TALTARIA.CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_OpenSite = new TALTARIA.CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new TALTARIA.CurComBoxGrid();
            this.lbl_Fine_Network = new DevExpress.XtraEditors.LabelControl();
            this.gb_Login_Date = new System.Windows.Forms.GroupBox();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.lbl_End_Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Start_Time = new DevExpress.XtraEditors.LabelControl();
            this.xtp_Center = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_Fine_Record = new DevExpress.XtraTab.XtraTabPage();
            this.gc_OrderSum5 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.rep_Confirm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_Check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_BL_COM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_BL_SEND = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Info4 = new DevExpress.XtraGrid.GridControl();
            this.gv_View3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_ORDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUPERIOR_CENTER1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FINANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_PRE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_BACK_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repBL_CENTER = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CENTER_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repBL_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SITE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_NAME_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_NAME_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curPageControl1 = new TALTARIA.CurPageControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Head)).BeginInit();
            this.pc_Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_County.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Center.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OpenSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            this.gb_Login_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtp_Center)).BeginInit();
            this.xtp_Center.SuspendLayout();
            this.xtp_Fine_Record.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_OrderSum5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_COM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_SEND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.Width = 100;
            // 
            // pc_Head
            // 
            this.pc_Head.Controls.Add(this.checkButton1);
            this.pc_Head.Controls.Add(this.labelControl7);
            this.pc_Head.Controls.Add(this.labelControl8);
            this.pc_Head.Controls.Add(this.labelControl6);
            this.pc_Head.Controls.Add(this.lbl_01);
            this.pc_Head.Controls.Add(this.comboBoxEdit1);
            this.pc_Head.Controls.Add(this.labelControl5);
            this.pc_Head.Controls.Add(this.cbo_County);
            this.pc_Head.Controls.Add(this.labelControl4);
            this.pc_Head.Controls.Add(this.cbe_Area);
            this.pc_Head.Controls.Add(this.labelControl3);
            this.pc_Head.Controls.Add(this.cur_Center);
            this.pc_Head.Controls.Add(this.labelControl2);
            this.pc_Head.Controls.Add(this.cur_OpenSite);
            this.pc_Head.Controls.Add(this.labelControl1);
            this.pc_Head.Controls.Add(this.cur_SITE_NAME);
            this.pc_Head.Controls.Add(this.lbl_Fine_Network);
            this.pc_Head.Controls.Add(this.gb_Login_Date);
            this.pc_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Head.Location = new System.Drawing.Point(0, 0);
            this.pc_Head.Name = "pc_Head";
            this.pc_Head.Size = new System.Drawing.Size(1034, 110);
            this.pc_Head.TabIndex = 9;
            // 
            // checkButton1
            // 
            this.checkButton1.Location = new System.Drawing.Point(620, 81);
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(88, 23);
            this.checkButton1.TabIndex = 103;
            this.checkButton1.Text = "查询本列明细";
            this.checkButton1.CheckedChanged += new System.EventHandler(this.checkButton1_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(378, 84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(208, 14);
            this.labelControl7.TabIndex = 102;
            this.labelControl7.Text = "查询日期内无结算数据 前、后余额为空";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(360, 84);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(15, 15);
            this.labelControl8.TabIndex = 101;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(251, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(91, 14);
            this.labelControl6.TabIndex = 100;
            this.labelControl6.Text = "累积欠款不等于0";
            // 
            // lbl_01
            // 
            this.lbl_01.Appearance.BackColor = System.Drawing.Color.Red;
            this.lbl_01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_01.Location = new System.Drawing.Point(233, 84);
            this.lbl_01.Name = "lbl_01";
            this.lbl_01.Size = new System.Drawing.Size(15, 15);
            this.lbl_01.TabIndex = 99;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "全部";
            this.comboBoxEdit1.EnterMoveNextControl = true;
            this.comboBoxEdit1.Location = new System.Drawing.Point(689, 24);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "全部",
            "已启用",
            "未启用"});
            this.comboBoxEdit1.Properties.MaxLength = 5;
            this.comboBoxEdit1.Properties.PopupSizeable = true;
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(129, 20);
            this.comboBoxEdit1.TabIndex = 98;
            this.comboBoxEdit1.Tag = "CUSTOMER_BALANCE_MODE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(635, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 97;
            this.labelControl5.Text = "启用状态";
            // 
            // cbo_County
            // 
            this.cbo_County.EditValue = "全部";
            this.cbo_County.EnterMoveNextControl = true;
            this.cbo_County.Location = new System.Drawing.Point(689, 53);
            this.cbo_County.Name = "cbo_County";
            this.cbo_County.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_County.Properties.Items.AddRange(new object[] {
            "全部",
            "寄件图片",
            "派件图片"});
            this.cbo_County.Properties.MaxLength = 5;
            this.cbo_County.Properties.PopupSizeable = true;
            this.cbo_County.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbo_County.Size = new System.Drawing.Size(129, 20);
            this.cbo_County.TabIndex = 96;
            this.cbo_County.Tag = "CUSTOMER_BALANCE_MODE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(635, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 95;
            this.labelControl4.Text = "区域名称";
            // 
            // cbe_Area
            // 
            this.cbe_Area.EditValue = "全部";
            this.cbe_Area.EnterMoveNextControl = true;
            this.cbe_Area.Location = new System.Drawing.Point(287, 53);
            this.cbe_Area.Name = "cbe_Area";
            this.cbe_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_Area.Properties.Items.AddRange(new object[] {
            "全部",
            "寄件图片",
            "派件图片"});
            this.cbe_Area.Properties.MaxLength = 5;
            this.cbe_Area.Properties.PopupSizeable = true;
            this.cbe_Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbe_Area.Size = new System.Drawing.Size(129, 20);
            this.cbe_Area.TabIndex = 94;
            this.cbe_Area.Tag = "CUSTOMER_BALANCE_MODE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(233, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 93;
            this.labelControl3.Text = "片区名称";
            // 
            // cur_Center
            // 
            this.cur_Center.ClearText = true;
            this.cur_Center.CodeName = null;
            this.cur_Center.Condition = null;
            this.cur_Center.ControlHeight = 220;
            this.cur_Center.ControlWidth = 300;
            this.cur_Center.GridList = null;
            this.cur_Center.IsEnterMoveNextControl = true;
            this.cur_Center.Location = new System.Drawing.Point(491, 53);
            this.cur_Center.Name = "cur_Center";
            this.cur_Center.Owner = null;
            this.cur_Center.Panel = null;
            this.cur_Center.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Center.ResultRow = null;
            this.cur_Center.Size = new System.Drawing.Size(129, 20);
            this.cur_Center.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(437, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "所属中心";
            // 
            // cur_OpenSite
            // 
            this.cur_OpenSite.ClearText = true;
            this.cur_OpenSite.CodeName = null;
            this.cur_OpenSite.Condition = null;
            this.cur_OpenSite.ControlHeight = 220;
            this.cur_OpenSite.ControlWidth = 300;
            this.cur_OpenSite.GridList = null;
            this.cur_OpenSite.IsEnterMoveNextControl = true;
            this.cur_OpenSite.Location = new System.Drawing.Point(491, 24);
            this.cur_OpenSite.Name = "cur_OpenSite";
            this.cur_OpenSite.Owner = null;
            this.cur_OpenSite.Panel = null;
            this.cur_OpenSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_OpenSite.ResultRow = null;
            this.cur_OpenSite.Size = new System.Drawing.Size(129, 20);
            this.cur_OpenSite.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(437, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "开户站点";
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
            this.cur_SITE_NAME.Location = new System.Drawing.Point(287, 24);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(129, 20);
            this.cur_SITE_NAME.TabIndex = 6;
            // 
            // lbl_Fine_Network
            // 
            this.lbl_Fine_Network.Location = new System.Drawing.Point(233, 27);
            this.lbl_Fine_Network.Name = "lbl_Fine_Network";
            this.lbl_Fine_Network.Size = new System.Drawing.Size(48, 14);
            this.lbl_Fine_Network.TabIndex = 5;
            this.lbl_Fine_Network.Text = "结算中心";
            // 
            // gb_Login_Date
            // 
            this.gb_Login_Date.Controls.Add(this.date_End);
            this.gb_Login_Date.Controls.Add(this.date_Start);
            this.gb_Login_Date.Controls.Add(this.rg_DateType);
            this.gb_Login_Date.Controls.Add(this.lbl_End_Time);
            this.gb_Login_Date.Controls.Add(this.lbl_Start_Time);
            this.gb_Login_Date.Dock = System.Windows.Forms.DockStyle.Left;
            this.gb_Login_Date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_Login_Date.Location = new System.Drawing.Point(2, 2);
            this.gb_Login_Date.Name = "gb_Login_Date";
            this.gb_Login_Date.Size = new System.Drawing.Size(208, 106);
            this.gb_Login_Date.TabIndex = 4;
            this.gb_Login_Date.TabStop = false;
            this.gb_Login_Date.Text = "查询日期范围(32天以内)";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(46, 80);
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
            this.date_End.TabIndex = 11;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(46, 48);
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
            this.date_Start.TabIndex = 10;
            this.date_Start.Tag = "beginDate";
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
            // xtp_Center
            // 
            this.xtp_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtp_Center.Location = new System.Drawing.Point(0, 110);
            this.xtp_Center.Name = "xtp_Center";
            this.xtp_Center.SelectedTabPage = this.xtp_Fine_Record;
            this.xtp_Center.Size = new System.Drawing.Size(1034, 394);
            this.xtp_Center.TabIndex = 10;
            this.xtp_Center.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_Fine_Record,
            this.xtraTabPage1});
            // 
            // xtp_Fine_Record
            // 
            this.xtp_Fine_Record.Controls.Add(this.gc_OrderSum5);
            this.xtp_Fine_Record.Name = "xtp_Fine_Record";
            this.xtp_Fine_Record.Size = new System.Drawing.Size(1028, 365);
            this.xtp_Fine_Record.Text = "汇总";
            // 
            // gc_OrderSum5
            // 
            this.gc_OrderSum5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_OrderSum5.Location = new System.Drawing.Point(0, 0);
            this.gc_OrderSum5.MainView = this.bandedGridView1;
            this.gc_OrderSum5.Name = "gc_OrderSum5";
            this.gc_OrderSum5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_Confirm,
            this.rep_Check,
            this.rep_BL_COM,
            this.rep_BL_SEND,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_OrderSum5.Size = new System.Drawing.Size(1028, 365);
            this.gc_OrderSum5.TabIndex = 93;
            this.gc_OrderSum5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7});
            this.bandedGridView1.GridControl = this.gc_OrderSum5;
            this.bandedGridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.bandedGridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.bandedGridView1_RowCellClick);
            this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bandedGridView1_CustomDrawCell);
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "gridBand7";
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 0;
            // 
            // rep_Confirm
            // 
            this.rep_Confirm.AutoHeight = false;
            this.rep_Confirm.Caption = "Check";
            this.rep_Confirm.Name = "rep_Confirm";
            this.rep_Confirm.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.rep_Confirm.ValueChecked = 1D;
            this.rep_Confirm.ValueUnchecked = 0D;
            // 
            // rep_Check
            // 
            this.rep_Check.AutoHeight = false;
            this.rep_Check.Caption = "Check";
            this.rep_Check.Name = "rep_Check";
            this.rep_Check.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.rep_Check.ValueChecked = 1D;
            this.rep_Check.ValueUnchecked = 0D;
            // 
            // rep_BL_COM
            // 
            this.rep_BL_COM.AutoHeight = false;
            this.rep_BL_COM.Caption = "Check";
            this.rep_BL_COM.Name = "rep_BL_COM";
            this.rep_BL_COM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.rep_BL_COM.ValueChecked = 1D;
            this.rep_BL_COM.ValueUnchecked = 0D;
            // 
            // rep_BL_SEND
            // 
            this.rep_BL_SEND.AutoHeight = false;
            this.rep_BL_SEND.Caption = "Check";
            this.rep_BL_SEND.Name = "rep_BL_SEND";
            this.rep_BL_SEND.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.rep_BL_SEND.ValueChecked = 1D;
            this.rep_BL_SEND.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Info4);
            this.xtraTabPage1.Controls.Add(this.curPageControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1028, 365);
            this.xtraTabPage1.Text = "明细";
            // 
            // gc_Info4
            // 
            this.gc_Info4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info4.Location = new System.Drawing.Point(0, 0);
            this.gc_Info4.MainView = this.gv_View3;
            this.gc_Info4.Name = "gc_Info4";
            this.gc_Info4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repBL_CENTER,
            this.repBL_SITE});
            this.gc_Info4.Size = new System.Drawing.Size(1028, 335);
            this.gc_Info4.TabIndex = 19;
            this.gc_Info4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_View3});
            // 
            // gv_View3
            // 
            this.gv_View3.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_View3.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View3.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_View3.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_View3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View3.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand8,
            this.gridBand6,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12});
            this.gv_View3.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BALANCE_ORDER,
            this.BALANCE_DATE,
            this.BALANCE_TYPE,
            this.BILL_CODE,
            this.CENTER_NAME,
            this.CENTER_NAME_CODE,
            this.SITE_NAME,
            this.SITE_NAME_CODE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_CUR_MONEY,
            this.BALANCE_BACK_CUR_MONEY,
            this.REMARK,
            this.SOURCE_TYPE,
            this.FINANCE_DATE,
            this.SETTLEMENT_WEIGHT,
            this.PIECE_NUMBER,
            this.TOPAYMENT,
            this.SUPERIOR_CENTER1,
            this.BL_CENTER,
            this.CENTER_MAN,
            this.CENTER_DATE,
            this.BL_SITE,
            this.SITE_MAN,
            this.SITE_DATE});
            this.gv_View3.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0D;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition2.Value1 = 0D;
            this.gv_View3.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_View3.GridControl = this.gc_Info4;
            this.gv_View3.Name = "gv_View3";
            this.gv_View3.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_View3.OptionsBehavior.Editable = false;
            this.gv_View3.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_View3.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_View3.OptionsSelection.MultiSelect = true;
            this.gv_View3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_View3.OptionsView.ColumnAutoWidth = false;
            this.gv_View3.OptionsView.ShowFooter = true;
            this.gv_View3.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BALANCE_ORDER);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 100;
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.Caption = "流水号";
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
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 100;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.SITE_NAME);
            this.gridBand3.Columns.Add(this.SUPERIOR_CENTER1);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 199;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 113;
            // 
            // SUPERIOR_CENTER1
            // 
            this.SUPERIOR_CENTER1.Caption = "所属中心";
            this.SUPERIOR_CENTER1.FieldName = "SUPERIOR_CENTER";
            this.SUPERIOR_CENTER1.Name = "SUPERIOR_CENTER1";
            this.SUPERIOR_CENTER1.Visible = true;
            this.SUPERIOR_CENTER1.Width = 86;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.BALANCE_DATE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 140;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "结算日期";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.Width = 140;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.BILL_CODE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 110;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 110;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.FINANCE_DATE);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 5;
            this.gridBand8.Width = 140;
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.Caption = "账单日期";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.Visible = true;
            this.FINANCE_DATE.Width = 140;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.BALANCE_TYPE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 6;
            this.gridBand6.Width = 100;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.Width = 100;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "结算";
            this.gridBand10.Columns.Add(this.BALANCE_PRE_CUR_MONEY);
            this.gridBand10.Columns.Add(this.BALANCE_CUR_MONEY);
            this.gridBand10.Columns.Add(this.BALANCE_BACK_CUR_MONEY);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 7;
            this.gridBand10.Width = 300;
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "前余额";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_PRE_CUR_MONEY", "{0}")});
            this.BALANCE_PRE_CUR_MONEY.Visible = true;
            this.BALANCE_PRE_CUR_MONEY.Width = 100;
            // 
            // BALANCE_BACK_CUR_MONEY
            // 
            this.BALANCE_BACK_CUR_MONEY.Caption = "后余额";
            this.BALANCE_BACK_CUR_MONEY.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Name = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_BACK_CUR_MONEY", "{0}")});
            this.BALANCE_BACK_CUR_MONEY.Visible = true;
            this.BALANCE_BACK_CUR_MONEY.Width = 100;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.REMARK);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 8;
            this.gridBand11.Width = 140;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 140;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.SOURCE_TYPE);
            this.gridBand12.Columns.Add(this.BL_CENTER);
            this.gridBand12.Columns.Add(this.CENTER_MAN);
            this.gridBand12.Columns.Add(this.CENTER_DATE);
            this.gridBand12.Columns.Add(this.BL_SITE);
            this.gridBand12.Columns.Add(this.SITE_MAN);
            this.gridBand12.Columns.Add(this.SITE_DATE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 9;
            this.gridBand12.Width = 587;
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.Caption = "数据来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.Visible = true;
            this.SOURCE_TYPE.Width = 110;
            // 
            // BL_CENTER
            // 
            this.BL_CENTER.Caption = "中心审核";
            this.BL_CENTER.ColumnEdit = this.repBL_CENTER;
            this.BL_CENTER.FieldName = "BL_CENTER";
            this.BL_CENTER.Name = "BL_CENTER";
            this.BL_CENTER.Visible = true;
            this.BL_CENTER.Width = 81;
            // 
            // repBL_CENTER
            // 
            this.repBL_CENTER.AutoHeight = false;
            this.repBL_CENTER.Caption = "Check";
            this.repBL_CENTER.Name = "repBL_CENTER";
            this.repBL_CENTER.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repBL_CENTER.ValueChecked = 1D;
            this.repBL_CENTER.ValueUnchecked = 0D;
            // 
            // CENTER_MAN
            // 
            this.CENTER_MAN.Caption = "中心审核人";
            this.CENTER_MAN.FieldName = "CENTER_MAN";
            this.CENTER_MAN.Name = "CENTER_MAN";
            this.CENTER_MAN.Visible = true;
            this.CENTER_MAN.Width = 81;
            // 
            // CENTER_DATE
            // 
            this.CENTER_DATE.Caption = "中心审核时间";
            this.CENTER_DATE.FieldName = "CENTER_DATE";
            this.CENTER_DATE.Name = "CENTER_DATE";
            this.CENTER_DATE.Visible = true;
            this.CENTER_DATE.Width = 85;
            // 
            // BL_SITE
            // 
            this.BL_SITE.Caption = "站点审核";
            this.BL_SITE.ColumnEdit = this.repBL_SITE;
            this.BL_SITE.FieldName = "BL_SITE";
            this.BL_SITE.Name = "BL_SITE";
            this.BL_SITE.Visible = true;
            // 
            // repBL_SITE
            // 
            this.repBL_SITE.AutoHeight = false;
            this.repBL_SITE.Caption = "Check";
            this.repBL_SITE.Name = "repBL_SITE";
            this.repBL_SITE.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repBL_SITE.ValueChecked = 0D;
            this.repBL_SITE.ValueUnchecked = 1D;
            // 
            // SITE_MAN
            // 
            this.SITE_MAN.Caption = "站点审核人";
            this.SITE_MAN.FieldName = "SITE_MAN";
            this.SITE_MAN.Name = "SITE_MAN";
            this.SITE_MAN.Visible = true;
            // 
            // SITE_DATE
            // 
            this.SITE_DATE.Caption = "站点审核时间";
            this.SITE_DATE.FieldName = "SITE_DATE";
            this.SITE_DATE.Name = "SITE_DATE";
            this.SITE_DATE.Visible = true;
            this.SITE_DATE.Width = 80;
            // 
            // CENTER_NAME_CODE
            // 
            this.CENTER_NAME_CODE.Caption = "财务中心编号";
            this.CENTER_NAME_CODE.FieldName = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Name = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Visible = true;
            // 
            // SITE_NAME_CODE
            // 
            this.SITE_NAME_CODE.Caption = "网点编号";
            this.SITE_NAME_CODE.FieldName = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Name = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Visible = true;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT.Width = 93;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER.Width = 97;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOPAYMENT.Width = 93;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // curPageControl1
            // 
            this.curPageControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.curPageControl1.Location = new System.Drawing.Point(0, 335);
            this.curPageControl1.Name = "curPageControl1";
            this.curPageControl1.PageCount = 1;
            this.curPageControl1.PageNumber = "1";
            this.curPageControl1.PageRowNum = "50000";
            this.curPageControl1.RowCount = 0;
            this.curPageControl1.ShowExport = true;
            this.curPageControl1.Size = new System.Drawing.Size(1028, 30);
            this.curPageControl1.TabIndex = 94;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_OrderSum5;
            this.curDataSource1.CurGridView = this.bandedGridView1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info4;
            this.curDataSource2.CurGridView = this.gv_View3;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmBillConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 504);
            this.Controls.Add(this.xtp_Center);
            this.Controls.Add(this.pc_Head);
            this.Name = "FrmBillConfirmation";
            this.Text = "结算账单（财务）";
            this.Load += new System.EventHandler(this.FrmBillConfirmation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Head)).EndInit();
            this.pc_Head.ResumeLayout(false);
            this.pc_Head.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_County.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Center.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_OpenSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            this.gb_Login_Date.ResumeLayout(false);
            this.gb_Login_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtp_Center)).EndInit();
            this.xtp_Center.ResumeLayout(false);
            this.xtp_Fine_Record.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_OrderSum5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_Check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_COM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_SEND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pc_Head;
        private TALTARIA.CurComBoxGrid cur_OpenSite;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TALTARIA.CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_Fine_Network;
        private System.Windows.Forms.GroupBox gb_Login_Date;
        private DevExpress.XtraEditors.LabelControl lbl_End_Time;
        private DevExpress.XtraEditors.LabelControl lbl_Start_Time;
        private TALTARIA.CurComBoxGrid cur_Center;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_County;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Area;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraTab.XtraTabControl xtp_Center;
        private DevExpress.XtraTab.XtraTabPage xtp_Fine_Record;
        private DevExpress.XtraGrid.GridControl gc_OrderSum5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_Confirm;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_Check;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_COM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_SEND;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private TALTARIA.CurDataSource curDataSource1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl gc_Info4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_View3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_ORDER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_CENTER1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FINANCE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_PRE_CUR_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_CUR_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_BACK_CUR_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOURCE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBL_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBL_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private TALTARIA.CurDataSource curDataSource2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbl_01;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private TALTARIA.CurPageControl curPageControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
    }
}
