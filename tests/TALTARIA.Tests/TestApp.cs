using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using TALTARIA;
using TALTARIA.DataServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALTARIA.Tests
{
    /// <summary>
    /// The program as a user starts it: the data server on a free port with a new database, the sign-in of
    /// Program, and FrmMain shown. Message boxes are taken into Messages and answered by Answer.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        public readonly Server Server;
        public readonly string Folder;
        public readonly FrmMain Main;
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = text => DialogResult.OK;
        private readonly List<Timer> timers = new List<Timer>();

        /// <summary>The data server's port: every server URL in the tests' App.config points at it.</summary>
        private static readonly int Port = new Uri(ConfigurationManager.AppSettings["BALANCE"]).Port;

        public TestApp(string employee = "1001")
        {
            Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ExportPath"]);
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Server = new Server(Path.GetTempFileName(), Port);
            Server.Start();
            try
            {
                XtraMessageBox.TestHandler = (text, caption, buttons) =>
                {
                    Messages.Add(text);
                    return Answer(text);
                };
                Program.Login(employee);
                Main = new FrmMain();
                Main.Show();
            }
            catch
            {
                Server.Stop();
                throw;
            }
        }

        /// <summary>Opens a screen as the 功能 menu does.</summary>
        public T Open<T>() where T : Form
        {
            return (T)Main.OpenForm(typeof(T).Name);
        }

        /// <summary>Clicks a button of FrmMain's toolbar.</summary>
        public void Tool(string text)
        {
            ToolStrip strip = Main.Controls.OfType<ToolStrip>().First(s => !(s is MenuStrip) && !(s is StatusStrip));
            strip.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>While the next modal dialog of type T is open, runs act on it.</summary>
        public void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timers.Add(timer);
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>Answers the next password dialog (FrmPassWord): types the password and clicks 确定; if it stays open, 取消.</summary>
        public void OnPassword(string password)
        {
            OnDialog<FrmPassWord>(dialog =>
            {
                Get<TextEdit>(dialog, "txt_PassWord").Text = password;
                Get<SimpleButton>(dialog, "btn_OK").PerformClick();
                if (dialog.Visible)
                    Get<SimpleButton>(dialog, "btn_Cancel").PerformClick();
            });
        }

        /// <summary>Answers every plain WinForms MessageBox (System.Windows.Forms) that opens with OK; its text goes to Messages.</summary>
        public void OnMessageBox()
        {
            Timer timer = new Timer { Interval = 50 };
            timers.Add(timer);
            List<Form> answered = new List<Form>();
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm" && !answered.Contains(f));
                if (box == null)
                    return;
                answered.Add(box);
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
        }

        /// <summary>Leaves a control as the user does: its Validating runs.</summary>
        public static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        /// <summary>Types a value into a grid cell as the user does: a text through the cell's editor, a tick straight into the cell.</summary>
        public static void EditCell(GridView view, int rowHandle, string column, object value)
        {
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            DataGridViewCell cell = grid.Rows[rowHandle].Cells[view.Columns[column].Name];
            if (!(value is string))
            {
                cell.Value = value;
                return;
            }
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
            grid.EditingControl.Text = (string)value;
            grid.EndEdit();
        }

        /// <summary>Ticks a tree node's check box as the user does: BeforeCheckNode, the new state, AfterCheckNode.</summary>
        public static void Tick(DevExpress.XtraTreeList.TreeList tree, DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            typeof(DevExpress.XtraTreeList.TreeList).GetMethod("ToggleCheck", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { node });
        }

        /// <summary>Clicks a grid cell as the user does: the mouse goes down and up in the middle of the cell.</summary>
        public static void ClickCell(GridView view, int rowHandle, string column)
        {
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            int index = grid.Columns[view.Columns[column].Name].Index;
            grid.FirstDisplayedScrollingRowIndex = rowHandle;
            grid.FirstDisplayedScrollingColumnIndex = index;
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(index, rowHandle, false);
            IntPtr point = (IntPtr)((cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2));
            foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Message.Create(grid.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), point) });
            Application.DoEvents();
        }

        /// <summary>Double-clicks a grid cell as the user does: a click, then the grid's double click.</summary>
        public static void DoubleClickCell(GridView view, int rowHandle, string column)
        {
            ClickCell(view, rowHandle, column);
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().Single();
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0);
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns[view.Columns[column].Name].Index, rowHandle, 1, 1, click) });
        }

        /// <summary>Presses a key in an editor of a screen: the screen's own KeyDown handler runs.</summary>
        public static void Press(object form, string editor, Keys key)
        {
            Control control = Get<Control>(form, editor);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Writes a workbook of one sheet (a header row, then the rows) and returns its path.</summary>
        public string Workbook(string[] headers, params object[][] rows)
        {
            NPOI.SS.UserModel.IWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r <= rows.Length; r++)
            {
                object[] values = r == 0 ? headers : rows[r - 1];
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < values.Length; c++)
                {
                    if (values[c] is double)
                        row.CreateCell(c).SetCellValue((double)values[c]);
                    else
                        row.CreateCell(c).SetCellValue(Convert.ToString(values[c]));
                }
            }
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (FileStream stream = File.Create(file))
                book.Write(stream);
            return file;
        }

        /// <summary>While the Excel import dialog is open: picks the file, reads it and confirms.</summary>
        public void OnImport(string file)
        {
            OnDialog<FrmExcelImport>(dialog =>
            {
                Get<ButtonEdit>(dialog, "txt_FILE").EditValue = file;
                Get<SimpleButton>(dialog, "btn_Read").PerformClick();
                Get<SimpleButton>(dialog, "btn_OK").PerformClick();
            });
        }

        /// <summary>The rows of a grid, as the user sees them.</summary>
        public static List<DataRow> Rows(GridView view)
        {
            return Enumerable.Range(0, view.RowCount).Select(view.GetDataRow).ToList();
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Rows on the server.</summary>
        public DataTable Query(string sql)
        {
            DataSet ds = Utility.GetQueryResult(sql);
            Assert.True(BaseUtility.IsTranOK(ds), BaseUtility.GetErrorMsg(ds));
            return ds.Tables[0];
        }

        /// <summary>Saves rows on the server as a save method of the screens does.</summary>
        public void Insert(string table, params Dictionary<string, string>[] rows)
        {
            DataSet ds = HttpHelper.TransData(ServerName.BALANCE, "save" + table, JsonConvertHelper.DicToTableJson(rows.ToList(), table + "_ADD"));
            Assert.True(BaseUtility.IsTranOK(ds), BaseUtility.GetErrorMsg(ds));
        }

        public void Dispose()
        {
            try
            {
                Main.Close();
                Main.Dispose();
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
                Application.DoEvents();
                XtraMessageBox.TestHandler = null;
                Server.Stop();
            }
        }
    }
}
