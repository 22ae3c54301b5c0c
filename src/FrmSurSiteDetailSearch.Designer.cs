using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    partial class FrmSurSiteDetailSearch
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Page1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gc_Recharge1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ACCOUNT_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_CONFIRM_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.WATCH_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_WATCH_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.CLOSE_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_CLOSE_MONEY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_BL_OPEN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_START_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_BL_LOCK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cur_SITE_NAME = new TALTARIA.CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_OPEN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Info3 = new DevExpress.XtraGrid.GridControl();
            this.gv_View2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_ORDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand39 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FINANCE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_PRE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_BACK_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_NAME_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_NAME_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cur_BALANCE_TYPE = new TALTARIA.CurComBoxGrid();
            this.cur_SITE_NAME2 = new TALTARIA.CurComBoxGrid();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.rd_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ck_check = new DevExpress.XtraEditors.CheckEdit();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_SOURCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.curPageControl1 = new TALTARIA.CurPageControl();
            this.Page3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xt_Count = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Count4 = new DevExpress.XtraGrid.GridControl();
            this.gv_Count2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CENTER_NAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_CONFIRM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xt_Detail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand40 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TOPAYMENT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_PRE_CUR_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_CUR_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_BACK_CUR_MONEY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RELATIVE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FINANCE_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MAN_CODE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CONFIRM_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_MAN_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FAST_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_type22 = new TALTARIA.CurComBoxGrid();
            this.cur_sitename = new TALTARIA.CurComBoxGrid();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.date2 = new DevExpress.XtraEditors.DateEdit();
            this.date1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            this.curDataSource3 = new TALTARIA.CurDataSource();
            this.curDataSource4 = new TALTARIA.CurDataSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource5 = new TALTARIA.CurDataSource();
            this.curDataSource6 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Page1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CONFIRM_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_WATCH_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CLOSE_MONEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_OPEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_LOCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.Page2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SOURCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.Page3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xt_Count.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count2)).BeginInit();
            this.xt_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_type22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource6)).BeginInit();
            this.SuspendLayout();
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.Caption = "余额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.Width = 100;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Page1;
            this.xtraTabControl1.Size = new System.Drawing.Size(728, 481);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page1,
            this.Page2,
            this.Page3});
            // 
            // Page1
            // 
            this.Page1.Controls.Add(this.panelControl1);
            this.Page1.Name = "Page1";
            this.Page1.Size = new System.Drawing.Size(722, 452);
            this.Page1.Text = "预付款余额查询";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gc_Recharge1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(722, 452);
            this.panelControl1.TabIndex = 5;
            // 
            // gc_Recharge1
            // 
            this.gc_Recharge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge1.Location = new System.Drawing.Point(2, 43);
            this.gc_Recharge1.MainView = this.gv_Recharge;
            this.gc_Recharge1.Name = "gc_Recharge1";
            this.gc_Recharge1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rep_WATCH_MONEY,
            this.rep_CLOSE_MONEY,
            this.rep_BL_OPEN,
            this.rep_BL_LOCK,
            this.rep_START_DATE,
            this.rep_CONFIRM_MONEY});
            this.gc_Recharge1.Size = new System.Drawing.Size(718, 407);
            this.gc_Recharge1.TabIndex = 2;
            this.gc_Recharge1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ACCOUNT_CODE,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.CONFIRM_MONEY,
            this.WATCH_MONEY,
            this.CLOSE_MONEY,
            this.BL_OPEN,
            this.START_DATE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_SITE,
            this.MODIFY_DATE,
            this.gridColumn5});
            this.gv_Recharge.GridControl = this.gc_Recharge1;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ColumnAutoWidth = false;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            // 
            // ACCOUNT_CODE
            // 
            this.ACCOUNT_CODE.Caption = "账户编号";
            this.ACCOUNT_CODE.FieldName = "ACCOUNT_CODE";
            this.ACCOUNT_CODE.Name = "ACCOUNT_CODE";
            this.ACCOUNT_CODE.OptionsColumn.AllowEdit = false;
            this.ACCOUNT_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ACCOUNT_CODE", "总行数:{0}")});
            this.ACCOUNT_CODE.Visible = true;
            this.ACCOUNT_CODE.VisibleIndex = 0;
            this.ACCOUNT_CODE.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "财务中心";
            this.gridColumn1.FieldName = "CENTER_NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "财务中心编号";
            this.gridColumn2.FieldName = "CENTER_NAME_CODE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "网点名称";
            this.gridColumn3.FieldName = "SITE_NAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "网点编号";
            this.gridColumn4.FieldName = "SITE_NAME_CODE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // CONFIRM_MONEY
            // 
            this.CONFIRM_MONEY.Caption = "余额";
            this.CONFIRM_MONEY.ColumnEdit = this.rep_CONFIRM_MONEY;
            this.CONFIRM_MONEY.FieldName = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.Name = "CONFIRM_MONEY";
            this.CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CONFIRM_MONEY", "{0}")});
            this.CONFIRM_MONEY.Visible = true;
            this.CONFIRM_MONEY.VisibleIndex = 5;
            // 
            // rep_CONFIRM_MONEY
            // 
            this.rep_CONFIRM_MONEY.AutoHeight = false;
            this.rep_CONFIRM_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CONFIRM_MONEY.Name = "rep_CONFIRM_MONEY";
            // 
            // WATCH_MONEY
            // 
            this.WATCH_MONEY.Caption = "警戒金额";
            this.WATCH_MONEY.ColumnEdit = this.rep_WATCH_MONEY;
            this.WATCH_MONEY.FieldName = "WATCH_MONEY";
            this.WATCH_MONEY.Name = "WATCH_MONEY";
            this.WATCH_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WATCH_MONEY", "{0}")});
            this.WATCH_MONEY.Visible = true;
            this.WATCH_MONEY.VisibleIndex = 6;
            // 
            // rep_WATCH_MONEY
            // 
            this.rep_WATCH_MONEY.AutoHeight = false;
            this.rep_WATCH_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_WATCH_MONEY.MaxLength = 7;
            this.rep_WATCH_MONEY.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.rep_WATCH_MONEY.Name = "rep_WATCH_MONEY";
            // 
            // CLOSE_MONEY
            // 
            this.CLOSE_MONEY.Caption = "关闭金额";
            this.CLOSE_MONEY.ColumnEdit = this.rep_CLOSE_MONEY;
            this.CLOSE_MONEY.FieldName = "CLOSE_MONEY";
            this.CLOSE_MONEY.Name = "CLOSE_MONEY";
            this.CLOSE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CLOSE_MONEY", "{0}")});
            this.CLOSE_MONEY.Visible = true;
            this.CLOSE_MONEY.VisibleIndex = 7;
            // 
            // rep_CLOSE_MONEY
            // 
            this.rep_CLOSE_MONEY.AutoHeight = false;
            this.rep_CLOSE_MONEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CLOSE_MONEY.MaxLength = 7;
            this.rep_CLOSE_MONEY.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.rep_CLOSE_MONEY.Name = "rep_CLOSE_MONEY";
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.Caption = "是否启用";
            this.BL_OPEN.ColumnEdit = this.rep_BL_OPEN;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 8;
            // 
            // rep_BL_OPEN
            // 
            this.rep_BL_OPEN.AutoHeight = false;
            this.rep_BL_OPEN.Caption = "Check";
            this.rep_BL_OPEN.Name = "rep_BL_OPEN";
            this.rep_BL_OPEN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rep_BL_OPEN.ValueChecked = 1D;
            this.rep_BL_OPEN.ValueUnchecked = 0D;
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "开户日期";
            this.START_DATE.ColumnEdit = this.rep_START_DATE;
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.OptionsColumn.AllowEdit = false;
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 9;
            this.START_DATE.Width = 140;
            // 
            // rep_START_DATE
            // 
            this.rep_START_DATE.AutoHeight = false;
            this.rep_START_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_START_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_START_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_START_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rep_START_DATE.Name = "rep_START_DATE";
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.OptionsColumn.AllowEdit = false;
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 10;
            this.MODIFIER.Width = 100;
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            this.MODIFIER_CODE.OptionsColumn.AllowEdit = false;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.OptionsColumn.AllowEdit = false;
            this.MODIFY_SITE.Visible = true;
            this.MODIFY_SITE.VisibleIndex = 11;
            this.MODIFY_SITE.Width = 100;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.OptionsColumn.AllowEdit = false;
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 12;
            this.MODIFY_DATE.Width = 140;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "备注";
            this.gridColumn5.FieldName = "REMARK";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 13;
            this.gridColumn5.Width = 140;
            // 
            // rep_BL_LOCK
            // 
            this.rep_BL_LOCK.AutoHeight = false;
            this.rep_BL_LOCK.Caption = "Check";
            this.rep_BL_LOCK.Name = "rep_BL_LOCK";
            this.rep_BL_LOCK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rep_BL_LOCK.ValueChecked = 1D;
            this.rep_BL_LOCK.ValueUnchecked = 0D;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cur_SITE_NAME);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.cb_BL_OPEN);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(718, 41);
            this.panelControl3.TabIndex = 0;
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.ClearText = true;
            this.cur_SITE_NAME.CodeName = null;
            this.cur_SITE_NAME.Condition = null;
            this.cur_SITE_NAME.ControlHeight = 220;
            this.cur_SITE_NAME.ControlWidth = 300;
            this.cur_SITE_NAME.GridList = null;
            this.cur_SITE_NAME.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(62, 10);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Owner = null;
            this.cur_SITE_NAME.Panel = null;
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.ResultRow = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(223, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "启用状态";
            // 
            // cb_BL_OPEN
            // 
            this.cb_BL_OPEN.EditValue = "启用";
            this.cb_BL_OPEN.Location = new System.Drawing.Point(277, 10);
            this.cb_BL_OPEN.Name = "cb_BL_OPEN";
            this.cb_BL_OPEN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_OPEN.Properties.Items.AddRange(new object[] {
            "全部",
            "启用",
            "不启用"});
            this.cb_BL_OPEN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_OPEN.Size = new System.Drawing.Size(87, 20);
            this.cb_BL_OPEN.TabIndex = 2;
            this.cb_BL_OPEN.Tag = "BL_OPEN";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "网点名称";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(603, 223);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 3;
            // 
            // Page2
            // 
            this.Page2.Controls.Add(this.gc_Info3);
            this.Page2.Controls.Add(this.panelControl2);
            this.Page2.Controls.Add(this.panelControl11);
            this.Page2.Name = "Page2";
            this.Page2.Size = new System.Drawing.Size(722, 452);
            this.Page2.Text = "预付款明细查询";
            // 
            // gc_Info3
            // 
            this.gc_Info3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info3.Location = new System.Drawing.Point(0, 110);
            this.gc_Info3.MainView = this.gv_View2;
            this.gc_Info3.Name = "gc_Info3";
            this.gc_Info3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Info3.Size = new System.Drawing.Size(722, 306);
            this.gc_Info3.TabIndex = 18;
            this.gc_Info3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_View2});
            // 
            // gv_View2
            // 
            this.gv_View2.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_View2.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_View2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_View2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand39,
            this.gridBand8,
            this.gridBand6,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12});
            this.gv_View2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BALANCE_ORDER,
            this.BALANCE_DATE,
            this.BALANCE_TYPE,
            this.BILL_CODE,
            this.CENTER_NAME,
            this.CENTER_NAME_CODE,
            this.SITE_NAME,
            this.SITE_NAME_CODE,
            this.BALANCE_PRE_CUR_MONEY,
            this.BALANCE_CUR_MONEY,
            this.BALANCE_BACK_CUR_MONEY,
            this.REMARK,
            this.SOURCE_TYPE,
            this.FINANCE_DATE,
            this.SETTLEMENT_WEIGHT,
            this.PIECE_NUMBER,
            this.TOPAYMENT});
            this.gv_View2.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition1.Value1 = 0D;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.BALANCE_CUR_MONEY;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition2.Value1 = 0D;
            this.gv_View2.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_View2.GridControl = this.gc_Info3;
            this.gv_View2.Name = "gv_View2";
            this.gv_View2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_View2.OptionsBehavior.Editable = false;
            this.gv_View2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_View2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_View2.OptionsSelection.MultiSelect = true;
            this.gv_View2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_View2.OptionsView.ColumnAutoWidth = false;
            this.gv_View2.OptionsView.ShowFooter = true;
            this.gv_View2.OptionsView.ShowGroupPanel = false;
            this.gv_View2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_View2_RowCellClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BALANCE_ORDER);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 100;
            // 
            // BALANCE_ORDER
            // 
            this.BALANCE_ORDER.Caption = "流水号";
            this.BALANCE_ORDER.FieldName = "BALANCE_ORDER";
            this.BALANCE_ORDER.Name = "BALANCE_ORDER";
            this.BALANCE_ORDER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_ORDER", "总行数:{0}")});
            this.BALANCE_ORDER.Visible = true;
            this.BALANCE_ORDER.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.CENTER_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 100;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.SITE_NAME);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 100;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 100;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.BALANCE_DATE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 140;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "结算日期";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.Width = 140;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.BILL_CODE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 110;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 110;
            // 
            // gridBand39
            // 
            this.gridBand39.Columns.Add(this.TOPAYMENT);
            this.gridBand39.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand39.Columns.Add(this.PIECE_NUMBER);
            this.gridBand39.Name = "gridBand39";
            this.gridBand39.VisibleIndex = 5;
            this.gridBand39.Width = 283;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.Width = 93;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.Width = 93;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.Width = 97;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.FINANCE_DATE);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 6;
            this.gridBand8.Width = 140;
            // 
            // FINANCE_DATE
            // 
            this.FINANCE_DATE.Caption = "账单日期";
            this.FINANCE_DATE.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE.Name = "FINANCE_DATE";
            this.FINANCE_DATE.Visible = true;
            this.FINANCE_DATE.Width = 140;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.BALANCE_TYPE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 7;
            this.gridBand6.Width = 100;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "结算类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.Width = 100;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "结算";
            this.gridBand10.Columns.Add(this.BALANCE_PRE_CUR_MONEY);
            this.gridBand10.Columns.Add(this.BALANCE_CUR_MONEY);
            this.gridBand10.Columns.Add(this.BALANCE_BACK_CUR_MONEY);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 8;
            this.gridBand10.Width = 300;
            // 
            // BALANCE_PRE_CUR_MONEY
            // 
            this.BALANCE_PRE_CUR_MONEY.Caption = "前余额";
            this.BALANCE_PRE_CUR_MONEY.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Name = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_PRE_CUR_MONEY", "{0}")});
            this.BALANCE_PRE_CUR_MONEY.Visible = true;
            this.BALANCE_PRE_CUR_MONEY.Width = 100;
            // 
            // BALANCE_BACK_CUR_MONEY
            // 
            this.BALANCE_BACK_CUR_MONEY.Caption = "后余额";
            this.BALANCE_BACK_CUR_MONEY.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Name = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_BACK_CUR_MONEY", "{0}")});
            this.BALANCE_BACK_CUR_MONEY.Visible = true;
            this.BALANCE_BACK_CUR_MONEY.Width = 100;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.REMARK);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 9;
            this.gridBand11.Width = 140;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 140;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.SOURCE_TYPE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 10;
            this.gridBand12.Width = 100;
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.Caption = "数据来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.Visible = true;
            this.SOURCE_TYPE.Width = 100;
            // 
            // CENTER_NAME_CODE
            // 
            this.CENTER_NAME_CODE.Caption = "财务中心编号";
            this.CENTER_NAME_CODE.FieldName = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Name = "CENTER_NAME_CODE";
            this.CENTER_NAME_CODE.Visible = true;
            // 
            // SITE_NAME_CODE
            // 
            this.SITE_NAME_CODE.Caption = "网点编号";
            this.SITE_NAME_CODE.FieldName = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Name = "SITE_NAME_CODE";
            this.SITE_NAME_CODE.Visible = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cur_BALANCE_TYPE);
            this.panelControl2.Controls.Add(this.cur_SITE_NAME2);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Controls.Add(this.panelControl8);
            this.panelControl2.Controls.Add(this.cmb_SOURCE_TYPE);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(722, 110);
            this.panelControl2.TabIndex = 4;
            // 
            // cur_BALANCE_TYPE
            // 
            this.cur_BALANCE_TYPE.ClearText = true;
            this.cur_BALANCE_TYPE.CodeName = null;
            this.cur_BALANCE_TYPE.Condition = null;
            this.cur_BALANCE_TYPE.ControlHeight = 220;
            this.cur_BALANCE_TYPE.ControlWidth = 300;
            this.cur_BALANCE_TYPE.GridList = null;
            this.cur_BALANCE_TYPE.IsEnterMoveNextControl = true;
            this.cur_BALANCE_TYPE.Location = new System.Drawing.Point(413, 74);
            this.cur_BALANCE_TYPE.Name = "cur_BALANCE_TYPE";
            this.cur_BALANCE_TYPE.Owner = null;
            this.cur_BALANCE_TYPE.Panel = null;
            this.cur_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_BALANCE_TYPE.ResultRow = null;
            this.cur_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cur_BALANCE_TYPE.TabIndex = 156;
            // 
            // cur_SITE_NAME2
            // 
            this.cur_SITE_NAME2.ClearText = true;
            this.cur_SITE_NAME2.CodeName = null;
            this.cur_SITE_NAME2.Condition = null;
            this.cur_SITE_NAME2.ControlHeight = 220;
            this.cur_SITE_NAME2.ControlWidth = 300;
            this.cur_SITE_NAME2.GridList = null;
            this.cur_SITE_NAME2.IsEnterMoveNextControl = true;
            this.cur_SITE_NAME2.Location = new System.Drawing.Point(413, 48);
            this.cur_SITE_NAME2.Name = "cur_SITE_NAME2";
            this.cur_SITE_NAME2.Owner = null;
            this.cur_SITE_NAME2.Panel = null;
            this.cur_SITE_NAME2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME2.ResultRow = null;
            this.cur_SITE_NAME2.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME2.TabIndex = 155;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.rd_DateType);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(162, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(191, 106);
            this.groupControl1.TabIndex = 151;
            this.groupControl1.Text = "时间范围(90天以内)";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(11, 78);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 14);
            this.labelControl26.TabIndex = 20;
            this.labelControl26.Text = "结束";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(11, 54);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(24, 14);
            this.labelControl27.TabIndex = 19;
            this.labelControl27.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(41, 51);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 1;
            // 
            // rd_DateType
            // 
            this.rd_DateType.EditValue = "产生时间";
            this.rd_DateType.Location = new System.Drawing.Point(21, 25);
            this.rd_DateType.Name = "rd_DateType";
            this.rd_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rd_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rd_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rd_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("产生时间", "产生时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("对账时间", "对账时间")});
            this.rd_DateType.Size = new System.Drawing.Size(153, 23);
            this.rd_DateType.TabIndex = 148;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(41, 75);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 4;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ck_check);
            this.panelControl8.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl8.Controls.Add(this.simpleButton3);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(2, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(160, 106);
            this.panelControl8.TabIndex = 153;
            // 
            // ck_check
            // 
            this.ck_check.Location = new System.Drawing.Point(3, 5);
            this.ck_check.Name = "ck_check";
            this.ck_check.Properties.Caption = "按单号查询";
            this.ck_check.Size = new System.Drawing.Size(85, 19);
            this.ck_check.TabIndex = 153;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 78);
            this.mme_ACCD_BILLCODE.TabIndex = 14;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(90, 2);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(68, 24);
            this.simpleButton3.TabIndex = 152;
            this.simpleButton3.Text = "清空";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // cmb_SOURCE_TYPE
            // 
            this.cmb_SOURCE_TYPE.EditValue = "全部";
            this.cmb_SOURCE_TYPE.Location = new System.Drawing.Point(573, 48);
            this.cmb_SOURCE_TYPE.Name = "cmb_SOURCE_TYPE";
            this.cmb_SOURCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SOURCE_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "系统",
            "用户"});
            this.cmb_SOURCE_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_SOURCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cmb_SOURCE_TYPE.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(359, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "网点名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(546, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 149;
            this.labelControl1.Text = "来源";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(362, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "结算类型";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.curPageControl1);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 416);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(722, 36);
            this.panelControl11.TabIndex = 19;
            // 
            // curPageControl1
            // 
            this.curPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curPageControl1.Location = new System.Drawing.Point(2, 2);
            this.curPageControl1.Name = "curPageControl1";
            this.curPageControl1.PageCount = 1;
            this.curPageControl1.PageNumber = "1";
            this.curPageControl1.PageRowNum = "1000";
            this.curPageControl1.RowCount = 0;
            this.curPageControl1.Size = new System.Drawing.Size(718, 32);
            this.curPageControl1.TabIndex = 24;
            // 
            // Page3
            // 
            this.Page3.Controls.Add(this.xtraTabControl2);
            this.Page3.Controls.Add(this.panelControl4);
            this.Page3.Name = "Page3";
            this.Page3.Size = new System.Drawing.Size(722, 452);
            this.Page3.Text = "统计数据";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 108);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xt_Count;
            this.xtraTabControl2.Size = new System.Drawing.Size(722, 344);
            this.xtraTabControl2.TabIndex = 3;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xt_Count,
            this.xt_Detail});
            // 
            // xt_Count
            // 
            this.xt_Count.Controls.Add(this.gc_Count4);
            this.xt_Count.Name = "xt_Count";
            this.xt_Count.Size = new System.Drawing.Size(716, 315);
            this.xt_Count.Text = "汇总数据";
            // 
            // gc_Count4
            // 
            this.gc_Count4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count4.Location = new System.Drawing.Point(0, 0);
            this.gc_Count4.MainView = this.gv_Count2;
            this.gc_Count4.Name = "gc_Count4";
            this.gc_Count4.Size = new System.Drawing.Size(716, 315);
            this.gc_Count4.TabIndex = 1;
            this.gc_Count4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count2});
            // 
            // gv_Count2
            // 
            this.gv_Count2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CENTER_NAME3,
            this.SITE_NAME3,
            this.BALANCE_TYPE3,
            this.BALANCE_CONFIRM_MONEY,
            this.TOPAYMENT3,
            this.PIECE_NUMBER3,
            this.SETTLEMENT_WEIGHT3});
            this.gv_Count2.GridControl = this.gc_Count4;
            this.gv_Count2.Name = "gv_Count2";
            this.gv_Count2.OptionsBehavior.Editable = false;
            this.gv_Count2.OptionsView.ColumnAutoWidth = false;
            this.gv_Count2.OptionsView.ShowFooter = true;
            this.gv_Count2.OptionsView.ShowGroupPanel = false;
            this.gv_Count2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Count2_RowClick);
            // 
            // CENTER_NAME3
            // 
            this.CENTER_NAME3.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_NAME3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_NAME3.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME3.Caption = "结算中心";
            this.CENTER_NAME3.FieldName = "CENTER_NAME";
            this.CENTER_NAME3.Name = "CENTER_NAME3";
            this.CENTER_NAME3.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME3.Visible = true;
            this.CENTER_NAME3.VisibleIndex = 0;
            this.CENTER_NAME3.Width = 128;
            // 
            // SITE_NAME3
            // 
            this.SITE_NAME3.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_NAME3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_NAME3.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME3.Caption = "开户网点";
            this.SITE_NAME3.FieldName = "SITE_NAME";
            this.SITE_NAME3.Name = "SITE_NAME3";
            this.SITE_NAME3.OptionsColumn.AllowEdit = false;
            this.SITE_NAME3.Visible = true;
            this.SITE_NAME3.VisibleIndex = 1;
            this.SITE_NAME3.Width = 128;
            // 
            // BALANCE_TYPE3
            // 
            this.BALANCE_TYPE3.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_TYPE3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_TYPE3.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE3.Caption = "结算类型";
            this.BALANCE_TYPE3.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE3.Name = "BALANCE_TYPE3";
            this.BALANCE_TYPE3.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE3.Visible = true;
            this.BALANCE_TYPE3.VisibleIndex = 2;
            this.BALANCE_TYPE3.Width = 128;
            // 
            // BALANCE_CONFIRM_MONEY
            // 
            this.BALANCE_CONFIRM_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CONFIRM_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CONFIRM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CONFIRM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CONFIRM_MONEY.Caption = "结算金额";
            this.BALANCE_CONFIRM_MONEY.FieldName = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.Name = "BALANCE_CONFIRM_MONEY";
            this.BALANCE_CONFIRM_MONEY.OptionsColumn.AllowEdit = false;
            this.BALANCE_CONFIRM_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CONFIRM_MONEY", "{0}")});
            this.BALANCE_CONFIRM_MONEY.Visible = true;
            this.BALANCE_CONFIRM_MONEY.VisibleIndex = 3;
            this.BALANCE_CONFIRM_MONEY.Width = 128;
            // 
            // TOPAYMENT3
            // 
            this.TOPAYMENT3.AppearanceHeader.Options.UseTextOptions = true;
            this.TOPAYMENT3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TOPAYMENT3.Caption = "到付款";
            this.TOPAYMENT3.FieldName = "TOPAYMENT";
            this.TOPAYMENT3.Name = "TOPAYMENT3";
            this.TOPAYMENT3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOPAYMENT3.Width = 128;
            // 
            // PIECE_NUMBER3
            // 
            this.PIECE_NUMBER3.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE_NUMBER3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE_NUMBER3.Caption = "件数";
            this.PIECE_NUMBER3.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER3.Name = "PIECE_NUMBER3";
            this.PIECE_NUMBER3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER3.Width = 128;
            // 
            // SETTLEMENT_WEIGHT3
            // 
            this.SETTLEMENT_WEIGHT3.AppearanceHeader.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SETTLEMENT_WEIGHT3.Caption = "重量";
            this.SETTLEMENT_WEIGHT3.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT3.Name = "SETTLEMENT_WEIGHT3";
            this.SETTLEMENT_WEIGHT3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT3.Width = 128;
            // 
            // xt_Detail
            // 
            this.xt_Detail.Controls.Add(this.gc_Detail2);
            this.xt_Detail.Name = "xt_Detail";
            this.xt_Detail.Size = new System.Drawing.Size(716, 315);
            this.xt_Detail.Text = "明细数据";
            // 
            // gc_Detail2
            // 
            this.gc_Detail2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail2.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail2.MainView = this.gv_Detail;
            this.gc_Detail2.Name = "gc_Detail2";
            this.gc_Detail2.Size = new System.Drawing.Size(716, 315);
            this.gc_Detail2.TabIndex = 0;
            this.gc_Detail2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7,
            this.gridBand9,
            this.gridBand13,
            this.gridBand14,
            this.gridBand40,
            this.gridBand15,
            this.gridBand16,
            this.gridBand17,
            this.gridBand18,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27,
            this.gridBand28});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.CENTER_NAME1,
            this.SITE_NAME1,
            this.BILL_CODE1,
            this.BALANCE_DATE1,
            this.BALANCE_TYPE1,
            this.BALANCE_PRE_CUR_MONEY1,
            this.BALANCE_CUR_MONEY1,
            this.BALANCE_BACK_CUR_MONEY1,
            this.RELATIVE_SITE1,
            this.SOURCE_TYPE1,
            this.REMARK1,
            this.BALANCE_SITE1,
            this.BALANCE_MAN1,
            this.BALANCE_MAN_CODE1,
            this.gridColumn20,
            this.CONFIRM_SITE,
            this.CONFIRM_MAN,
            this.CONFIRM_MAN_CODE,
            this.DISPATCH_SITE,
            this.PIECE,
            this.WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.FAST_TYPE,
            this.FINANCE_DATE1,
            this.PIECE_NUMBER1,
            this.SETTLEMENT_WEIGHT1,
            this.TOPAYMENT1});
            this.gv_Detail.GridControl = this.gc_Detail2;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.CENTER_NAME1);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 0;
            this.gridBand7.Width = 100;
            // 
            // CENTER_NAME1
            // 
            this.CENTER_NAME1.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_NAME1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_NAME1.AppearanceHeader.Options.UseTextOptions = true;
            this.CENTER_NAME1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENTER_NAME1.Caption = "结算中心";
            this.CENTER_NAME1.FieldName = "CENTER_NAME";
            this.CENTER_NAME1.Name = "CENTER_NAME1";
            this.CENTER_NAME1.OptionsColumn.AllowEdit = false;
            this.CENTER_NAME1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CENTER_NAME", "总行数:{0}")});
            this.CENTER_NAME1.Visible = true;
            this.CENTER_NAME1.Width = 100;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.SITE_NAME1);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 1;
            this.gridBand9.Width = 100;
            // 
            // SITE_NAME1
            // 
            this.SITE_NAME1.AppearanceCell.Options.UseTextOptions = true;
            this.SITE_NAME1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SITE_NAME1.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME1.Caption = "开户网点";
            this.SITE_NAME1.FieldName = "SITE_NAME";
            this.SITE_NAME1.Name = "SITE_NAME1";
            this.SITE_NAME1.OptionsColumn.AllowEdit = false;
            this.SITE_NAME1.Visible = true;
            this.SITE_NAME1.Width = 100;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.BILL_CODE1);
            this.gridBand13.Columns.Add(this.BALANCE_DATE1);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 2;
            this.gridBand13.Width = 260;
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.OptionsColumn.AllowEdit = false;
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.Width = 120;
            // 
            // BALANCE_DATE1
            // 
            this.BALANCE_DATE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_DATE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_DATE1.Caption = "结算/上传日期";
            this.BALANCE_DATE1.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE1.Name = "BALANCE_DATE1";
            this.BALANCE_DATE1.OptionsColumn.AllowEdit = false;
            this.BALANCE_DATE1.Visible = true;
            this.BALANCE_DATE1.Width = 140;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.BALANCE_TYPE1);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 3;
            this.gridBand14.Width = 100;
            // 
            // BALANCE_TYPE1
            // 
            this.BALANCE_TYPE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_TYPE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE1.Caption = "结算类型";
            this.BALANCE_TYPE1.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE1.Name = "BALANCE_TYPE1";
            this.BALANCE_TYPE1.OptionsColumn.AllowEdit = false;
            this.BALANCE_TYPE1.Visible = true;
            this.BALANCE_TYPE1.Width = 100;
            // 
            // gridBand40
            // 
            this.gridBand40.Columns.Add(this.TOPAYMENT1);
            this.gridBand40.Columns.Add(this.SETTLEMENT_WEIGHT1);
            this.gridBand40.Columns.Add(this.PIECE_NUMBER1);
            this.gridBand40.Name = "gridBand40";
            this.gridBand40.VisibleIndex = 4;
            this.gridBand40.Width = 313;
            // 
            // TOPAYMENT1
            // 
            this.TOPAYMENT1.AppearanceHeader.Options.UseTextOptions = true;
            this.TOPAYMENT1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TOPAYMENT1.Caption = "到付款";
            this.TOPAYMENT1.FieldName = "TOPAYMENT";
            this.TOPAYMENT1.Name = "TOPAYMENT1";
            this.TOPAYMENT1.OptionsColumn.AllowEdit = false;
            this.TOPAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TOPAYMENT1.Visible = true;
            this.TOPAYMENT1.Width = 105;
            // 
            // SETTLEMENT_WEIGHT1
            // 
            this.SETTLEMENT_WEIGHT1.AppearanceHeader.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SETTLEMENT_WEIGHT1.Caption = "重量";
            this.SETTLEMENT_WEIGHT1.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT1.Name = "SETTLEMENT_WEIGHT1";
            this.SETTLEMENT_WEIGHT1.OptionsColumn.AllowEdit = false;
            this.SETTLEMENT_WEIGHT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.SETTLEMENT_WEIGHT1.Visible = true;
            this.SETTLEMENT_WEIGHT1.Width = 104;
            // 
            // PIECE_NUMBER1
            // 
            this.PIECE_NUMBER1.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE_NUMBER1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE_NUMBER1.Caption = "件数";
            this.PIECE_NUMBER1.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER1.Name = "PIECE_NUMBER1";
            this.PIECE_NUMBER1.OptionsColumn.AllowEdit = false;
            this.PIECE_NUMBER1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.PIECE_NUMBER1.Visible = true;
            this.PIECE_NUMBER1.Width = 104;
            // 
            // gridBand15
            // 
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Visible = false;
            this.gridBand15.VisibleIndex = -1;
            this.gridBand15.Width = 140;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Caption = "结算";
            this.gridBand16.Columns.Add(this.BALANCE_PRE_CUR_MONEY1);
            this.gridBand16.Columns.Add(this.BALANCE_CUR_MONEY1);
            this.gridBand16.Columns.Add(this.BALANCE_BACK_CUR_MONEY1);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 5;
            this.gridBand16.Width = 360;
            // 
            // BALANCE_PRE_CUR_MONEY1
            // 
            this.BALANCE_PRE_CUR_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_PRE_CUR_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_PRE_CUR_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_PRE_CUR_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_PRE_CUR_MONEY1.Caption = "前余额";
            this.BALANCE_PRE_CUR_MONEY1.FieldName = "BALANCE_PRE_CUR_MONEY";
            this.BALANCE_PRE_CUR_MONEY1.Name = "BALANCE_PRE_CUR_MONEY1";
            this.BALANCE_PRE_CUR_MONEY1.OptionsColumn.AllowEdit = false;
            this.BALANCE_PRE_CUR_MONEY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_PRE_CUR_MONEY", "{0}")});
            this.BALANCE_PRE_CUR_MONEY1.Visible = true;
            this.BALANCE_PRE_CUR_MONEY1.Width = 120;
            // 
            // BALANCE_CUR_MONEY1
            // 
            this.BALANCE_CUR_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_CUR_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CUR_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CUR_MONEY1.Caption = "余额";
            this.BALANCE_CUR_MONEY1.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY1.Name = "BALANCE_CUR_MONEY1";
            this.BALANCE_CUR_MONEY1.OptionsColumn.AllowEdit = false;
            this.BALANCE_CUR_MONEY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "{0}")});
            this.BALANCE_CUR_MONEY1.Visible = true;
            this.BALANCE_CUR_MONEY1.Width = 120;
            // 
            // BALANCE_BACK_CUR_MONEY1
            // 
            this.BALANCE_BACK_CUR_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_BACK_CUR_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BALANCE_BACK_CUR_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_BACK_CUR_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_BACK_CUR_MONEY1.Caption = "后余额";
            this.BALANCE_BACK_CUR_MONEY1.FieldName = "BALANCE_BACK_CUR_MONEY";
            this.BALANCE_BACK_CUR_MONEY1.Name = "BALANCE_BACK_CUR_MONEY1";
            this.BALANCE_BACK_CUR_MONEY1.OptionsColumn.AllowEdit = false;
            this.BALANCE_BACK_CUR_MONEY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_BACK_CUR_MONEY", "{0}")});
            this.BALANCE_BACK_CUR_MONEY1.Visible = true;
            this.BALANCE_BACK_CUR_MONEY1.Width = 120;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.RELATIVE_SITE1);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.Visible = false;
            this.gridBand17.VisibleIndex = -1;
            this.gridBand17.Width = 100;
            // 
            // RELATIVE_SITE1
            // 
            this.RELATIVE_SITE1.AppearanceCell.Options.UseTextOptions = true;
            this.RELATIVE_SITE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RELATIVE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.RELATIVE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RELATIVE_SITE1.Caption = "转账网点";
            this.RELATIVE_SITE1.FieldName = "RELATIVE_SITE";
            this.RELATIVE_SITE1.Name = "RELATIVE_SITE1";
            this.RELATIVE_SITE1.OptionsColumn.AllowEdit = false;
            this.RELATIVE_SITE1.Visible = true;
            this.RELATIVE_SITE1.Width = 100;
            // 
            // gridBand18
            // 
            this.gridBand18.Columns.Add(this.SOURCE_TYPE1);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.VisibleIndex = 6;
            this.gridBand18.Width = 100;
            // 
            // SOURCE_TYPE1
            // 
            this.SOURCE_TYPE1.AppearanceCell.Options.UseTextOptions = true;
            this.SOURCE_TYPE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SOURCE_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.SOURCE_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SOURCE_TYPE1.Caption = "来源";
            this.SOURCE_TYPE1.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE1.Name = "SOURCE_TYPE1";
            this.SOURCE_TYPE1.OptionsColumn.AllowEdit = false;
            this.SOURCE_TYPE1.Visible = true;
            this.SOURCE_TYPE1.Width = 100;
            // 
            // gridBand19
            // 
            this.gridBand19.Columns.Add(this.REMARK1);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 7;
            this.gridBand19.Width = 100;
            // 
            // REMARK1
            // 
            this.REMARK1.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK1.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK1.Caption = "备注";
            this.REMARK1.FieldName = "REMARK";
            this.REMARK1.Name = "REMARK1";
            this.REMARK1.OptionsColumn.AllowEdit = false;
            this.REMARK1.Visible = true;
            this.REMARK1.Width = 100;
            // 
            // gridBand20
            // 
            this.gridBand20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand20.Caption = "数据产生来源";
            this.gridBand20.Columns.Add(this.BALANCE_SITE1);
            this.gridBand20.Columns.Add(this.BALANCE_MAN1);
            this.gridBand20.Columns.Add(this.FINANCE_DATE1);
            this.gridBand20.Columns.Add(this.BALANCE_MAN_CODE1);
            this.gridBand20.Columns.Add(this.gridColumn20);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 8;
            this.gridBand20.Width = 256;
            // 
            // BALANCE_SITE1
            // 
            this.BALANCE_SITE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_SITE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_SITE1.Caption = "网点";
            this.BALANCE_SITE1.FieldName = "BALANCE_SITE";
            this.BALANCE_SITE1.Name = "BALANCE_SITE1";
            this.BALANCE_SITE1.OptionsColumn.AllowEdit = false;
            this.BALANCE_SITE1.Visible = true;
            this.BALANCE_SITE1.Width = 100;
            // 
            // BALANCE_MAN1
            // 
            this.BALANCE_MAN1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_MAN1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_MAN1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN1.Caption = "姓名";
            this.BALANCE_MAN1.FieldName = "BALANCE_MAN";
            this.BALANCE_MAN1.Name = "BALANCE_MAN1";
            this.BALANCE_MAN1.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN1.Visible = true;
            this.BALANCE_MAN1.Width = 81;
            // 
            // FINANCE_DATE1
            // 
            this.FINANCE_DATE1.AppearanceCell.Options.UseTextOptions = true;
            this.FINANCE_DATE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FINANCE_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCE_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCE_DATE1.Caption = "账单时间";
            this.FINANCE_DATE1.FieldName = "FINANCE_DATE";
            this.FINANCE_DATE1.Name = "FINANCE_DATE1";
            this.FINANCE_DATE1.OptionsColumn.AllowEdit = false;
            this.FINANCE_DATE1.Visible = true;
            // 
            // BALANCE_MAN_CODE1
            // 
            this.BALANCE_MAN_CODE1.AppearanceCell.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BALANCE_MAN_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_MAN_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_MAN_CODE1.Caption = "编号";
            this.BALANCE_MAN_CODE1.FieldName = "BALANCE_MAN_CODE";
            this.BALANCE_MAN_CODE1.Name = "BALANCE_MAN_CODE1";
            this.BALANCE_MAN_CODE1.OptionsColumn.AllowEdit = false;
            this.BALANCE_MAN_CODE1.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "计算机标识";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Width = 100;
            // 
            // gridBand21
            // 
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "结算中心确认";
            this.gridBand21.Columns.Add(this.CONFIRM_SITE);
            this.gridBand21.Columns.Add(this.CONFIRM_MAN);
            this.gridBand21.Columns.Add(this.CONFIRM_MAN_CODE);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.Visible = false;
            this.gridBand21.VisibleIndex = -1;
            this.gridBand21.Width = 400;
            // 
            // CONFIRM_SITE
            // 
            this.CONFIRM_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONFIRM_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_SITE.Caption = "网点";
            this.CONFIRM_SITE.FieldName = "CONFIRM_SITE";
            this.CONFIRM_SITE.Name = "CONFIRM_SITE";
            this.CONFIRM_SITE.OptionsColumn.AllowEdit = false;
            this.CONFIRM_SITE.Visible = true;
            this.CONFIRM_SITE.Width = 100;
            // 
            // CONFIRM_MAN
            // 
            this.CONFIRM_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONFIRM_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_MAN.Caption = "姓名";
            this.CONFIRM_MAN.FieldName = "CONFIRM_MAN";
            this.CONFIRM_MAN.Name = "CONFIRM_MAN";
            this.CONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MAN.Visible = true;
            this.CONFIRM_MAN.Width = 100;
            // 
            // CONFIRM_MAN_CODE
            // 
            this.CONFIRM_MAN_CODE.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_MAN_CODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONFIRM_MAN_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_MAN_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_MAN_CODE.Caption = "编号";
            this.CONFIRM_MAN_CODE.FieldName = "CONFIRM_MAN_CODE";
            this.CONFIRM_MAN_CODE.Name = "CONFIRM_MAN_CODE";
            this.CONFIRM_MAN_CODE.OptionsColumn.AllowEdit = false;
            this.CONFIRM_MAN_CODE.Visible = true;
            this.CONFIRM_MAN_CODE.Width = 100;
            // 
            // gridBand22
            // 
            this.gridBand22.Columns.Add(this.DISPATCH_SITE);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Visible = false;
            this.gridBand22.VisibleIndex = -1;
            this.gridBand22.Width = 100;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DISPATCH_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.Width = 100;
            // 
            // gridBand23
            // 
            this.gridBand23.Columns.Add(this.PIECE);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.Visible = false;
            this.gridBand23.VisibleIndex = -1;
            this.gridBand23.Width = 75;
            // 
            // PIECE
            // 
            this.PIECE.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIECE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIECE.Caption = "件数";
            this.PIECE.FieldName = "PIECE";
            this.PIECE.Name = "PIECE";
            this.PIECE.OptionsColumn.AllowEdit = false;
            this.PIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE", "{0}")});
            this.PIECE.Visible = true;
            // 
            // gridBand24
            // 
            this.gridBand24.Columns.Add(this.WEIGHT);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.Visible = false;
            this.gridBand24.VisibleIndex = -1;
            this.gridBand24.Width = 120;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.OptionsColumn.AllowEdit = false;
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.Width = 120;
            // 
            // gridBand25
            // 
            this.gridBand25.Columns.Add(this.CLASS);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.Visible = false;
            this.gridBand25.VisibleIndex = -1;
            this.gridBand25.Width = 100;
            // 
            // CLASS
            // 
            this.CLASS.AppearanceCell.Options.UseTextOptions = true;
            this.CLASS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLASS.AppearanceHeader.Options.UseTextOptions = true;
            this.CLASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.OptionsColumn.AllowEdit = false;
            this.CLASS.Visible = true;
            this.CLASS.Width = 100;
            // 
            // gridBand26
            // 
            this.gridBand26.Columns.Add(this.GOODS_TYPE);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.Visible = false;
            this.gridBand26.VisibleIndex = -1;
            this.gridBand26.Width = 100;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GOODS_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.OptionsColumn.AllowEdit = false;
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.Width = 100;
            // 
            // gridBand27
            // 
            this.gridBand27.Columns.Add(this.FAST_TYPE);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.Visible = false;
            this.gridBand27.VisibleIndex = -1;
            this.gridBand27.Width = 100;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.FAST_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FAST_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.FAST_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.OptionsColumn.AllowEdit = false;
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.Width = 100;
            // 
            // gridBand28
            // 
            this.gridBand28.Caption = "gridBand27";
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.Visible = false;
            this.gridBand28.VisibleIndex = -1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.groupControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(722, 108);
            this.panelControl4.TabIndex = 2;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl8);
            this.panelControl5.Controls.Add(this.cb_type22);
            this.panelControl5.Controls.Add(this.cur_sitename);
            this.panelControl5.Controls.Add(this.labelControl33);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(187, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(207, 104);
            this.panelControl5.TabIndex = 153;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 164;
            this.labelControl8.Text = "结算类型";
            // 
            // cb_type22
            // 
            this.cb_type22.ClearText = true;
            this.cb_type22.CodeName = null;
            this.cb_type22.Condition = null;
            this.cb_type22.ControlHeight = 220;
            this.cb_type22.ControlWidth = 300;
            this.cb_type22.GridList = null;
            this.cb_type22.IsEnterMoveNextControl = true;
            this.cb_type22.Location = new System.Drawing.Point(67, 73);
            this.cb_type22.Name = "cb_type22";
            this.cb_type22.Owner = null;
            this.cb_type22.Panel = null;
            this.cb_type22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_type22.ResultRow = null;
            this.cb_type22.Size = new System.Drawing.Size(120, 20);
            this.cb_type22.TabIndex = 165;
            // 
            // cur_sitename
            // 
            this.cur_sitename.ClearText = true;
            this.cur_sitename.CodeName = null;
            this.cur_sitename.Condition = null;
            this.cur_sitename.ControlHeight = 220;
            this.cur_sitename.ControlWidth = 300;
            this.cur_sitename.GridList = null;
            this.cur_sitename.IsEnterMoveNextControl = true;
            this.cur_sitename.Location = new System.Drawing.Point(67, 37);
            this.cur_sitename.Name = "cur_sitename";
            this.cur_sitename.Owner = null;
            this.cur_sitename.Panel = null;
            this.cur_sitename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_sitename.ResultRow = null;
            this.cur_sitename.Size = new System.Drawing.Size(120, 20);
            this.cur_sitename.TabIndex = 163;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(16, 40);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 153;
            this.labelControl33.Text = "开户网点";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.radioGroup1);
            this.groupControl2.Controls.Add(this.date2);
            this.groupControl2.Controls.Add(this.date1);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(185, 104);
            this.groupControl2.TabIndex = 152;
            this.groupControl2.Text = "时间范围(90天以内)";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "产生时间";
            this.radioGroup1.Location = new System.Drawing.Point(19, 24);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("产生时间", "产生时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("对账时间", "对账时间")});
            this.radioGroup1.Size = new System.Drawing.Size(153, 23);
            this.radioGroup1.TabIndex = 168;
            // 
            // date2
            // 
            this.date2.EditValue = null;
            this.date2.Location = new System.Drawing.Point(37, 77);
            this.date2.Name = "date2";
            this.date2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date2.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date2.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date2.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date2.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date2.Size = new System.Drawing.Size(140, 20);
            this.date2.TabIndex = 167;
            // 
            // date1
            // 
            this.date1.EditValue = null;
            this.date1.Location = new System.Drawing.Point(37, 52);
            this.date1.Name = "date1";
            this.date1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date1.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date1.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date1.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date1.Size = new System.Drawing.Size(140, 20);
            this.date1.TabIndex = 166;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(7, 79);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(24, 14);
            this.labelControl24.TabIndex = 20;
            this.labelControl24.Text = "结束";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(7, 54);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 14);
            this.labelControl25.TabIndex = 19;
            this.labelControl25.Text = "开始";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Recharge1;
            this.curDataSource1.CurGridView = this.gv_Recharge;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Info3;
            this.curDataSource2.CurGridView = this.gv_View2;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = false;
            this.curDataSource3.CurAddLeave = false;
            this.curDataSource3.CurGridControl = this.gc_Count4;
            this.curDataSource3.CurGridView = this.gv_Count2;
            this.curDataSource3.CurLockRow = false;
            this.curDataSource3.CurPanelControl = null;
            this.curDataSource3.FrmFullName = null;
            // 
            // curDataSource4
            // 
            this.curDataSource4.CurAddCellValueChanged = false;
            this.curDataSource4.CurAddLeave = false;
            this.curDataSource4.CurGridControl = this.gc_Detail2;
            this.curDataSource4.CurGridView = this.gv_Detail;
            this.curDataSource4.CurLockRow = false;
            this.curDataSource4.CurPanelControl = null;
            this.curDataSource4.FrmFullName = null;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // curDataSource5
            // 
            this.curDataSource5.CurAddCellValueChanged = false;
            this.curDataSource5.CurAddLeave = false;
            this.curDataSource5.CurGridControl = null;
            this.curDataSource5.CurGridView = null;
            this.curDataSource5.CurLockRow = true;
            this.curDataSource5.CurPanelControl = null;
            this.curDataSource5.FrmFullName = null;
            // 
            // curDataSource6
            // 
            this.curDataSource6.CurAddCellValueChanged = false;
            this.curDataSource6.CurAddLeave = false;
            this.curDataSource6.CurGridControl = null;
            this.curDataSource6.CurGridView = null;
            this.curDataSource6.CurLockRow = true;
            this.curDataSource6.CurPanelControl = null;
            this.curDataSource6.FrmFullName = null;
            // 
            // FrmSurSiteDetailSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 481);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmSurSiteDetailSearch";
            this.Text = "分拨中心结算查询";
            this.Load += new System.EventHandler(this.FrmBalanceDetailSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Page1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CONFIRM_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_WATCH_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CLOSE_MONEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_OPEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_START_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_LOCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.Page2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SOURCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.Page3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xt_Count.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count2)).EndInit();
            this.xt_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_type22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_sitename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
