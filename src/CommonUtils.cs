using System;
using System.IO;
using System.Reflection;

namespace AutoUpdateUI
{
    public class CommonUtils
    {
        /// <summary>
        /// Never read; all logging goes through static methods.
        /// </summary>
        private static readonly CommonUtils _instance = new CommonUtils();

        private string MachineName;

        public CommonUtils()
        {
           
        }

        /// <summary>
        /// Size limit for Trace.log in kilobytes. 1000 gives 1000 * 1024 = 1,024,000 bytes.
        /// </summary>
        private static int FileSize = 1000;

        /// <summary>
        /// Writes exception details to trace file in Logs folder
        /// </summary>
        /// <param name="ex">Exception details to be logged</param>
        public static void LogException(Exception ex)
        {
            // Logging must never throw into the caller, so every failure is swallowed, including a
            // failed size check.
            try
            {
                // Runs before the write, so an oversized log is deleted and this entry starts a
                // fresh file. Earlier entries are lost, not rotated.
                LimitFileSize();
                string error = string.Format("Timestamp: {0}\r\nError Message: {1}\r\n" +
                    "{2}\r\n", DateTime.Now, ex.Message, ex.StackTrace);

                LogInToFile(error);
            }
            catch { /*No handling here as this need to exit gracefully*/ }
            finally { }
        }


        /// <summary>
        /// True while fnGetAppPath logs its own failure.
        /// </summary>
        private static bool bLoggingAppPath;

        public static string fnGetAppPath()
        {
            string sAppLocation = "";
            try
            {                
                sAppLocation = Path.GetDirectoryName(Assembly.GetAssembly(typeof(CommonUtils)).CodeBase);
                sAppLocation = sAppLocation.Replace("file:\\", "").Replace("file:", "");
                // Callers combine this path with relative names, so it always ends in a backslash
                // unless lookup failed and it is empty.
                if (!sAppLocation.EndsWith(@"\")) sAppLocation = sAppLocation + @"\";
            }
            catch (Exception ex)
            {
                // Logging from here calls back into this method through SAM_SpecialFolder. That
                // second failure logs nothing, so the calls end there.
                if (!bLoggingAppPath)
                {
                    bLoggingAppPath = true;
                    LogMessage("fnGetAppPath() -- " + ex.ToString());
                    bLoggingAppPath = false;
                }
            }

            return sAppLocation;
        }

        /// <summary>
        /// Writes message details to trace file in Logs folder
        /// </summary>
        /// <param name="Message">Details of the Message to be logged</param>
        public static void LogMessage(string Message)
        {

            try
            {
                LimitFileSize();
                string error = string.Format("Timestamp: {0}\r\nMessage: {1}\r\n",
                    DateTime.Now, Message);

                LogInToFile(error);
            }
            catch { /*No handling here as this need to exit gracefully*/ }
            finally { }
        }

        /// <summary>
        /// Deletes the trace log file once it exceeds the size limit
        /// </summary>
        private static void LimitFileSize()
        {
            string filePath = Path.Combine(SAM_SpecialFolder, @"Logs\Trace.log");
            int filesize = FileSize * 1024;
            //Check file size
            if (File.Exists(filePath))
            {
                FileInfo info = new FileInfo(filePath);
                if (info.Length > filesize)
                {
                    File.Delete(filePath);
                }
                info = null;
            }
        }


        /// <summary>
        /// Unlike the trace log, this file is kept as a single backup instead of being deleted.
        /// </summary>
        public static void LimitFileSize(string sfileName)
        {
            //Check file size
            if (File.Exists(sfileName))
            {

                // 10 * 1024 * 1024 = 10,485,760 bytes.
                int nMaxLength = (10 * 1024) * 1024;//10 MB

                FileInfo info = new FileInfo(sfileName);
                if (info.Length > nMaxLength)
                {
                    string sBackFile = Path.Combine(Path.GetDirectoryName(sfileName), "_Backup_" + Path.GetFileName(sfileName));

                    // File.Move throws if the target exists, so the previous backup is removed
                    // first. Only one backup ever exists.
                    if(File.Exists(sBackFile)) File.Delete(sBackFile);

                    File.Move(sfileName, sBackFile);
                }
                info = null;
            }
        }

        

        /// <summary>
        /// Writes details to trace file in Logs folder
        /// </summary>
        /// <param name="strContent">Content to be written in log file</param>
        private static void LogInToFile(string strContent)
        {
            string LogPath = Path.Combine(CommonUtils.SAM_SpecialFolder, @"Logs");
            string filePath = Path.Combine(SAM_SpecialFolder, @"Logs\Trace.log");

            // The Logs folder may not exist on first run. The StreamWriter below would fail
            // without it.
            if (!Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }

            // true opens in append mode, so each entry is added after the earlier ones.
            using (StreamWriter sw = new StreamWriter(filePath, true))
            {
                sw.Write(strContent);
            }
        }

        /// <summary>
        /// Recomputed on every access; nothing is cached.
        /// </summary>
        public static string SAM_SpecialFolder { get { return fnGetAppPath(); } }
    }
}
