// Stand-in for the Ping An bank interface (outside host, 203.0.113.10:8712 in the screens), served by the data server:
// /PingAnBankInterface/TALTARIA/operateBankAccount.do?sign=&type=openAcc&data=<json>. An open request (opFlag A) with a
// sub-account name opens a sub-account (or finds the one opened before under that name) and answers
// {"subAccount":"<number>",...}, the number first, as the screen reads it.
// Nothing else is done: no account is closed and no money moves.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TALTARIA.DataServer
{
    public class PingAnBank
    {
        // The sub-accounts opened, by sub-account name: opening the same name again answers the same sub-account.
        readonly Dictionary<string, string> opened = new Dictionary<string, string>();

        /// <summary>The answer (content type, body) to a bank path, or null when the path is not the bank's.</summary>
        public Tuple<string, string> Answer(string path, Dictionary<string, string> query)
        {
            if (!path.StartsWith("/PingAnBankInterface/TALTARIA/operateBankAccount.do", StringComparison.Ordinal))
                return null;
            string type, data;
            query.TryGetValue("type", out type);
            query.TryGetValue("data", out data);
            Dictionary<string, string> request = null;
            try
            {
                request = JsonConvert.DeserializeObject<Dictionary<string, string>>(data ?? "");
            }
            catch (JsonException)
            {
            }
            string opFlag, name;
            if (type != "openAcc" || request == null || !request.TryGetValue("opFlag", out opFlag) || opFlag != "A"
                || !request.TryGetValue("subAccountName", out name) || string.IsNullOrEmpty(name))
                return Json(new { msg = "请求无效", code = "E30001" });
            string subAccount;
            lock (opened)
                if (!opened.TryGetValue(name, out subAccount))
                    opened[name] = subAccount = "8888" + (opened.Count + 1).ToString("D8");
            return Json(new { subAccount, subAccountName = name, code = "000000", msg = "开户成功" });
        }

        static Tuple<string, string> Json(object value)
        {
            return Tuple.Create("application/json; charset=utf-8", JsonConvert.SerializeObject(value));
        }
    }
}
