// Stand-in for the Stimulsoft report engine: the report, base of the reports' classes. It holds the pages,
// dictionary and aggregates, gives the expression helpers and system variables, and runs the plain engine
// (dialog forms, render, preview window).
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public StiReport()
        {
            Dictionary = new StiDictionary(this);
        }

        public StiDictionary Dictionary { get; set; }
        public StiDataSourcesCollection DataSources => Dictionary.DataSources;
        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        // The pages of the last render: copies of the report's pages holding the printed texts.
        public StiPagesCollection RenderedPages { get; } = new StiPagesCollection();
        public StiStatesManager States { get; } = new StiStatesManager();
        public StiStylesCollection Styles { get; } = new StiStylesCollection();
        public object[] AggregateFunctions { get; set; }
        public StiPrinterSettings PrinterSettings { get; set; }

        public string ReportName { get; set; }
        public string ReportAlias { get; set; }
        public string ReportAuthor { get; set; }
        public string ReportDescription { get; set; }
        public string ReportGuid { get; set; }
        public DateTime ReportCreated { get; set; }
        public DateTime ReportChanged { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public StiPreviewMode PreviewMode { get; set; }
        public bool NeedsCompiling { get; set; }
        public string[] ReferencedAssemblies { get; set; }

        public event EventHandler BeginRender;
        public event EventHandler Rendering;
        public event EventHandler EndRender;

        public StiEngine Engine { get; private set; }
        public bool IsRendered { get; private set; }

        // System variables.
        public DateTime Time { get; internal set; } = DateTime.Now;
        public int PageNumber { get; internal set; }
        public int TotalPageCount { get; internal set; }
        public string PageNofM => string.Format("Page {0} of {1}", PageNumber, TotalPageCount);
        public int Line { get; internal set; }

        // report["NAME"]: the report class's field (a report variable) of that name, else the dictionary variable.
        public object this[string name]
        {
            get
            {
                var field = GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(this);
                var variable = Dictionary.Variables[name];
                return variable == null ? null : variable.ValueObject ?? variable.Value;
            }
            set
            {
                var field = GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    field.SetValue(this, ChangeType(value, field.FieldType, true));
                var variable = Dictionary.Variables[name];
                if (variable != null)
                {
                    variable.ValueObject = value;
                    variable.Value = Convert.ToString(value);
                }
            }
        }

        // Expression helpers called from the reports' GetValue handlers.
        public string ToString(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public string ToString(object sender, object value) => ToString(value);

        public string ToString(object sender, object value, bool allowExcelCheck) => ToString(value);

        public object CheckExcelValue(object sender, object value) => value;

        public string Format(string format, params object[] args) => string.Format(format, args);

        public object IIF(bool condition, object trueValue, object falseValue) => condition ? trueValue : falseValue;

        // Converts a column value to the property's type; null / DBNull give the type's empty value when convertNulls.
        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            if (value == null || value == DBNull.Value)
            {
                if (!convertNulls)
                    return value;
                if (conversionType == typeof(string))
                    return "";
                return conversionType.IsValueType && Nullable.GetUnderlyingType(conversionType) == null
                    ? Activator.CreateInstance(conversionType) : null;
            }
            var type = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            if (value is string text && text.Trim() == "" && type.IsValueType)
                return Activator.CreateInstance(type);
            // A datetime column read as a time (a SQL time of day comes back on a date) gives its time of day.
            if (type == typeof(TimeSpan) && value is DateTime dateTime)
                return dateTime.TimeOfDay;
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        public static object ChangeType(object value, Type conversionType) => ChangeType(value, conversionType, true);

        // The engine saves the report's own values before a band and restores them when it renders the band again.
        public virtual void SaveState(string stateName)
        {
        }

        public virtual void RestoreState(string stateName)
        {
        }

        public virtual string ReplaceFont(string propertyName, object component, string componentName, string fontName,
            float fontSize, FontStyle fontStyle, out float newFontSize, out FontStyle newFontStyle)
        {
            newFontSize = fontSize;
            newFontStyle = fontStyle;
            return fontName;
        }

        internal void InvokeBeginRender() => BeginRender?.Invoke(this, EventArgs.Empty);
        internal void InvokeRendering() => Rendering?.Invoke(this, EventArgs.Empty);
        internal void InvokeEndRender() => EndRender?.Invoke(this, EventArgs.Empty);

        // Renders the report's pages into RenderedPages (the dialog forms are not shown: see Show).
        public void Render()
        {
            Render(false);
        }

        public void Render(bool showProgress)
        {
            Engine = new StiEngine(this);
            Engine.Render();
            IsRendered = true;
        }

        // Shows the dialog forms; when each closes with OK, renders and shows the preview window.
        public void Show()
        {
            if (Prepare())
                new StiPreviewForm(this).Show();
        }

        public void Show(bool dialogWindow)
        {
            if (dialogWindow)
                ShowDialog();
            else
                Show();
        }

        public void ShowDialog()
        {
            if (Prepare())
                using (var preview = new StiPreviewForm(this))
                    preview.ShowDialog();
        }

        private bool Prepare()
        {
            foreach (var form in Pages.OfType<StiForm>().Where(form => form.Enabled && form.Visible))
            {
                if (form.Report == null)
                    form.Report = this;
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
            }
            Render();
            return true;
        }
    }
}
