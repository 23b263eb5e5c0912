// Stand-in for the Stimulsoft report engine: the charts of 015 and 032. No chart is drawn: the engine prints
// each series as text (StiEngine.PrintChart), an argument and its value per row.
using System.Collections.Generic;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Chart
{
    public enum StiArrowStyle
    {
        None,
        Triangle,
        Lines,
        Circle,
        Arc,
        ArcAndCircle
    }

    public enum StiLabelsPlacement
    {
        None,
        OneLine,
        TwoLines,
        AutoRotation
    }

    public enum StiMarkerAlignment
    {
        Left,
        Center,
        Right
    }

    public enum StiChartTitleDock
    {
        Top,
        Right,
        Bottom,
        Left
    }

    /// <summary>
    /// In this stub Area, Legend, SeriesLabels, Style and Title stay null until the report sets
    /// them, unlike the Stimulsoft chart, whose constructor gives it default ones.
    /// </summary>
    public class StiChart : StiComponent
    {
        public List<StiSeries> Series { get; } = new List<StiSeries>();
        public StiArea Area { get; set; }
        public StiLegend Legend { get; set; }
        public StiSeriesLabels SeriesLabels { get; set; }
        public StiChartStyle Style { get; set; }
        public StiChartTitle Title { get; set; }
        public bool AllowApplyStyle { get; set; }
        public string CustomStyleName { get; set; }
        public string[] Sort { get; set; }
        public StiComponent MasterComponent { get; set; }
    }

    public abstract class StiChartStyle
    {
    }

    public class StiStyle01 : StiChartStyle
    {
    }

    public class StiStyle09 : StiChartStyle
    {
    }

    public class StiChartTitle
    {
        public StiChartTitle(Font font, string text, StiBrush brush, bool antialiasing, StringAlignment alignment,
            StiChartTitleDock dock, int spacing, bool allowApplyStyle)
        {
            Font = font;
            Text = text;
            Brush = brush;
            Antialiasing = antialiasing;
            Alignment = alignment;
            Dock = dock;
            Spacing = spacing;
            AllowApplyStyle = allowApplyStyle;
        }

        public Font Font { get; set; }
        public string Text { get; set; }
        public StiBrush Brush { get; set; }
        public bool Antialiasing { get; set; }
        public StringAlignment Alignment { get; set; }
        public StiChartTitleDock Dock { get; set; }
        public int Spacing { get; set; }
        public bool AllowApplyStyle { get; set; }
    }

    public class StiLegend
    {
        public StiChart Chart { get; set; }
        public Color BorderColor { get; set; }
        public Color LabelsColor { get; set; }
        public Color TitleColor { get; set; }
        public Size MarkerSize { get; set; }
        public StiBrush Brush { get; set; }
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
    }

    public abstract class StiSeriesLabels
    {
        public StiChart Chart { get; set; }
        public Color BorderColor { get; set; }
        public Color LabelColor { get; set; }
        public Size MarkerSize { get; set; }
        public string ValueTypeSeparator { get; set; }
        public StiBrush Brush { get; set; }
        public Font Font { get; set; }
    }

    public class StiCenterAxisLabels : StiSeriesLabels
    {
    }

    public class StiInsideEndAxisLabels : StiSeriesLabels
    {
    }

    public abstract class StiSeries
    {
        public StiChart Chart { get; set; }
        public StiSeriesLabels SeriesLabels { get; set; }
        public string ArgumentDataColumn { get; set; }
        public string ValueDataColumn { get; set; }
        public Color BorderColor { get; set; }
        public StiBrush Brush { get; set; }

        public event StiGetTitleEventHandler GetTitle;

        /// <summary>
        /// Raises GetTitle with new arguments and returns their Value, so a series with no GetTitle
        /// handler gives a null title.
        /// </summary>
        internal string Title()
        {
            var e = new StiGetTitleEventArgs();
            GetTitle?.Invoke(this, e);
            return e.Value;
        }
    }

    public class StiClusteredColumnSeries : StiSeries
    {
    }

    public abstract class StiArea
    {
        public StiChart Chart { get; set; }
        public Color BorderColor { get; set; }
        public StiBrush Brush { get; set; }
    }

    public class StiClusteredColumnArea : StiArea
    {
        public StiGridLinesHor GridLinesHor { get; set; }
        public StiGridLinesHor GridLinesHorRight { get; set; }
        public StiGridLinesVert GridLinesVert { get; set; }
        public StiInterlacingHor InterlacingHor { get; set; }
        public StiInterlacingVert InterlacingVert { get; set; }
        public StiAxis XAxis { get; set; }
        public StiAxis XTopAxis { get; set; }
        public StiAxis YAxis { get; set; }
        public StiAxis YRightAxis { get; set; }
    }

    public abstract class StiGridLines
    {
        protected StiGridLines(Color color, StiPenStyle style, bool visible, Color minorColor, StiPenStyle minorStyle,
            bool minorVisible, int minorCount)
        {
            Color = color;
            Style = style;
            Visible = visible;
            MinorColor = minorColor;
            MinorStyle = minorStyle;
            MinorVisible = minorVisible;
            MinorCount = minorCount;
        }

        public Color Color { get; set; }
        public StiPenStyle Style { get; set; }
        public bool Visible { get; set; }
        public Color MinorColor { get; set; }
        public StiPenStyle MinorStyle { get; set; }
        public bool MinorVisible { get; set; }
        public int MinorCount { get; set; }
    }

    public class StiGridLinesHor : StiGridLines
    {
        public StiGridLinesHor(Color color, StiPenStyle style, bool visible, Color minorColor, StiPenStyle minorStyle,
            bool minorVisible, int minorCount)
            : base(color, style, visible, minorColor, minorStyle, minorVisible, minorCount)
        {
        }
    }

    public class StiGridLinesVert : StiGridLines
    {
        public StiGridLinesVert(Color color, StiPenStyle style, bool visible, Color minorColor, StiPenStyle minorStyle,
            bool minorVisible, int minorCount)
            : base(color, style, visible, minorColor, minorStyle, minorVisible, minorCount)
        {
        }
    }

    public abstract class StiInterlacing
    {
        protected StiInterlacing(StiBrush interlacedBrush, bool visible)
        {
            InterlacedBrush = interlacedBrush;
            Visible = visible;
        }

        public StiBrush InterlacedBrush { get; set; }
        public bool Visible { get; set; }
    }

    public class StiInterlacingHor : StiInterlacing
    {
        public StiInterlacingHor(StiBrush interlacedBrush, bool visible) : base(interlacedBrush, visible)
        {
        }
    }

    public class StiInterlacingVert : StiInterlacing
    {
        public StiInterlacingVert(StiBrush interlacedBrush, bool visible) : base(interlacedBrush, visible)
        {
        }
    }

    public class StiAxisLabels
    {
        public StiAxisLabels(string format, string textBefore, string textAfter, float angle, Font font, bool antialiasing,
            StiLabelsPlacement placement, Color color, float width, StiMarkerAlignment alignment)
        {
            Format = format;
            TextBefore = textBefore;
            TextAfter = textAfter;
            Angle = angle;
            Font = font;
            Antialiasing = antialiasing;
            Placement = placement;
            Color = color;
            Width = width;
            Alignment = alignment;
        }

        public string Format { get; set; }
        public string TextBefore { get; set; }
        public string TextAfter { get; set; }
        public float Angle { get; set; }
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
        public StiLabelsPlacement Placement { get; set; }
        public Color Color { get; set; }
        public float Width { get; set; }
        public StiMarkerAlignment Alignment { get; set; }
    }

    public class StiAxisRange
    {
        public StiAxisRange(bool auto, double minimum, double maximum)
        {
            Auto = auto;
            Minimum = minimum;
            Maximum = maximum;
        }

        public bool Auto { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    public class StiAxisTitle
    {
        public StiAxisTitle(Font font, string text, Color color, bool antialiasing, StringAlignment alignment)
        {
            Font = font;
            Text = text;
            Color = color;
            Antialiasing = antialiasing;
            Alignment = alignment;
        }

        public Font Font { get; set; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Antialiasing { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class StiAxisTicks
    {
        public StiAxisTicks(bool visible, float length, bool minorVisible, float minorLength, int minorCount, int step)
        {
            Visible = visible;
            Length = length;
            MinorVisible = minorVisible;
            MinorLength = minorLength;
            MinorCount = minorCount;
            Step = step;
        }

        public bool Visible { get; set; }
        public float Length { get; set; }
        public bool MinorVisible { get; set; }
        public float MinorLength { get; set; }
        public int MinorCount { get; set; }
        public int Step { get; set; }
    }

    public abstract class StiAxis
    {
        protected StiAxis(StiAxisLabels labels, StiAxisRange range, StiAxisTitle title, StiAxisTicks ticks,
            StiArrowStyle arrowStyle, StiPenStyle lineStyle, Color lineColor, float lineWidth, bool visible, float step,
            bool startFromZero)
        {
            Labels = labels;
            Range = range;
            Title = title;
            Ticks = ticks;
            ArrowStyle = arrowStyle;
            LineStyle = lineStyle;
            LineColor = lineColor;
            LineWidth = lineWidth;
            Visible = visible;
            Step = step;
            StartFromZero = startFromZero;
        }

        public StiAxisLabels Labels { get; set; }
        public StiAxisRange Range { get; set; }
        public StiAxisTitle Title { get; set; }
        public StiAxisTicks Ticks { get; set; }
        public StiArrowStyle ArrowStyle { get; set; }
        public StiPenStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public float LineWidth { get; set; }
        public bool Visible { get; set; }
        public float Step { get; set; }
        public bool StartFromZero { get; set; }
    }

    public class StiXBottomAxis : StiAxis
    {
        public StiXBottomAxis(StiAxisLabels labels, StiAxisRange range, StiAxisTitle title, StiAxisTicks ticks,
            StiArrowStyle arrowStyle, StiPenStyle lineStyle, Color lineColor, float lineWidth, bool visible, float step,
            bool startFromZero)
            : base(labels, range, title, ticks, arrowStyle, lineStyle, lineColor, lineWidth, visible, step, startFromZero)
        {
        }
    }

    public class StiXTopAxis : StiAxis
    {
        public StiXTopAxis(StiAxisLabels labels, StiAxisRange range, StiAxisTitle title, StiAxisTicks ticks,
            StiArrowStyle arrowStyle, StiPenStyle lineStyle, Color lineColor, float lineWidth, bool visible, float step,
            bool startFromZero)
            : base(labels, range, title, ticks, arrowStyle, lineStyle, lineColor, lineWidth, visible, step, startFromZero)
        {
        }
    }

    public class StiYLeftAxis : StiAxis
    {
        public StiYLeftAxis(StiAxisLabels labels, StiAxisRange range, StiAxisTitle title, StiAxisTicks ticks,
            StiArrowStyle arrowStyle, StiPenStyle lineStyle, Color lineColor, float lineWidth, bool visible, float step,
            bool startFromZero)
            : base(labels, range, title, ticks, arrowStyle, lineStyle, lineColor, lineWidth, visible, step, startFromZero)
        {
        }
    }

    public class StiYRightAxis : StiAxis
    {
        public StiYRightAxis(StiAxisLabels labels, StiAxisRange range, StiAxisTitle title, StiAxisTicks ticks,
            StiArrowStyle arrowStyle, StiPenStyle lineStyle, Color lineColor, float lineWidth, bool visible, float step,
            bool startFromZero)
            : base(labels, range, title, ticks, arrowStyle, lineStyle, lineColor, lineWidth, visible, step, startFromZero)
        {
        }
    }
}
