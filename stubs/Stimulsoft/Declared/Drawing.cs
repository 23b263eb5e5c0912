// Stand-in for the Stimulsoft report engine: declarations only (drawing values: geometry, borders, brushes,
// text options, alignments). They keep the values the reports give; nothing is drawn from them.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;

namespace Stimulsoft.Base.Drawing
{
    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct SizeD
    {
        public SizeD(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }

    public struct RectangleD
    {
        public RectangleD(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>
        /// Only Left and Top are derived here; the Stimulsoft RectangleD also gives Right, Bottom
        /// and other helpers, which this stub lacks.
        /// </summary>
        public double Left { get { return X; } }
        public double Top { get { return Y; } }
    }

    public enum StiPenStyle
    {
        Solid,
        Dash,
        DashDot,
        DashDotDot,
        Dot,
        Double,
        None
    }

    [Flags]
    public enum StiBorderSides
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = Left | Right | Top | Bottom
    }

    public enum StiTextHorAlignment
    {
        Left,
        Center,
        Right,
        Width
    }

    public enum StiHorAlignment
    {
        Left,
        Center,
        Right
    }

    public enum StiVertAlignment
    {
        Top,
        Center,
        Bottom
    }

    public abstract class StiBrush
    {
    }

    public class StiSolidBrush : StiBrush
    {
        public StiSolidBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class StiGradientBrush : StiBrush
    {
        public StiGradientBrush(Color startColor, Color endColor, double angle)
        {
            StartColor = startColor;
            EndColor = endColor;
            Angle = angle;
        }

        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public double Angle { get; set; }
    }

    public class StiGlareBrush : StiBrush
    {
        public StiGlareBrush(Color startColor, Color endColor, double angle, float focus, float scale)
        {
            StartColor = startColor;
            EndColor = endColor;
            Angle = angle;
            Focus = focus;
            Scale = scale;
        }

        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public double Angle { get; set; }
        public float Focus { get; set; }
        public float Scale { get; set; }
    }

    public class StiBorder
    {
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            Side = side;
            Color = color;
            Size = size;
            Style = style;
            DropShadow = dropShadow;
            ShadowSize = shadowSize;
            ShadowBrush = shadowBrush;
        }

        public StiBorderSides Side { get; set; }
        public Color Color { get; set; }
        public double Size { get; set; }
        public StiPenStyle Style { get; set; }
        public bool DropShadow { get; set; }
        public double ShadowSize { get; set; }
        public StiBrush ShadowBrush { get; set; }
    }

    public class StiTextOptions
    {
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
            RightToLeft = rightToLeft;
            LineLimit = lineLimit;
            WordWrap = wordWrap;
            Angle = angle;
            HotkeyPrefix = hotkeyPrefix;
            Trimming = trimming;
        }

        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming, float firstTabOffset, float distanceBetweenTabs)
            : this(rightToLeft, lineLimit, wordWrap, angle, hotkeyPrefix, trimming)
        {
            FirstTabOffset = firstTabOffset;
            DistanceBetweenTabs = distanceBetweenTabs;
        }

        public bool RightToLeft { get; set; }
        public bool LineLimit { get; set; }
        public bool WordWrap { get; set; }
        public float Angle { get; set; }
        public HotkeyPrefix HotkeyPrefix { get; set; }
        public StringTrimming Trimming { get; set; }
        public float FirstTabOffset { get; set; }
        public float DistanceBetweenTabs { get; set; }
    }

    public static class StiImageConverter
    {
        // The designer stores images (button icons, watermarks) as base64 text of the image file.
        public static Image StringToImage(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            // The decoded image is copied into a new Bitmap so that the stream and the first image
            // can be disposed here, because GDI+ needs the stream behind an Image.FromStream image
            // for as long as that image is used.
            using (var stream = new MemoryStream(Convert.FromBase64String(value)))
            using (var image = Image.FromStream(stream))
                return new Bitmap(image);
        }
    }
}
