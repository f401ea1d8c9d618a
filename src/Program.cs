/*
 * Starts the Windows Forms application only when it is launched with exactly two arguments, a
 * caption and a file path, which are passed to MainForm. Before the form is created, Main asks
 * CheckIfAppRunning whether another process with the same name exists, and if so it shows a
 * warning and exits. The logger is assigned first in Main because the catch blocks of both methods
 * write to it.
 */
using System;
using System.Windows.Forms;
using log4net;
namespace ImageConverter
{
    static class Program
    {
        private static ILog m_objLogFile;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string FunctionName = "Main";
            try
            {
                m_objLogFile = LogManager.GetLogger("Program");
                // With any other argument count the process ends without opening a window or
                // showing a message.
                if (args.Length == 2)
                {
                    string _sCaption = args[0];
                    string _sFilePath = args[1];
                    if (CheckIfAppRunning())
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + Common.ProductName,
                            "An instance of the application is already running. Please close the previous instance and re-launch the application.",
                            SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Warning);
                        return;
                    }
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MainForm(_sCaption, _sFilePath));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + FunctionName + ex);
            }
        }

        /// <summary>
        /// Utility function to check another instance of the application is already running.
        /// </summary>
        /// <returns></returns>
        private static bool CheckIfAppRunning()
        {
            string FunctionName = "CheckIfAppRunning";
            bool started = false;
            try
            {
                // The current process is itself in this list, so a count above one means another
                // copy is running; if the lookup throws, the error is logged and false is
                // returned.
                if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
                {
                    started = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + FunctionName + ex);
            }
            return started;
        }
    }
}
