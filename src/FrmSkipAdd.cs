/*
 * Records a money deduction between two sites against a waybill. On load it fills both site
 * pickers from the local TAB_SITE table and the type combo from TAB_BALANCE_TYPE, and presets the
 * receiving site to the current user's site. Save first calls ValidateRow, which checks the
 * required fields in a fixed order and then asks the BALANCE server whether the waybill exists in
 * tab_bill. If that passes, Save flattens the inputs and current-user data into a dictionary,
 * posts it as TAB_SKIP_SITE_BALANCE_ADD to saveTAB_SKIP_SITE_BALANCE, and clears the inputs on
 * success. Each failure path shows a message and sets BaseFrm.Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmSkipAdd : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_code;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurComBoxGrid cur_BALANCE_SITE;
        private CurComBoxGrid cur_DEST_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BALANCE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit txt_REMARK;
        private DevExpress.XtraEditors.SpinEdit txt_BALANCE_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl8;

        /// <summary>
        /// Local store that supplies the site and balance-type lookup tables read in
        /// FrmSkipAdd_Load.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();

        /// <summary>
        /// 所有网点
        /// </summary>
        private DataTable dtAllSite = new DataTable();
        /// <summary>
        /// 转账类型
        /// </summary>
        private DataTable dtBlType = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public FrmSkipAdd()
        {
            InitializeComponent();
        }


        private void FrmSkipAdd_Load(object sender, EventArgs e)
        {

            //获取所有网点
            dtAllSite = sqlite.GetSqliteData("TAB_SITE");
            // Both pickers are bound only when the site table has rows, but SetTextValue below
            // runs either way, so the receiving site text is set even when the table is empty.
            if (BaseUtility.GetRowCount(dtAllSite) > 0)
            {
                cur_BALANCE_SITE.SetControl(dtAllSite, this.panelControl1, this, LocalDataType.SetGridType(DataType.STR));
                cur_DEST_SITE.SetControl(dtAllSite, this.panelControl1, this, LocalDataType.SetGridType(DataType.STR));
            }
            cur_DEST_SITE.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
            //获取转账类型
            dtBlType = sqlite.GetSqliteData("TAB_BALANCE_TYPE");
            if (BaseUtility.GetRowCount(dtBlType) > 0)
            {
                // The combo gets its items from the BALANCE_TYPE column, and only when that table
                // has rows.
                BaseUtility.SetCombox(dtBlType, "BALANCE_TYPE", cmb_BALANCE_TYPE);
            }

        }


        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
               
                //1.checkData
                string reslut = ValidateRow();
                // ValidateRow returns an empty string when every check passes, and otherwise
                // returns the message to show.
                if (!reslut.Equals(string.Empty))
                {
                    XtraMessageBox.Show(reslut, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.txt_BILL_CODE.Focus();

                //2.add parms
                Dictionary<string, string> parms = new Dictionary<string, string>();
                // A new GUID is made on each call. A successful save clears the inputs, so
                // pressing save again fails validation instead of posting the same data under a
                // second GUID.
                parms.Add("GUID", Guid.NewGuid().ToString());
                //扣款网点
                parms.Add("BALANCE_SITE", cur_BALANCE_SITE.Text);
                // The code key is added only when the picker holds a matched row. If the user
                // typed a name with no match, the site name is sent without a SITE_CODE entry.
                if (cur_BALANCE_SITE.ResultRow != null)
                {
                    parms.Add("BALANCE_SITE_CODE", cur_BALANCE_SITE.ResultRow["SITE_CODE"].ToString());
                }
                //收款网点
                parms.Add("DEST_SITE", cur_DEST_SITE.Text);
                if (cur_DEST_SITE.ResultRow != null)
                {
                    parms.Add("DEST_SITE_CODE", cur_DEST_SITE.ResultRow["SITE_CODE"].ToString());
                }

                //创建日期
                parms.Add("CREATE_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());

                parms.Add("REMARK", txt_REMARK.Text);
                //运单编号
                parms.Add("BILL_CODE", txt_BILL_CODE.Text);

                //转账类型
                parms.Add("BALANCE_TYPE", this.cmb_BALANCE_TYPE.Text);

                //结算金额
                parms.Add("BALANCE_MONEY", this.txt_BALANCE_MONEY.Text);
                //创建网点
                parms.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                //创建网点编码
                parms.Add("CREATE_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                //创建人
                parms.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                //创建人编码
                parms.Add("CREATE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);

                //总部跨级扣款签收确认

                parms.Add("BL_CONFIRM", "1");
                //确认网点
                parms.Add("CONFIRM_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                //确认网点编码
                parms.Add("CONFIRM_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);
                //确认人
                parms.Add("CONFIRM_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                //确认人编码
                parms.Add("CONFIRM_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);

                // Creation and confirmation use the same server date and the same current user, so
                // the record is posted already confirmed, with BL_CONFIRM set to 1.
                parms.Add("CONFIRM_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString());
               


                // The dictionary is serialised as a one-row table named TAB_SKIP_SITE_BALANCE_ADD,
                // with one column for each key added above.
                string Param = JsonConvertHelper.DicToTableJson(parms, "TAB_SKIP_SITE_BALANCE_ADD");
                //server
                DataSet ds = HttpHelper.TransData(ServerName.BALANCE, "saveTAB_SKIP_SITE_BALANCE", Param);
     

                // A null DataSet is reported as "nothing changed", not as an error, and the inputs
                // are kept.
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_BILL_CODE.Focus();
                    BaseFrm.Istool = false;
                    return;
                }

                // Success is decided only by IsTranOK. On success every input is reset; on failure
                // the inputs stay so the user can retry.
                if (BaseUtility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_BILL_CODE.Text = string.Empty;
                    cur_BALANCE_SITE.Text = string.Empty;
                    cur_DEST_SITE.Text = string.Empty;
                    cmb_BALANCE_TYPE.Text = string.Empty;
                    // Resetting the amount to 0 means the amount check in ValidateRow blocks
                    // another save until a new amount is entered.
                    txt_BALANCE_MONEY.Value = 0;
                    txt_REMARK.Text = string.Empty;
               }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
               }


            }
            catch (Exception ex)
            {
                // ValidateRow runs inside this try, so an exception from its server lookup is also
                // logged and shown here.
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 保存信息的验证
        /// </summary>
        /// <returns>错误信息</returns>
        private string ValidateRow()
        {
            string returnstr = string.Empty;

            // The checks run in this order: deducting site, receiving site, type, amount, bill
            // code. The first blank field sets the message and takes focus.
            if (string.IsNullOrWhiteSpace(this.cur_BALANCE_SITE.Text))
            {
                returnstr = "扣款网点不能为空";
               this.cur_BALANCE_SITE.Focus();
            }
            else if (string.IsNullOrWhiteSpace(this.cur_DEST_SITE.Text))
            {
                returnstr = "收款网点不能为空";
                this.cur_DEST_SITE.Focus();
            }
            else if (string.IsNullOrWhiteSpace(this.cmb_BALANCE_TYPE.Text))
            {
                returnstr = "转账类型不能为空";
                this.cmb_BALANCE_TYPE.Focus();
            }
            else if (this.txt_BALANCE_MONEY.Value == 0)
            {
                // Only an amount of exactly zero is rejected here; any other value passes.
                returnstr = "结算金额不能为0";
                this.txt_BALANCE_MONEY.Focus();
            }
            else if (string.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
            {
                returnstr = "运单编号不能为空";
                this.txt_BILL_CODE.Focus();
            }
            // The waybill lookup runs whenever the bill code is not blank, whatever the earlier
            // checks found. Its "not found" message therefore replaces any earlier message and
            // moves focus to the bill code.
            if (!string.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
            {
                Dictionary<string, string> parms = new Dictionary<string, string>();
                StringBuilder strSql = new StringBuilder();
                // Each single quote is doubled so the code stays inside the SQL string literal;
                // for example AB'C is sent as 'AB''C'.
                strSql.Append("select * from tab_bill t where t.bill_code='" + this.txt_BILL_CODE.Text.Replace("'", "''") + "'");
                parms.Add("SQL", strSql.ToString());
                string Param = JsonConvertHelper.DicToTableJson(parms, "DATABASE_QRY");
                //server
                DataSet ds1 = HttpHelper.TransData(ServerName.BALANCE, "qryDATABASE_INTERFACE", Param);
                if (BaseUtility.IsTranOK(ds1))
                {
                    // A successful call whose first table has no rows means the waybill does not
                    // exist.
                    if (BaseUtility.GetRowCount(ds1.Tables[0]) == 0)
                    {
                        returnstr = "运单编号不存在";
                        this.txt_BILL_CODE.Focus();
                    }
                }
                else
                {
                   
                    // A failed lookup call closes the wait display and is reported the same way as
                    // a missing waybill.
                    CloseWait();
                    returnstr = "运单编号不存在";
                    this.txt_BILL_CODE.Focus();
                }

            }

            return returnstr;
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel and its controls and wires Load to FrmSkipAdd_Load. Tab order runs bill
        /// code, deducting site, receiving site, type, amount, remark, but the type combo and
        /// remark have TabStop off. The bill code is forced to upper case with a 50-character
        /// limit, and the type combo allows picking only, not typing.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BALANCE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DEST_SITE = new CurComBoxGrid();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_BALANCE_SITE = new CurComBoxGrid();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DEST_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_BALANCE_SITE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_BALANCE_MONEY);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cmb_BALANCE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl36);
            this.panelControl1.Controls.Add(this.cur_DEST_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_BALANCE_SITE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lbl_code);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1040, 204);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(497, 81);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 123218;
            this.labelControl8.Text = "*";
            // 
            // txt_BALANCE_MONEY
            // 
            this.txt_BALANCE_MONEY.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_BALANCE_MONEY.EnterMoveNextControl = true;
            this.txt_BALANCE_MONEY.Location = new System.Drawing.Point(372, 78);
            this.txt_BALANCE_MONEY.Name = "txt_BALANCE_MONEY";
            this.txt_BALANCE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BALANCE_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_BALANCE_MONEY.Properties.Mask.EditMask = "f";
            this.txt_BALANCE_MONEY.Properties.Mask.ShowPlaceHolders = false;
            this.txt_BALANCE_MONEY.Properties.MaxLength = 10;
            this.txt_BALANCE_MONEY.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.txt_BALANCE_MONEY.Size = new System.Drawing.Size(120, 20);
            this.txt_BALANCE_MONEY.TabIndex = 5;
            this.txt_BALANCE_MONEY.Tag = "BALANCE_MONEY";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(318, 81);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 123217;
            this.labelControl15.Text = "结算金额";
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.EditValue = "";
            this.txt_REMARK.Location = new System.Drawing.Point(77, 133);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(929, 48);
            this.txt_REMARK.TabIndex = 6;
            this.txt_REMARK.TabStop = false;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(47, 135);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 56;
            this.labelControl7.Text = "备注";
            // 
            // cmb_BALANCE_TYPE
            // 
            this.cmb_BALANCE_TYPE.EnterMoveNextControl = true;
            this.cmb_BALANCE_TYPE.Location = new System.Drawing.Point(77, 78);
            this.cmb_BALANCE_TYPE.Name = "cmb_BALANCE_TYPE";
            this.cmb_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BALANCE_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cmb_BALANCE_TYPE.TabIndex = 4;
            this.cmb_BALANCE_TYPE.TabStop = false;
            this.cmb_BALANCE_TYPE.Tag = "DISPATCH_MODE";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(203, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 54;
            this.labelControl6.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(203, 81);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Location = new System.Drawing.Point(23, 81);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "转账类型";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EditValue = "";
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(77, 31);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_BILL_CODE.Properties.MaxLength = 50;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(120, 20);
            this.txt_BILL_CODE.TabIndex = 1;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl36.Location = new System.Drawing.Point(23, 34);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.TabIndex = 50;
            this.labelControl36.Text = "运单编号";
            // 
            // cur_DEST_SITE
            // 
            this.cur_DEST_SITE.ClearText = true;
            this.cur_DEST_SITE.Condition = null;
            this.cur_DEST_SITE.ControlHeight = 220;
            this.cur_DEST_SITE.ControlWidth = 300;
            this.cur_DEST_SITE.GridList = null;
            this.cur_DEST_SITE.IsEnterMoveNextControl = true;
            this.cur_DEST_SITE.Location = new System.Drawing.Point(683, 31);
            this.cur_DEST_SITE.Name = "cur_DEST_SITE";
            this.cur_DEST_SITE.Owner = null;
            this.cur_DEST_SITE.Panel = null;
            this.cur_DEST_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DEST_SITE.ResultRow = null;
            this.cur_DEST_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_DEST_SITE.TabIndex = 3;
            this.cur_DEST_SITE.Tag = "DEST_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(809, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(629, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "收款网点";
            // 
            // cur_BALANCE_SITE
            // 
            this.cur_BALANCE_SITE.ClearText = true;
            this.cur_BALANCE_SITE.Condition = null;
            this.cur_BALANCE_SITE.ControlHeight = 220;
            this.cur_BALANCE_SITE.ControlWidth = 300;
            this.cur_BALANCE_SITE.GridList = null;
            this.cur_BALANCE_SITE.IsEnterMoveNextControl = true;
            this.cur_BALANCE_SITE.Location = new System.Drawing.Point(371, 31);
            this.cur_BALANCE_SITE.Name = "cur_BALANCE_SITE";
            this.cur_BALANCE_SITE.Owner = null;
            this.cur_BALANCE_SITE.Panel = null;
            this.cur_BALANCE_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_BALANCE_SITE.ResultRow = null;
            this.cur_BALANCE_SITE.Size = new System.Drawing.Size(120, 20);
            this.cur_BALANCE_SITE.TabIndex = 2;
            this.cur_BALANCE_SITE.Tag = "BALANCE_SITE";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(497, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "*";
            // 
            // lbl_code
            // 
            this.lbl_code.Location = new System.Drawing.Point(317, 34);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Size = new System.Drawing.Size(48, 14);
            this.lbl_code.TabIndex = 43;
            this.lbl_code.Text = "扣款网点";
            // 
            // FrmSkipAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 204);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSkipAdd";
            this.Text = "总部跨级扣款登记";
            this.Load += new System.EventHandler(this.FrmSkipAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DEST_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_BALANCE_SITE.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
