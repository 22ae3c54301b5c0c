/*
 * Loads the first sheet of a chosen workbook into the caller's Gdt and previews it. Reading clears
 * Gdt and maps header cells to Gdt columns through View. It then adds one row for each sheet row
 * that is not blank. Cancel empties Gdt again and OK keeps it. View and Gdt must both be set
 * before reading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;

namespace TALTARIA
{
    /// <summary>
    /// Excel 导入：读取所选文件的第一页，按表头对应 View 的列标题（或列名）填入 Gdt，并显示读取的数据
    /// </summary>
    public class FrmExcelImport : Form
    {
        /// <summary>
        /// 列标题的来源
        /// </summary>
        public GridView View { get; set; }
        /// <summary>
        /// 导入的数据，由调用者给出表结构
        /// </summary>
        public DataTable Gdt { get; set; }

        private ButtonEdit txt_FILE;
        private SimpleButton btn_Read;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;
        private DevExpress.XtraGrid.GridControl gc_Preview;
        private GridView gv_Preview;

        public FrmExcelImport()
        {
            InitializeComponent();
        }

        private void txt_FILE_ButtonClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel文件|*.xls;*.xlsx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txt_FILE.EditValue = dialog.FileName;
            }
        }

        /// <summary>
        /// 读取
        /// </summary>
        private void btn_Read_Click(object sender, EventArgs e)
        {
            string file = Convert.ToString(txt_FILE.EditValue);
            if (!File.Exists(file))
            {
                XtraMessageBox.Show("请选择要导入的Excel文件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Clearing first makes a second read replace the earlier rows instead of adding to
                // them.
                Gdt.Rows.Clear();
                ISheet sheet;
                using (FileStream stream = File.OpenRead(file))
                    sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // The first row present in the sheet is the header, and every later row is data.
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                Dictionary<int, DataColumn> columns = new Dictionary<int, DataColumn>();
                // LastCellNum is one past the last cell index, hence the strict bound.
                for (int c = header.FirstCellNum; c < header.LastCellNum; c++)
                {
                    string title = Convert.ToString(header.GetCell(c)).Trim();
                    // A header such as 金额 that matches the caption of a column with FieldName
                    // AMOUNT maps to Gdt column AMOUNT. A header that matches no grid column is
                    // tried as a Gdt column name itself. One that matches neither is dropped.
                    GridColumn column = View.Columns.Cast<GridColumn>().FirstOrDefault(g => g.Caption == title || g.FieldName == title);
                    string field = column == null ? title : column.FieldName;
                    if (Gdt.Columns.Contains(field))
                        columns[c] = Gdt.Columns[field];
                }
                DataFormatter formatter = new DataFormatter();
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // A row whose mapped cells all display blank is skipped. If no header matched,
                    // All over the empty key set is true, so every row is skipped and Gdt stays
                    // empty.
                    if (row == null || columns.Keys.All(c => string.IsNullOrWhiteSpace(formatter.FormatCellValue(row.GetCell(c)))))
                        continue;
                    DataRow dr = Gdt.NewRow();
                    foreach (KeyValuePair<int, DataColumn> pair in columns)
                    {
                        string text = formatter.FormatCellValue(row.GetCell(pair.Key)).Trim();
                        // Blank cells keep the column default, and other text goes through
                        // Convert.ChangeType. Text it cannot convert throws, which ends the whole
                        // read in the catch with Gdt emptied.
                        if (text.Length > 0)
                            dr[pair.Value] = pair.Value.DataType == typeof(string) ? text : Convert.ChangeType(text, pair.Value.DataType);
                    }
                    Gdt.Rows.Add(dr);
                }
                gc_Preview.DataSource = Gdt;
            }
            catch (Exception ex)
            {
                Gdt.Rows.Clear();
                LogHelper.Error("读取Excel出错：", ex);
                XtraMessageBox.Show("读取Excel出错：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Gdt.Rows.Clear();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.txt_FILE = new ButtonEdit();
            this.btn_Read = new SimpleButton();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.gc_Preview = new DevExpress.XtraGrid.GridControl();
            this.gv_Preview = new GridView();
            this.SuspendLayout();
            // 
            // txt_FILE
            // 
            this.txt_FILE.Location = new System.Drawing.Point(12, 12);
            this.txt_FILE.Name = "txt_FILE";
            this.txt_FILE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_FILE.Size = new System.Drawing.Size(420, 20);
            this.txt_FILE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txt_FILE_ButtonClick);
            // 
            // btn_Read
            // 
            this.btn_Read.Location = new System.Drawing.Point(440, 10);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(70, 24);
            this.btn_Read.Text = "读取";
            this.btn_Read.Click += new EventHandler(this.btn_Read_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(516, 10);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 24);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(592, 10);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(70, 24);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // gc_Preview
            // 
            this.gc_Preview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gc_Preview.Location = new System.Drawing.Point(12, 44);
            this.gc_Preview.MainView = this.gv_Preview;
            this.gc_Preview.Name = "gc_Preview";
            this.gc_Preview.Size = new System.Drawing.Size(650, 360);
            this.gc_Preview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Preview});
            this.gv_Preview.GridControl = this.gc_Preview;
            this.gv_Preview.OptionsBehavior.Editable = false;
            this.gv_Preview.OptionsView.ShowGroupPanel = false;
            // 
            // FrmExcelImport
            // 
            this.ClientSize = new System.Drawing.Size(674, 416);
            this.Controls.Add(this.gc_Preview);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.txt_FILE);
            this.Name = "FrmExcelImport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Excel导入";
            this.ResumeLayout(false);
        }
    }
}
