/*
 * Names the backend services and posts JSON to them. GetUrl reads a service's base address from
 * appSettings by enum name, and TransData appends the method and the optional table list. Post
 * sends the request and parses the XML reply into a DataSet. Post catches every failure and
 * returns a one-row ERROR table instead.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// 后台服务名称，每个名称的地址配置在 App.config 的 appSettings 中
    /// </summary>
    public enum ServerName
    {
        BALANCE,
        API,
        BALANCEARREARS,
        BALANCECOM,
        BALCENTERSERVER,
        BDSERVICE,
        CQ,
        CURRENCY,
        CqPactServerName,
        FIMS2,
        FOURNET_INTERFACE,
        GETWAY,
        K9SERVER,
        KE_COMMONSV,
        Kft,
        MAIN_SERVICE,
        ME,
        NSPT,
        OMS,
        ORCL,
        SERVERKFT,
        SERVERNAME_49,
        SERVICENAME,
        SRM,
        S_BALANCEACCOUNT,
        WCF,
        WEBSERVICE
    }

    /// <summary>
    /// 与后台服务的 HTTP 交互：POST 表格式的 JSON 到 地址+方法名，返回 DataSet（XML 带架构）
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 调用失败时服务器返回的表名，列 MSG 为错误信息
        /// </summary>
        public const string ErrorTable = "ERROR";

        public static string GetUrl(ServerName server = ServerName.BALANCE)
        {
            // A name with no setting gives null, and the address then becomes the method name
            // alone.
            return ConfigurationManager.AppSettings[server.ToString()];
        }

        /// <summary>
        /// 调用服务器方法；没有要发送的数据时返回 null
        /// </summary>
        public static DataSet TransData(ServerName server, string method, string json, string tableNames = null)
        {
            // A null json, as the DataTable overload of DicToTableJson gives for a table with no
            // rows, skips the call. Callers must therefore allow a null result.
            if (string.IsNullOrEmpty(json))
                return null;
            string url = GetUrl(server) + method;
            if (tableNames != null)
                url += "?tables=" + Uri.EscapeDataString(tableNames);
            return Post(url, json);
        }

        internal static DataSet Post(string url, string json)
        {
            DataSet ds = new DataSet();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                byte[] body = Encoding.UTF8.GetBytes(json);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                // ReadSchema keeps the column types sent by the server instead of reading every
                // value as a string.
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                    ds.ReadXml(stream, XmlReadMode.ReadSchema);
                // AcceptChanges marks every read row Unchanged, so later edits are tracked against
                // the server data.
                ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                LogHelper.Error("调用服务器失败：" + url, ex);
                // Starting a new DataSet drops any tables read before the failure.
                ds = new DataSet();
                DataTable error = ds.Tables.Add(ErrorTable);
                error.Columns.Add("MSG");
                error.Rows.Add("服务器连接失败：" + ex.Message);
            }
            return ds;
        }
    }
}
