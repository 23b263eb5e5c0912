using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.CrossTab;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The designer part of Report (the folder came without one): creates the dialog, the two pages
    /// (the day's reductions Z, and the rates cross-tab) with their bands, texts and aggregates, and the
    /// data sources, and wires the handlers of the other parts.
    /// </summary>
    public partial class Report : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "MAPA RESUMO ECF EQUIPAMENTO EMISSOR DE CUPOM FISCAL";
            this.Mapa = new MapaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.MapaResumo = new MapaResumoDataSource();

            // Form1: the period and the pages to print; OK switches the pages and connects the data sources.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(232, 184);
            this.Form1.Text = "Informe os Critérios";
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Inicial :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 72, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null);
            this.DataInicial.ClientRectangle = new RectangleD(88, 8, 120, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Data Final :");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 72, 16);
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null);
            this.DataFinal.ClientRectangle = new RectangleD(88, 40, 120, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.CheckBoxControl1 = NewControl(new StiCheckBoxControl(), "CheckBoxControl1", "Mapa Resumo");
            this.CheckBoxControl1.ClientRectangle = new RectangleD(8, 72, 112, 20);
            this.CheckBoxControl2 = NewControl(new StiCheckBoxControl(), "CheckBoxControl2", "Alíquotas");
            this.CheckBoxControl2.ClientRectangle = new RectangleD(128, 72, 80, 20);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 104, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 104, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "(c) DRABERIX Solus Report");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 136, 152, 16);
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.CheckBoxControl1, this.CheckBoxControl2,
                this.ButtonControl1, this.ButtonControl2, this.LabelControl4});

            // RelatorioMapaResumo: one group per day (company header and column titles), a line per reduction Z,
            // and the day's totals with the signature lines.
            this.RelatorioMapaResumo = new StiPage();
            this.RelatorioMapaResumo.Name = "RelatorioMapaResumo";
            this.RelatorioMapaResumo_Watermark = new StiWatermark();
            this.RelatorioMapaResumo.Watermark = this.RelatorioMapaResumo_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text66 = NewText("Text66", this.Text66__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text28, this.Text29, this.Text66 });

            this.GroupHeaderBand1 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text62 = NewText("Text62", this.Text62__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text76 = NewText("Text76", this.Text76__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] {
                this.Text8, this.Text15, this.Text4, this.Text9, this.Text10, this.Text16, this.Text18, this.Text19, this.Text25,
                this.Text26, this.Text17, this.Text21, this.Text22, this.Text27, this.Text5, this.Text13, this.Text62, this.Text36,
                this.Text1, this.Text76, this.Text3});

            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Mapa";
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text77 = NewText("Text77", this.Text77__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text33, this.Text38, this.Text35, this.Text40, this.Text43, this.Text44, this.Text14, this.Text77, this.Text11});

            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text60 = NewText("Text60", this.Text60__GetValue);
            this.Text59 = NewText("Text59", this.Text59__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.Text57 = NewText("Text57", this.Text57__GetValue);
            this.Text58 = NewText("Text58", this.Text58__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] {
                this.Text6, this.Text7, this.Text60, this.Text59, this.Text12, this.Text46, this.Text47, this.Text50, this.Text51,
                this.Text2, this.Text42, this.Text45, this.Text52, this.Text57, this.Text58});

            this.RelatorioMapaResumo.Components.AddRange(new StiComponent[] {
                this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1});

            // RelatorioAliquota: the company's lines, the cross-tab of the partial totalizers of MapaResumo (rate,
            // taxable base and tax by day and ECF, with the day's and the period's totals) once, and the signature.
            this.RelatorioAliquota = new StiPage();
            this.RelatorioAliquota.Name = "RelatorioAliquota";
            this.RelatorioAliquota_Watermark = new StiWatermark();
            this.RelatorioAliquota.Watermark = this.RelatorioAliquota_Watermark;

            this.PageFooterBand2 = NewBand(new StiPageFooterBand(), "PageFooterBand2");
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text61 = NewText("Text61", this.Text61__GetValue);
            this.PageFooterBand2.Components.AddRange(new StiComponent[] { this.Text55, this.Text56, this.Text61 });

            // One group for the whole period: the cross-tab holds every day.
            this.GroupHeaderBand2 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text49 = NewText("Text49", this.Text49__GetValue);
            this.GroupHeaderBand2.Components.AddRange(new StiComponent[] {
                this.Text24, this.Text30, this.Text31, this.Text32, this.Text34, this.Text37, this.Text39, this.Text41, this.Text48, this.Text49});

            // The band walks Mapa under the group and prints nothing; the cross-tab reads MapaResumo.
            this.DataBand2 = NewBand(new StiDataBand(), "DataBand2");
            this.DataBand2.DataSourceName = "Mapa";
            this.CrossTab1 = NewBand(new StiCrossTab(), "CrossTab1");
            this.CrossTab1.DataSourceName = "MapaResumo";
            this.CrossTab1_ColTotal1 = NewText(new StiCrossColumnTotal(), "CrossTab1_ColTotal1", this.CrossTab1_ColTotal1__GetValue);
            this.CrossTab1_SumHeader1 = NewText(new StiCrossSummaryHeader(), "CrossTab1_SumHeader1", this.CrossTab1_SumHeader1__GetValue);
            this.CrossTab1_SumHeader2 = NewText(new StiCrossSummaryHeader(), "CrossTab1_SumHeader2", this.CrossTab1_SumHeader2__GetValue);
            this.CrossTab1_SumHeader3 = NewText(new StiCrossSummaryHeader(), "CrossTab1_SumHeader3", this.CrossTab1_SumHeader3__GetValue);
            this.CrossTab1_RowTotal1 = NewText(new StiCrossRowTotal(), "CrossTab1_RowTotal1", this.CrossTab1_RowTotal1__GetValue);
            this.CrossTab1_Row1_Title = NewText(new StiCrossTitle(), "CrossTab1_Row1_Title", this.CrossTab1_Row1_Title__GetValue);
            this.CrossTab1_LeftTitle = NewText(new StiCrossTitle(), "CrossTab1_LeftTitle", this.CrossTab1_LeftTitle__GetValue);
            this.CrossTab1_RowTotal2 = NewText(new StiCrossRowTotal(), "CrossTab1_RowTotal2", this.CrossTab1_RowTotal2__GetValue);
            this.CrossTab1_Row2_Title = new StiCrossTitle();
            this.CrossTab1_Row2_Title.Name = "CrossTab1_Row2_Title";
            this.CrossTab1_Row1 = NewText(new StiCrossRow(), "CrossTab1_Row1", this.CrossTab1_Row1__GetValue);
            this.CrossTab1_Row1.GetCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Row1__GetCrossValue);
            this.CrossTab1_Row1.GetDisplayCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Row1__GetDisplayCrossValue);
            this.CrossTab1_Row1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.CrossTab1_Row2 = NewText(new StiCrossRow(), "CrossTab1_Row2", this.CrossTab1_Row2__GetValue);
            this.CrossTab1_Row2.GetCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Row2__GetCrossValue);
            this.CrossTab1_Row2.GetDisplayCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Row2__GetDisplayCrossValue);
            this.CrossTab1_Column1 = NewText(new StiCrossColumn(), "CrossTab1_Column1", this.CrossTab1_Column1__GetValue);
            this.CrossTab1_Column1.GetCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Column1__GetCrossValue);
            this.CrossTab1_Column1.GetDisplayCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Column1__GetDisplayCrossValue);
            this.CrossTab1_Sum1 = NewText(new StiCrossSummary(), "CrossTab1_Sum1", this.CrossTab1_Sum1__GetValue);
            this.CrossTab1_Sum1.GetCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Sum1__GetCrossValue);
            this.CrossTab1_Sum2 = NewText(new StiCrossSummary(), "CrossTab1_Sum2", this.CrossTab1_Sum2__GetValue);
            this.CrossTab1_Sum2.GetCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Sum2__GetCrossValue);
            this.CrossTab1_Sum3 = NewText(new StiCrossSummary(), "CrossTab1_Sum3", this.CrossTab1_Sum3__GetValue);
            this.CrossTab1_Sum3.GetCrossValue += new StiGetCrossValueEventHandler(this.CrossTab1_Sum3__GetCrossValue);
            this.CrossTab1_RightTitle = NewText(new StiCrossTitle(), "CrossTab1_RightTitle", this.CrossTab1_RightTitle__GetValue);
            this.CrossTab1.Components.AddRange(new StiComponent[] {
                this.CrossTab1_ColTotal1, this.CrossTab1_SumHeader1, this.CrossTab1_SumHeader2, this.CrossTab1_SumHeader3,
                this.CrossTab1_RowTotal1, this.CrossTab1_Row1_Title, this.CrossTab1_LeftTitle, this.CrossTab1_RowTotal2,
                this.CrossTab1_Row2_Title, this.CrossTab1_Row1, this.CrossTab1_Row2, this.CrossTab1_Column1, this.CrossTab1_Sum1,
                this.CrossTab1_Sum2, this.CrossTab1_Sum3, this.CrossTab1_RightTitle});
            // Each row its day's total (Total (dia)) and the period's (Total), the rates their total column.
            this.CrossTab1_Row1.TotalGuid = this.CrossTab1_RowTotal1.Guid = "e7a4958f987442759969411794afa36c";
            this.CrossTab1_Row2.TotalGuid = this.CrossTab1_RowTotal2.Guid = "32c46134696c4f9ca1de05da0f5f6c7a";
            this.CrossTab1_Column1.TotalGuid = this.CrossTab1_ColTotal1.Guid = "84943b4e62b9430198a36e97bea07b40";
            this.GroupHeaderBand2.Components.Add(this.CrossTab1);

            this.GroupFooterBand2 = NewBand(new StiGroupFooterBand(), "GroupFooterBand2");
            this.Text68 = NewText("Text68", this.Text68__GetValue);
            this.Text69 = NewText("Text69", this.Text69__GetValue);
            this.Text73 = NewText("Text73", this.Text73__GetValue);
            this.Text74 = NewText("Text74", this.Text74__GetValue);
            this.GroupFooterBand2.Components.AddRange(new StiComponent[] { this.Text68, this.Text69, this.Text73, this.Text74 });

            this.RelatorioAliquota.Components.AddRange(new StiComponent[] {
                this.PageFooterBand2, this.GroupHeaderBand2, this.DataBand2, this.GroupFooterBand2});

            // Each band its lines, each label beside its value, each heading over the figures of its column, the
            // cross-tab's cells their widths and its lines their height, under the company's lines.
            this.GroupHeaderBand1.Height = 2.8;
            this.GroupFooterBand1.Height = 4.6;
            this.GroupHeaderBand2.Height = 1.7;
            this.GroupFooterBand2.Height = 3;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.PageFooterBand2 })
                band.Height = 0.5;
            OnLine(0.5, this.Text15, this.Text8, this.Text31, this.Text24, this.Text39, this.Text34);
            OnLine(1, this.Text10, this.Text4, this.Text25, this.Text18, this.Text32, this.Text30, this.Text41, this.Text37);
            OnLine(1.5, this.Text16, this.Text9, this.Text26, this.Text19);
            OnLine(2, this.Text3, this.Text76, this.Text1, this.Text17, this.Text36, this.Text21, this.Text22, this.Text27, this.Text62);
            OnLine(0.8, this.Text12, this.Text46, this.Text47, this.Text50, this.Text51, this.Text57);
            OnLine(1.6, this.Text7);
            OnLine(2.2, this.Text6, this.Text60, this.Text59);
            OnLine(0.6, this.Text68, this.Text73, this.Text74);
            this.CrossTab1.Top = 1.7;
            Column(15, this.Text13, this.Text49);
            Column(1.4, this.Text8);
            Column(2.2, this.Text4, this.Text9, this.Text24, this.Text30, this.Text60, this.Text73);
            Column(12, this.Text25, this.Text26, this.Text39, this.Text41);
            Column(13.6, this.Text18, this.Text19, this.Text34, this.Text37);
            Column(1.6, this.Text76, this.Text77);
            Column(4, this.Text1, this.Text14);
            Column(5.4, this.Text17, this.Text33);
            Column(6.8, this.Text36, this.Text35, this.Text52, this.Text46);
            Column(9, this.Text21, this.Text38, this.Text2, this.Text47);
            Column(11.2, this.Text22, this.Text40, this.Text42, this.Text50);
            Column(13.4, this.Text27, this.Text43, this.Text45, this.Text51);
            Column(15.2, this.Text62, this.Text44, this.Text58, this.Text57);
            Column(10, this.Text7, this.Text59, this.Text69, this.Text74);
            Column(8, this.Text66, this.Text61);
            Column(17, this.Text29, this.Text56);
            this.CrossTab1_Row1.Width = 2.2;
            this.CrossTab1_Row2.Width = 2.4;
            foreach (StiText sum in new StiText[] { this.CrossTab1_Sum1, this.CrossTab1_Sum2, this.CrossTab1_Sum3 })
                sum.ClientRectangle = new RectangleD(0, 0, 1.6, 0.5);
            this.Pages.AddRange(new StiPage[] { this.RelatorioMapaResumo, this.RelatorioAliquota, this.Form1 });
            SetPlace(this.RelatorioMapaResumo, this.RelatorioMapaResumo);
            SetPlace(this.RelatorioAliquota, this.RelatorioAliquota);
            SetPlace(this.Form1, this.Form1);
            this.RelatorioMapaResumo.Report = this;
            this.RelatorioAliquota.Report = this;
            this.Form1.Report = this;
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);

            // The day's totals, which the group's handlers reset (Init) and feed (CalcItem).
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text50_Sum1 = new StiSumDecimalFunctionService();
            this.Text50_Sum2 = new StiSumDecimalFunctionService();
            this.Text50_Sum3 = new StiSumDecimalFunctionService();
            this.Text50_Sum4 = new StiSumDecimalFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text46_Sum, this.Text47_Sum, this.Text50_Sum1, this.Text50_Sum2, this.Text50_Sum3, this.Text50_Sum4,
                this.Text51_Sum, this.Text57_Sum};
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;

            // The SQL of each source is set by its Connecting handler, from the dialog's dates.
            this.DataSources.Add(this.Mapa);
            this.DataSources.Add(this.Empresa);
            this.DataSources.Add(this.MapaResumo);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Mapa.Connecting += new EventHandler(this.GetMapa_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.MapaResumo.Connecting += new EventHandler(this.GetMapaResumo_SqlCommand);
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            return NewText(new StiText(), name, getValue);
        }

        private T NewText<T>(T text, string name, StiGetValueEventHandler getValue) where T : StiText
        {
            text.Name = name;
            text.GetValue += getValue;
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
