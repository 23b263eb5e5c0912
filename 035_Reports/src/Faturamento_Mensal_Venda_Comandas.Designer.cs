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
    /// The designer part of Faturamento_Mensal_Venda_Comandas (the folder came without one): creates the dialog
    /// (the years), the page with its bands (a group per year, a line per month, the year's and the overall
    /// totals), texts and aggregates, and the data sources, and wires the handlers of the other parts.
    /// </summary>
    public partial class Faturamento_Mensal_Venda_Comandas : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Faturamento Mensal Venda-Comandas";
            this.ReportAlias = "Faturamento Mensal Venda-Comandas";
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();

            // Form1: the years; OK connects VendasPdv.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(232, 152);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Ano De :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 72, 16);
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
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 72, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 104, 200, 16);
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.AnoDe, this.LabelControl2, this.AnoAte, this.ButtonControl1, this.ButtonControl2, this.LabelControl5});

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text44.GetHyperlink += new StiValueEventHandler(this.Text44__GetHyperlink);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text44, this.Text7 });

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text9 });

            // GroupHeader1: one group per year, with the column titles; its handlers reset, feed and end the year's totals.
            this.GroupHeader1 = NewBand(new StiGroupHeaderBand(), "GroupHeader1");
            this.GroupHeader1.GetValue += new StiValueEventHandler(this.GroupHeader1__GetValue);
            this.GroupHeader1.BeginRender += new EventHandler(this.GroupHeader1__BeginRender);
            this.GroupHeader1.Rendering += new EventHandler(this.GroupHeader1__Rendering);
            this.GroupHeader1.EndRender += new EventHandler(this.GroupHeader1__EndRender);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.GroupHeader1.Components.AddRange(new StiComponent[] {
                this.Text26, this.Text27, this.Text15, this.Text1, this.Text3, this.Text4, this.Text10, this.Text14, this.Text19,
                this.Text25, this.Text34, this.Text36, this.Text42, this.Text45, this.Text55});

            // DataBand1: a line per month; its handlers reset, feed and end the overall totals.
            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "VendasPdv";
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.Text17 = NewMoneyText("Text17", this.Text17__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text22 = NewMoneyText("Text22", this.Text22__GetValue);
            this.Text23 = NewMoneyText("Text23", this.Text23__GetValue);
            this.Text24 = NewMoneyText("Text24", this.Text24__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text18 = NewMoneyText("Text18", this.Text18__GetValue);
            this.Text2 = NewMoneyText("Text2", this.Text2__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text43 = NewMoneyText("Text43", this.Text43__GetValue);
            this.Text46 = NewMoneyText("Text46", this.Text46__GetValue);
            this.Text56 = NewMoneyText("Text56", this.Text56__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text17, this.Text8, this.Text22, this.Text23, this.Text24, this.Text11, this.Text18, this.Text2, this.Text35,
                this.Text41, this.Text43, this.Text46, this.Text56});

            this.GroupFooter1 = NewBand(new StiGroupFooterBand(), "GroupFooter1");
            this.Text28 = NewMoneyText("Text28", this.Text28__GetValue);
            this.Text29 = NewMoneyText("Text29", this.Text29__GetValue);
            this.Text30 = NewMoneyText("Text30", this.Text30__GetValue);
            this.Text31 = NewMoneyText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewMoneyText("Text33", this.Text33__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text49 = NewMoneyText("Text49", this.Text49__GetValue);
            this.Text50 = NewMoneyText("Text50", this.Text50__GetValue);
            this.Text57 = NewMoneyText("Text57", this.Text57__GetValue);
            this.GroupFooter1.Components.AddRange(new StiComponent[] {
                this.Text28, this.Text29, this.Text30, this.Text31, this.Text32, this.Text33, this.Text12, this.Text47, this.Text48,
                this.Text49, this.Text50, this.Text57});

            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text37 = NewMoneyText("Text37", this.Text37__GetValue);
            this.Text38 = NewMoneyText("Text38", this.Text38__GetValue);
            this.Text39 = NewMoneyText("Text39", this.Text39__GetValue);
            this.Text40 = NewMoneyText("Text40", this.Text40__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text21 = NewMoneyText("Text21", this.Text21__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.Text53 = NewMoneyText("Text53", this.Text53__GetValue);
            this.Text54 = NewMoneyText("Text54", this.Text54__GetValue);
            this.Text58 = NewMoneyText("Text58", this.Text58__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] {
                this.Text37, this.Text38, this.Text39, this.Text40, this.Text20, this.Text16, this.Text21, this.Text51, this.Text52,
                this.Text53, this.Text54, this.Text58});

            this.Page1.Components.AddRange(new StiComponent[] {
                this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeader1, this.DataBand1, this.GroupFooter1, this.FooterBand1});

            // Each band its lines, each heading over the figures of its column, each total's label left of its figures.
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 1.6;
            this.GroupHeader1.Height = 1.4;
            foreach (StiBand band in new StiBand[] { this.DataBand1, this.GroupFooter1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.2, this.Text13, this.Text5, this.Text26, this.Text27);
            OnLine(1, this.Text9);
            OnLine(0.8, this.Text15, this.Text1, this.Text3, this.Text4, this.Text10, this.Text14, this.Text19, this.Text25, this.Text34,
                this.Text36, this.Text42, this.Text45, this.Text55);
            Column(1.4, this.Text26);
            Column(3.4, this.Text7);
            Column(14.8, this.Text13);
            Column(16.8, this.Text6);
            Column(2.4, this.Text1, this.Text17, this.Text28, this.Text37);
            Column(3.8, this.Text3, this.Text24, this.Text31, this.Text40);
            Column(5.2, this.Text4, this.Text22, this.Text29, this.Text38);
            Column(6.6, this.Text10, this.Text23, this.Text30, this.Text39);
            Column(8, this.Text14, this.Text11, this.Text32, this.Text16);
            Column(9.2, this.Text19, this.Text18, this.Text33, this.Text21);
            Column(10.6, this.Text25, this.Text2);
            Column(11.8, this.Text34, this.Text35, this.Text47, this.Text51);
            Column(13, this.Text36, this.Text41, this.Text48, this.Text52);
            Column(14.2, this.Text42, this.Text43, this.Text49, this.Text53);
            Column(15.6, this.Text45, this.Text46, this.Text50, this.Text54);
            Column(17, this.Text55, this.Text56, this.Text57, this.Text58);

            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            SetPlace(this.Page1, this.Page1);
            SetPlace(this.Form1, this.Form1);
            this.Page1.Report = this;
            this.Form1.Report = this;
            this.EndRender += new EventHandler(this.Faturamento_Mensal_Venda_ComandasWordsToEnd__EndRender);

            // The year's totals (GroupHeader1's handlers) and the overall totals (DataBand1's handlers).
            this.Text2_Sum2 = new StiSumDecimalFunctionService();
            this.Text2_Sum3 = new StiSumDecimalFunctionService();
            this.Text2_Sum4 = new StiSumDecimalFunctionService();
            this.Text2_Sum5 = new StiSumDecimalFunctionService();
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum1 = new StiSumDecimalFunctionService();
            this.Text31_Sum2 = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text33_Sum1 = new StiSumDecimalFunctionService();
            this.Text33_Sum2 = new StiSumDecimalFunctionService();
            this.Text33_Sum3 = new StiSumDecimalFunctionService();
            this.Text33_Sum4 = new StiSumDecimalFunctionService();
            this.Text33_Sum5 = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text48_Sum = new StiSumDecimalFunctionService();
            this.Text49_Sum2 = new StiSumDecimalFunctionService();
            this.Text49_Sum3 = new StiSumDecimalFunctionService();
            this.Text49_Sum4 = new StiSumDecimalFunctionService();
            this.Text49_Sum5 = new StiSumDecimalFunctionService();
            this.Text50_Sum2 = new StiSumDecimalFunctionService();
            this.Text50_Sum3 = new StiSumDecimalFunctionService();
            this.Text50_Sum4 = new StiSumDecimalFunctionService();
            this.Text50_Sum5 = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum1 = new StiSumDecimalFunctionService();
            this.Text37_Sum2 = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text39_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum1 = new StiSumDecimalFunctionService();
            this.Text40_Sum2 = new StiSumDecimalFunctionService();
            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum1 = new StiSumDecimalFunctionService();
            this.Text21_Sum2 = new StiSumDecimalFunctionService();
            this.Text21_Sum3 = new StiSumDecimalFunctionService();
            this.Text21_Sum4 = new StiSumDecimalFunctionService();
            this.Text21_Sum5 = new StiSumDecimalFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum = new StiSumDecimalFunctionService();
            this.Text53_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum3 = new StiSumDecimalFunctionService();
            this.Text53_Sum4 = new StiSumDecimalFunctionService();
            this.Text54_Sum2 = new StiSumDecimalFunctionService();
            this.Text54_Sum3 = new StiSumDecimalFunctionService();
            this.Text54_Sum4 = new StiSumDecimalFunctionService();
            this.Text54_Sum5 = new StiSumDecimalFunctionService();
            this.Text58_Sum = new StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text2_Sum2, this.Text2_Sum3, this.Text2_Sum4, this.Text2_Sum5, this.Text28_Sum1, this.Text28_Sum2, this.Text29_Sum,
                this.Text30_Sum, this.Text31_Sum1, this.Text31_Sum2, this.Text32_Sum, this.Text33_Sum1, this.Text33_Sum2, this.Text33_Sum3,
                this.Text33_Sum4, this.Text33_Sum5, this.Text47_Sum, this.Text48_Sum, this.Text49_Sum2, this.Text49_Sum3, this.Text49_Sum4,
                this.Text49_Sum5, this.Text50_Sum2, this.Text50_Sum3, this.Text50_Sum4, this.Text50_Sum5, this.Text57_Sum, this.Text37_Sum1,
                this.Text37_Sum2, this.Text38_Sum, this.Text39_Sum, this.Text40_Sum1, this.Text40_Sum2, this.Text16_Sum, this.Text21_Sum1,
                this.Text21_Sum2, this.Text21_Sum3, this.Text21_Sum4, this.Text21_Sum5, this.Text51_Sum, this.Text52_Sum, this.Text53_Sum2,
                this.Text53_Sum3, this.Text53_Sum4, this.Text54_Sum2, this.Text54_Sum3, this.Text54_Sum4, this.Text54_Sum5, this.Text58_Sum};
            this.Faturamento_Mensal_Venda_Comandas_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Faturamento_Mensal_Venda_Comandas_PrinterSettings;

            // The SQL of each source is set by its Connecting handler, from the dialog's years.
            this.DataSources.Add(this.VendasPdv);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.VendasPdv.Connecting += new EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        /// <summary>An amount, average or percentage, in the number format of the sibling reports' amounts (037).</summary>
        private StiText NewMoneyText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        private T NewBand<T>(T band, string name) where T : StiContainer
        {
            band.Name = name;
            return band;
        }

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
            foreach (StiComponent component in container.Components)
            {
                component.Page = page;
                component.Parent = container;
                if (component is StiContainer)
                    SetPlace((StiContainer)component, page);
            }
        }
    }
}
