/*
 * Confirms the signed-in employee's password before a transfer. OK fetches that employee's record
 * from the main service and compares its PASSWORD field to the typed text. The caller reads Num
 * after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 转账前输入登录员工的密码，与服务器 TAB_EMPLOYEE 中的密码比对；Num 为 1 表示不能转账（取消或未验证）
    /// </summary>
    public class FrmPassWord : Form
    {
        private TextEdit txt_PassWord;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        /// <summary>
        /// 1：不能转账；0：密码正确
        /// </summary>
        public int Num = 1;

        public FrmPassWord()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("EMPLOYEE_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            DataSet ds = HttpHelper.TransData(ServerName.MAIN_SERVICE, "qryTAB_EMPLOYEE", JsonConvertHelper.DicToTableJson(dic, "TAB_EMPLOYEE_QRY"));
            if (!BaseUtility.IsTranOK(ds))
            {
                XtraMessageBox.Show(BaseUtility.GetError(ds), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // No returned row counts as a wrong password. A wrong entry clears the box and keeps
            // the dialog open for another try.
            if (BaseUtility.GetRowCount(ds) == 0 || ds.Tables[0].Rows[0]["PASSWORD"].ToString() != txt_PassWord.Text)
            {
                XtraMessageBox.Show("密码错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_PassWord.Text = string.Empty;
                txt_PassWord.Focus();
                return;
            }
            // Num becomes 0 only here, so closing the dialog any other way leaves it at 1.
            Num = 0;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Num = 1;
            Close();
        }

        private void InitializeComponent()
        {
            this.txt_PassWord = new TextEdit();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            LabelControl label = new LabelControl();
            this.SuspendLayout();
            // 
            // label
            // 
            label.Location = new System.Drawing.Point(12, 18);
            label.Text = "请输入密码：";
            // 
            // txt_PassWord
            // 
            this.txt_PassWord.Location = new System.Drawing.Point(96, 14);
            this.txt_PassWord.Name = "txt_PassWord";
            this.txt_PassWord.Properties.PasswordChar = '*';
            this.txt_PassWord.Size = new System.Drawing.Size(170, 20);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(96, 48);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 26);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(186, 48);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 26);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // FrmPassWord
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(290, 88);
            this.Controls.Add(label);
            this.Controls.Add(this.txt_PassWord);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmPassWord";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "密码验证";
            this.ResumeLayout(false);
        }
    }
}
