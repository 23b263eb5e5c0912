// Stand-in for the Stimulsoft report engine: declarations only (report settings, styles, printer settings,
// attributes). They keep the values the reports give them.
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report
{
    public enum StiReportLanguageType
    {
        CSharp,
        // 015 names the C# language CS.
        CS = CSharp,
        VB
    }

    public enum StiReportUnitType
    {
        Centimeters,
        HundredthsOfInch,
        Inches,
        Millimeters
    }

    public enum StiPreviewMode
    {
        Standard,
        StandardAndDotMatrix,
        DotMatrix
    }

    public abstract class StiBaseStyle
    {
        public string Name { get; set; }
    }

    public class StiStyle : StiBaseStyle
    {
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
    }

    // Marks the data-source classes of a report with their designer name and category (056).
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StiUniqueNameAttribute : Attribute
    {
        public StiUniqueNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StiCategoryAttribute : Attribute
    {
        public StiCategoryAttribute(string category)
        {
            Category = category;
        }

        public string Category { get; }
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV1,
        EngineV2
    }
}

namespace Stimulsoft.Report.Print
{
    // The report's printer choice; the reports only create it with its defaults and set nothing on it.
    public class StiPrinterSettings
    {
    }
}

namespace Stimulsoft.Base.Attributes
{
    // Designer hints on report properties (054).
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class StiBrowsableAttribute : Attribute
    {
        public StiBrowsableAttribute(bool browsable)
        {
            Browsable = browsable;
        }

        public bool Browsable { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class StiNonSerializedAttribute : Attribute
    {
    }
}

namespace Stimulsoft.Report.Dictionary
{
    // Names the table behind a data-source class (056); the report sets the fields by name.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StiSqlDataTableAttribute : Attribute
    {
        public string tableName;
        public string joins;
    }
}
