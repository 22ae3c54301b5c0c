/*
 * Shows a multi-line report, passed to the constructor, in a read-only memo; the button only
 * closes the form and sets no result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 导入结果提示：显示多行的导入报告
    /// </summary>
    public class FrmExcelTip : Form
    {
        private MemoEdit txt_Message;
        private SimpleButton btn_OK;

        public FrmExcelTip(string message)
        {
            InitializeComponent();
            txt_Message.EditValue = message;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txt_Message = new MemoEdit();
            this.btn_OK = new SimpleButton();
            this.SuspendLayout();
            // 
            // txt_Message
            // 
            this.txt_Message.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Message.Location = new System.Drawing.Point(12, 12);
            this.txt_Message.Name = "txt_Message";
            this.txt_Message.Properties.ReadOnly = true;
            this.txt_Message.Size = new System.Drawing.Size(460, 300);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_OK.Location = new System.Drawing.Point(392, 322);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 26);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // FrmExcelTip
            // 
            this.ClientSize = new System.Drawing.Size(484, 360);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Message);
            this.Name = "FrmExcelTip";
            this.Text = "导入结果";
            this.ResumeLayout(false);
        }
    }
}
