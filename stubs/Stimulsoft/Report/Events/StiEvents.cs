// Stand-in for the Stimulsoft report engine: the event arguments and handlers the reports' code receives.
using System;

namespace Stimulsoft.Report.Events
{
    public class StiGetValueEventArgs : EventArgs
    {
        public object Value { get; set; }
        // True when the text is to be filled in later, through SetText(new StiGetValue(...)).
        public bool StoreToPrinted { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

    public class StiValueEventArgs : EventArgs
    {
        public StiValueEventArgs() { }
        public StiValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);

    public class StiGetTitleEventArgs : EventArgs
    {
        public string Value { get; set; }
    }

    public delegate void StiGetTitleEventHandler(object sender, StiGetTitleEventArgs e);
}
