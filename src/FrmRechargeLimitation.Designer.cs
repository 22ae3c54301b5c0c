namespace TALTARIA
{
    partial class FrmRechargeLimitation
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_ACCEPT_MAN_COMPANY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SiteName = new CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MIN_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ri_BL_VALID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ri_BL_OPEN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ri_BL_JUDGE_WATCH = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ri_BL_NOT_NOTICE = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ri_ABATE_TIME = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.ri_REMARK = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ri_CLOSE_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ri_WATCH_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_VALID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_OPEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_JUDGE_WATCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_NOT_NOTICE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_REMARK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_CLOSE_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_WATCH_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_BILL_WEIGHT);
            this.panelControl1.Controls.Add(this.txt_ACCEPT_MAN_COMPANY);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cur_SiteName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(935, 57);
            this.panelControl1.TabIndex = 514;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(421, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 511;
            this.labelControl2.Text = "备注";
            // 
            // txt_BILL_WEIGHT
            // 
            this.txt_BILL_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_BILL_WEIGHT.EnterMoveNextControl = true;
            this.txt_BILL_WEIGHT.Location = new System.Drawing.Point(289, 16);
            this.txt_BILL_WEIGHT.Name = "txt_BILL_WEIGHT";
            this.txt_BILL_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BILL_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_BILL_WEIGHT.Properties.Mask.EditMask = "f";
            this.txt_BILL_WEIGHT.Properties.Mask.ShowPlaceHolders = false;
            this.txt_BILL_WEIGHT.Properties.MaxLength = 10;
            this.txt_BILL_WEIGHT.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txt_BILL_WEIGHT.Size = new System.Drawing.Size(100, 20);
            this.txt_BILL_WEIGHT.TabIndex = 510;
            this.txt_BILL_WEIGHT.Tag = "MIN_MONEY";
            // 
            // txt_ACCEPT_MAN_COMPANY
            // 
            this.txt_ACCEPT_MAN_COMPANY.EnterMoveNextControl = true;
            this.txt_ACCEPT_MAN_COMPANY.Location = new System.Drawing.Point(451, 16);
            this.txt_ACCEPT_MAN_COMPANY.Name = "txt_ACCEPT_MAN_COMPANY";
            this.txt_ACCEPT_MAN_COMPANY.Properties.MaxLength = 40;
            this.txt_ACCEPT_MAN_COMPANY.Size = new System.Drawing.Size(247, 20);
            this.txt_ACCEPT_MAN_COMPANY.TabIndex = 509;
            this.txt_ACCEPT_MAN_COMPANY.Tag = "REMARK";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(235, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 508;
            this.labelControl1.Text = "最低金额";
            // 
            // cur_SiteName
            // 
            this.cur_SiteName.ClearText = true;
            this.cur_SiteName.Condition = null;
            this.cur_SiteName.ControlHeight = 220;
            this.cur_SiteName.ControlWidth = 300;
            this.cur_SiteName.GridList = null;
            this.cur_SiteName.IsEnterMoveNextControl = true;
            this.cur_SiteName.Location = new System.Drawing.Point(72, 16);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Owner = null;
            this.cur_SiteName.Panel = null;
            this.cur_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteName.ResultRow = null;
            this.cur_SiteName.Size = new System.Drawing.Size(141, 20);
            this.cur_SiteName.TabIndex = 507;
            this.cur_SiteName.Tag = "CENTER_NAME";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 506;
            this.labelControl4.Text = "分拨中心";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 57);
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
            this.ri_WATCH_MONEY});
            this.gc_Info.Size = new System.Drawing.Size(935, 411);
            this.gc_Info.TabIndex = 515;
            this.gc_Info.TabStop = false;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.MIN_MONEY,
            this.REMARK});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[BL_OPEN] == 0";
            this.gv_Info.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gv_Info.GridControl = this.gc_Info;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.Editable = false;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "分拨中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            this.CENTER_NAME.Width = 148;
            // 
            // MIN_MONEY
            // 
            this.MIN_MONEY.Caption = "最低金额";
            this.MIN_MONEY.FieldName = "MIN_MONEY";
            this.MIN_MONEY.Name = "MIN_MONEY";
            this.MIN_MONEY.Visible = true;
            this.MIN_MONEY.VisibleIndex = 1;
            this.MIN_MONEY.Width = 109;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 2;
            this.REMARK.Width = 141;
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
            // ri_BL_OPEN
            // 
            this.ri_BL_OPEN.AutoHeight = false;
            this.ri_BL_OPEN.Caption = "Check";
            this.ri_BL_OPEN.Name = "ri_BL_OPEN";
            this.ri_BL_OPEN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ri_BL_OPEN.ValueChecked = 1D;
            this.ri_BL_OPEN.ValueUnchecked = 0D;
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
            // ri_BL_NOT_NOTICE
            // 
            this.ri_BL_NOT_NOTICE.AutoHeight = false;
            this.ri_BL_NOT_NOTICE.Caption = "Check";
            this.ri_BL_NOT_NOTICE.Name = "ri_BL_NOT_NOTICE";
            this.ri_BL_NOT_NOTICE.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ri_BL_NOT_NOTICE.ValueChecked = 1D;
            this.ri_BL_NOT_NOTICE.ValueUnchecked = 0D;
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
            // ri_REMARK
            // 
            this.ri_REMARK.AutoHeight = false;
            this.ri_REMARK.Name = "ri_REMARK";
            // 
            // ri_CLOSE_MONEY
            // 
            this.ri_CLOSE_MONEY.AutoHeight = false;
            this.ri_CLOSE_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_CLOSE_MONEY.Mask.EditMask = "n2";
            this.ri_CLOSE_MONEY.Name = "ri_CLOSE_MONEY";
            // 
            // ri_WATCH_MONEY
            // 
            this.ri_WATCH_MONEY.AutoHeight = false;
            this.ri_WATCH_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ri_WATCH_MONEY.Mask.EditMask = "n2";
            this.ri_WATCH_MONEY.Name = "ri_WATCH_MONEY";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_Info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmRechargeLimitation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 468);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRechargeLimitation";
            this.Text = "财付通充值限额";
            this.Load += new System.EventHandler(this.FrmRechargeLimitation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCEPT_MAN_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_VALID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_OPEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_JUDGE_WATCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_BL_NOT_NOTICE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_ABATE_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_REMARK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_CLOSE_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ri_WATCH_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurComBoxGrid cur_SiteName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_ACCEPT_MAN_COMPANY;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txt_BILL_WEIGHT;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Info;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ri_BL_VALID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_JUDGE_WATCH;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri_BL_NOT_NOTICE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit ri_ABATE_TIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ri_REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ri_CLOSE_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit ri_WATCH_MONEY;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MIN_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
    }
}
