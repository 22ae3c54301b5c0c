/*
 * Paging bar whose page number and rows-per-page text boxes are parsed with fallbacks of 1 and
 * 1000. Setting RowCount derives PageCount, which pulls the page number down when it is out of
 * range. Every button first records OperationType and then raises Btn_Ok_Clicked. The handler
 * reads OperationType and the page values and can wrap its query with GetSQL. PageUtilityN
 * supplies the enum whose values are stored in OperationType.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 分页操作类型：CurPageControl.OperationType 的取值
    /// </summary>
    public static class PageUtilityN
    {
        /// <summary>
        /// Its int values are stored in CurPageControl.OperationType.
        /// </summary>
        public enum PageOperationType
        {
            /// <summary>查询当前页</summary>
            Query = 0,
            /// <summary>导出当前页的表格</summary>
            Export = 1,
            /// <summary>由服务器导出全部数据</summary>
            ExportAll = 2
        }
    }

    /// <summary>
    /// 分页控件：页码、每页行数、页数和总行数；确定、导出、导出全部按钮都引发 Btn_Ok_Clicked，
    /// 由 OperationType 区分；GetSQL 把查询语句包成当前页的查询（按 ROWNUM 别名 RN 取行）
    /// </summary>
    public class CurPageControl : UserControl
    {
        private SimpleButton btn_Prev;
        private SimpleButton btn_Next;
        private LabelControl lbl_Page;
        private TextEdit txt_PageNumber;
        private LabelControl lbl_PageCount;
        private LabelControl lbl_RowNum;
        private TextEdit txt_PageRowNum;
        private SimpleButton btn_Ok;
        private SimpleButton btn_Export;
        private SimpleButton btn_ExportAll;
        private int pageCount = 1;
        private int rowCount;

        /// <summary>
        /// 按下确定（查询）、导出或导出全部时引发
        /// </summary>
        public event EventHandler Btn_Ok_Clicked;

        public CurPageControl()
        {
            InitializeComponent();
            ShowCounts();
        }

        /// <summary>
        /// 最近一次按下的按钮：见 PageUtilityN.PageOperationType
        /// </summary>
        public int OperationType { get; private set; }

        /// <summary>
        /// 当前页码（从 1 开始）
        /// </summary>
        public string PageNumber
        {
            // Returns the parsed page, not the raw text, so "abc" or "0" reads as "1".
            get { return Page.ToString(CultureInfo.InvariantCulture); }
            set { txt_PageNumber.Text = value; }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        public string PageRowNum
        {
            get { return RowNum.ToString(CultureInfo.InvariantCulture); }
            // PageCount is not recalculated here; it changes only when RowCount is set again.
            set { txt_PageRowNum.Text = value; ShowCounts(); }
        }

        /// <summary>
        /// 总页数；页码不超过总页数
        /// </summary>
        public int PageCount
        {
            get { return pageCount; }
            set
            {
                // At least 1. A page number above the new count is lowered to it.
                pageCount = Math.Max(1, value);
                if (Page > pageCount)
                    PageNumber = pageCount.ToString(CultureInfo.InvariantCulture);
                ShowCounts();
            }
        }

        /// <summary>
        /// 服务器返回的总行数，据此计算总页数
        /// </summary>
        public int RowCount
        {
            get { return rowCount; }
            set
            {
                rowCount = Math.Max(0, value);
                // Ceiling division: 2501 rows at 1000 per page gives (2501+999)/1000 = 3. Zero
                // rows gives 0, which PageCount raises to 1.
                PageCount = (rowCount + RowNum - 1) / RowNum;
            }
        }

        /// <summary>
        /// 是否显示导出、导出全部按钮
        /// </summary>
        public bool ShowExport
        {
            get { return btn_Export.Visible; }
            set { btn_Export.Visible = value; btn_ExportAll.Visible = value; }
        }

        /// <summary>
        /// 把查询语句（须有 ROWNUM AS RN 列）包成当前页的查询
        /// </summary>
        public string GetSQL(string sql)
        {
            // Computed as long so large page numbers cannot overflow. RN must count from 1 in the
            // inner query. Page 3 at 1000 rows gives RN 2001 to 3000.
            long first = (long)(Page - 1) * RowNum + 1;
            long last = first + RowNum - 1;
            return string.Format(CultureInfo.InvariantCulture, "SELECT * FROM ({0}) WHERE RN BETWEEN {1} AND {2} ", sql, first, last);
        }

        private int Page
        {
            get
            {
                int page;
                // Non-numeric or non-positive input falls back to page 1.
                return int.TryParse(txt_PageNumber.Text, out page) && page > 0 ? page : 1;
            }
        }

        private int RowNum
        {
            get
            {
                int rows;
                // Non-numeric or non-positive input falls back to 1000 rows.
                return int.TryParse(txt_PageRowNum.Text, out rows) && rows > 0 ? rows : 1000;
            }
        }

        private void ShowCounts()
        {
            lbl_PageCount.Text = string.Format("页/共{0}页，{1}条", pageCount, rowCount);
        }

        private void Raise(PageUtilityN.PageOperationType type)
        {
            OperationType = (int)type;
            // The handler is copied to a local before the null check and the call.
            EventHandler handler = Btn_Ok_Clicked;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // A typed page beyond the page count is lowered to the last page before the query.
            PageNumber = Math.Min(Page, pageCount).ToString(CultureInfo.InvariantCulture);
            Raise(PageUtilityN.PageOperationType.Query);
        }

        private void btn_Prev_Click(object sender, EventArgs e)
        {
            // On page 1, Prev still raises a query, for page 1.
            PageNumber = Math.Max(1, Page - 1).ToString(CultureInfo.InvariantCulture);
            Raise(PageUtilityN.PageOperationType.Query);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            PageNumber = Math.Min(pageCount, Page + 1).ToString(CultureInfo.InvariantCulture);
            Raise(PageUtilityN.PageOperationType.Query);
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Export leaves the page number unchanged.
            Raise(PageUtilityN.PageOperationType.Export);
        }

        private void btn_ExportAll_Click(object sender, EventArgs e)
        {
            Raise(PageUtilityN.PageOperationType.ExportAll);
        }

        /// <summary>
        /// Lays out the buttons, labels and text boxes left to right and wires each button's Click
        /// to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Prev = new SimpleButton();
            this.btn_Next = new SimpleButton();
            this.lbl_Page = new LabelControl();
            this.txt_PageNumber = new TextEdit();
            this.lbl_PageCount = new LabelControl();
            this.lbl_RowNum = new LabelControl();
            this.txt_PageRowNum = new TextEdit();
            this.btn_Ok = new SimpleButton();
            this.btn_Export = new SimpleButton();
            this.btn_ExportAll = new SimpleButton();
            this.SuspendLayout();
            // 
            // btn_Prev
            // 
            this.btn_Prev.Location = new System.Drawing.Point(4, 4);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(60, 23);
            this.btn_Prev.Text = "上一页";
            this.btn_Prev.Click += new EventHandler(this.btn_Prev_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Location = new System.Drawing.Point(68, 4);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(60, 23);
            this.btn_Next.Text = "下一页";
            this.btn_Next.Click += new EventHandler(this.btn_Next_Click);
            // 
            // lbl_Page
            // 
            this.lbl_Page.Location = new System.Drawing.Point(136, 8);
            this.lbl_Page.Name = "lbl_Page";
            this.lbl_Page.Size = new System.Drawing.Size(16, 16);
            this.lbl_Page.Text = "第";
            // 
            // txt_PageNumber
            // 
            this.txt_PageNumber.Location = new System.Drawing.Point(154, 5);
            this.txt_PageNumber.Name = "txt_PageNumber";
            this.txt_PageNumber.Size = new System.Drawing.Size(50, 21);
            this.txt_PageNumber.Text = "1";
            // 
            // lbl_PageCount
            // 
            this.lbl_PageCount.Location = new System.Drawing.Point(208, 8);
            this.lbl_PageCount.Name = "lbl_PageCount";
            this.lbl_PageCount.Size = new System.Drawing.Size(170, 16);
            // 
            // lbl_RowNum
            // 
            this.lbl_RowNum.Location = new System.Drawing.Point(382, 8);
            this.lbl_RowNum.Name = "lbl_RowNum";
            this.lbl_RowNum.Size = new System.Drawing.Size(32, 16);
            this.lbl_RowNum.Text = "每页";
            // 
            // txt_PageRowNum
            // 
            this.txt_PageRowNum.Location = new System.Drawing.Point(416, 5);
            this.txt_PageRowNum.Name = "txt_PageRowNum";
            this.txt_PageRowNum.Size = new System.Drawing.Size(60, 21);
            this.txt_PageRowNum.Text = "1000";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(484, 4);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(60, 23);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(548, 4);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(60, 23);
            this.btn_Export.Text = "导出";
            this.btn_Export.Click += new EventHandler(this.btn_Export_Click);
            // 
            // btn_ExportAll
            // 
            this.btn_ExportAll.Location = new System.Drawing.Point(612, 4);
            this.btn_ExportAll.Name = "btn_ExportAll";
            this.btn_ExportAll.Size = new System.Drawing.Size(72, 23);
            this.btn_ExportAll.Text = "导出全部";
            this.btn_ExportAll.Click += new EventHandler(this.btn_ExportAll_Click);
            // 
            // CurPageControl
            // 
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.lbl_Page);
            this.Controls.Add(this.txt_PageNumber);
            this.Controls.Add(this.lbl_PageCount);
            this.Controls.Add(this.lbl_RowNum);
            this.Controls.Add(this.txt_PageRowNum);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Export);
            this.Controls.Add(this.btn_ExportAll);
            this.Name = "CurPageControl";
            this.Size = new System.Drawing.Size(700, 30);
            this.ResumeLayout(false);
        }
    }
}
