/*
 * Wraps a single log4net logger named "PDF_Merge" in static helpers, and the static constructor
 * creates that logger before any helper runs. configrationFile loads log4net settings from the
 * application's XML configuration. LogError writes a blank line, then "class->method(): message",
 * then the stack trace. LogDebug and LogInformation add a prefix and write at Error level. Each
 * helper catches its own exceptions, so callers never see a failure.
 */
using System;

namespace PDF_Merge
{
    class ExceptionLogger
    {
        static log4net.ILog
          m_objLogFile;

        #region functions

        //Configure Log File
        public static void configrationFile()
        {
            try
            {
                // The parameterless overload reads the log4net section of the application's
                // configuration file.
                log4net.Config.XmlConfigurator.Configure();
            }
            catch (Exception exx)
            {
                LogError("ExceptionLogger", "ConfigureLogFile", exx);

            }
        }

        //Write Error Log File
        public static void LogError(string p_className, string p_MethodNane, Exception p_ExObj)
        {
            try
            {
                // The empty entry separates one error record from the previous one in the log.
                m_objLogFile.Error("");
                m_objLogFile.Error(p_className + "->" + p_MethodNane + "(): " + p_ExObj.Message);
                m_objLogFile.Error("Stac Strace::" + p_ExObj.StackTrace);
            }
            catch (Exception)
            {

            }
        }
        //Write Debug Information in Log File
        public static void LogDebug(string p_DebugInfo)
        {
            try
            {
                // Written at Error level, so it appears under the same level threshold as real
                // errors.
                m_objLogFile.Error("Debug -> " + p_DebugInfo);
            }
            catch (Exception exx)
            {
                LogError("ExceptionLogger", "LogDebug", exx);
            }
        }
        //Write Informations in Log File
        public static void LogInformation(string p_Info)
        {
            try
            {
                m_objLogFile.Error("Information  :: " + p_Info);
            }
            catch (Exception exx)
            {
                LogError("ExceptionLogger", "LogInformation", exx);

            }
        }
        #endregion

        static ExceptionLogger()
        {
            m_objLogFile = log4net.LogManager.GetLogger("PDF_Merge");
        }
    }
}
