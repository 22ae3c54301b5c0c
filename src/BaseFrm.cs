/*
 * Base class for function forms: virtual toolbar commands that do nothing until a subclass
 * overrides them, a wait cursor, and export of a DataSet to an Excel file. ExportExcel names the
 * file after the static FrmName, or this form's Name when FrmName is null, and hands off to
 * WriteExcel. WriteExcel builds one sheet per table, with a header row of column names followed by
 * one row per data row. It saves the workbook under a millisecond timestamp, shows the path in a
 * message box, and returns the path. Istool and FrmName are static, so every form reads and writes
 * the same values.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace TALTARIA
{
    /// <summary>
    /// 所有功能窗体的基类：主窗体工具栏调用的命令、等待提示、导出
    /// </summary>
    public class BaseFrm : Form
    {
        /// <summary>
        /// 工具栏状态
        /// </summary>
        public enum MenuStatus
        {
            Normal,
            View,
            Import,
            加载,
            查询
        }

        /// <summary>
        /// 工具栏命令是否执行；命令没有继续执行时置为 false
        /// </summary>
        public static bool Istool = true;

        /// <summary>
        /// 当前功能窗体的名称
        /// </summary>
        public static string FrmName;

        /// <summary>
        /// Toolbar command hooks. Each one is empty here, so a command does nothing on forms that
        /// don't override it.
        /// </summary>
        public virtual void Serach() { }
        public virtual void Add() { }
        public virtual void Modify() { }
        public virtual void Delete() { }
        public virtual void Save() { }
        public virtual void Revocation() { }
        public virtual void Import() { }
        public virtual void Export() { }

        public virtual void Exit()
        {
            // Overrides that don't call the base method leave the form open.
            Close();
        }

        public void ShowWait()
        {
            UseWaitCursor = true;
            // UseWaitCursor covers this form and its child controls, while Cursor.Current changes
            // the cursor at once during blocking work on the UI thread.
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// 可重复调用
        /// </summary>
        public void CloseWait()
        {
            UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 设置主窗体工具栏的状态
        /// </summary>
        public virtual void SetMenuStatus(string formName, string status) { }

        /// <summary>
        /// 把 DataSet 的每个表写成 Excel 的一页
        /// </summary>
        public void ExportExcel(DataSet ds)
        {
            // FrmName is shared by all forms, so the last value any form assigned names the file.
            WriteExcel(FrmName ?? Name, ds);
        }

        /// <summary>
        /// 写 Excel 文件（表头为列名）到 App.config 的 ExportPath（相对于程序目录），并提示文件位置
        /// </summary>
        internal static string WriteExcel(string name, DataSet ds)
        {
            string folder = ConfigurationManager.AppSettings["ExportPath"];
            if (string.IsNullOrEmpty(folder))
                folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Path.Combine returns its second argument unchanged when that argument is rooted. An
            // absolute ExportPath or the MyDocuments fallback is therefore used as is, and only a
            // relative path such as "Export" ends up under the program directory.
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            Directory.CreateDirectory(folder);
            // The yyyyMMddHHmmssfff stamp goes down to milliseconds, so repeated exports with the
            // same name get distinct files.
            string file = Path.Combine(folder, name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx");
            IWorkbook book = new XSSFWorkbook();
            foreach (DataTable dt in ds.Tables)
            {
                ISheet sheet = book.CreateSheet(dt.TableName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < dt.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    // Data rows start at index 1 because row 0 holds the header.
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object value = dt.Rows[r][c];
                        // Only decimal, double, int and long become numeric cells. Other numeric
                        // types and DBNull go through Convert.ToString, so DBNull gives an empty
                        // text cell. DateTime values are written as formatted text, not as Excel
                        // dates.
                        if (value is decimal || value is double || value is int || value is long)
                            row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                        else
                            row.CreateCell(c).SetCellValue(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value));
                    }
                }
            }
            // FileMode.Create overwrites an existing file of the same name. The workbook is
            // written only after every sheet is filled.
            using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
                book.Write(stream);
            // The message box blocks until it is dismissed, and only then is the path returned.
            DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！\n" + file, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return file;
        }
    }
}
