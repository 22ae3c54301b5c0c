/*
 * Lets the user view and edit minimum-amount rows from TAB_CFT_LOWMONEY. On load it fills the site
 * picker from local SQLite rows of centre type, gives the bound in-memory table its columns, and
 * runs the server query. Add and Modify set flag, so that Save checks the panel editors before
 * CommitData sends the changes to the BALANCE server. Save clears flag only on success, and
 * Revocation cancels edits and clears flag too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmRechargeLimitation : BaseFrm
    {
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Holds TAB_SITE rows filtered to TYPE='中心'. The site picker is set up only when this
        /// table has at least one row.
        /// </summary>
        private DataTable dtCenter = new DataTable();//营业点表
        /// <summary>
        /// Bound to the grid through curDataSource1. Serach swaps in the server table when it has
        /// rows and empties this one when it does not.
        /// </summary>
        private DataTable dtInfo = new DataTable();

        /// <summary>
        /// Save runs GetText validation only while this is non-zero. Modify leaves it unchanged
        /// when no row is selected, and Delete never sets it.
        /// </summary>
        int flag = 0;//1 添加 2更新
        public FrmRechargeLimitation()
        {
            InitializeComponent();
        }

        private void FrmRechargeLimitation_Load(object sender, EventArgs e)
        {
            dtCenter = sqlite.GetSqliteData("TAB_SITE", "AND TYPE='中心'");
            if (dtCenter.GetRowCount() > 0)
            {
                this.cur_SiteName.SetControl(dtCenter, panelControl1, this, LocalDataType.SetGridType(DataType.NormalTable));
            }
            // Init has to run before Serach. When the query returns no rows, Clear keeps the
            // columns Init added, so the grid still has its fields. Init adds the columns every
            // time it is called, and DataTable throws on duplicate column names, so a second call
            // would fail.
            Init();
            Serach();
        }

        public void Init()
        {
            
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("TYPE");
            dtInfo.Columns.Add("MIN_MONEY");
            dtInfo.Columns.Add("REMARK");
            this.curDataSource1.DataSource = dtInfo;
             
        }

        public override void Add()
        {

            flag = 1;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The panel has editors only for CENTER_NAME, MIN_MONEY and REMARK, so TYPE is preset
            // on each new row.
            dic.Add("TYPE", "财付通");
            this.curDataSource1.AddData(dic);
            this.cur_SiteName.Focus();
        }

        public override void Modify()
        {
            if (this.gv_Info.SelectedRowsCount > 0)
            {
                flag = 2;
                this.curDataSource1.ModifyData();
                this.cur_SiteName.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        public override void Delete()
        {
            if (this.gv_Info.SelectedRowsCount > 0)
            {
                // Nothing is deleted unless the user confirms with OK.
                if (System.Windows.Forms.DialogResult.OK == XtraMessageBox.Show("确认删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    this.curDataSource1.DeleteData();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        public override void Serach()
        {
            StringBuilder queryStr = new StringBuilder();

            // WHERE 1=1 with nothing after it loads the whole table.
            queryStr.AppendFormat(@"SELECT * FROM TAB_CFT_LOWMONEY WHERE 1=1");

            DataSet ds = Utility.GetQueryResult(queryStr);
            if (ds.IsTranOK())
            {
                if (ds.GetRowCount() > 0)
                {
                    dtInfo = ds.Tables[0];
                }
                else
                {
 
                     // Clear removes the rows but keeps the columns already on the table.
                     dtInfo.Clear();
                }
            }
            else//传值有错误
            {
                // After a failed query dtInfo is left as it was, and the code below still rebinds
                // it.
                XtraMessageBox.Show(ds.GetError(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.curDataSource1.RemoveFilter();
            this.curDataSource1.DataSource = dtInfo;
            // This runs after rebinding, so freshly loaded rows are marked unchanged and do not
            // count as edits waiting to be saved.
            dtInfo.AcceptChanges();
            this.curDataSource1.MoveFirst();
        }

        public override void Save()
        {
            try
            {
                this.cur_SiteName.Focus();
                // Moving focus and calling UpdateCurrentRow first pushes any pending editor value
                // into the row before it is checked and committed.
                this.gv_Info.UpdateCurrentRow();

                string msg;
                if (flag != 0)
                {
                    msg = this.GetText();
                    if (!msg.Equals(String.Empty))
                    {
                        BaseFrm.Istool = false;
                        XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // A null result means there were no changes to submit.
                DataSet ds = this.curDataSource1.CommitData("TAB_CFT_LOWMONEY", "saveTAB_CFT_LOWMONEY", HttpHelper.GetUrl(ServerName.BALANCE));
                if (ds == null)
                {
                    XtraMessageBox.Show("无数据改变，不需提交", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.cur_SiteName.Focus();
                    BaseFrm.Istool = false;
                    return;
                }
                if (ds.IsTranOK())
                {
                    XtraMessageBox.Show("保存成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On failure flag stays set, so the next Save validates again.
                    this.curDataSource1.SucceedData();
                    flag = 0;
                }
                else
                {
                    BaseFrm.Istool = false;
                    XtraMessageBox.Show(ds.GetError(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
                return;
            }
        }

        /// <summary>
        /// 文本框不能为空的判断
        /// </summary>
        /// <returns></returns>
        private string GetText()
        {
            string msg = string.Empty;
            DataRow row = this.gv_Info.GetFocusedDataRow();

            if (row != null)
            {

                if (string.IsNullOrWhiteSpace(this.cur_SiteName.Text))
                {
                    msg = "分拨中心不能为空";
                    this.cur_SiteName.Focus();
                }
                else if( string.IsNullOrWhiteSpace(this.txt_BILL_WEIGHT.Text))
                {
                    msg = "最低金额不能为空";
                    this.txt_BILL_WEIGHT.Focus();
                }else if(!string.IsNullOrWhiteSpace(this.txt_BILL_WEIGHT.Text)){
                    if (Convert.ToDouble(this.txt_BILL_WEIGHT.Text) <= 0)
                    {
                        msg = "最低金额不能为0或小于0";
                        this.txt_BILL_WEIGHT.Focus();
                    }
                }

                
            }
            return msg;
        }

        public override void Revocation()
        {
            // Discards pending edits and resets flag, so the next Save skips validation.
            this.curDataSource1.CancelData();
            flag = 0;
        }

        public override void Exit()
        {
            this.Close();
        }
    }
}
