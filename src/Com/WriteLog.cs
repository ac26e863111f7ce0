/*
 * Appends timestamped error lines to ErrorLog.txt in the folder given by Pub.AppFilePathExe.
 */
using System;
using System.IO;

namespace Recharge.Com
{
    /// <summary>
    /// 错误日志：程序目录下的 ErrorLog.txt
    /// </summary>
    public static class WriteLog
    {
        private static readonly object _lock = new object();

        public static void AppendErrorLog(string strMsg)
        {
            // The lock serializes writers such as the serial reader thread and the UI thread, so
            // their lines neither interleave nor collide on the file.
            lock (_lock)
            {
                File.AppendAllText(Path.Combine(Pub.AppFilePathExe, "ErrorLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + strMsg + Environment.NewLine);
            }
        }
    }
}
