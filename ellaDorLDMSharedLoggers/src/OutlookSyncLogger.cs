using System;
using System.IO;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Shared.Loggers
{
    /// <summary>
    /// Static logger for sync messages; every failure inside it is swallowed, so logging never
    /// throws to callers.
    /// </summary>
    public static class OutlookSyncLogger
    {
        static string OSLog;
        /// <summary>
        /// Runs once on first use: prunes old logs, then picks today's file. If this fails OSLog
        /// stays empty and later Log calls fail silently.
        /// </summary>
        static OutlookSyncLogger()
        {
            OSLog = string.Empty;
            try
            {

                RemoveOutdatedLogs();                
                // Date format "ddMyy" gives a one-digit month for January to September, e.g. 5
                // March 2024 becomes "05324.log".
                OSLog = LogInfo.LogDirectories.OutlookSyncDirectory + DateTime.Today.ToString("ddMyy") + ".log";                

                if (!File.Exists(OSLog))
                {
                    // Creates an empty file so it exists before the first append; the writer is
                    // closed at once to release the handle.
                    StreamWriter sw = File.CreateText(OSLog);
                    sw.Close();
                }
            }
            catch (Exception)
            {
                // Just swallow the exception since we cannot do anythin if the logging fails
            }
        }

        public static void Log(string info)
        {
            Log(info, false);
        }


        /// <summary>
        ///  This logs and includes a \r\n so the debug info can show within VS
        /// </summary>
        /// <param name="info"></param>
        /// <param name="includeSeparator"></param>
        public static void Log(string info, bool includeSeparator)
        {
            try
            {
                // The day's file is picked again for each entry, so a process that runs past
                // midnight logs the new day into the new day's file.
                OSLog = LogInfo.LogDirectories.OutlookSyncDirectory + DateTime.Today.ToString("ddMyy") + ".log";
                // Create a writer and open the file
                using (StreamWriter sw = File.AppendText(OSLog))
                {
                    // Both timestamp parts use the current culture's long formats.
                    sw.Write(DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " : " + info + "\r\n");

                    if (includeSeparator)
                        sw.Write("\r\n- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - \r\n");

                    sw.Close();
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// This functions removes all Outdatedlogs which are older than 7 days
        /// </summary>
        public static void RemoveOutdatedLogs()
        {
           
            try
            {
                // Files created on or before midnight seven days ago are removed.
                DateTime effectiveDate=DateTime.Today.AddDays(-7);                
                DirectoryInfo di = new DirectoryInfo(LogInfo.LogDirectories.OutlookSyncDirectory);
                FileInfo[] FilesToDel=di.GetFiles("*.log");
                foreach (FileInfo fi in FilesToDel)
                {
                    if (fi.CreationTime <= effectiveDate)
                    {
                        // One locked or undeletable file must not stop the rest being pruned.
                        try
                        {
                            fi.Delete();
                        }
                        catch
                        { }
                    }
                }
            }

            catch (Exception)
            {
                // Just swallow the exception since we cannot do anythin if the logging fails

            }
        }
        
    }
}
