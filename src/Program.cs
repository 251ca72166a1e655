/*
 * Starts the application as a single instance. UI-thread exceptions and other unhandled exceptions
 * both go to one handler, which shows a message box and appends to ErrLog.txt in the startup
 * folder. It then loads Settings and runs MainForm with the command-line arguments. A second
 * launch finds the named mutex already created, shows a notice and exits with code 1. The first
 * instance holds the mutex for the whole of Application.Run and releases it when the using block
 * ends.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps
{
    internal static class Program
    {
        /// <summary>
        /// Set by the Mutex constructor: true only when this process created the mutex.
        /// </summary>
        static bool createNew;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // This has to run before any control is created. CatchException sends UI-thread
            // exceptions to Application.ThreadException instead of the default dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Wraps UI-thread exceptions with IsTerminating set to false, so they reach the same
            // handler as AppDomain exceptions.
            Application.ThreadException += (s, e) => CurrentDomain_UnhandledException(s, new UnhandledExceptionEventArgs(e.Exception, false));
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The mutex is named after the product name, so any two copies with the same
            // ProductName exclude each other.
            using (var mutex = new Mutex(true, Application.ProductName, out createNew))
            {
                if (createNew)
                {
                    //加载配置
                    Settings.Load();
                    //当打开vcps文件的时候
                    if (args.Length == 1)
                    {
                        var fi = new FileInfo(args[0]);
                    }
                    // Settings.Load has already run at this point, so MainForm sees the values
                    // from Config.config.
                    Application.Run(new MainForm(args));
                }
                else
                {
                    MessageBox.Show("应用程序已经在运行中！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Keeps the process alive for one second after the notice is closed, then ends
                    // it with exit code 1.
                    Thread.Sleep(1000);
                    Environment.Exit(1);
                }
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // Serves both exception sources; if casting, showing the message or logging
                // throws, control passes to the catch below.
                var ex = (Exception)e.ExceptionObject;
                MessageBox.Show("The application crashed. Reason: " + ex.Message, " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Each crash writes two log entries: the first holds the message, stack trace and
                // source, and the second holds the type name, message, stack trace and throwing
                // method.
                WriteLog(ex.Message + "\n\nStack Trace:\n" + ex.StackTrace + ex.Source);
                WriteLog("【异常类型】：" + ex.GetType().Name + "【异常信息】：" + ex.Message + "【堆栈调用】：" + ex.StackTrace + "【异常方法】：" +  ex.TargetSite?.ToString());
            }
            catch (Exception ex1)
            {
                try
                {
                    MessageBox.Show(" The application crashed. Reason: " + ex1.Message, " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Reached only when handling the original exception failed; the message loop
                    // is exited even if this second message box throws.
                    Application.Exit();
                }
            }
        }

        private static void WriteLog(string str)
        {

            // Creates the log file on first use; if creation fails, the error is shown and the
            // write below is still attempted.
            if (!File.Exists(Application.StartupPath + "\\ErrLog.txt"))
            {
                try
                {
                    File.Create(Application.StartupPath + "\\ErrLog.txt").Dispose();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message + ",can't create the error log.");
                }
            }

            // Opens the file in append mode so earlier entries are kept; each entry is a line of
            // stars, the time as HH:mm:ss with no date, the text, and a line of dashes.
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\ErrLog.txt", true))
            {
                sw.WriteLine("***********************************************************************");
                sw.WriteLine(DateTime.Now.ToString("HH:mm:ss"));
                sw.WriteLine(str);
                sw.WriteLine("---------------------------------------------------------");
                sw.Close();
            }
        }
    }
}
