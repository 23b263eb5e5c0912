// Stand-in for the Stimulsoft report engine: the text components. The engine fills each rendered copy's Text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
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

    // Its Text is RTF; the preview shows its plain text.
    public class StiRichText : StiSimpleText
    {
        // The text of an RTF document: groups that hold no text (font and colour tables, \* destinations) and
        // control words are left out, \par and \line end a line, \tab is a tab, \'hh is a character of the
        // document's code page (\ansicpgN) and \uN a Unicode character.
        internal static string PlainText(string rtf)
        {
            if (rtf == null || !rtf.TrimStart().StartsWith("{\\rtf"))
                return rtf;
            var text = new StringBuilder();
            var skipped = new Stack<bool>();
            bool skip = false;
            Encoding codePage = Encoding.GetEncoding(1252);
            int unicodeSkip = 1;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                    skipped.Push(skip);
                else if (c == '}')
                    skip = skipped.Count > 0 && skipped.Pop();
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    char next = rtf[i + 1];
                    if (next == '\'' && i + 3 < rtf.Length)
                    {
                        if (!skip)
                            text.Append(codePage.GetString(new[] { Convert.ToByte(rtf.Substring(i + 2, 2), 16) }));
                        i += 3;
                    }
                    else if (!char.IsLetter(next))
                    {
                        if (next == '*')
                            skip = true;
                        else if (!skip && (next == '\\' || next == '{' || next == '}'))
                            text.Append(next);
                        else if (!skip && next == '~')
                            text.Append('\u00a0');
                        i++;
                    }
                    else
                    {
                        int start = ++i;
                        while (i < rtf.Length && char.IsLetter(rtf[i]))
                            i++;
                        string word = rtf.Substring(start, i - start);
                        int numberStart = i;
                        if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i])))
                            i++;
                        while (i < rtf.Length && char.IsDigit(rtf[i]))
                            i++;
                        int number;
                        bool hasNumber = int.TryParse(rtf.Substring(numberStart, i - numberStart), out number);
                        if (i >= rtf.Length || rtf[i] != ' ')
                            i--;
                        switch (word)
                        {
                            case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": skip = true; break;
                            case "ansicpg": if (hasNumber) codePage = Encoding.GetEncoding(number); break;
                            case "uc": if (hasNumber) unicodeSkip = number; break;
                            case "u":
                                if (!skip && hasNumber)
                                    text.Append((char)(number < 0 ? number + 65536 : number));
                                i += unicodeSkip;
                                break;
                            case "par": case "line": if (!skip) text.Append("\r\n"); break;
                            case "tab": if (!skip) text.Append('\t'); break;
                            case "lquote": if (!skip) text.Append('\u2018'); break;
                            case "rquote": if (!skip) text.Append('\u2019'); break;
                            case "ldblquote": if (!skip) text.Append('\u201c'); break;
                            case "rdblquote": if (!skip) text.Append('\u201d'); break;
                        }
                    }
                }
                else if (!skip && c != '\r' && c != '\n')
                    text.Append(c);
            }
            return text.ToString();
        }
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
