// Stand-in for the back-end data service: HTTP on 127.0.0.1. POST <any path>/<method> with the request JSON
// {"TABLE":[{"COL":"value",...}],...}; the answer is a DataSet written as XML with its schema, or a table ERROR(MSG).
// The outside hosts' paths (PayGateway.cs, PingAnBank.cs) are answered by their stand-ins.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace TALTARIA.DataServer
{
    public class Server
    {
        readonly Database database;
        readonly HttpListener listener = new HttpListener();
        readonly PayGateway payGateway;
        readonly PingAnBank pingAnBank = new PingAnBank();
        Thread thread;

        public Server(string databaseFile, int port)
        {
            database = new Database(databaseFile);
            payGateway = new PayGateway(database);
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
        }

        public string Url { get; }

        /// <summary>Starts answering requests on a background thread.</summary>
        public void Start()
        {
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "DataServer" };
            thread.Start();
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        /// <summary>A TCP port that is free now.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("DataServer: could not answer: " + ex.Message);
                }
            }
        }

        void Answer(HttpListenerContext context)
        {
            if (AnswerOutsideHost(context))
                return;
            string method = context.Request.Url.Segments.Last().Trim('/');
            string json;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                json = reader.ReadToEnd();
            using (var buffer = new MemoryStream())
            {
                Handle(method, json).WriteXml(buffer, XmlWriteMode.WriteSchema);
                context.Response.StatusCode = 200;
                context.Response.ContentType = "application/xml; charset=utf-8";
                context.Response.ContentLength64 = buffer.Length;
                buffer.WriteTo(context.Response.OutputStream);
            }
            context.Response.Close();
        }

        /// <summary>Answers a request to the pay gateway or the bank stand-in; false when the path is neither's.</summary>
        bool AnswerOutsideHost(HttpListenerContext context)
        {
            string raw = context.Request.RawUrl;
            int mark = raw.IndexOf('?');
            string path = Uri.UnescapeDataString(mark < 0 ? raw : raw.Substring(0, mark));
            var query = new Dictionary<string, string>();
            if (mark >= 0)
                foreach (string pair in raw.Substring(mark + 1).Split('&'))
                {
                    int equals = pair.IndexOf('=');
                    if (equals > 0)
                        query[Unescape(pair.Substring(0, equals))] = Unescape(pair.Substring(equals + 1));
                }
            Tuple<string, string> answer = payGateway.Answer(path, query) ?? pingAnBank.Answer(path, query);
            if (answer == null)
                return false;
            byte[] body = Encoding.UTF8.GetBytes(answer.Item2);
            context.Response.StatusCode = 200;
            context.Response.ContentType = answer.Item1;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
            return true;
        }

        /// <summary>A query value: UTF-8, or GB2312 as the centre's sign pages are sent.</summary>
        static string Unescape(string value)
        {
            byte[] bytes = WebUtility.UrlDecodeToBytes(Encoding.UTF8.GetBytes(value), 0, Encoding.UTF8.GetByteCount(value));
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("GB2312").GetString(bytes);
            }
        }

        /// <summary>Runs one method on the request JSON; any failure answers the ERROR table.</summary>
        public DataSet Handle(string method, string json)
        {
            try
            {
                var payload = JsonConvert.DeserializeObject<Dictionary<string, List<Dictionary<string, string>>>>(
                    string.IsNullOrWhiteSpace(json) ? "{}" : json,
                    new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
                if (method.StartsWith("save", StringComparison.Ordinal))
                    return Result(database.Save(payload));
                if (method.StartsWith("qry", StringComparison.Ordinal) && method.EndsWith("_PAGE_INTERFACE", StringComparison.Ordinal))
                    return Tables(database.Query(Value(payload, "SQL1")), database.Query(Value(payload, "SQL2")));
                if (method.StartsWith("qry", StringComparison.Ordinal) && method.EndsWith("_INTERFACE", StringComparison.Ordinal))
                    return Tables(database.Query(Value(payload, "SQL")));
                if (method.StartsWith("qry", StringComparison.Ordinal))
                {
                    string table = method.Substring(3);
                    return Tables(database.Select(table, FirstRow(payload, table + "_QRY")));
                }
                return Error("unknown method: " + method);
            }
            catch (Exception ex)
            {
                return Error(ex.Message);
            }
        }

        /// <summary>The named value of the first row of the first payload table.</summary>
        static string Value(Dictionary<string, List<Dictionary<string, string>>> payload, string name)
        {
            string value;
            Dictionary<string, string> row = payload.Values.FirstOrDefault()?.FirstOrDefault();
            if (row == null || !row.TryGetValue(name, out value) || string.IsNullOrWhiteSpace(value))
                throw new InvalidOperationException("the request has no " + name);
            return value;
        }

        static Dictionary<string, string> FirstRow(Dictionary<string, List<Dictionary<string, string>>> payload, string table)
        {
            List<Dictionary<string, string>> rows = payload
                .Where(part => string.Equals(part.Key, table, StringComparison.OrdinalIgnoreCase))
                .Select(part => part.Value).FirstOrDefault();
            if (rows == null || rows.Count == 0)
                throw new InvalidOperationException("the request has no row in " + table);
            return rows[0];
        }

        static DataSet Tables(params DataTable[] tables)
        {
            var result = new DataSet();
            for (int i = 0; i < tables.Length; i++)
            {
                tables[i].TableName = i == 0 ? "Table" : "Table" + i;
                result.Tables.Add(tables[i]);
            }
            return result;
        }

        static DataSet Result(int rows)
        {
            var result = new DataSet();
            result.Tables.Add("RESULT").Columns.Add("ROWS", typeof(decimal));
            result.Tables[0].Rows.Add((decimal)rows);
            return result;
        }

        static DataSet Error(string message)
        {
            var result = new DataSet();
            result.Tables.Add("ERROR").Columns.Add("MSG", typeof(string));
            result.Tables[0].Rows.Add(message);
            return result;
        }
    }
}
