/*
 * Makes one GET call per request and hands back the raw body; nothing is parsed, logged or caught.
 */
using System.IO;
using System.Net;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// 外部接口（平安银行）的 HTTP 调用：参数都在地址里，返回应答正文
    /// </summary>
    public static class HttpTransData
    {
        /// <summary>
        /// 以 GET 请求完整地址，返回应答正文（UTF-8）；连接失败时抛出异常
        /// </summary>
        public static string TransData(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            // GetResponse also throws WebException on an error status, so the caller gets no error
            // body to read.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
