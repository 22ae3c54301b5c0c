
namespace TALTARIA
{
    partial class FrmPingOpenAccountRegister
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_phone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ACCOUNT_NICK_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SiteName = new CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Gun2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Gun2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_NICK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MOBILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OP_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUB_ACCOUNT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUB_SMART_ACCOUNT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_PROPERTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.curDataSource1 = new CurDataSource();
            this.ACCOUNT_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NICK_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Gun2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Gun2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.memoEdit1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_email);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_phone);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_ACCOUNT_NICK_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cur_SiteName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(866, 162);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(569, 56);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(88, 26);
            this.simpleButton2.TabIndex = 517;
            this.simpleButton2.Text = "确认开户";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(475, 56);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(88, 26);
            this.simpleButton1.TabIndex = 516;
            this.simpleButton1.Text = "Excel导入";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(74, 85);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(384, 59);
            this.memoEdit1.TabIndex = 515;
            this.memoEdit1.Tag = "REMARK";
            this.memoEdit1.UseOptimizedRendering = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(44, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 513;
            this.labelControl5.Text = "备注";
            // 
            // txt_email
            // 
            this.txt_email.Location = new System.Drawing.Point(74, 59);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(384, 20);
            this.txt_email.TabIndex = 514;
            this.txt_email.Tag = "EMAIL";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 513;
            this.labelControl3.Text = "开户邮箱";
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new System.Drawing.Point(311, 33);
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.Size = new System.Drawing.Size(147, 20);
            this.txt_phone.TabIndex = 512;
            this.txt_phone.Tag = "MOBILE";
            this.txt_phone.Validating += new System.ComponentModel.CancelEventHandler(this.txt_phone_Validating);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(257, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 511;
            this.labelControl2.Text = "手机号码";
            // 
            // txt_ACCOUNT_NICK_NAME
            // 
            this.txt_ACCOUNT_NICK_NAME.Location = new System.Drawing.Point(74, 33);
            this.txt_ACCOUNT_NICK_NAME.Name = "txt_ACCOUNT_NICK_NAME";
            this.txt_ACCOUNT_NICK_NAME.Size = new System.Drawing.Size(165, 20);
            this.txt_ACCOUNT_NICK_NAME.TabIndex = 510;
            this.txt_ACCOUNT_NICK_NAME.Tag = "ACCOUNT_NICK_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 508;
            this.labelControl1.Text = "用户昵称";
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
            this.cur_SiteName.Location = new System.Drawing.Point(74, 7);
            this.cur_SiteName.Name = "cur_SiteName";
            this.cur_SiteName.Owner = null;
            this.cur_SiteName.Panel = null;
            this.cur_SiteName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SiteName.ResultRow = null;
            this.cur_SiteName.Size = new System.Drawing.Size(165, 20);
            this.cur_SiteName.TabIndex = 507;
            this.cur_SiteName.Tag = "SITE_NAME";
            this.cur_SiteName.Validating += new System.ComponentModel.CancelEventHandler(this.cur_SiteName_Validating);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 506;
            this.labelControl4.Text = "开户站点";
            // 
            // gc_Gun2
            // 
            this.gc_Gun2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Gun2.Location = new System.Drawing.Point(0, 162);
            this.gc_Gun2.MainView = this.gv_Gun2;
            this.gc_Gun2.Name = "gc_Gun2";
            this.gc_Gun2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit16,
            this.repositoryItemCheckEdit17});
            this.gc_Gun2.Size = new System.Drawing.Size(866, 276);
            this.gc_Gun2.TabIndex = 509;
            this.gc_Gun2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Gun2,
            this.gridView1});
            // 
            // gv_Gun2
            // 
            this.gv_Gun2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.gv_Gun2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_Gun2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Gun2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Gun2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Gun2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Gun2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.gv_Gun2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_Gun2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.SITE_CODE,
            this.GUID,
            this.ACCOUNT_NICK_NAME,
            this.MOBILE,
            this.EMAIL,
            this.REMARK,
            this.OP_TYPE,
            this.SUB_ACCOUNT_CODE,
            this.SUB_SMART_ACCOUNT_CODE,
            this.BL_STATUS,
            this.ACCOUNT_PROPERTY,
            this.ACCOUNT_NO,
            this.CENTER_CODE,
            this.CENTER_NAME});
            this.gv_Gun2.GridControl = this.gc_Gun2;
            this.gv_Gun2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gv_Gun2.Name = "gv_Gun2";
            this.gv_Gun2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Gun2.OptionsBehavior.Editable = false;
            this.gv_Gun2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Gun2.OptionsSelection.MultiSelect = true;
            this.gv_Gun2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Gun2.OptionsView.ColumnAutoWidth = false;
            this.gv_Gun2.OptionsView.ShowFooter = true;
            this.gv_Gun2.OptionsView.ShowGroupPanel = false;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 89;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 1;
            this.SITE_CODE.Width = 101;
            // 
            // GUID
            // 
            this.GUID.Caption = "平安银行账户编号";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Visible = true;
            this.GUID.VisibleIndex = 2;
            this.GUID.Width = 94;
            // 
            // ACCOUNT_NICK_NAME
            // 
            this.ACCOUNT_NICK_NAME.Caption = "账户昵称";
            this.ACCOUNT_NICK_NAME.FieldName = "ACCOUNT_NICK_NAME";
            this.ACCOUNT_NICK_NAME.Name = "ACCOUNT_NICK_NAME";
            this.ACCOUNT_NICK_NAME.Visible = true;
            this.ACCOUNT_NICK_NAME.VisibleIndex = 3;
            // 
            // MOBILE
            // 
            this.MOBILE.Caption = "手机号码";
            this.MOBILE.FieldName = "MOBILE";
            this.MOBILE.Name = "MOBILE";
            this.MOBILE.Visible = true;
            this.MOBILE.VisibleIndex = 4;
            // 
            // EMAIL
            // 
            this.EMAIL.Caption = "开户邮箱";
            this.EMAIL.FieldName = "EMAIL";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.Visible = true;
            this.EMAIL.VisibleIndex = 5;
            this.EMAIL.Width = 90;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 6;
            this.REMARK.Width = 84;
            // 
            // OP_TYPE
            // 
            this.OP_TYPE.Caption = "操作类型";
            this.OP_TYPE.FieldName = "OP_TYPE";
            this.OP_TYPE.Name = "OP_TYPE";
            this.OP_TYPE.Visible = true;
            this.OP_TYPE.VisibleIndex = 7;
            this.OP_TYPE.Width = 91;
            // 
            // SUB_ACCOUNT_CODE
            // 
            this.SUB_ACCOUNT_CODE.Caption = "子账号";
            this.SUB_ACCOUNT_CODE.FieldName = "SUB_ACCOUNT_CODE";
            this.SUB_ACCOUNT_CODE.Name = "SUB_ACCOUNT_CODE";
            this.SUB_ACCOUNT_CODE.Visible = true;
            this.SUB_ACCOUNT_CODE.VisibleIndex = 8;
            // 
            // SUB_SMART_ACCOUNT_CODE
            // 
            this.SUB_SMART_ACCOUNT_CODE.Caption = "智能子账号";
            this.SUB_SMART_ACCOUNT_CODE.FieldName = "SUB_SMART_ACCOUNT_CODE";
            this.SUB_SMART_ACCOUNT_CODE.Name = "SUB_SMART_ACCOUNT_CODE";
            this.SUB_SMART_ACCOUNT_CODE.Visible = true;
            this.SUB_SMART_ACCOUNT_CODE.VisibleIndex = 9;
            // 
            // BL_STATUS
            // 
            this.BL_STATUS.Caption = "账户状态";
            this.BL_STATUS.FieldName = "BL_STATUS";
            this.BL_STATUS.Name = "BL_STATUS";
            this.BL_STATUS.Visible = true;
            this.BL_STATUS.VisibleIndex = 10;
            this.BL_STATUS.Width = 103;
            // 
            // ACCOUNT_PROPERTY
            // 
            this.ACCOUNT_PROPERTY.Caption = "会员属性";
            this.ACCOUNT_PROPERTY.FieldName = "ACCOUNT_PROPERTY";
            this.ACCOUNT_PROPERTY.Name = "ACCOUNT_PROPERTY";
            this.ACCOUNT_PROPERTY.Visible = true;
            this.ACCOUNT_PROPERTY.VisibleIndex = 11;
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
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = 1D;
            this.repositoryItemCheckEdit11.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            this.repositoryItemCheckEdit12.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit12.ValueChecked = 1D;
            this.repositoryItemCheckEdit12.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            this.repositoryItemCheckEdit15.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit15.ValueChecked = 1D;
            this.repositoryItemCheckEdit15.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            this.repositoryItemCheckEdit16.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit16.ValueChecked = 1D;
            this.repositoryItemCheckEdit16.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit17
            // 
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            this.repositoryItemCheckEdit17.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit17.ValueChecked = 1D;
            this.repositoryItemCheckEdit17.ValueUnchecked = 0D;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_Gun2;
            this.gridView1.Name = "gridView1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Gun2;
            this.curDataSource1.CurGridView = this.gv_Gun2;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // ACCOUNT_NO
            // 
            this.ACCOUNT_NO.Caption = "账户编号";
            this.ACCOUNT_NO.FieldName = "ACCOUNT_NO";
            this.ACCOUNT_NO.Name = "ACCOUNT_NO";
            this.ACCOUNT_NO.Visible = true;
            this.ACCOUNT_NO.VisibleIndex = 12;
            // 
            // CENTER_CODE
            // 
            this.CENTER_CODE.Caption = "中心编号";
            this.CENTER_CODE.FieldName = "CENTER_CODE";
            this.CENTER_CODE.Name = "CENTER_CODE";
            this.CENTER_CODE.Visible = true;
            this.CENTER_CODE.VisibleIndex = 13;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "中心名称";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 14;
            // 
            // FrmPingOpenAccountRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 438);
            this.Controls.Add(this.gc_Gun2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPingOpenAccountRegister";
            this.Text = "平安银行开户登记";
            this.Load += new System.EventHandler(this.FrmPingOpenAccountRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ACCOUNT_NICK_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SiteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Gun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Gun2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurComBoxGrid cur_SiteName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_ACCOUNT_NICK_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_phone;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_email;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gc_Gun2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Gun2;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NICK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE;
        private DevExpress.XtraGrid.Columns.GridColumn EMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn OP_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_ACCOUNT_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_SMART_ACCOUNT_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_STATUS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_PROPERTY;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_NO;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
    }
}
