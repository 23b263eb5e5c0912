using System;
using System.IO;
using Kcms.Functions;

namespace Kcms.LogEvents
{
    /// <summary>
    /// The log file beside the program, LogEvents.log, that Kcms.Log_Events.LogEvents writes to.
    /// (This namespace is the one the program's files import as Kcms.LogEvents.)
    /// </summary>
    public static class LogFile
    {
        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogEvents.log"); }
        }

        /// <summary>
        /// Adds one dated entry. The log is written from error handlers, so a log that cannot be
        /// written (a read-only program folder) does not raise a second error.
        /// </summary>
        public static void Append(string text)
        {
            try
            {
                Files.Write(FileName, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + text + Environment.NewLine);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
