/*
 * Starts the application from the command line. When a product id is configured, the first
 * argument is checked as a token and replaced by the result of that check. Then, given exactly two
 * arguments and no other running copy of the process, the main form runs with the token value and
 * the source path. Failures at each stage are only logged, so a bad launch ends without a message.
 */
using System;
using System.Windows.Forms;
using log4net;
using SysFramework.Tools;
using SysStartUpHelper;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace PDF_Merge
{
    /// <summary>
    /// 
    /// Program Class
    /// 
    /// Entry Point of the program
    /// 
    /// </summary>
    static class Program
    {

        /// <summary>
        /// Main sets this logger before any call that can log, and CheckIfAppRunning depends on
        /// that.
        /// </summary>
        private static ILog m_objLogFile;   //Static Object for Logging Exceptions

        /// <summary>
        /// Main Method
        ///  
        /// Entry Point of the application
        /// </summary>
        /// <param name="args">string[] args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            string strFunctionName = "Main";
            try
            {
                Application.SetCompatibleTextRenderingDefault(false);
                m_objLogFile = LogManager.GetLogger("Program");
                try
                {
                    // Validate the jwt token received as the first argument
                    if (!string.IsNullOrEmpty(Common.GetSettingValue("Product Id")))
                    {
                        // The validated value overwrites the first argument, so it is what the
                        // main form receives as its first path. With no arguments this indexing
                        // throws, the inner catch logs it, and the length check below then skips
                        // the launch.
                        args[0] = ValidateParameters.ValidateJwtToken(args[0], Common.GetSettingValue("Product Id"));
                        m_objLogFile.Error("Function Name" + strFunctionName + "Jwt token validated");
                    }
                    else
                    {
                        m_objLogFile.Error("Function Name" + strFunctionName + "Product Id key is not present in config file");
                    }
                }
                catch (Exception exc)
                {
                    m_objLogFile.Error("Function Name" + strFunctionName + exc);
                }
                // Only exactly two arguments open the form; any other count leaves Main without
                // showing anything.
                if (args.Length == 2)
                {
                    string p_strJWTPath = args[0];
                    string p_strSourcePath = args[1];

                    if (CheckIfAppRunning())
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Another instance of the application is already running.", Choice.OK, IconType.Error);
                        return;
                    }
                    Application.EnableVisualStyles();
                    Application.Run(new MainForm(p_strJWTPath, p_strSourcePath));

                }
            }
            catch (Exception exc)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + exc);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool CheckIfAppRunning()
        {
            string strFunctionName = "CheckIfAppRunning";
            bool blnFlag = false;
            try
            {
                // The current process is among the matches, so more than one process with this
                // name means another copy is already running. Any failure returns false.
                string processName = Process.GetCurrentProcess().ProcessName;
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length > 1)
                    blnFlag = true;
            }
            catch (Exception e)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + e);
            }
            return blnFlag;
        }


    }
}
