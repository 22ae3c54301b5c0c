/*
 * Starts the WinForms app. Main logs in with the employee code from App.config, then runs FrmMain
 * and, once it is shown, opens each form named on the command line. Login finds the employee and
 * their site on the server through Query and fills BaseInfoCommon.CurrentUser. It then copies
 * every base table into the local SQLite cache and builds LOGIN_SITE, the sites that the login
 * site may see. Any login failure is logged and shown in a message box, and Main then ends before
 * the main form exists.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    public static class Program
    {
        /// <summary>
        /// 本地缓存的服务器基础表
        /// </summary>
        private static readonly string[] BaseTables =
        {
            "TAB_SITE", "TAB_BALANCE_TYPE", "TAB_AREA", "TAB_CITY", "TAB_PROVINCE", "TAB_RANGE", "TAB_EMPLOYEE",
            "TAB_KFT_BALANCE_TYPE", "TAB_KFT_APPLY_TYPE", "T_BASE_SHARE_SET", "TAB_DESTINATION", "TAB_KFT_BALANCE_ACCOUNT"
        };

        /// <summary>
        /// 登录后打开主窗体；命令行给出的功能窗体类名在启动时打开
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // Any exception from Login, whether a server error or a missing employee or site,
                // is caught below, and Main returns without opening a window.
                Login(ConfigurationManager.AppSettings["LoginEmployee"]);
            }
            catch (Exception ex)
            {
                LogHelper.Error("登录失败", ex);
                MessageBox.Show("登录失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FrmMain main = new FrmMain();
            // The forms from args are opened in the Shown handler, so they open in argument order
            // after the main window is on screen.
            main.Shown += delegate
            {
                foreach (string name in args)
                    main.OpenForm(name);
            };
            Application.Run(main);
        }

        /// <summary>
        /// 登录（代替登录服务，不校验密码）：按员工编号（App.config 的 LoginEmployee）取员工和所属网点，
        /// 填写 BaseInfoCommon.CurrentUser，并把基础表复制到本地缓存
        /// </summary>
        public static void Login(string employeeCode)
        {
            // If the code matches several employees, only the first row returned is used.
            DataTable employee = Query("TAB_EMPLOYEE", "EMPLOYEE_CODE", employeeCode);
            if (employee.Rows.Count == 0)
                throw new InvalidOperationException("没有员工：" + employeeCode);
            DataRow emp = employee.Rows[0];
            // The site is looked up by name, using the employee's OWNER_SITE, not by code; when
            // several rows match, the first is used.
            DataTable site = Query("TAB_SITE", "SITE_NAME", emp["OWNER_SITE"].ToString());
            if (site.Rows.Count == 0)
                throw new InvalidOperationException("没有网点：" + emp["OWNER_SITE"]);
            DataRow st = site.Rows[0];
            BaseInfoCommon.CurrentUser = new UserInfo
            {
                EMPLOYEE_CODE = emp["EMPLOYEE_CODE"].ToString(),
                EMPLOYEE_NAME = emp["EMPLOYEE_NAME"].ToString(),
                OWNER_SITE = st["SITE_NAME"].ToString(),
                SITE_CODE = st["SITE_CODE"].ToString(),
                TYPE = st["TYPE"].ToString(),
                SUPERIOR_SITE = st["SUPERIOR_SITE"].ToString(),
                SUPERIOR_SITE_CODE = st["SUPERIOR_SITE_CODE"].ToString(),
                SUPERIOR_FINANCE_CENTER = st["SUPERIOR_FINANCE_CENTER"].ToString(),
                SUPERIOR_FINANCE_CENTER_CODE = st["SUPERIOR_FINANCE_CENTER_CODE"].ToString(),
                DTSERVERDATE = Utility.GetSystemDate()
            };

            // Each table below is dropped and recreated by AddNewTable, so every login replaces
            // the cache with fresh server data. If one table fails, Login throws, and the tables
            // copied before it stay replaced.
            SQLiteBusiness sqlite = new SQLiteBusiness();
            DataTable sites = null;
            foreach (string table in BaseTables)
            {
                DataTable dt = Query(table, null, null);
                // Removing PASSWORD before caching keeps any table copied here from writing a
                // PASSWORD column into the local file.
                if (dt.Columns.Contains("PASSWORD"))
                    dt.Columns.Remove("PASSWORD");
                sqlite.AddNewTable(dt, table);
                // sites keeps the TAB_SITE copy for building LOGIN_SITE. TAB_SITE is in
                // BaseTables, so sites is set once the loop finishes.
                if (table == "TAB_SITE")
                    sites = dt;
            }
            // 登录网点可见的网点：总部为全部网点，其他为本网点及上级网点或上级财务中心为本网点的网点
            DataTable loginSite = sites.Clone();
            string own = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // own.Equals compares against the cell object, so a DBNull superior column never
            // matches. For example, for own "A" the kept rows are site A, sites whose
            // SUPERIOR_SITE is A, and sites whose SUPERIOR_FINANCE_CENTER is A; for 总部 every row
            // is kept.
            foreach (DataRow dr in sites.Rows.Cast<DataRow>().Where(dr => own == "总部"
                || own.Equals(dr["SITE_NAME"]) || own.Equals(dr["SUPERIOR_SITE"]) || own.Equals(dr["SUPERIOR_FINANCE_CENTER"])))
                loginSite.ImportRow(dr);
            // LOGIN_SITE is dropped and rebuilt on each login, like the base tables.
            sqlite.AddNewTable(loginSite, "LOGIN_SITE");
        }

        /// <summary>
        /// 按一列相等取服务器表的行（column 为 null 时取全部）
        /// </summary>
        private static DataTable Query(string table, string column, string value)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // With no column, the filter dictionary stays empty. Service and payload names come
            // from the table name: TAB_SITE gives qryTAB_SITE and TAB_SITE_QRY.
            if (column != null)
                dic.Add(column, value);
            DataSet ds = HttpHelper.TransData(ServerName.MAIN_SERVICE, "qry" + table, JsonConvertHelper.DicToTableJson(dic, table + "_QRY"));
            // A failed reply throws with the server's message, which aborts Login and so the
            // program start.
            if (!BaseUtility.IsTranOK(ds))
                throw new InvalidOperationException(BaseUtility.GetErrorMsg(ds));
            return ds.Tables[0];
        }
    }
}
