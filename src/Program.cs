/*
 * Entry point. It allows only one running instance, installs handlers for unhandled exceptions,
 * and picks the UI culture from the "lang" setting before any form exists. It then hooks licence
 * expiry to the main form and runs it. The Expire assignment is the first use of Authentication,
 * so that is where the licence is loaded and its background check begins.
 */
using ComponentFactory.Krypton.Toolkit;
using NLog;
using CALDARO.FENMERO.Page.LeakCheck;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CALDARO.FENMERO
{
    internal static class Program
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool instanceCountOne;
            // The mutex is named after the process name, so a second copy of the same executable
            // gets createdNew false and exits.
            var mutex = new Mutex(true, Process.GetCurrentProcess().ProcessName, out instanceCountOne);

            if (!instanceCountOne)
            {
                Application.Exit();
            }
            else
            {
                // This has to be set before any window is created; from then on, exceptions on the
                // UI thread are raised as ThreadException instead of ending the process.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += ApplicationThreadExceptionHandle;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledExceptionHandle;

                LogManager.LoadConfiguration("NLog.config");

                // A missing setting converts to 0 and selects Chinese; any other number selects
                // English, and a non-numeric value throws here.
                var lang = Convert.ToInt32(ConfigurationManager.AppSettings["lang"]);
                CultureInfo ci = null;
                if (lang == 0)
                {
                    ci = new CultureInfo("zh-CN");
                }
                else
                {
                    ci = new CultureInfo("en-US");
                }
                // The culture is set before MainForm is constructed, so its localized resources
                // are loaded in the chosen language.
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                var mainForm = new MainForm();
                Authentication.Expire = () => OnLicenseExpired(mainForm);
                Application.Run(mainForm);
                // Keeps the mutex reachable until Run returns, so the garbage collector cannot
                // release it while the form is open.
                GC.KeepAlive(mutex);
            }
        }

        private static int _licenseExpiredShown;

        /// <summary>
        /// Called from the licence check's thread on every pass while the licence is missing or
        /// expired: tells the user once, on the UI thread, and ends the program.
        /// </summary>
        static void OnLicenseExpired(MainForm mainForm)
        {
            // The handle test comes first so that calls made before the window exists do not use
            // up the one-time flag. Interlocked.Exchange returns 1 on every later call, so the
            // message appears once.
            if (!mainForm.IsHandleCreated || Interlocked.Exchange(ref _licenseExpiredShown, 1) == 1)
            {
                return;
            }
            // BeginInvoke queues the work on the UI thread and returns immediately, so the
            // checking thread is not blocked while the message box is open.
            mainForm.BeginInvoke(new Action(() =>
            {
                KryptonMessageBox.Show(Properties.Resources.licenseExpired, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }));
        }

        /// <summary>
        /// 处理主程序未能捕获到的异常。
        /// </summary>
        static void ApplicationThreadExceptionHandle(object sender, ThreadExceptionEventArgs e)
        {
            _logger.Error(e.Exception);
            // After the message the application keeps running; the failed UI event is simply
            // abandoned.
            KryptonMessageBox.Show(GetExceptionMsg(e.Exception, e.ToString()), "System Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 处理UI线以外的异常。
        /// </summary>
        static void CurrentDomainUnhandledExceptionHandle(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; when it is not, the cast yields null and
            // the message falls back to the event args' ToString text.
            _logger.Error(e.ExceptionObject as Exception);
            KryptonMessageBox.Show(GetExceptionMsg(e.ExceptionObject as Exception, e.ToString()), "System Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The timestamp line is always added. The details come from ex when it is present,
        /// otherwise from backStr.
        /// </summary>
        static string GetExceptionMsg(Exception ex, string backStr)
        {
            StringBuilder errorMsg = new StringBuilder();
            errorMsg.AppendLine("************************* Exception Info *************************");
            errorMsg.AppendLine("[Time]: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (ex != null)
            {
                errorMsg.AppendLine("[Exception Type]: " + ex.GetType().Name);
                errorMsg.AppendLine("[Exception Message]: " + ex.Message);
                errorMsg.AppendLine("[StackTrace]: " + ex.StackTrace);

            }
            else
            {
                errorMsg.AppendLine("[Unhandled Exception]:" + backStr);
            }
            errorMsg.AppendLine("******************************************************************");

            return errorMsg.ToString();
        }
    }
}
