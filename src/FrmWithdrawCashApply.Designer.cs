namespace TALTARIA
{
    partial class FrmWithdrawCashApply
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
            this.txt_OWNERNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BANKNUMBER = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAYMONEY = new DevExpress.XtraEditors.TextEdit();
            this.memo_APPLY_REASON = new DevExpress.XtraEditors.MemoEdit();
            this.txt_CLOSE_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.txt_WATCH_MONEY1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_CUR_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.date_register = new DevExpress.XtraEditors.DateEdit();
            this.cur_SITE_NAME = new CurComBoxGrid();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.gc_Info1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PAYMONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUR_MONEY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WATCH_MONEY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_REASON = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLY_SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLYER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPLYER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WITHDRAW_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BANKNUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OWNERNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANKNUMBER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAYMONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_APPLY_REASON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLOSE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATCH_MONEY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUR_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_register.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_register.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)(this.cur_SITE_NAME)).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_OWNERNAME);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txt_BANKNUMBER);
            this.panelControl1.Controls.Add(this.txt_PAYMONEY);
            this.panelControl1.Controls.Add(this.memo_APPLY_REASON);
            this.panelControl1.Controls.Add(this.txt_CLOSE_MONEY);
            this.panelControl1.Controls.Add(this.txt_WATCH_MONEY1);
            this.panelControl1.Controls.Add(this.txt_CUR_MONEY);
            this.panelControl1.Controls.Add(this.date_register);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(995, 119);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_OWNERNAME
            // 
            this.txt_OWNERNAME.Location = new System.Drawing.Point(623, 15);
            this.txt_OWNERNAME.Name = "txt_OWNERNAME";
            this.txt_OWNERNAME.Size = new System.Drawing.Size(169, 20);
            this.txt_OWNERNAME.TabIndex = 97;
            this.txt_OWNERNAME.Tag = "OWNERNAME";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(557, 45);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 95;
            this.labelControl8.Text = "开卡人卡号";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(557, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 96;
            this.labelControl9.Text = "开卡人姓名";
            // 
            // txt_BANKNUMBER
            // 
            this.txt_BANKNUMBER.Location = new System.Drawing.Point(623, 42);
            this.txt_BANKNUMBER.Name = "txt_BANKNUMBER";
            this.txt_BANKNUMBER.Size = new System.Drawing.Size(169, 20);
            this.txt_BANKNUMBER.TabIndex = 94;
            this.txt_BANKNUMBER.Tag = "BANKNUMBER";
            // 
            // txt_PAYMONEY
            // 
            this.txt_PAYMONEY.EnterMoveNextControl = true;
            this.txt_PAYMONEY.Location = new System.Drawing.Point(265, 15);
            this.txt_PAYMONEY.Name = "txt_PAYMONEY";
            this.txt_PAYMONEY.Properties.Mask.EditMask = "\\d+(\\.\\d{0,2})?";
            this.txt_PAYMONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_PAYMONEY.Properties.Mask.ShowPlaceHolders = false;
            this.txt_PAYMONEY.Size = new System.Drawing.Size(100, 20);
            this.txt_PAYMONEY.TabIndex = 92;
            this.txt_PAYMONEY.TabStop = false;
            this.txt_PAYMONEY.Tag = "PAYMONEY";
            // 
            // memo_APPLY_REASON
            // 
            this.memo_APPLY_REASON.Location = new System.Drawing.Point(75, 70);
            this.memo_APPLY_REASON.Name = "memo_APPLY_REASON";
            this.memo_APPLY_REASON.Size = new System.Drawing.Size(462, 39);
            this.memo_APPLY_REASON.TabIndex = 91;
            this.memo_APPLY_REASON.Tag = "APPLY_REASON";
            this.memo_APPLY_REASON.UseOptimizedRendering = true;
            // 
            // txt_CLOSE_MONEY
            // 
            this.txt_CLOSE_MONEY.Location = new System.Drawing.Point(437, 42);
            this.txt_CLOSE_MONEY.Name = "txt_CLOSE_MONEY";
            this.txt_CLOSE_MONEY.Size = new System.Drawing.Size(100, 20);
            this.txt_CLOSE_MONEY.TabIndex = 90;
            this.txt_CLOSE_MONEY.Tag = "CLOSE_MONEY";
            // 
            // txt_WATCH_MONEY1
            // 
            this.txt_WATCH_MONEY1.Location = new System.Drawing.Point(265, 42);
            this.txt_WATCH_MONEY1.Name = "txt_WATCH_MONEY1";
            this.txt_WATCH_MONEY1.Size = new System.Drawing.Size(100, 20);
            this.txt_WATCH_MONEY1.TabIndex = 90;
            this.txt_WATCH_MONEY1.Tag = "WATCH_MONEY1";
            // 
            // txt_CUR_MONEY
            // 
            this.txt_CUR_MONEY.Location = new System.Drawing.Point(437, 15);
            this.txt_CUR_MONEY.Name = "txt_CUR_MONEY";
            this.txt_CUR_MONEY.Size = new System.Drawing.Size(100, 20);
            this.txt_CUR_MONEY.TabIndex = 90;
            this.txt_CUR_MONEY.Tag = "CUR_MONEY1";
            // 
            // date_register
            // 
            this.date_register.EditValue = null;
            this.date_register.Location = new System.Drawing.Point(75, 42);
            this.date_register.Name = "date_register";
            this.date_register.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_register.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_register.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_register.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_register.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_register.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_register.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_register.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_register.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_register.Size = new System.Drawing.Size(120, 20);
            this.date_register.TabIndex = 89;
            this.date_register.Tag = "CREATE_DATE";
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
            this.cur_SITE_NAME.Location = new System.Drawing.Point(75, 15);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            ((DevExpress.XtraEditors.ButtonEdit)(this.cur_SITE_NAME)).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.TabIndex = 88;
            this.cur_SITE_NAME.Tag = "APPLY_SITE";
            this.cur_SITE_NAME.Validated += new System.EventHandler(this.cur_SITE_NAME_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(383, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "关闭金额";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(211, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "警戒金额";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "提现原因";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "登记日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(383, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "当前余额";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(211, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "提现金额";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "登记网点";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(437, 89);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(16, 20);
            this.textEdit1.TabIndex = 93;
            // 
            // gc_Info1
            // 
            this.gc_Info1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info1.Location = new System.Drawing.Point(0, 119);
            this.gc_Info1.MainView = this.gv_Info;
            this.gc_Info1.Name = "gc_Info1";
            this.gc_Info1.Size = new System.Drawing.Size(995, 261);
            this.gc_Info1.TabIndex = 94;
            this.gc_Info1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gv_Info.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CREATE_DATE,
            this.APPLY_SITE,
            this.CENTER_NAME,
            this.PAYMONEY,
            this.CUR_MONEY1,
            this.WATCH_MONEY1,
            this.CLOSE_MONEY,
            this.APPLY_REASON,
            this.APPLY_SITE_CODE,
            this.CENTER_NAME_CODE,
            this.APPLYER_NAME,
            this.APPLYER_CODE,
            this.WITHDRAW_TYPE,
            this.BANKNUMBER,
            this.OWNERNAME});
            this.gv_Info.GridControl = this.gc_Info1;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info.OptionsBehavior.Editable = false;
            this.gv_Info.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Info.OptionsBehavior.ReadOnly = true;
            this.gv_Info.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Info.OptionsSelection.MultiSelect = true;
            this.gv_Info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "登记日期";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.VisibleIndex = 1;
            // 
            // APPLY_SITE
            // 
            this.APPLY_SITE.Caption = "登记网点";
            this.APPLY_SITE.FieldName = "APPLY_SITE";
            this.APPLY_SITE.Name = "APPLY_SITE";
            this.APPLY_SITE.Visible = true;
            this.APPLY_SITE.VisibleIndex = 0;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "中心名称";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            // 
            // PAYMONEY
            // 
            this.PAYMONEY.Caption = "提现金额";
            this.PAYMONEY.FieldName = "PAYMONEY";
            this.PAYMONEY.Name = "PAYMONEY";
            this.PAYMONEY.Visible = true;
            this.PAYMONEY.VisibleIndex = 2;
            // 
            // CUR_MONEY1
            // 
            this.CUR_MONEY1.Caption = "当前余额";
            this.CUR_MONEY1.FieldName = "CUR_MONEY1";
            this.CUR_MONEY1.Name = "CUR_MONEY1";
            this.CUR_MONEY1.Visible = true;
            this.CUR_MONEY1.VisibleIndex = 6;
            // 
            // WATCH_MONEY1
            // 
            this.WATCH_MONEY1.Caption = "警戒金额";
            this.WATCH_MONEY1.FieldName = "WATCH_MONEY1";
            this.WATCH_MONEY1.Name = "WATCH_MONEY1";
            this.WATCH_MONEY1.Visible = true;
            this.WATCH_MONEY1.VisibleIndex = 4;
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "关闭金额";
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 5;
            // 
            // APPLY_REASON
            // 
            this.APPLY_REASON.Caption = "提现原因";
            this.APPLY_REASON.FieldName = "APPLY_REASON";
            this.APPLY_REASON.Name = "APPLY_REASON";
            this.APPLY_REASON.Visible = true;
            this.APPLY_REASON.VisibleIndex = 7;
            this.APPLY_REASON.Width = 112;
            // 
            // APPLY_SITE_CODE
            // 
            this.APPLY_SITE_CODE.Caption = "申请网点编号";
            this.APPLY_SITE_CODE.FieldName = "APPLY_SITE_CODE";
            this.APPLY_SITE_CODE.Name = "APPLY_SITE_CODE";
            // 
            // CENTER_NAME_CODE
            // 
            this.CENTER_NAME_CODE.Caption = "中心网点编号";
            this.CENTER_NAME_CODE.FieldName = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Name = "CENTER_NAME_CODE";
            // 
            // APPLYER_NAME
            // 
            this.APPLYER_NAME.Caption = "操作人";
            this.APPLYER_NAME.FieldName = "APPLYER_NAME";
            this.APPLYER_NAME.Name = "APPLYER_NAME";
            this.APPLYER_NAME.Visible = true;
            this.APPLYER_NAME.VisibleIndex = 3;
            // 
            // APPLYER_CODE
            // 
            this.APPLYER_CODE.Caption = "操作人编号";
            this.APPLYER_CODE.FieldName = "APPLYER_CODE";
            this.APPLYER_CODE.Name = "APPLYER_CODE";
            // 
            // WITHDRAW_TYPE
            // 
            this.WITHDRAW_TYPE.Caption = "提现类型";
            this.WITHDRAW_TYPE.FieldName = "WITHDRAW_TYPE";
            this.WITHDRAW_TYPE.Name = "WITHDRAW_TYPE";
            // 
            // BANKNUMBER
            // 
            this.BANKNUMBER.Caption = "开卡人卡号";
            this.BANKNUMBER.FieldName = "BANKNUMBER";
            this.BANKNUMBER.Name = "BANKNUMBER";
            this.BANKNUMBER.OptionsColumn.AllowEdit = false;
            this.BANKNUMBER.Visible = true;
            this.BANKNUMBER.VisibleIndex = 9;
            this.BANKNUMBER.Width = 105;
            // 
            // OWNERNAME
            // 
            this.OWNERNAME.Caption = "开卡人姓名";
            this.OWNERNAME.FieldName = "OWNERNAME";
            this.OWNERNAME.Name = "OWNERNAME";
            this.OWNERNAME.OptionsColumn.AllowEdit = false;
            this.OWNERNAME.Visible = true;
            this.OWNERNAME.VisibleIndex = 8;
            this.OWNERNAME.Width = 96;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Info1;
            this.curDataSource1.CurGridView = this.gv_Info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmWithdrawCashApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 380);
            this.Controls.Add(this.gc_Info1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmWithdrawCashApply";
            this.Text = "网点预付款余额提现登记";
            this.Load += new System.EventHandler(this.FrmWithdrawCashApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OWNERNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BANKNUMBER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAYMONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_APPLY_REASON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CLOSE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WATCH_MONEY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CUR_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_register.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_register.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)(this.cur_SITE_NAME)).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurComBoxGrid cur_SITE_NAME;
        private DevExpress.XtraEditors.MemoEdit memo_APPLY_REASON;
        private DevExpress.XtraEditors.TextEdit txt_CLOSE_MONEY;
        private DevExpress.XtraEditors.TextEdit txt_WATCH_MONEY1;
        private DevExpress.XtraEditors.TextEdit txt_CUR_MONEY;
        private DevExpress.XtraEditors.DateEdit date_register;
        private DevExpress.XtraGrid.GridControl gc_Info1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PAYMONEY;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY1;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY1;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_REASON;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLYER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn APPLYER_CODE;
        private DevExpress.XtraEditors.TextEdit txt_PAYMONEY;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn WITHDRAW_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BANKNUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn OWNERNAME;
        private DevExpress.XtraEditors.TextEdit txt_OWNERNAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_BANKNUMBER;
    }
}
