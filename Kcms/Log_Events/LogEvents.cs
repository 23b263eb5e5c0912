using System;
using Kcms.LogEvents;

namespace Kcms.Log_Events
{
    /// <summary>Records errors and messages in the program's log file (see LogFile).</summary>
    public class LogEvents
    {
        public void Save(Exception exception)
        {
            LogFile.Append(exception.ToString());
        }

        public void Save(string message, Exception exception)
        {
            LogFile.Append(message + Environment.NewLine + exception);
        }

        public void Save(string message)
        {
            LogFile.Append(message);
        }
    }
}
