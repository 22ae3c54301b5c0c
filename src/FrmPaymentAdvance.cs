/*
 * Lets the signed-in site user request a prepayment top-up from the site's own account to its
 * finance center's prepayment account. On load it builds a machine identifier from WMI data and
 * fills the site, employee and confirmed-balance fields. The OK button runs a fixed chain: refresh
 * the balance, parse the amount, look up the center account, look up and validate the site
 * account, save a balance-detail row, save an account-list order row, then register the order with
 * the pay gateway and open its payment page. Each query and save step shows a message and returns
 * when it fails, so later records are written only after earlier ones succeed. The two DataTable
 * fields get their columns once in Init and are reused as single-row payloads for the save calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management.Instrumentation;
using System.Diagnostics; 
namespace TALTARIA
{
    public partial class FrmPaymentAdvance : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Payload table for the account-list order; Btn_OK fills one row and sends it as
        /// TAB_ABC_ACCOUNT_LIST_ADD, clearing the table before building the row and again after a
        /// successful save.
        /// </summary>
        DataTable dt_Souser = new DataTable();
        /// <summary>
        /// Payload table for the balance-detail record; Btn_OK resets it and sends its single row
        /// as TAB_BALANCE_DETAIL_ADD.
        /// </summary>
        DataTable dt_Account = new DataTable();
        string type = string.Empty;
        public FrmPaymentAdvance()
        {
            InitializeComponent();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Override of BaseFrm's Exit; it closes the form the same way the Close button does.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Order matters here: Init must run before Btn_OK builds any row, and it must run only
        /// once per instance because adding a column name that already exists throws.
        /// </summary>
        private void FrmPaymentAdvance_Load(object sender, EventArgs e)
        {

            string mc = string.Empty;
            try
            {
                // Every IP-enabled adapter overwrites mc, so the last such adapter wins; a MAC of
                // 00:11:22:33:44:55 with service name e1000 gives 001122334455e1000.
                ManagementObjectSearcher query = new ManagementObjectSearcher("select * from Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject mo in query.Get())
                {
                    if (Convert.ToBoolean(mo["ipEnabled"]))
                    {
                        mc = mo["MACAddress"].ToString().Trim().Replace(":", "") + mo["ServiceName"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // Fallback when WMI fails: the timestamp format gives a year without leading zero
                // followed by two-digit month, day, hour, minute and second, then a random number
                // from 1000 to 9998, since the upper bound is exclusive.
                Random r = new Random();
                mc = DateTime.Now.ToString("yMMddHHmmss") + r.Next(1000, 9999);
            }


            string XLH = null;
            try
            {
                // The break keeps only the first processor's ProcessorId in XLH.
                ManagementClass MC = new ManagementClass("Win32_Processor");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    XLH = MO.Properties["ProcessorId"].Value.ToString();
                    break;
                }
            }
            catch (Exception ex)
            {
                Random r = new Random();
                // Same fallback pattern, but the random part is shifted by one to 1001–9999.
                XLH = DateTime.Now.ToString("yMMddHHmmss") + (r.Next(1000, 9999) + 1);
            }
            string CpuID = string.Empty;

            // The current user's domain name becomes the last segment of the identifier.
            string cuMacip = System.Environment.UserDomainName.ToString().Trim();
            try
            {
                // No break here, so CpuID ends as the last processor's id; on a single-processor
                // machine it equals XLH.
                ManagementObjectCollection moc1 = new ManagementClass("Win32_Processor").GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    CpuID = mo.Properties["ProcessorId"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Random r = new Random();
                // On failure this branch regenerates XLH with a random part of 1002–10000, and
                // CpuID keeps its empty initial value.
                XLH = DateTime.Now.ToString("yMMddHHmmss") + (r.Next(1000, 9999) + 2);
            }
            // Layout is mc and XLH run together, then CpuID and the domain name, separated by '|'.
            // The field is disabled and only displays the value; Btn_OK does not read it.
            txt_Computer_ID.Text = mc + XLH + "|" + CpuID + "|" + cuMacip;

            // These three disabled fields mirror the current user's site, name and code for
            // display.
            txt_SITE_ACNAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            txt_EMP.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            txt_EMP_CODE.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            DataTable SITE_CODE = sqlitehelper.GetSqliteData("TAB_SITE");

            // Init builds the table schemas before the balance is loaded.
            Init();
            GetTabBalanceAccount();
        }
        /// <summary>
        /// Columns are added without a type, so every column holds strings and numeric values set
        /// later are stored as text.
        /// </summary>
        public void Init()
        {
            //站点账户表
            dt_Souser.Columns.Add("GUID");
            dt_Souser.Columns.Add("SITE_ACCODE");
            dt_Souser.Columns.Add("SITE_ACNAME");
            dt_Souser.Columns.Add("CENTER_ACCODE");
            dt_Souser.Columns.Add("CENTER_ACNAME");
            dt_Souser.Columns.Add("ACCOUNT_GUID");
            dt_Souser.Columns.Add("ACCOUNT_NO");
            dt_Souser.Columns.Add("STATUS");
            dt_Souser.Columns.Add("ACCOUNT_TYPE");
            dt_Souser.Columns.Add("ACCOUNT_MONEY");
            dt_Souser.Columns.Add("CREATOR");
            dt_Souser.Columns.Add("CREATOR_CODE");
            dt_Souser.Columns.Add("CREATE_TIME");
            dt_Souser.Columns.Add("SITE_NAME");
            dt_Souser.Columns.Add("SITE_NAME_CODE");
            dt_Souser.Columns.Add("CENTER_NAME");
            dt_Souser.Columns.Add("CENTER_NAME_CODE");
            dt_Souser.Columns.Add("INFO_TYPE");


            // BALANCE_TYPE is never set by Btn_OK, so in the saved row it stays DBNull.
            dt_Account.Columns.Add("GUID");
            dt_Account.Columns.Add("BALANCE_DATE");
            dt_Account.Columns.Add("BALANCE_TYPE");
            dt_Account.Columns.Add("BALANCE_PRE_CUR_MONEY");//修改前金额
            dt_Account.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");//修改前确认金额
            dt_Account.Columns.Add("REMARK"); //备注
            dt_Account.Columns.Add("BILL_CODE"); //充值订单
            dt_Account.Columns.Add("BALANCE_CUR_MONEY"); //充值金额 
            dt_Account.Columns.Add("BALANCE_CONFIRM_MONEY"); //确认金额
            dt_Account.Columns.Add("FINANCE_DATE"); //确认时间
            dt_Account.Columns.Add("SOURCE_TYPE");
            dt_Account.Columns.Add("CENTER_NAME");
            dt_Account.Columns.Add("CENTER_NAME_CODE");
            dt_Account.Columns.Add("SITE_NAME");
            dt_Account.Columns.Add("SITE_NAME_CODE");
            dt_Account.Columns.Add("BALANCE_BACK_CUR_MONEY");
            dt_Account.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            dt_Account.Columns.Add("BALANCE_ORDER");
            dt_Account.Columns.Add("BL_CONFIRM");
            dt_Account.Columns.Add("RELATIVE_SITE");//相关站点
            dt_Account.Columns.Add("BALANCE_MAN");//充值人
            dt_Account.Columns.Add("BALANCE_MAN_CODE"); //充值人账户code
            dt_Account.Columns.Add("BALANCE_SITE");//充值站点
            dt_Account.Columns.Add("CONFIRM_MAN");
            dt_Account.Columns.Add("CONFIRM_MAN_CODE");
            dt_Account.Columns.Add("CONFIRM_SITE");
            dt_Account.Columns.Add("BL_SITE");

        }

        /// <summary>
        /// Makes a value usable inside a quoted SQL literal: null becomes an empty string and each
        /// single quote is doubled, so a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value ?? string.Empty).Replace("'", "''");
        }
         
        /// <summary>
        /// Works by successive server calls; every failure path shows a message and returns,
        /// leaving rows saved by earlier steps in place.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Refreshes the displayed balance first; the amount entered is not checked against it.
            GetTabBalanceAccount();
            double fee;
            // Parses the editor's text rather than its value; anything non-numeric stops here
            // before any server call.
            if (!double.TryParse(txt_Fee.Text.ToString().Trim(), out fee))
            {
                XtraMessageBox.Show("请输入正确的金额", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_Fee.Focus();
                return;
            }
            #region 查询起始账户
            // sa_ values are filled from the TAB_SITE_ACCOUNT row and sc_ values from the
            // TAB_CENTER_ACCOUNT row.
            string sa_SITE_CODE = string.Empty, sa_ACCOUNT_CODE = string.Empty, sa_ACCOUNT_MAN = string.Empty, sa_ACCOUNT_NAME = string.Empty, sc_SITE_CODE = string.Empty, sc_ACCOUNT_CODE = string.Empty, sc_ACCOUNT_NAME = string.Empty;
            //账户编号
            string zhanDianToZhongXin_ACCOUNT_NO = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            //付款金额GUID
            string ACCOUNT_GUID = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            //订单
            string REQUEST_ID = string.Empty;

            // Gateway base address from app settings; paths are appended directly, so the setting
            // needs a trailing slash.
            string url = System.Configuration.ConfigurationManager.AppSettings["SitePayGatewayUrl"];
            string pay_type = "预付款";//充值方式
            // tab_name forms both the payload name TAB_BALANCE_DETAIL_ADD and the service method
            // saveTAB_BALANCE_DETAIL.
            string tab_name = "TAB_BALANCE_DETAIL";//充值类型
            string ORDER_SMALL_TYPE ="预付款";
            Dictionary<string, string> dic_site = new Dictionary<string, string>();
            StringBuilder strSql_site = new StringBuilder();
            // Finds the center account whose SITE_CODE equals the user's finance center code, that
            // is confirmed and whose ACCOUNT_TYPE matches ORDER_SMALL_TYPE.
            strSql_site.AppendFormat(@" SELECT GUID, 
                                SITE_CODE, 
                                SITE_NAME, 
                                ACCOUNT_NO, 
                                ACCOUNT_MAN, 
                                ACCOUNT_GUID, 
                                ACCOUNT_TYPE, 
                                CREATOR, 
                                CREATOR_CODE, 
                                CREATE_TIME, 
                                MODIFIER_CODE, 
                                MODIFIER, 
                                MODIFY_TIME, 
                                REMARK, 
                                ACCOUNT_CODE, 
                                ACCOUNT_NAME FROM TAB_CENTER_ACCOUNT WHERE SITE_CODE = '{0}' AND CONFIRM_STATUS = 1 AND ACCOUNT_TYPE ='{1}' ", SqlText(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE), SqlText(ORDER_SMALL_TYPE));
            // Queries travel as JSON: the SQL text sits under the key SQL, is wrapped as
            // BALANCE_QRY and sent to qryBALANCE_INTERFACE on the BALANCE server, the same pattern
            // GetTabBalanceAccount uses.
            dic_site.Add("SQL", strSql_site.ToString());
            string json_site = JsonConvertHelper.DicToTableJson(dic_site, "BALANCE_QRY");
            DataSet reslSite = HttpHelper.TransData(ServerName.BALANCE, "qryBALANCE_INTERFACE", json_site);
            // Two separate failures: the call itself failing, or it succeeding with no rows; when
            // several rows match, only the first is used.
            if (BaseUtility.IsTranOK(reslSite))
            {
                if (BaseUtility.GetRowCount(reslSite.Tables[0]) > 0)
                {
                    sc_ACCOUNT_CODE = reslSite.Tables[0].Rows[0]["ACCOUNT_CODE"].ToString();
                    sc_ACCOUNT_NAME = reslSite.Tables[0].Rows[0]["ACCOUNT_NAME"].ToString();
                }
                else
                {
                    XtraMessageBox.Show("您的财务中心没有" + ORDER_SMALL_TYPE+"充值账户", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

              

            }
            else
            {
                XtraMessageBox.Show("访问服务器失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            #region 查询终止账户
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            // Looks up the site's own account by the user's SITE_CODE, including the status
            // columns checked below.
            strSql.AppendFormat(@" SELECT GUID, 
                                SITE_CODE, 
                                SITE_NAME, 
                                ACCOUNT_CODE, 
                                ACCOUNT_NAME, 
                                ACCOUNT_NO, 
                                ACCOUNT_MAN, 
                                ACCOUNT_GUID, 
                                CONFIRM_STATUS, 
                                CONFIRM_CODE, 
                                CONFIRM_MAN, 
                                CONFIRM_TIME, 
                                CREATOR, 
                                CREATOR_CODE, 
                                CREATE_TIME, 
                                MODIFIER_CODE, 
                                MODIFIER, 
                                MODIFY_TIME, 
                                BL_CHECK,
                                REMARK FROM TAB_SITE_ACCOUNT WHERE SITE_CODE = '{0}'  ", SqlText(BaseInfoCommon.CurrentUser.SITE_CODE));
            dic.Add("SQL", strSql.ToString());
            string json = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            DataSet resl = HttpHelper.TransData(ServerName.BALANCE, "qryBALANCE_INTERFACE", json);
            if (BaseUtility.IsTranOK(resl))
            {
                if (BaseUtility.GetRowCount(resl.Tables[0]) > 0)
                {
                    // sa_SITE_CODE receives the SITE_NAME column, and that value is later written
                    // to BALANCE_SITE.
                    sa_SITE_CODE = resl.Tables[0].Rows[0]["SITE_NAME"].ToString();
                    sa_ACCOUNT_CODE = resl.Tables[0].Rows[0]["ACCOUNT_CODE"].ToString();
                    sa_ACCOUNT_MAN = resl.Tables[0].Rows[0]["ACCOUNT_MAN"].ToString();
                    sa_ACCOUNT_NAME = resl.Tables[0].Rows[0]["ACCOUNT_NAME"].ToString();
                    // Checked in order: CONFIRM_STATUS "0" means not yet signed, "2" means
                    // cancelled, then BL_CHECK "0" means not approved; any other combination lets
                    // the request continue.
                    if (resl.Tables[0].Rows[0]["CONFIRM_STATUS"].Equals("0"))
                    {
                        XtraMessageBox.Show("您的账户未签约成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (resl.Tables[0].Rows[0]["CONFIRM_STATUS"].Equals("2"))
                    {
                        XtraMessageBox.Show("您的账户已解约", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else if (resl.Tables[0].Rows[0]["BL_CHECK"].Equals("0"))
                    {
                        XtraMessageBox.Show("您的账户未通过审核，请联系中心财务部", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                
                }
                else
                {
                    XtraMessageBox.Show("您没有充值账户", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            #region 结算明细
            // The table is reset on every click so the payload carries just the row built below.
            dt_Account.Clear();
            dt_Account.AcceptChanges();
            DataRow balanceDR = dt_Account.NewRow();
            // This value is also the order row's ACCOUNT_NO and the gateway's orderNo and OrderNo,
            // which links the three records.
            balanceDR["GUID"] = zhanDianToZhongXin_ACCOUNT_NO;
            balanceDR["BALANCE_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            balanceDR["BALANCE_PRE_CUR_MONEY"] = 0;
            balanceDR["BALANCE_PRE_CONFIRM_MONEY"] = 0;
            balanceDR["REMARK"] = (mom_REMARK.Text.ToString().Trim());
            balanceDR["BILL_CODE"] = string.Empty;
            // Stores the absolute value as text while the next column keeps fee as parsed, so a
            // parsed -5 yields 5 here and -5 below; for positive amounts both match.
            balanceDR["BALANCE_CUR_MONEY"] = Convert.ToString(Math.Abs(fee));
            balanceDR["BALANCE_CONFIRM_MONEY"] = fee;
            balanceDR["FINANCE_DATE"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            balanceDR["SOURCE_TYPE"] = "用户";
            balanceDR["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            balanceDR["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE;
            balanceDR["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            balanceDR["SITE_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            balanceDR["BALANCE_BACK_CUR_MONEY"] = 0;
            balanceDR["BALANCE_BACK_CONFIRM_MONEY"] = 0;
            balanceDR["BALANCE_ORDER"] = 0;
            balanceDR["BL_CONFIRM"] = 0;
            balanceDR["RELATIVE_SITE"] = "";
            balanceDR["BALANCE_MAN"] = sa_ACCOUNT_MAN;
            balanceDR["BALANCE_MAN_CODE"] = sa_ACCOUNT_CODE;
            balanceDR["BALANCE_SITE"] = sa_SITE_CODE;
            balanceDR["CONFIRM_MAN"] = "";
            balanceDR["CONFIRM_MAN_CODE"] = "";
            balanceDR["CONFIRM_SITE"] = "";
            balanceDR["BL_SITE"] = 0;
            dt_Account.Rows.Add(balanceDR);
            // If this save fails, no order is created and the method returns.
            string json_bal = JsonConvertHelper.DicToTableJson(dt_Account, tab_name + "_ADD");
            DataSet resl_bal = HttpHelper.TransData(ServerName.BALANCE, "save" + tab_name, json_bal);

            if (BaseUtility.IsTranOK(resl_bal))
            {
               
            }
            else
            {
                XtraMessageBox.Show("添加结算明细失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_Fee.Focus();
                return;
            
            }
            #endregion

            #region 账单备案

            // REQUEST_ID is the server time as yyMMddHHmm (ten digits) plus a random 10–98, giving
            // twelve characters.
            Random ru = new Random();
            int lim = ru.Next(10, 99);
            REQUEST_ID = Utility.GetSystemDate().ToString("yyMMddHHmm") + lim;
             

            #endregion

            #region 添加新订单

            #region 系统订单
            // The order row links the identifiers: GUID takes ACCOUNT_GUID, the ACCOUNT_GUID
            // column takes REQUEST_ID and ACCOUNT_NO takes the detail row's GUID; STATUS starts at
            // 0 and ACCOUNT_TYPE is left empty.
            dt_Souser.Clear();
            dt_Souser.AcceptChanges();
            DataRow drClass = dt_Souser.NewRow();
            drClass["INFO_TYPE"] = "充值";
            drClass["GUID"] = ACCOUNT_GUID;
            drClass["SITE_ACCODE"] = sa_ACCOUNT_CODE;
            drClass["SITE_ACNAME"] = sa_ACCOUNT_NAME;
            drClass["CENTER_ACCODE"] = sc_ACCOUNT_CODE;
            drClass["CENTER_ACNAME"] = sc_ACCOUNT_NAME;
            drClass["ACCOUNT_GUID"] = REQUEST_ID;
            drClass["ACCOUNT_NO"] = zhanDianToZhongXin_ACCOUNT_NO;
            drClass["STATUS"] = 0;
            drClass["ACCOUNT_MONEY"] = fee;
            drClass["CREATOR"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            drClass["CREATOR_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            drClass["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            drClass["SITE_NAME_CODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            drClass["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            drClass["CENTER_NAME_CODE"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE;
            drClass["CREATE_TIME"] = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString();
            dt_Souser.Rows.Add(drClass);

            string json_souser = JsonConvertHelper.DicToTableJson(dt_Souser, "TAB_ABC_ACCOUNT_LIST_ADD");
            DataSet resl_souser = HttpHelper.TransData(ServerName.BALANCE, "saveTAB_ABC_ACCOUNT_LIST", json_souser);
            // When this save fails, the balance-detail row saved above stays on the server.
            if (BaseUtility.IsTranOK(resl_souser))
            {
                dt_Souser.Clear();
            }
            else
            {
                XtraMessageBox.Show("添加农行账户信息失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_Fee.Focus();
                return;

            }
            #endregion

            #region 网络订单
            try
            {
                // The first call returns JSON with an md5 field, which is echoed back as the md5
                // parameter of the PayOrder call.
                string datetime = get(url + "getMdstr?data=DATA_KEY_PLACEHOLDER");
                Md5Obj md5 = JsonConvertHelper.MassDeserializeFromJson<Md5Obj>(datetime);
                string md = md5.md5;
                // Amounts use two decimals, so 12.5 is sent as 12.50; values are concatenated into
                // the query string as they are.
                string par = "&requestID=" + REQUEST_ID + "&guid=" + ACCOUNT_GUID + "&payAmount=" + fee.ToString("0.00") + "&orderNo=" + zhanDianToZhongXin_ACCOUNT_NO + "&saleCustNo=" + sa_ACCOUNT_CODE + "&saleCustName=" + sa_ACCOUNT_NAME + "&buyCustNo=" + sc_ACCOUNT_CODE + "&buyCustName=" + sc_ACCOUNT_NAME + "&data=DATA_KEY_PLACEHOLDER&md5=" + md;
                string reslt = get(url + "abc?methodName=PayOrder" + par);
                NongHangObj obj = JsonConvertHelper.MassDeserializeFromJson<NongHangObj>(reslt); 
                // resultCode "200" opens the payment page and reports success, "201" reports an
                // unsigned customer number and any other code reports failure; a missing result
                // throws and lands in the catch below.
                if (obj.resultCode.Equals("200"))
                {
                    // The page address carries the same order number, guid and amount as the
                    // PayOrder call, plus the payment type.
                    string urlString = url + "SitePay/PayOrderReq.jsp?" + "OrderNo=" + zhanDianToZhongXin_ACCOUNT_NO + "&guid=" + ACCOUNT_GUID + "&PayAmount=" + fee.ToString("0.00") + "&payType=" + pay_type;
                    //调用网站
                    HttpRecharge(urlString);


                    XtraMessageBox.Show("账单申请成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_Fee.Focus();
                    return;
                }
                else if (obj.resultCode.Equals("201"))
                {
                    XtraMessageBox.Show("此客户号未与农行签约!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_Fee.Focus();
                    return;

                }
                else
                {
                    XtraMessageBox.Show("账单申请失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txt_Fee.Focus();
                    return;

                }


            }
            catch (Exception ex)
            {
                // Errors in this block are only logged and no message box is shown here.
                LogHelper.Error("充值返回信息出错：", ex);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Shows "0.00" first, so a failed or empty query leaves zero visible; only CONFIRM_MONEY
        /// of the first row is displayed. It runs on load, at the start of Btn_OK and when the
        /// read-only field is clicked.
        /// </summary>
        private void GetTabBalanceAccount()
        {
            textEdit1.Text = "0.00";
            StringBuilder selSql = new StringBuilder();
            selSql.AppendFormat(@"SELECT T.CONFIRM_MONEY,T.CENTER_NAME,T.WATCH_MONEY FROM TAB_BALANCE_ACCOUNT_HK T WHERE SITE_NAME_CODE = '{0}' AND CENTER_NAME_CODE = '{1}' ", SqlText(BaseInfoCommon.CurrentUser.SITE_CODE), SqlText(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER_CODE));
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", selSql.ToString());
            string json = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            DataSet resl = HttpHelper.TransData(ServerName.BALANCE, "qryBALANCE_INTERFACE", json);
            if (BaseUtility.IsTranOK(resl))
            {
                if (BaseUtility.GetRowCount(resl) > 0)
                {
                    textEdit1.Text = resl.Tables[0].Rows[0]["CONFIRM_MONEY"].ToString();
                }
            }
        }
        /// <summary>
        /// 网络链接接口
        /// </summary>
        /// <param name="url"></param>
        public string get(string url)
        {
            // Synchronous GET on the calling thread; returns the body, or null after showing a
            // message and logging, so callers must handle null.
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();
                StreamReader sr = new StreamReader(res.GetResponseStream());
                string str = sr.ReadToEnd().ToString();
                res.Close();
                return str;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("请求失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.Error("请求出错：", ex);
                return null;
            }
        }


        /// <summary>
        /// 线头开启网站
        /// </summary>
        /// <param name="url"></param>
        public void HttpRecharge(string url)
        {
            try
            {
                // Index 0 starts iexplore.exe with the address as its argument; any other index
                // hands the address to the shell, which opens it with the default handler. The
                // radio group is hidden in the designer, so its selection cannot be changed by the
                // user.
                if (radio_liu.SelectedIndex == 0)
                {
                    Process.Start("iexplore.exe", url);
                }
                else
                {
                    Process.Start(url);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("调用网页失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LogHelper.Error("调用网页出错：", ex);
            }
        }

        /// <summary>
        /// Clicking the read-only balance field re-queries the server balance.
        /// </summary>
        private void textEdit1_Click(object sender, EventArgs e)
        {
            GetTabBalanceAccount();
        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }



    }
}
