// Stand-in for the Stimulsoft report engine: the text components. The engine fills each rendered copy's Text.
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    // Produces a deferred text from the component printed with StoreToPrinted.
    public delegate string StiGetValue(StiComponent sender);

    public class StiSimpleText : StiComponent
    {
        // The text expression (plain text with {Source.Column}, {PageNumber}, ... parts); on a rendered copy, the printed text.
        public virtual string Text { get; set; }
        public string TextValue { get; set; }

        public event StiGetValueEventHandler GetValue;

        internal bool HasGetValue => GetValue != null;

        public void InvokeGetValue(StiComponent sender, StiGetValueEventArgs e)
        {
            GetValue?.Invoke(sender, e);
        }

        // Fills in every printed copy of this text that is still waiting (StoreToPrinted).
        public void SetText(StiGetValue getValue)
        {
            var report = Report ?? Page?.Report;
            report?.Engine?.SetText(this, getValue);
        }
    }

    public class StiText : StiSimpleText, IStiTextBrush, IStiFont
    {
        public StiText()
        {
            TextFormat = new StiGeneralFormatService();
        }

        public StiTextHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public StiMargins Margins { get; set; }
        public StiTextOptions TextOptions { get; set; }
        public StiSystemTextType Type { get; set; }
        public Font Font { get; set; }
        public StiBrush TextBrush { get; set; }
        public bool ShrinkFontToFit { get; set; }
        public float ShrinkFontToFitMinimumSize { get; set; }
        public bool HideZeros { get; set; }
        public string NullValue { get; set; }
    }

    public class StiSystemText : StiText
    {
    }

    public class StiRichText : StiSimpleText
    {
    }

    public enum StiSystemTextType
    {
        None,
        Expression,
        DataColumn,
        SystemVariables,
        Totals,
        PageNo,
        PageNofM
    }
}
