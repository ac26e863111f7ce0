/*
 * Starts the WinForms program. It first installs handlers that log unhandled exceptions, then uses
 * a mutex named after the product so only one instance runs. Next it loads configuration and
 * creates the shared OperateCard, then shows the login dialog. The main form opens only if login
 * is not cancelled.
 */
using System;
using System.Windows.Forms;
using Recharge.UI;
using Recharge.Com;
using System.Threading;

namespace Recharge
{
    static class Program
    {
        /// <summary>
        /// The dialog is disposed on every path before the program exits or the main form runs.
        /// </summary>
        public static Evtebex.Windows.Forms.ProgressBarDialog procDlg = new Evtebex.Windows.Forms.ProgressBarDialog();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            bool iRuning;
            // iRuning is true only when this process created the mutex. A second instance gets
            // false and exits.
            System.Threading.Mutex m = new System.Threading.Mutex(false, Application.ProductName, out iRuning);

            if (!iRuning)
            {
                procDlg.Dispose();
                Common.MessageBoxEx.MessageBoxEx.Show("打开失败，已有小区充值管理系统正在运行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Application.Exit is called before any message loop runs, so Main just falls
                // through to its end.
                Application.Exit();
            }
            else
            {
                Pub.ConfigModel = Config.GetModel();
                // The OperateCard constructor reads configuration and fills Pub statics, so it has
                // to run before the login form.
                Pub.OperateCard = new OperateCard();
                FrmLogin dlgLogin = new FrmLogin();
                //启动登录窗口
                DialogResult result = dlgLogin.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    procDlg.Dispose();
                    return;
                }
                else
                {
                    //启动主窗口
                    try
                    {
                        procDlg.Dispose();
                        Application.Run(new FormMain());
                    }
                    catch (Exception ex)
                    {
                        // Exceptions escaping the main form are logged with their stack trace, and
                        // Main then ends.
                        Com.WriteLog.AppendErrorLog("Main:"+ex.Message+ex.StackTrace);
                    }
                }               
            }
            // Keeps the mutex alive, and the instance check in force, until the program ends.
            GC.KeepAlive(m);
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string strMsg;
            Exception objException = e.ExceptionObject as Exception;

            // Logs the full exception text together with the name of the method that threw it.
            strMsg = string.Format("UnhandledExceptionEventHandler：{0}\n\r方法名称:{1}", objException.ToString(), objException.TargetSite.Name);
            WriteLog.AppendErrorLog(strMsg);
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string strMsg;

            strMsg = string.Format("Application_ThreadException：{0}\n\r方法名称:{1}", e.Exception.ToString(), e.Exception.TargetSite.Name);
            // Exceptions on the UI thread are logged here instead of ending the program.
            WriteLog.AppendErrorLog(strMsg);
        }
    }
}
