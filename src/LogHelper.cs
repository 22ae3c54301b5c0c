/*
 * Appends one timestamped line per error to error.log in the program folder, adding the
 * exception's ToString text when one is given; an IOException while writing is swallowed and does
 * not reach the caller.
 */
using System;
using System.IO;

namespace TALTARIA
{
    /// <summary>
    /// 错误日志，写在程序目录下的 error.log
    /// </summary>
    public static class LogHelper
    {
        public static void Error(string msg, Exception ex = null)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + (ex == null ? "" : " " + ex) + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }
    }
}
