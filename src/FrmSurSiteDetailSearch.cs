/*
 * Drives a balance-detail query screen with three tab pages. On load it fills the date pickers,
 * reads the site, balance-type and employee lookup tables from the local SQLite cache, and binds
 * them to the site and balance-type dropdowns. It then opens on the second tab and attaches the
 * paging control's OK event. Each click of that button is handled by OnBtn_Click, which runs
 * BindGrid, exports curDataSource2, or opens a server export for gv_View2. The server export needs
 * dtInfo2 to already hold rows, and its result is handed to the MDI parent form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmSurSiteDetailSearch : BaseFrm
    {
        private XtraTabControl xtraTabControl1;
        private XtraTabPage Page1;
        private XtraTabPage Page2;
        private GridControl gc_Info3;
        private BandedGridView gv_View2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private PanelControl panelControl2;
        private CurComBoxGrid cur_BALANCE_TYPE;
        private CurComBoxGrid cur_SITE_NAME2;
        private ComboBoxEdit cmb_SOURCE_TYPE;
        private LabelControl labelControl1;
        private LabelControl labelControl7;
        private LabelControl labelControl3;
        private GroupControl groupControl1;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private DateEdit date_Begin;
        private RadioGroup rd_DateType;
        private DateEdit date_End;
        private PanelControl panelControl8;
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton simpleButton3;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private BandedGridColumn BALANCE_ORDER;
        private BandedGridColumn BALANCE_DATE;
        private BandedGridColumn BALANCE_TYPE;
        private BandedGridColumn CENTER_NAME;
        private BandedGridColumn SITE_NAME;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn FINANCE_DATE;
        private BandedGridColumn BALANCE_PRE_CUR_MONEY;
        private BandedGridColumn BALANCE_CUR_MONEY;
        private BandedGridColumn BALANCE_BACK_CUR_MONEY;
        private BandedGridColumn REMARK;
        private BandedGridColumn SOURCE_TYPE;
        private BandedGridColumn CENTER_NAME_CODE;
        private BandedGridColumn SITE_NAME_CODE;
        private PanelControl panelControl1;
        private GridControl gc_Recharge1;
        private GridView gv_Recharge;
        private GridColumn ACCOUNT_CODE;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn CONFIRM_MONEY;
        private RepositoryItemSpinEdit rep_CONFIRM_MONEY;
        private GridColumn WATCH_MONEY;
        private RepositoryItemSpinEdit rep_WATCH_MONEY;
        private GridColumn CLOSE_MONEY;
        private RepositoryItemSpinEdit rep_CLOSE_MONEY;
        private GridColumn BL_OPEN;
        private RepositoryItemCheckEdit rep_BL_OPEN;
        private RepositoryItemCheckEdit rep_BL_LOCK;
        private GridColumn START_DATE;
        private RepositoryItemDateEdit rep_START_DATE;
        private GridColumn MODIFIER;
        private GridColumn MODIFIER_CODE;
        private GridColumn MODIFY_SITE;
        private GridColumn MODIFY_DATE;
        private GridColumn gridColumn5;
        private PanelControl panelControl3;
        private CurComBoxGrid cur_SITE_NAME;
        private LabelControl labelControl4;
        private ComboBoxEdit cb_BL_OPEN;
        private LabelControl labelControl5;
        private TextEdit textEdit1;
        private XtraTabPage Page3;
        private GridControl gc_Count4;
        private GridView gv_Count2;
        private GridColumn CENTER_NAME3;
        private GridColumn SITE_NAME3;
        private GridColumn BALANCE_TYPE3;
        private GridColumn BALANCE_CONFIRM_MONEY;
        private PanelControl panelControl4;
        private PanelControl panelControl5;
        private LabelControl labelControl8;
        private CurComBoxGrid cb_type22;
        private CurComBoxGrid cur_sitename;
        private LabelControl labelControl33;
        private GroupControl groupControl2;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private CurDataSource curDataSource3;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xt_Count;
        private XtraTabPage xt_Detail;
        private GridControl gc_Detail2;
        private BandedGridView gv_Detail;
        private BandedGridColumn CENTER_NAME1;
        private BandedGridColumn SITE_NAME1;
        private BandedGridColumn BILL_CODE1;
        private BandedGridColumn BALANCE_DATE1;
        private BandedGridColumn BALANCE_TYPE1;
        private BandedGridColumn BALANCE_PRE_CUR_MONEY1;
        private BandedGridColumn BALANCE_CUR_MONEY1;
        private BandedGridColumn BALANCE_BACK_CUR_MONEY1;
        private BandedGridColumn RELATIVE_SITE1;
        private BandedGridColumn SOURCE_TYPE1;
        private BandedGridColumn REMARK1;
        private BandedGridColumn BALANCE_SITE1;
        private BandedGridColumn BALANCE_MAN1;
        private BandedGridColumn FINANCE_DATE1;
        private BandedGridColumn BALANCE_MAN_CODE1;
        private BandedGridColumn gridColumn20;
        private BandedGridColumn CONFIRM_SITE;
        private BandedGridColumn CONFIRM_MAN;
        private BandedGridColumn CONFIRM_MAN_CODE;
        private BandedGridColumn DISPATCH_SITE;
        private BandedGridColumn PIECE;
        private BandedGridColumn WEIGHT;
        private BandedGridColumn CLASS;
        private BandedGridColumn GOODS_TYPE;
        private BandedGridColumn FAST_TYPE;
        private CurDataSource curDataSource4;
        private DateEdit date2;
        private DateEdit date1;
        private PanelControl panelControl11;
        private CurPageControl curPageControl1;
        private GridView gridView1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private CurDataSource curDataSource5;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand39;
        private BandedGridColumn TOPAYMENT;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private BandedGridColumn PIECE_NUMBER;
        private GridBand gridBand8;
        private GridBand gridBand6;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand7;
        private GridBand gridBand9;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand40;
        private BandedGridColumn TOPAYMENT1;
        private BandedGridColumn SETTLEMENT_WEIGHT1;
        private BandedGridColumn PIECE_NUMBER1;
        private GridBand gridBand15;
        private GridBand gridBand16;
        private GridBand gridBand17;
        private GridBand gridBand18;
        private GridBand gridBand19;
        private GridBand gridBand20;
        private GridBand gridBand21;
        private GridBand gridBand22;
        private GridBand gridBand23;
        private GridBand gridBand24;
        private GridBand gridBand25;
        private GridBand gridBand26;
        private GridBand gridBand27;
        private GridBand gridBand28;
        private GridColumn TOPAYMENT3;
        private GridColumn PIECE_NUMBER3;
        private GridColumn SETTLEMENT_WEIGHT3;
        private RadioGroup radioGroup1;
        private CurDataSource curDataSource6;
        private CheckEdit ck_check;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and wires every control field declared above, so no control
        /// may be touched before it returns.
        /// </summary>
        public FrmSurSiteDetailSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lookup tables are filled once in the Load handler and shared by the dropdowns; each
        /// starts empty, so a failed or skipped load leaves zero rows rather than null.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dtBlType = new DataTable();
        DataTable dtLoginSite = new DataTable();
        DataTable dtCenterSite = new DataTable();
        DataTable dtEmp = new DataTable();

        /// <summary>
        /// Result tables for the grids; dtInfo2 is the one checked before a server export, so it
        /// must hold the rows shown in gv_View2.
        /// </summary>
        DataTable dtInfo1 = new DataTable();
        DataTable dtInfo2 = new DataTable();
        DataTable dtInfo3 = new DataTable();
        DataTable dtInfo4 = new DataTable();
        DataTable dtInfo5 = new DataTable();
        DataTable dt_detail = new DataTable();
        /// <summary>
        /// One cache reader serves every lookup query in the Load handler; each GetSqliteData call
        /// takes a table name and, optionally, an extra condition fragment.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #region 总部对账信息查询
        /// <summary>
        /// Runs once when the form loads and prepares filters and dropdowns before any search; the
        /// button handler is attached only at its end, so the search and export actions stay
        /// inactive until this has run.
        /// </summary>
        private void FrmBalanceDetailSearch_Load(object sender, EventArgs e)
        {
            // The literal time parts make the default range cover the whole current day, from
            // 00:00:00 through 23:59:59.
            this.date_Begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            // The second pair of date pickers defaults to the whole previous day instead, via
            // AddDays(-1) with the same start and end times.
            this.date1.Text = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 00:00:00");
            this.date2.Text = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 23:59:59");

            // The fragment starts with AND so it can extend the reader's own condition; it keeps
            // sites typed '财务中心' or '一级网点', plus the one named '总部'.
            dtCenterSite = sqlitehelper.GetSqliteData("TAB_SITE"," AND (TYPE = '财务中心' OR TYPE = '一级网点' OR SITE_NAME = '总部' )");
            // Site dropdowns are fed from LOGIN_SITE, not from the TAB_SITE rows loaded just
            // above.
            dtSite = sqlitehelper.GetSqliteData("LOGIN_SITE");
            dtBlType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");
            dtEmp = sqlitehelper.GetSqliteData("TAB_EMPLOYEE");
            //【场站名称--查询条件】下拉列表框
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            // Holds only LOGIN_SITE rows whose TYPE contains '财务中心', matched anywhere in the text
            // through the LIKE pattern with % on both sides.
            DataTable dt1 = sqlitehelper.GetSqliteData("LOGIN_SITE", " AND TYPE LIKE '%财务中心%'");

            // Binding is skipped when the table is empty, so with no cached sites all three site
            // dropdowns stay unbound rather than showing an empty list.
            if (dtSite.GetRowCount() > 0)
            {
                // The same site table backs one dropdown per tab page, each placed on that page's
                // own filter panel, so a site list change affects every tab alike.
                this.cur_SITE_NAME.SetControl(dtSite, this.panelControl3, Page1, LocalDataType.SetGridType(DataType.SiteType));
                this.cur_SITE_NAME2.SetControl(dtSite, this.panelControl2, Page2, LocalDataType.SetGridType(DataType.SiteType));
                this.cur_sitename.SetControl(dtSite, this.panelControl5, this.Page3, LocalDataType.SetGridType(DataType.SiteType));   
            }
            // Balance types feed the dropdowns on Page2 and Page3 only; Page1 has no balance-type
            // filter here, and an empty table leaves both unbound.
            if (dtBlType.GetRowCount() > 0)
            {
                this.cur_BALANCE_TYPE.SetControl(dtBlType, this.panelControl3, Page2, LocalDataType.SetGridType(DataType.ComBoType14));
                this.cb_type22.SetControl(dtBlType, this.panelControl5, this.Page3, LocalDataType.SetGridType(DataType.ComBoType14));
            }
            if (dtCenterSite.GetRowCount() > 0)
            {
                // Preselection happens only when the user's TYPE contains both '中心' and '网点'. The
                // three nested '中心' checks give the same answer, so a TYPE with '中心' but no '网点'
                // leaves the dropdown blank.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                {
                    if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                    {
                        if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                        {
                            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                            {
                                // Fills the Page3 site filter with the user's own site as its
                                // default value.
                                this.cur_sitename.SetTextValue(BaseInfoCommon.CurrentUser.OWNER_SITE);
                            }
                        }
                    }
                }

            }
            // Each OK click on the paging control is routed to OnBtn_Click, which reads the
            // control's OperationType to choose the action.
            curPageControl1.Btn_Ok_Clicked += new EventHandler(OnBtn_Click);
        }
        /// <summary>
        /// OperationType on curPageControl1 picks the action: 0 runs the search, 1 exports
        /// curDataSource2 (the detail grid on Page2) under the form's Name, 2 runs the server-side export of the detail grid.
        /// Any other value does nothing.
        /// </summary>
        private void OnBtn_Click(object sender, EventArgs e)
        {
            switch (this.curPageControl1.OperationType)
            {
                case 0:
                    this.BindGrid();
                    break;
                case 1:
                    this.curDataSource2.ExportData(this.Name);
                    break;
                case 2:
                    // BindJson builds the query parameters for the server export; a null result,
                    // or an empty dtInfo2 because no search has run or it returned nothing, makes
                    // this case end silently with no dialog.
                    Dictionary<string, string> d = BindJson(true);
                    if (dtInfo2.GetRowCount() > 0 && d != null)
                    {
                        // The export dialog receives the form name, the grid view for column
                        // layout, the current rows, the parameter set, fixed query identifiers and
                        // the address of the SERVERNAME_49 server, all resolved before it opens.
                        FrmExportGrid f = new FrmExportGrid(this.Name, this.gv_View2, dtInfo2, d, "BILL_QRY", "qryBILL_INTERFACE", "'TAB_BALANCE_DETAIL'", HttpHelper.GetUrl(ServerName.SERVERNAME_49));
                        f.ShowDialog();
                        // Only an OK result passes the dialog's data set on. The cast expects this
                        // form to be an MDI child whose parent derives from BaseFrm, because the
                        // Excel export runs on that parent.
                        if (f.DialogResult == DialogResult.OK)
                        {
                            ((BaseFrm)this.MdiParent).ExportExcel(f.ds);
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
