/*
 * Builds per-group running totals for a Stimulsoft report. When the group header band begins
 * rendering, each total is reset and its text box blanked. While it renders, the totals take
 * values from Mapa, and when it ends each text box is bound to a *_GetValue_End method.
 * ReportWordsToEnd binds two more text boxes the same way.
 */
namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Design;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            // Init restarts each total for the new group, and blanking TextValue hides the
            // previous group's figure.
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text50_Sum1.Init();
            this.Text50.TextValue = "";
            // Text50 draws on four totals, so it is blanked after each of their resets.
            this.Text50_Sum2.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum3.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum4.Init();
            this.Text50.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text57_Sum.Init();
            this.Text57.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            // Binding a delegate instead of a value defers the text until the band's rendering
            // ends, after the totals have been gathered.
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
            this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
            this.Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
            this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            // Text50_Sum1 to Text50_Sum4 repeat the columns fed to Text47_Sum, Text46_Sum,
            // Text57_Sum and Text51_Sum.
            this.Text46_Sum.CalcItem(Mapa.vlr_gt_inicio);
            this.Text47_Sum.CalcItem(Mapa.vlr_gt_final);
            this.Text50_Sum1.CalcItem(Mapa.vlr_gt_final);
            this.Text50_Sum2.CalcItem(Mapa.vlr_gt_inicio);
            this.Text50_Sum3.CalcItem(Mapa.vlr_icms_desconto);
            this.Text50_Sum4.CalcItem(Mapa.vlr_icms_canc);
            this.Text51_Sum.CalcItem(Mapa.vlr_icms_canc);
            this.Text57_Sum.CalcItem(Mapa.vlr_icms_desconto);
        }

        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
            this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
        }
    }
}
