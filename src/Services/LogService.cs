/*
 * Writes log entries to a text file in the user's application data folder, leaving out Success
 * entries. It then opens that file with Process.Start, which hands it to the shell's default
 * handler for .txt files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ZalroNo.Common.Enums;

namespace ZalroNo.Services
{
    public static class LogService
    {
        public static void WriteLogAndDisplay(string msg)
        {
            var log = new LogMessage(LogType.Fail, msg);
            WriteLogsAndDisplay(new[] { log });
        }

        public static void WriteLogsAndDisplay(IEnumerable<LogMessage> logs)
        {
            SaveToLog(logs, out string fileName);
            Process.Start(fileName);
        }

        private static void SaveToLog(IEnumerable<LogMessage> logs, out string filename)
        {
            // The name has one-second resolution; a second write in the same second overwrites the
            // first file, because StreamWriter truncates.
            filename = Path.Combine(
                Application.UserAppDataPath,
                string.Format("{0:yyyy-MM-dd-HH-mm-ss}-Log.txt", DateTime.Now));

            using (var writer = new StreamWriter(filename))
            {
                foreach (LogMessage log in logs)
                {
                    // Successes are dropped, so the file holds only info, warning and failure
                    // lines.
                    if (log.LogType != LogType.Success)
                        writer.WriteLine(log.ToString());
                }
            }
        }
    }
}
