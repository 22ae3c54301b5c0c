// Stand-in for the ABC (农行) pay gateway (outside host, 203.0.113.10:8992 in the screens), served by the data server:
// /SitePayGateway/getMdstr (the md5 of data), /SitePayGateway/abc?methodName=PayOrder (an order for a customer number),
// /SitePayGateway/SitePay/PayOrderReq.jsp (the pay page) and /PayGateway/Gateway/CenterSignUpReq.jsp,
// CenterSignOffReq.jsp (the centre's sign pages). Like a billing service, it never reports money as paid nor an
// account as signed: the pages say the order is unpaid and the request is not yet handled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace TALTARIA.DataServer
{
    public class PayGateway
    {
        readonly Database database;

        public PayGateway(Database database)
        {
            this.database = database;
        }

        /// <summary>The answer (content type, body) to a gateway path, or null when the path is not the gateway's.</summary>
        public Tuple<string, string> Answer(string path, Dictionary<string, string> query)
        {
            if (path.StartsWith("/SitePayGateway/getMdstr", StringComparison.Ordinal))
                return Json(new { md5 = Md5(Value(query, "data")) });
            if (path.StartsWith("/SitePayGateway/abc", StringComparison.Ordinal))
                return Json(Value(query, "methodName") == "PayOrder" ? PayOrder(query) : new { resultCode = "400", resultstr = "未知方法" });
            if (path.StartsWith("/SitePayGateway/SitePay/PayOrderReq.jsp", StringComparison.Ordinal))
                return Page("农行支付", "订单 " + Value(query, "OrderNo") + " 金额 " + Value(query, "PayAmount") + " 元：未支付。");
            if (path.StartsWith("/PayGateway/Gateway/CenterSignUpReq.jsp", StringComparison.Ordinal))
                return Page("农行签约", Value(query, "MerchantName") + " 的签约申请已收到，尚未签约。");
            if (path.StartsWith("/PayGateway/Gateway/CenterSignOffReq.jsp", StringComparison.Ordinal))
                return Page("农行解约", Value(query, "MerchantName") + " 的解约申请已收到，尚未解约。");
            return null;
        }

        /// <summary>
        /// 200 when the seller's customer number (saleCustNo) is known to the gateway, that is the ACCOUNT_CODE of a site
        /// account signed with it (CONFIRM_STATUS 1); 201 otherwise.
        /// </summary>
        object PayOrder(Dictionary<string, string> query)
        {
            string customer = Value(query, "saleCustNo");
            bool known = customer != "" && database.Select("TAB_SITE_ACCOUNT", new Dictionary<string, string> { { "ACCOUNT_CODE", customer }, { "CONFIRM_STATUS", "1" } }).Rows.Count > 0;
            return known
                ? new { resultCode = "200", resultstr = "订单 " + Value(query, "orderNo") + " 已受理，待支付" }
                : new { resultCode = "201", resultstr = "客户号 " + customer + " 未签约" };
        }

        static string Value(Dictionary<string, string> query, string name)
        {
            string value;
            return query.TryGetValue(name, out value) ? value : "";
        }

        static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        static Tuple<string, string> Json(object value)
        {
            return Tuple.Create("application/json; charset=utf-8", JsonConvert.SerializeObject(value));
        }

        static Tuple<string, string> Page(string title, string text)
        {
            return Tuple.Create("text/html; charset=utf-8", "<html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body><p>"
                + text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</p></body></html>");
        }
    }
}
