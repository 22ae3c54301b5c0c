
namespace TALTARIA
{
    partial class FrmFixedFeeMaintenance
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_SUPERIOR_CENTER = new CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CENTER_NAME = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc2 = new DevExpress.XtraGrid.GridControl();
            this.gv1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FEE6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.curDataSource1 = new CurDataSource();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.REMARK5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_SUPERIOR_CENTER);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1099, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // cur_SUPERIOR_CENTER
            // 
            this.cur_SUPERIOR_CENTER.ClearText = true;
            this.cur_SUPERIOR_CENTER.CodeName = null;
            this.cur_SUPERIOR_CENTER.Condition = null;
            this.cur_SUPERIOR_CENTER.ControlHeight = 220;
            this.cur_SUPERIOR_CENTER.ControlWidth = 300;
            this.cur_SUPERIOR_CENTER.GridList = null;
            this.cur_SUPERIOR_CENTER.IsEnterMoveNextControl = true;
            this.cur_SUPERIOR_CENTER.Location = new System.Drawing.Point(273, 16);
            this.cur_SUPERIOR_CENTER.Name = "cur_SUPERIOR_CENTER";
            this.cur_SUPERIOR_CENTER.Owner = null;
            this.cur_SUPERIOR_CENTER.Panel = null;
            this.cur_SUPERIOR_CENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SUPERIOR_CENTER.ResultRow = null;
            this.cur_SUPERIOR_CENTER.Size = new System.Drawing.Size(120, 20);
            this.cur_SUPERIOR_CENTER.TabIndex = 17;
            this.cur_SUPERIOR_CENTER.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(219, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "所属中心";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.ClearText = true;
            this.cur_CENTER_NAME.CodeName = null;
            this.cur_CENTER_NAME.Condition = null;
            this.cur_CENTER_NAME.ControlHeight = 220;
            this.cur_CENTER_NAME.ControlWidth = 300;
            this.cur_CENTER_NAME.GridList = null;
            this.cur_CENTER_NAME.IsEnterMoveNextControl = true;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(69, 16);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Owner = null;
            this.cur_CENTER_NAME.Panel = null;
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.ResultRow = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.TabIndex = 14;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "结算中心";
            // 
            // gc2
            // 
            this.gc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc2.Location = new System.Drawing.Point(0, 46);
            this.gc2.MainView = this.gv1;
            this.gc2.Name = "gc2";
            this.gc2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1});
            this.gc2.Size = new System.Drawing.Size(1099, 441);
            this.gc2.TabIndex = 3;
            this.gc2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv1});
            // 
            // gv1
            // 
            this.gv1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv1.Appearance.Row.Options.UseTextOptions = true;
            this.gv1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME,
            this.SITE_NAME,
            this.FEE1,
            this.FEE2,
            this.FEE3,
            this.FEE4,
            this.FEE5,
            this.FEE6,
            this.REMARK,
            this.CENTER_NAME_CODE,
            this.SITE_NAME_CODE,
            this.SUPERIOR_CENTER,
            this.REMARK5,
            this.REMARK4});
            this.gv1.GridControl = this.gc2;
            this.gv1.Name = "gv1";
            this.gv1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv1.OptionsBehavior.Editable = false;
            this.gv1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv1.OptionsSelection.MultiSelect = true;
            this.gv1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv1.OptionsView.ColumnAutoWidth = false;
            this.gv1.OptionsView.ShowFooter = true;
            this.gv1.OptionsView.ShowGroupPanel = false;
            this.gv1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick);
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "结算中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 0;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "结算站点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            // 
            // FEE1
            // 
            this.FEE1.Caption = "包月费";
            this.FEE1.FieldName = "FEE1";
            this.FEE1.Name = "FEE1";
            this.FEE1.Visible = true;
            this.FEE1.VisibleIndex = 3;
            // 
            // FEE2
            // 
            this.FEE2.Caption = "航空包月费";
            this.FEE2.FieldName = "FEE2";
            this.FEE2.Name = "FEE2";
            this.FEE2.Visible = true;
            this.FEE2.VisibleIndex = 4;
            // 
            // FEE3
            // 
            this.FEE3.Caption = "固定费";
            this.FEE3.FieldName = "FEE3";
            this.FEE3.Name = "FEE3";
            this.FEE3.Visible = true;
            this.FEE3.VisibleIndex = 5;
            // 
            // FEE4
            // 
            this.FEE4.Caption = "收班车费";
            this.FEE4.FieldName = "FEE4";
            this.FEE4.Name = "FEE4";
            this.FEE4.Visible = true;
            this.FEE4.VisibleIndex = 8;
            // 
            // FEE5
            // 
            this.FEE5.Caption = "收中转费";
            this.FEE5.FieldName = "FEE5";
            this.FEE5.Name = "FEE5";
            this.FEE5.Visible = true;
            this.FEE5.VisibleIndex = 7;
            // 
            // FEE6
            // 
            this.FEE6.Caption = "收包仓费";
            this.FEE6.FieldName = "FEE6";
            this.FEE6.Name = "FEE6";
            this.FEE6.Visible = true;
            this.FEE6.VisibleIndex = 6;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "包仓费备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.OptionsColumn.AllowEdit = false;
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 9;
            // 
            // CENTER_NAME_CODE
            // 
            this.CENTER_NAME_CODE.Caption = "结算中心编号";
            this.CENTER_NAME_CODE.FieldName = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Name = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME_CODE.Visible = true;
            this.CENTER_NAME_CODE.VisibleIndex = 12;
            this.CENTER_NAME_CODE.Width = 108;
            // 
            // SITE_NAME_CODE
            // 
            this.SITE_NAME_CODE.Caption = "结算站点编号";
            this.SITE_NAME_CODE.FieldName = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Name = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_NAME_CODE.Visible = true;
            this.SITE_NAME_CODE.VisibleIndex = 13;
            this.SITE_NAME_CODE.Width = 117;
            // 
            // SUPERIOR_CENTER
            // 
            this.SUPERIOR_CENTER.Caption = "所属中心";
            this.SUPERIOR_CENTER.FieldName = "SUPERIOR_CENTER";
            this.SUPERIOR_CENTER.Name = "SUPERIOR_CENTER";
            this.SUPERIOR_CENTER.Visible = true;
            this.SUPERIOR_CENTER.VisibleIndex = 2;
            this.SUPERIOR_CENTER.Width = 108;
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
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxLength = 7;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc2;
            this.curDataSource1.CurGridView = this.gv1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(533, 142);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 4;
            // 
            // REMARK5
            // 
            this.REMARK5.Caption = "中转费备注";
            this.REMARK5.FieldName = "REMARK5";
            this.REMARK5.Name = "REMARK5";
            this.REMARK5.Visible = true;
            this.REMARK5.VisibleIndex = 10;
            this.REMARK5.Width = 93;
            // 
            // REMARK4
            // 
            this.REMARK4.Caption = "班车费备注";
            this.REMARK4.FieldName = "REMARK4";
            this.REMARK4.Name = "REMARK4";
            this.REMARK4.Visible = true;
            this.REMARK4.VisibleIndex = 11;
            this.REMARK4.Width = 80;
            // 
            // FrmFixedFeeMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 487);
            this.Controls.Add(this.gc2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.textEdit1);
            this.Name = "FrmFixedFeeMaintenance";
            this.Text = "结算费用设置";
            this.Load += new System.EventHandler(this.FrmFixedFeeMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SUPERIOR_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv1;
        private CurComBoxGrid cur_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FEE1;
        private DevExpress.XtraGrid.Columns.GridColumn FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn FEE3;
        private DevExpress.XtraGrid.Columns.GridColumn FEE4;
        private DevExpress.XtraGrid.Columns.GridColumn FEE5;
        private DevExpress.XtraGrid.Columns.GridColumn FEE6;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_CENTER;
        private CurComBoxGrid cur_SUPERIOR_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK5;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK4;
    }
}
