/*
 * Builds one shared environment for the UI tests: a dedicated STA thread that runs every queued
 * action, a program folder pointed at the test directory, and one admin login at start. Run hands
 * an action to that thread and waits for it. Do adds a timer that answers dialogs and closes modal
 * feature windows while the action runs. Get and Click reach a form's fields and handlers by name.
 * Tests join through the "App" collection, so they share this fixture and do not run in parallel.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Recharge.UI;
using Xunit;

namespace Recharge.Tests
{
    /// <summary>
    /// 共用环境：新的数据库文件、工作目录中的 COM3（读头模拟由 test.sh 启动）、以管理员登录。
    /// 所有窗体操作都在同一个界面线程上执行。
    /// </summary>
    public class AppFixture
    {
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(AppFixture).Assembly.CodeBase).LocalPath);
        public static readonly string CardFile = Path.Combine(Folder, "card.bin");
        private static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

        public AppFixture()
        {
            // Runs queued actions one at a time in order, so every form is created and used on
            // this same thread.
            Thread thread = new Thread(() => { foreach (Action action in _queue.GetConsumingEnumerable()) action(); });
            // WinForms windows and dialogs need a single-threaded apartment. IsBackground lets the
            // test process exit while this loop still waits.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // 程序目录在测试中是测试宿主的目录：数据库和日志改放在测试目录
            typeof(Pub).GetField("AppFilePathExe").SetValue(null, Folder);
            typeof(Pub).GetField("AppFileNameAccessPath").SetValue(null, Path.Combine(Folder, "Recharge.dll"));
            Directory.SetCurrentDirectory(Folder);
            // 测试中没有打印机：打印走程序自己的“打印出错”分支
            Environment.SetEnvironmentVariable("CUPS_SERVER", Path.Combine(Folder, "no-printer"));
            // Clears the database left by an earlier run before the config is read; File.Delete
            // does not throw when the file is absent.
            File.Delete(Pub.AppFileNameAccessPath);
            Run(() =>
            {
                Pub.ConfigModel = Com.Config.GetModel();
                Pub.OperateCard = new OperateCard();
                Assert.Equal(DialogResult.OK, Login("admin", "123456").DialogResult);
            });
        }

        public static FrmLogin Login(string name, string password)
        {
            FrmLogin login = new FrmLogin();
            Get<TextBox>(login, "txt_name").Text = name;
            Get<TextBox>(login, "txt_pwd").Text = password;
            // The handler is called directly and the form is never shown, so the caller reads its
            // DialogResult.
            Click(login, "btn_login_Click");
            return login;
        }

        /// <summary>
        /// 在界面线程上执行
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // A failure is caught on the UI thread and rethrown here with its original stack
                // trace. Calling Run from the UI thread itself would wait on its own queue
                // forever.
                _queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// 在界面线程上执行，依次用 answers 回答弹出的对话框（用完后回答确定），
        /// 关闭弹出的功能窗体；返回“标题:文字”和功能窗体类名
        /// </summary>
        public static List<string> Do(Action action, params DialogResult[] answers)
        {
            List<string> shown = new List<string>();
            Queue<DialogResult> queue = new Queue<DialogResult>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            Run(() =>
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // Ticks come through the message loop, which on this thread runs inside modal
                    // dialogs, so each dialog is seen while it is open.
                    timer.Tick += (s, e) =>
                    {
                        // answered.Add handles each modal form once, even if it is still open on a
                        // later tick. ToList copies OpenForms because closing a form changes it.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                        {
                            if (form is Common.frmBase)
                            {
                                shown.Add(form.GetType().Name);
                                form.Close();
                            }
                            else
                            {
                                shown.Add(form.Text + ":" + string.Join("", form.Controls.OfType<Label>().Select(l => l.Text)));
                                // Setting DialogResult ends the modal loop. With answers { Yes },
                                // the first dialog gets Yes and every later one gets OK.
                                form.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                            }
                        }
                    };
                    timer.Start();
                    action();
                }
            });
            return shown;
        }

        public static T Get<T>(object form, string field)
        {
            // A misspelled name makes GetField return null, so this line throws
            // NullReferenceException.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Click(object form, string handler)
        {
            try
            {
                // Only non-public instance methods are found, and the handler gets a null sender.
                // Unwrapping TargetInvocationException lets tests see the handler's own exception.
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// 放入一张空白卡
        /// </summary>
        public static void BlankCard()
        {
            // Writes 1024 zero bytes, replacing any existing card file.
            File.WriteAllBytes(CardFile, new byte[1024]);
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
