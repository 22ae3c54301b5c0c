namespace TALTARIA
{
    partial class FrmQuickPayTransferRegister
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
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_3 = new DevExpress.XtraGrid.GridControl();
            this.gv_3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_MAN_PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_MAN_CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_MAN_COUNTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_SMALL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_FINANCE_CENTER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEST_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repos_send_site = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repos_Type = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.txt_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.txt_Add = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Area = new TALTARIA.CurComBoxGrid();
            this.cur_city = new TALTARIA.CurComBoxGrid();
            this.cur_Pro = new TALTARIA.CurComBoxGrid();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Site = new TALTARIA.CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Type = new TALTARIA.CurComBoxGrid();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_send_site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Add.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Pro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_3;
            this.curDataSource1.CurGridView = this.gv_3;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.pc_Detail;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_3
            // 
            this.gc_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_3.Location = new System.Drawing.Point(0, 204);
            this.gc_3.MainView = this.gv_3;
            this.gc_3.Name = "gc_3";
            this.gc_3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repos_send_site,
            this.repos_Type});
            this.gc_3.Size = new System.Drawing.Size(1024, 235);
            this.gc_3.TabIndex = 3;
            this.gc_3.TabStop = false;
            this.gc_3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_3});
            // 
            // gv_3
            // 
            this.gv_3.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_3.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_3.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gv_3.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_3.Appearance.Row.Options.UseTextOptions = true;
            this.gv_3.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.BALANCE_MONEY,
            this.DEST_FINANCE_CENTER,
            this.DEST_SITE,
            this.REC_MAN_ADDRESS,
            this.REC_MAN_PROVINCE,
            this.REC_MAN_CITY,
            this.REC_MAN_COUNTY,
            this.BALANCE_TYPE,
            this.REMARK,
            this.TYPE_SMALL,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.GUID,
            this.DEST_FINANCE_CENTER_CODE,
            this.DEST_SITE_CODE});
            this.gv_3.GridControl = this.gc_3;
            this.gv_3.Name = "gv_3";
            this.gv_3.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_3.OptionsBehavior.Editable = false;
            this.gv_3.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_3.OptionsSelection.MultiSelect = true;
            this.gv_3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_3.OptionsView.ColumnAutoWidth = false;
            this.gv_3.OptionsView.ShowFooter = true;
            this.gv_3.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Tag = "1";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 3;
            this.BILL_CODE.Width = 177;
            // 
            // BALANCE_MONEY
            // 
            this.BALANCE_MONEY.Caption = "结算金额";
            this.BALANCE_MONEY.FieldName = "BALANCE_MONEY";
            this.BALANCE_MONEY.Name = "BALANCE_MONEY";
            this.BALANCE_MONEY.Visible = true;
            this.BALANCE_MONEY.VisibleIndex = 2;
            this.BALANCE_MONEY.Width = 93;
            // 
            // DEST_FINANCE_CENTER
            // 
            this.DEST_FINANCE_CENTER.Caption = "对方站点所属财务中心";
            this.DEST_FINANCE_CENTER.FieldName = "DEST_FINANCE_CENTER";
            this.DEST_FINANCE_CENTER.Name = "DEST_FINANCE_CENTER";
            this.DEST_FINANCE_CENTER.Visible = true;
            this.DEST_FINANCE_CENTER.VisibleIndex = 1;
            this.DEST_FINANCE_CENTER.Width = 160;
            // 
            // DEST_SITE
            // 
            this.DEST_SITE.Caption = "对方站点";
            this.DEST_SITE.FieldName = "DEST_SITE";
            this.DEST_SITE.Name = "DEST_SITE";
            this.DEST_SITE.Visible = true;
            this.DEST_SITE.VisibleIndex = 0;
            // 
            // REC_MAN_ADDRESS
            // 
            this.REC_MAN_ADDRESS.Caption = "收件人地址";
            this.REC_MAN_ADDRESS.FieldName = "REC_MAN_ADDRESS";
            this.REC_MAN_ADDRESS.Name = "REC_MAN_ADDRESS";
            this.REC_MAN_ADDRESS.Visible = true;
            this.REC_MAN_ADDRESS.VisibleIndex = 5;
            this.REC_MAN_ADDRESS.Width = 139;
            // 
            // REC_MAN_PROVINCE
            // 
            this.REC_MAN_PROVINCE.Caption = "收件人省份";
            this.REC_MAN_PROVINCE.FieldName = "REC_MAN_PROVINCE";
            this.REC_MAN_PROVINCE.Name = "REC_MAN_PROVINCE";
            this.REC_MAN_PROVINCE.Width = 117;
            // 
            // REC_MAN_CITY
            // 
            this.REC_MAN_CITY.Caption = "收件人城市";
            this.REC_MAN_CITY.FieldName = "REC_MAN_CITY";
            this.REC_MAN_CITY.Name = "REC_MAN_CITY";
            this.REC_MAN_CITY.Width = 122;
            // 
            // REC_MAN_COUNTY
            // 
            this.REC_MAN_COUNTY.Caption = "收件人区域";
            this.REC_MAN_COUNTY.FieldName = "REC_MAN_COUNTY";
            this.REC_MAN_COUNTY.Name = "REC_MAN_COUNTY";
            this.REC_MAN_COUNTY.Width = 133;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "转出类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 6;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 4;
            this.REMARK.Width = 235;
            // 
            // TYPE_SMALL
            // 
            this.TYPE_SMALL.Caption = "转出类型明细";
            this.TYPE_SMALL.FieldName = "TYPE_SMALL";
            this.TYPE_SMALL.Name = "TYPE_SMALL";
            this.TYPE_SMALL.Visible = true;
            this.TYPE_SMALL.VisibleIndex = 7;
            this.TYPE_SMALL.Width = 129;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 8;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 9;
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Visible = true;
            this.GUID.VisibleIndex = 10;
            // 
            // DEST_FINANCE_CENTER_CODE
            // 
            this.DEST_FINANCE_CENTER_CODE.Caption = "对方站点所属财务中心编号";
            this.DEST_FINANCE_CENTER_CODE.FieldName = "DEST_FINANCE_CENTER_CODE";
            this.DEST_FINANCE_CENTER_CODE.Name = "DEST_FINANCE_CENTER_CODE";
            this.DEST_FINANCE_CENTER_CODE.Visible = true;
            this.DEST_FINANCE_CENTER_CODE.VisibleIndex = 11;
            // 
            // DEST_SITE_CODE
            // 
            this.DEST_SITE_CODE.Caption = "对方站点编号";
            this.DEST_SITE_CODE.FieldName = "DEST_SITE_CODE";
            this.DEST_SITE_CODE.Name = "DEST_SITE_CODE";
            this.DEST_SITE_CODE.Visible = true;
            this.DEST_SITE_CODE.VisibleIndex = 12;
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
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.txt_MONEY);
            this.pc_Detail.Controls.Add(this.txt_Add);
            this.pc_Detail.Controls.Add(this.labelControl11);
            this.pc_Detail.Controls.Add(this.lblMoney);
            this.pc_Detail.Controls.Add(this.labelControl10);
            this.pc_Detail.Controls.Add(this.labelControl9);
            this.pc_Detail.Controls.Add(this.txt_Remark);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.cur_Area);
            this.pc_Detail.Controls.Add(this.cur_city);
            this.pc_Detail.Controls.Add(this.cur_Pro);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.txt_CODE);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.cur_Site);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Controls.Add(this.cur_Type);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(1024, 204);
            this.pc_Detail.TabIndex = 0;
            // 
            // txt_MONEY
            // 
            this.txt_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_MONEY.EnterMoveNextControl = true;
            this.txt_MONEY.Location = new System.Drawing.Point(268, 9);
            this.txt_MONEY.Name = "txt_MONEY";
            this.txt_MONEY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_MONEY.Properties.Appearance.Options.UseBackColor = true;
            this.txt_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_MONEY.Properties.Mask.EditMask = "f";
            this.txt_MONEY.Properties.Mask.ShowPlaceHolders = false;
            this.txt_MONEY.Properties.MaxLength = 10;
            this.txt_MONEY.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_MONEY.Size = new System.Drawing.Size(107, 20);
            this.txt_MONEY.TabIndex = 2;
            this.txt_MONEY.TabStop = false;
            this.txt_MONEY.Tag = "BALANCE_MONEY";
            // 
            // txt_Add
            // 
            this.txt_Add.EnterMoveNextControl = true;
            this.txt_Add.Location = new System.Drawing.Point(83, 88);
            this.txt_Add.Name = "txt_Add";
            this.txt_Add.Size = new System.Drawing.Size(489, 34);
            this.txt_Add.TabIndex = 8;
            this.txt_Add.Tag = "REC_MAN_ADDRESS";
            this.txt_Add.UseOptimizedRendering = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(12, 185);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(144, 14);
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Text = "双击明细数据进行转账确认";
            // 
            // lblMoney
            // 
            this.lblMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMoney.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMoney.Location = new System.Drawing.Point(688, 12);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(84, 24);
            this.lblMoney.TabIndex = 28;
            this.lblMoney.Text = "快件类型";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(598, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 24);
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "账户余额";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(214, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "结算金额";
            // 
            // txt_Remark
            // 
            this.txt_Remark.EnterMoveNextControl = true;
            this.txt_Remark.Location = new System.Drawing.Point(83, 128);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(489, 60);
            this.txt_Remark.TabIndex = 9;
            this.txt_Remark.Tag = "REMARK";
            this.txt_Remark.UseOptimizedRendering = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(53, 130);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "备注";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "收件人地址";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(435, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "区县";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(238, 64);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "城市";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(53, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "省份";
            // 
            // cur_Area
            // 
            this.cur_Area.ClearText = true;
            this.cur_Area.CodeName = null;
            this.cur_Area.Condition = null;
            this.cur_Area.ControlHeight = 220;
            this.cur_Area.ControlWidth = 300;
            this.cur_Area.EnterMoveNextControl = true;
            this.cur_Area.GridList = null;
            this.cur_Area.IsEnterMoveNextControl = true;
            this.cur_Area.Location = new System.Drawing.Point(465, 61);
            this.cur_Area.Name = "cur_Area";
            this.cur_Area.Owner = null;
            this.cur_Area.Panel = null;
            this.cur_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Area.ResultRow = null;
            this.cur_Area.Size = new System.Drawing.Size(107, 20);
            this.cur_Area.TabIndex = 7;
            this.cur_Area.Tag = "REC_MAN_COUNTY";
            // 
            // cur_city
            // 
            this.cur_city.ClearText = true;
            this.cur_city.CodeName = null;
            this.cur_city.Condition = null;
            this.cur_city.ControlHeight = 220;
            this.cur_city.ControlWidth = 300;
            this.cur_city.EnterMoveNextControl = true;
            this.cur_city.GridList = null;
            this.cur_city.IsEnterMoveNextControl = true;
            this.cur_city.Location = new System.Drawing.Point(268, 61);
            this.cur_city.Name = "cur_city";
            this.cur_city.Owner = null;
            this.cur_city.Panel = null;
            this.cur_city.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_city.ResultRow = null;
            this.cur_city.Size = new System.Drawing.Size(107, 20);
            this.cur_city.TabIndex = 6;
            this.cur_city.Tag = "REC_MAN_CITY";
            this.cur_city.Validating += new System.ComponentModel.CancelEventHandler(this.cur_city_Validating);
            // 
            // cur_Pro
            // 
            this.cur_Pro.ClearText = true;
            this.cur_Pro.CodeName = null;
            this.cur_Pro.Condition = null;
            this.cur_Pro.ControlHeight = 220;
            this.cur_Pro.ControlWidth = 300;
            this.cur_Pro.EnterMoveNextControl = true;
            this.cur_Pro.GridList = null;
            this.cur_Pro.IsEnterMoveNextControl = true;
            this.cur_Pro.Location = new System.Drawing.Point(83, 61);
            this.cur_Pro.Name = "cur_Pro";
            this.cur_Pro.Owner = null;
            this.cur_Pro.Panel = null;
            this.cur_Pro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Pro.ResultRow = null;
            this.cur_Pro.Size = new System.Drawing.Size(107, 20);
            this.cur_Pro.TabIndex = 5;
            this.cur_Pro.Tag = "REC_MAN_PROVINCE";
            this.cur_Pro.Validating += new System.ComponentModel.CancelEventHandler(this.cur_Pro_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(214, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "运单编号";
            // 
            // txt_CODE
            // 
            this.txt_CODE.EditValue = "";
            this.txt_CODE.EnterMoveNextControl = true;
            this.txt_CODE.Location = new System.Drawing.Point(268, 35);
            this.txt_CODE.Name = "txt_CODE";
            this.txt_CODE.Size = new System.Drawing.Size(304, 20);
            this.txt_CODE.TabIndex = 4;
            this.txt_CODE.Tag = "BILL_CODE";
            this.txt_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CODE_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "对方站点";
            // 
            // cur_Site
            // 
            this.cur_Site.ClearText = true;
            this.cur_Site.CodeName = null;
            this.cur_Site.Condition = null;
            this.cur_Site.ControlHeight = 220;
            this.cur_Site.ControlWidth = 300;
            this.cur_Site.EnterMoveNextControl = true;
            this.cur_Site.GridList = null;
            this.cur_Site.IsEnterMoveNextControl = true;
            this.cur_Site.Location = new System.Drawing.Point(83, 35);
            this.cur_Site.Name = "cur_Site";
            this.cur_Site.Owner = null;
            this.cur_Site.Panel = null;
            this.cur_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Site.ResultRow = null;
            this.cur_Site.Size = new System.Drawing.Size(107, 20);
            this.cur_Site.TabIndex = 3;
            this.cur_Site.Tag = "DEST_SITE";
            this.cur_Site.Validating += new System.ComponentModel.CancelEventHandler(this.cur_Site_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "转出类型明细";
            // 
            // cur_Type
            // 
            this.cur_Type.ClearText = true;
            this.cur_Type.CodeName = null;
            this.cur_Type.Condition = null;
            this.cur_Type.ControlHeight = 220;
            this.cur_Type.ControlWidth = 300;
            this.cur_Type.EnterMoveNextControl = true;
            this.cur_Type.GridList = null;
            this.cur_Type.IsEnterMoveNextControl = true;
            this.cur_Type.Location = new System.Drawing.Point(83, 9);
            this.cur_Type.Name = "cur_Type";
            this.cur_Type.Owner = null;
            this.cur_Type.Panel = null;
            this.cur_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Type.ResultRow = null;
            this.cur_Type.Size = new System.Drawing.Size(107, 20);
            this.cur_Type.TabIndex = 1;
            this.cur_Type.Tag = "TYPE_SMALL";
            // 
            // FrmQuickPayTransferRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 439);
            this.Controls.Add(this.gc_3);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmQuickPayTransferRegister";
            this.Text = "快付通转账录入";
            this.Load += new System.EventHandler(this.FrmProblemRegister_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmProblemRegister_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_send_site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repos_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Pro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Type.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.GridControl gc_3;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_3;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repos_send_site;
        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repos_Type;
        private CurComBoxGrid cur_Type;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurComBoxGrid cur_Site;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurComBoxGrid cur_Area;
        private CurComBoxGrid cur_city;
        private CurComBoxGrid cur_Pro;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REC_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn REC_MAN_PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn REC_MAN_CITY;
        private DevExpress.XtraGrid.Columns.GridColumn REC_MAN_COUNTY;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_SMALL;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txt_Add;
        private DevExpress.XtraEditors.SpinEdit txt_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_FINANCE_CENTER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_SITE_CODE;
    }
}
