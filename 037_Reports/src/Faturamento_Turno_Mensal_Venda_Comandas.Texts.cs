/*
 * Finishes building the report of sales by shift: it creates the remaining texts and bands, the
 * year dialog and the printer settings, then nests every component in its band, page or form, lays
 * out the period-total columns and wires the handlers and data sources. NewText and NewMoneyText
 * bind each text to its GetValue handler, and NewControl names the dialog controls. All the
 * containment calls must run before SetPlace, which walks the finished component tree to give each
 * component its page and parent. Each data source gets its SQL from a Connecting handler, so the
 * queries are built when a source connects, not here.
 */
using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The second designer part, which InitializeComponent calls (the folder came without it): it ends the year's
    /// shift lines (DataBand2), adds the overall totals by shift (HeaderBand1, GroupHeaderBand3, DataBand3) and the
    /// dialog, puts each component in its band and page, and wires the band, report and data source events.
    /// </summary>
    public partial class Faturamento_Turno_Mensal_Venda_Comandas : StiReport
    {
        /// <summary>
        /// Only configures fields such as Text21, DataBand1, DataBand2 and the data sources, which
        /// must already exist: if Text21 were still null, the first assignment would throw a
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponent2()
        {
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            // Uses the same number format that NewMoneyText applies, set directly because Text21
            // is not built through that helper.
            this.Text21.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // A text built by NewText gets no number format, so whatever its handler returns is
            // shown as it is.
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewMoneyText("Text36", this.Text36__GetValue);
            this.Text38 = NewMoneyText("Text38", this.Text38__GetValue);
            this.Text41 = NewMoneyText("Text41", this.Text41__GetValue);
            this.Text42 = NewMoneyText("Text42", this.Text42__GetValue);
            // Gets no texts of its own below; it only takes its place after DataBand2 in Page1's
            // band list.
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";

            // HeaderBand1: the totals of every shift line of the period (DataBand3's handlers).
            this.HeaderBand1 = new StiHeaderBand();
            this.HeaderBand1.Name = "HeaderBand1";
            this.Text66 = NewText("Text66", this.Text66__GetValue);
            this.Text68 = NewText("Text68", this.Text68__GetValue);
            this.Text69 = NewMoneyText("Text69", this.Text69__GetValue);
            this.Text70 = NewMoneyText("Text70", this.Text70__GetValue);
            this.Text71 = NewMoneyText("Text71", this.Text71__GetValue);
            this.Text72 = NewText("Text72", this.Text72__GetValue);
            this.Text73 = NewText("Text73", this.Text73__GetValue);
            this.Text74 = NewMoneyText("Text74", this.Text74__GetValue);
            this.Text75 = NewMoneyText("Text75", this.Text75__GetValue);

            // GroupHeaderBand3: one group per shift, with the shift's totals over the period.
            this.GroupHeaderBand3 = new StiGroupHeaderBand();
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            // The group value comes from this handler instead of a Condition string, so each
            // change in the value it returns starts a new group.
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text45 = NewMoneyText("Text45", this.Text45__GetValue);
            this.Text48 = NewMoneyText("Text48", this.Text48__GetValue);
            this.Text52 = NewMoneyText("Text52", this.Text52__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text57 = NewMoneyText("Text57", this.Text57__GetValue);
            this.Text58 = NewMoneyText("Text58", this.Text58__GetValue);
            this.DataBand3 = new StiDataBand();
            this.DataBand3.Name = "DataBand3";
            // DataBand3 repeats once per row of TotalComandasPdvTurno, whose SQL
            // GetTotalComandasPdvTurno_SqlCommand sets.
            this.DataBand3.DataSourceName = "TotalComandasPdvTurno";
            this.GroupFooterBand3 = new StiGroupFooterBand();
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            // Attached to Page1 only further down, with the other containment calls.
            this.Page1_Watermark = new StiWatermark();

            // Form1: the years; OK connects VendasPdv.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            // The size fits the controls: the last label ends at 104 + 16 = 120 and the Cancel
            // button's right edge at 112 + 96 = 208, both inside 232 by 152.
            this.Form1.Size = new System.Drawing.Size(232, 152);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Ano De :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 72, 16);
            // A null text leaves the control's own text, since a date picker shows its value
            // rather than a caption.
            this.AnoDe = NewControl(new StiDateTimePickerControl(), "AnoDe", null);
            this.AnoDe.ClientRectangle = new RectangleD(88, 8, 120, 20);
            this.AnoDe.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Ano Até :");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 72, 16);
            this.AnoAte = NewControl(new StiDateTimePickerControl(), "AnoAte", null);
            this.AnoAte.ClientRectangle = new RectangleD(88, 40, 120, 20);
            this.AnoAte.Format = DateTimePickerFormat.Short;
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 72, 96, 24);
            // Besides returning OK, the Click handler connects VendasPdv, so its rows follow the
            // years chosen in the dialog.
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 72, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            // Cancel = true makes this button the form's cancel button, in addition to returning
            // DialogResult.Cancel.
            this.ButtonControl2.Cancel = true;
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 104, 200, 16);
            this.Faturamento_Turno_Mensal_Venda_Comandas_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Faturamento_Turno_Mensal_Venda_Comandas_PrinterSettings;

            // Each year (DataBand1) shows its months (MasterBand) with their shifts (DetailDataBand), then its
            // shift totals (DataBand2); the shift totals of the whole period (DataBand3) come after the years.
            this.MasterBand.MasterComponent = this.DataBand1;
            this.DetailDataBand.MasterComponent = this.MasterBand;
            // DataBand2 has the same master as MasterBand, so both re-run for each DataBand1 row,
            // and the shift lines always belong to the year whose months came just before.
            this.DataBand2.MasterComponent = this.DataBand1;
            this.Page1.Watermark = this.Page1_Watermark;
            // Components must be in their containers before SetPlace runs, since it visits only
            // what Components already holds; a component added after those calls would get no page
            // or parent.
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text44, this.Text7 });
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text9 });
            this.GroupHeader1.Components.AddRange(new StiComponent[] {
                this.Text26, this.Text27, this.Text15, this.Text4, this.Text10, this.Text19, this.Text1, this.Text3, this.Text14, this.Text18});
            this.MasterBand.Components.AddRange(new StiComponent[] {
                this.Text17, this.Text8, this.Text23, this.Text24, this.Text11, this.Text35, this.Text43, this.Text46});
            this.DetailDataBand.Components.AddRange(new StiComponent[] {
                this.Text2, this.Text25, this.Text60, this.Text59, this.Text61, this.Text62, this.Text64, this.Text65});
            this.GroupHeaderBand2.Components.AddRange(new StiComponent[] {
                this.Text28, this.Text30, this.Text31, this.Text32, this.Text12, this.Text47, this.Text49, this.Text50, this.Text67});
            this.DataBand2.Components.AddRange(new StiComponent[] {
                this.Text33, this.Text21, this.Text29, this.Text34, this.Text36, this.Text38, this.Text41, this.Text42});
            this.HeaderBand1.Components.AddRange(new StiComponent[] {
                this.Text66, this.Text68, this.Text69, this.Text70, this.Text71, this.Text72, this.Text73, this.Text74, this.Text75});
            this.GroupHeaderBand3.Components.AddRange(new StiComponent[] {
                this.Text22, this.Text45, this.Text48, this.Text52, this.Text55, this.Text56, this.Text57, this.Text58});
            // Only the top-level bands go here; their texts were added to each band above and
            // reach Page1 through SetPlace's recursion.
            this.Page1.Components.AddRange(new StiComponent[] {
                this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1,
                this.GroupHeader1, this.MasterBand, this.GroupFooter1, this.DetailDataBand, this.GroupHeaderBand2, this.DataBand2,
                this.GroupFooterBand2, this.HeaderBand1, this.GroupHeaderBand3, this.DataBand3, this.GroupFooterBand3});
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.AnoDe, this.LabelControl2, this.AnoAte, this.ButtonControl1, this.ButtonControl2, this.LabelControl5});
            // SetPlace accepts Form1 as a page because StiForm is passed where an StiPage is
            // required.
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            // Passing Page1 as both container and page makes the page the parent of each band, and
            // the recursion then hands Page1 down to the texts inside each band.
            SetPlace(this.Page1, this.Page1);
            SetPlace(this.Form1, this.Form1);
            this.Page1.Report = this;
            this.Form1.Report = this;

            // The shift lines and the period's totals under the headings of the month's columns (InitializeComponent).
            this.HeaderBand1.Height = 1;
            this.GroupHeaderBand3.Height = 0.4;
            OnLine(0.2, this.Text66);
            OnLine(0.6, this.Text68, this.Text69, this.Text70, this.Text71, this.Text72, this.Text73, this.Text74, this.Text75);
            // From 4.8 on, each call gathers one DataBand2 text, one HeaderBand1 text and one
            // GroupHeaderBand3 text at one position, so a year's shift line, the period total and
            // each shift's total line up; the call at 2.2 has no DataBand2 text.
            Column(2.2, this.Text69, this.Text45);
            Column(4.8, this.Text41, this.Text70, this.Text48);
            Column(7.2, this.Text42, this.Text71, this.Text52);
            Column(10, this.Text29, this.Text72, this.Text55);
            Column(12, this.Text34, this.Text73, this.Text56);
            Column(14, this.Text36, this.Text74, this.Text57);
            Column(16.4, this.Text38, this.Text75, this.Text58);

            // The year's shift totals (GroupHeaderBand2), the period's (DataBand3) and each shift's (GroupHeaderBand3).
            this.GroupHeaderBand2.BeginRender += new EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.Rendering += new EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.EndRender += new EventHandler(this.GroupHeaderBand2__EndRender);
            this.DataBand3.BeginRender += new EventHandler(this.DataBand3__BeginRender);
            this.DataBand3.Rendering += new EventHandler(this.DataBand3__Rendering);
            this.DataBand3.EndRender += new EventHandler(this.DataBand3__EndRender);
            this.GroupHeaderBand3.BeginRender += new EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.Rendering += new EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand3.EndRender += new EventHandler(this.GroupHeaderBand3__EndRender);
            // Registered on the report itself, so it fires once rendering ends, not per band.
            this.EndRender += new EventHandler(this.Faturamento_Turno_Mensal_Venda_ComandasWordsToEnd__EndRender);
            // Lists the sum services that the band handlers use. They form three sets of fifteen
            // with the same pattern: the Text28 to Text50 sums, the Text69 to Text75 sums and the
            // Text45 to Text58 sums.
            this.AggregateFunctions = new object[] {
                this.Text28_Sum1, this.Text28_Sum2, this.Text28_Sum3, this.Text30_Sum, this.Text31_Sum, this.Text32_Sum, this.Text47_Sum,
                this.Text49_Sum2, this.Text49_Sum3, this.Text49_Sum4, this.Text49_Sum5, this.Text50_Sum2, this.Text50_Sum3, this.Text50_Sum4,
                this.Text50_Sum5, this.Text69_Sum1, this.Text69_Sum2, this.Text69_Sum3, this.Text70_Sum, this.Text71_Sum, this.Text72_Sum,
                this.Text73_Sum, this.Text74_Sum2, this.Text74_Sum3, this.Text74_Sum4, this.Text74_Sum5, this.Text75_Sum2, this.Text75_Sum3,
                this.Text75_Sum4, this.Text75_Sum5, this.Text45_Sum1, this.Text45_Sum2, this.Text45_Sum3, this.Text48_Sum, this.Text52_Sum,
                this.Text55_Sum, this.Text56_Sum, this.Text57_Sum2, this.Text57_Sum3, this.Text57_Sum4, this.Text57_Sum5, this.Text58_Sum2,
                this.Text58_Sum3, this.Text58_Sum4, this.Text58_Sum5};

            // The SQL of each source is set by its Connecting handler, from the dialog's years.
            this.Dictionary.Relations.Add(this.ParentTotCmdPdvTurnoVendasAno);
            this.Dictionary.Relations.Add(this.ParentName1);
            this.Dictionary.Relations.Add(this.ParentComandasPdvRel);
            this.DataSources.Add(this.VendasPdv);
            this.DataSources.Add(this.Empresa);
            this.DataSources.Add(this.ComandasPdvTurno);
            this.DataSources.Add(this.TotalComandasPdvTurno);
            this.DataSources.Add(this.VendasAno);
            // Registers under the name LanveNexConnection the SQL database that these sources use.
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            // Each Connecting handler runs when its source connects, so the VendasPdv.Connect call
            // in ButtonControl1_Click rebuilds that query from the years currently in the dialog.
            this.VendasPdv.Connecting += new EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.ComandasPdvTurno.Connecting += new EventHandler(this.GetComandasPdvTurno_SqlCommand);
            this.TotalComandasPdvTurno.Connecting += new EventHandler(this.GetTotalComandasPdvTurno_SqlCommand);
            this.VendasAno.Connecting += new EventHandler(this.GetVendasAno_SqlCommand);
        }

        /// <summary>
        /// Creates a text whose value comes only from the given handler; NewMoneyText builds on it,
        /// and it is used directly for the texts that need no number format.
        /// </summary>
        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        /// <summary>An amount or average, in the number format that InitializeComponent gives the month's and shifts' amounts.</summary>
        private StiText NewMoneyText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            // The same arguments as Text21's format in InitializeComponent2, so every amount in
            // the shift lines and totals is formatted alike.
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        /// <summary>
        /// Generic so the caller gets back the concrete control type and can set its rectangle,
        /// format or DialogResult without a cast; a null text leaves the control's default.
        /// </summary>
        private T NewControl<T>(T control, string name, string text) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            return control;
        }

        // Gives each component the page it stands on and the container it stands in.
        private void SetPlace(StiContainer container, StiPage page)
        {
            // Components holds only direct children, so for Page1 the first pass gives DataBand2
            // Page1 as its parent, and the recursion then gives Text21, inside DataBand2,
            // DataBand2 as its parent and Page1 as its page.
            foreach (StiComponent component in container.Components)
            {
                component.Page = page;
                component.Parent = container;
                // Bands are containers, so their texts get the band as their parent while the page
                // passed down stays the top page.
                if (component is StiContainer)
                    SetPlace((StiContainer)component, page);
            }
        }
    }
}
