// Stand-in for the Stimulsoft report engine: declarations only. 032_Reports was written against an older
// generation of the library that named the border, pen style and alignments in Stimulsoft.Report.Components
// (new Stimulsoft.Report.Components.StiBorder(sides, color, 1, style, false, 0, shadowColor)). Declared in the
// stand-in itself, those names would clash with the Stimulsoft.Base.Drawing ones in every file that imports
// both namespaces, so this file is compiled only into 032's own assembly: its project includes this file and
// defines OLD_COMPONENT_NAMES. The names stand for the Stimulsoft.Base.Drawing types and values.
#if OLD_COMPONENT_NAMES
using System.Drawing;

namespace Stimulsoft.Report.Components
{
    internal class StiBorder : Stimulsoft.Base.Drawing.StiBorder
    {
        public StiBorder(Stimulsoft.Base.Drawing.StiBorderSides side, Color color, double size, Stimulsoft.Base.Drawing.StiPenStyle style,
            bool dropShadow, double shadowSize, Color shadowColor)
            : base(side, color, size, style, dropShadow, shadowSize, new Stimulsoft.Base.Drawing.StiSolidBrush(shadowColor))
        {
        }
    }

    internal static class StiBorderSides
    {
        public const Stimulsoft.Base.Drawing.StiBorderSides None = Stimulsoft.Base.Drawing.StiBorderSides.None;
        public const Stimulsoft.Base.Drawing.StiBorderSides All = Stimulsoft.Base.Drawing.StiBorderSides.All;
    }

    internal static class StiPenStyle
    {
        public const Stimulsoft.Base.Drawing.StiPenStyle Solid = Stimulsoft.Base.Drawing.StiPenStyle.Solid;
    }

    internal static class StiTextHorAlignment
    {
        public const Stimulsoft.Base.Drawing.StiTextHorAlignment Center = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        public const Stimulsoft.Base.Drawing.StiTextHorAlignment Right = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
    }

    internal static class StiVertAlignment
    {
        public const Stimulsoft.Base.Drawing.StiVertAlignment Center = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
    }
}
#endif
