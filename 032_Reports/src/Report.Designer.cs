// The first designer part of this report, which the folder lacks: it creates each component, aggregate, chart part
// and data source that InitializeComponent3 (Report.Dictionary.cs) names, places, lists and registers but does not create,
// wires each handler whose name names its component and event, gives the dialog's buttons their results, DataBand1
// its sort and the hourly takings series its columns, and then calls InitializeComponent3.
using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        // InitializeComponent3 sets up Text79 in DataBand4 but lists it in no band, so it is never printed.
        public StiText Text79;

        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "PDV - Resumo Dia";
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Formas = new FormasDataSource();
            this.Produtos = new ProdutosDataSource();
            this.CustoVenda = new CustoVendaDataSource();
            this.CuponsCancelados = new CuponsCanceladosDataSource();
            this.ItensCancelados = new ItensCanceladosDataSource();
            this.Pessoas = new PessoasDataSource();
            this.ComandasCancelamento = new ComandasCancelamentoDataSource();
            this.FaturamentoHora = new FaturamentoHoraDataSource();

            // Page1: the day's sales, payment methods, cancellations, orders and the top 10 products.
            this.Page1 = new StiPage();
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand();
            this.Text6 = NewText(this.Text6__GetValue);
            this.Text7 = NewText(this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text26 = NewText(this.Text26__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.Text13 = NewText(this.Text13__GetValue);
            this.Text5 = NewText(this.Text5__GetValue);
            this.Text9 = NewText(this.Text9__GetValue);
            this.Text34 = NewText(this.Text34__GetValue);

            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text1 = NewText(this.Text1__GetValue);
            this.Text3 = NewText(this.Text3__GetValue);
            this.Text4 = NewText(this.Text4__GetValue);
            this.Text10 = NewText(this.Text10__GetValue);
            this.Text14 = NewText(this.Text14__GetValue);
            this.Text19 = NewText(this.Text19__GetValue);
            this.Text52 = NewText(this.Text52__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Sort = new String[] { "ASC", "{GetDataBand1_Sort1}" };
            this.Text17 = NewText(this.Text17__GetValue);
            this.Text22 = NewText(this.Text22__GetValue);
            this.Text23 = NewText(this.Text23__GetValue);
            this.Text24 = NewText(this.Text24__GetValue);
            this.Text11 = NewText(this.Text11__GetValue);
            this.Text18 = NewNumberText(this.Text18__GetValue);

            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text12 = NewText(this.Text12__GetValue);
            this.TxtVendaBruta = NewText(this.TxtVendaBruta__GetValue);
            this.Text20 = NewText(this.Text20__GetValue);
            this.TxtVendaLiq = NewText(this.TxtVendaLiq__GetValue);
            this.Text27 = NewText(this.Text27__GetValue);
            this.Text28 = NewText(this.Text28__GetValue);
            this.Text29 = NewText(this.Text29__GetValue);
            this.DataBand2 = new StiDataBand();
            this.Text16 = NewText(this.Text16__GetValue);
            this.Text31 = NewText(this.Text31__GetValue);
            this.Text32 = NewText(this.Text32__GetValue);
            this.Text36 = NewText(this.Text36__GetValue);
            this.Text44 = NewText(this.Text44__GetValue);
            this.TextPercVendliq = NewNumberText(this.TextPercVendliq__GetValue);
            this.TextPercVendliq_Sum1 = new StiSumDecimalFunctionService();
            this.TextPercVendliq_Sum2 = new StiSumDecimalFunctionService();
            this.Text21 = NewNumberText(this.Text21__GetValue);
            this.Text21_Sum = new StiSumDecimalFunctionService();

            this.GroupHeaderBand4 = new StiGroupHeaderBand();
            this.Text72 = NewText(this.Text72__GetValue);
            this.Text62 = NewText(this.Text62__GetValue);
            this.Text64 = NewText(this.Text64__GetValue);
            this.Text70 = NewText(this.Text70__GetValue);
            this.DataBand5 = new StiDataBand();
            this.Text87 = NewText(this.Text87__GetValue);
            this.Text71 = NewText(this.Text71__GetValue);
            this.Text73 = NewText(this.Text73__GetValue);

            this.GroupHeaderBand5 = new StiGroupHeaderBand();
            this.Text25 = NewText(this.Text25__GetValue);
            this.Text83 = NewText(this.Text83__GetValue);
            this.Text84 = NewText(this.Text84__GetValue);
            this.DataBand7 = new StiDataBand();
            this.Text86 = NewText(this.Text86__GetValue);
            this.Text89 = NewText(this.Text89__GetValue);

            this.HeaderBand2 = new StiHeaderBand();
            this.Text2 = NewText(this.Text2__GetValue);
            this.Text8 = NewText(this.Text8__GetValue);
            this.Text35 = NewText(this.Text35__GetValue);
            this.Text37 = NewText(this.Text37__GetValue);
            this.Text38 = NewText(this.Text38__GetValue);
            this.Text41 = NewText(this.Text41__GetValue);
            this.Text15 = NewText(this.Text15__GetValue);
            this.DataBand6 = new StiDataBand();
            this.Text53 = NewNumberText(this.Text53__GetValue);
            this.Text60 = NewText(this.Text60__GetValue);
            this.Text65 = NewText(this.Text65__GetValue);
            this.Text66 = NewText(this.Text66__GetValue);
            this.Text74 = NewNumberText(this.Text74__GetValue);
            this.Text81 = NewNumberText(this.Text81__GetValue);

            this.HeaderBand1 = new StiHeaderBand();
            this.Text39 = NewText(this.Text39__GetValue);
            this.Text40 = NewText(this.Text40__GetValue);
            this.Text42 = NewText(this.Text42__GetValue);
            this.Text54 = NewText(this.Text54__GetValue);
            this.Text55 = NewText(this.Text55__GetValue);
            this.Text56 = NewText(this.Text56__GetValue);
            this.Text57 = NewText(this.Text57__GetValue);
            this.Text58 = NewText(this.Text58__GetValue);
            this.Text59 = NewText(this.Text59__GetValue);
            this.Text30 = NewText(this.Text30__GetValue);
            this.DataBand3 = new StiDataBand();
            this.Text45 = NewNumberText(this.Text45__GetValue);
            this.Text46 = NewText(this.Text46__GetValue);
            this.Text47 = NewText(this.Text47__GetValue);
            this.Text48 = NewText(this.Text48__GetValue);
            this.Text49 = NewText(this.Text49__GetValue);
            this.Text43 = NewText(this.Text43__GetValue);
            this.Text33 = NewNumberText(this.Text33__GetValue);
            this.Text50 = NewNumberText(this.Text50__GetValue);
            this.Text51 = NewText(this.Text51__GetValue);

            this.GroupHeaderBand3 = new StiGroupHeaderBand();
            this.Text67 = NewText(this.Text67__GetValue);
            this.Text75 = NewText(this.Text75__GetValue);
            this.Text61 = NewText(this.Text61__GetValue);
            this.Text63 = NewText(this.Text63__GetValue);
            this.DataBand4 = new StiDataBand();
            this.Text78 = NewText(this.Text78__GetValue);
            this.Text82 = NewNumberText(this.Text82__GetValue);
            this.Text76 = NewText(this.Text76__GetValue);
            this.Text79 = new StiText();

            // Form1: the day; OK closes it and the data sources connect for that day.
            this.Form1 = new StiForm();
            this.LabelControl5 = new StiLabelControl();
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.DataInicial = new StiDateTimePickerControl();
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl1 = new StiLabelControl();
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.DialogResult = DialogResult.Cancel;

            // Page2: the day's takings by hour as a chart.
            this.Page2 = new StiPage();
            this.PageFooterBand2 = new StiPageFooterBand();
            this.Text85 = NewText(this.Text85__GetValue);
            this.Text88 = NewText(this.Text88__GetValue);
            this.Text88.GetHyperlink += new StiValueEventHandler(this.Text88__GetHyperlink);
            this.Text91 = NewText(this.Text91__GetValue);
            this.ReportTitleBand2 = new StiReportTitleBand();
            this.Text92 = NewText(this.Text92__GetValue);
            this.Text93 = NewText(this.Text93__GetValue);
            this.Text94 = NewText(this.Text94__GetValue);
            this.Chart1 = new StiChart();
            this.Chart1_Area = new StiClusteredColumnArea();
            this.Chart1_Legend = new StiLegend();
            this.Chart1_SeriesLabels = new StiInsideEndAxisLabels();
            this.Item131 = new StiClusteredColumnSeries();
            this.Item131.ArgumentDataColumn = "FaturamentoHora.hremissao";
            this.Item131.ValueDataColumn = "FaturamentoHora.vlrtotal";
            this.Item131.GetTitle += new StiGetTitleEventHandler(this.Item131__GetTitle);
            this.Item131_SeriesLabels = new StiCenterAxisLabels();
            this.Item132 = new StiClusteredColumnSeries();
            this.Item132.GetTitle += new StiGetTitleEventHandler(this.Item132__GetTitle);
            this.Item132_SeriesLabels = new StiCenterAxisLabels();

            this.InitializeComponent3();
            // The texts InitializeComponent3 gives no place: the titles' texts side by side on their line (the loose
            // Text34 too, in mm from the page's top).
            this.Text9.Left = this.Text94.Left = 100;
            this.Text34.Left = 150;
            this.Text13.Left = this.Text92.Left = 230;

            // InitializeComponent3 places the payment methods, cancellations, orders and products for an older layout, in
            // which the handlers' headings stand over other columns' values: each block's label at its left on its
            // headings' line, each heading over its own value (the method's code and name under "Forma Pagto.", each
            // share under the "%" after its amount, the orders' averages on the line of their counts), each label of a
            // cancelled total just left of it.
            OnLine(0, this.Text41, this.Text15, this.Text74, this.Text81);
            Column(0, this.Text29, this.Text62, this.Text83, this.Text15, this.Text30, this.Text61);
            Column(52, this.Text12, this.Text16, this.Text72, this.Text87, this.Text25, this.Text86, this.Text2, this.Text53,
                this.Text42, this.Text51, this.Text67, this.Text78);
            Column(60, this.Text58, this.Text47);
            Column(66, this.Text32);
            Column(74, this.Text64, this.Text71, this.Text84, this.Text8, this.Text66, this.Text75, this.Text82);
            Column(82, this.Text59, this.Text48);
            Column(96, this.Text70, this.Text73, this.Text35, this.Text60, this.Text63, this.Text76);
            Column(114, this.Text89);
            Column(118, this.TxtVendaBruta, this.Text31, this.Text37, this.Text65);
            Column(140, this.Text27, this.Text21, this.Text38, this.Text74, this.Text40, this.Text43);
            Column(152, this.Text39, this.Text49);
            Column(162, this.Text20, this.Text36, this.Text41, this.Text81);
            Column(174, this.Text54, this.Text45);
            Column(184, this.TxtVendaLiq, this.Text44);
            Column(196, this.Text55, this.Text46);
            Column(206, this.Text28, this.TextPercVendliq);
            Column(218, this.Text56, this.Text33);
            Column(240, this.Text57, this.Text50);
            foreach (StiContainer band in new StiContainer[] { this.GroupHeaderBand2, this.DataBand2, this.GroupHeaderBand4, this.DataBand5,
                this.GroupHeaderBand5, this.DataBand7, this.HeaderBand2, this.DataBand6, this.HeaderBand1, this.DataBand3, this.GroupHeaderBand3, this.DataBand4 })
                foreach (StiComponent text in band.Components)
                    text.Width = 22;
            this.Text29.Width = this.Text62.Width = this.Text83.Width = this.Text15.Width = this.Text30.Width = this.Text61.Width = 52;
            this.Text12.Width = 66;
            this.Text16.Width = 14;
            this.Text32.Width = 52;
            this.Text70.Width = this.Text73.Width = 36;
            this.Text84.Width = 40;
            this.Text42.Width = this.Text51.Width = 8;
            this.Text59.Width = this.Text48.Width = 58;
            this.Text40.Width = this.Text43.Width = 12;

            // The dialog as InitializeComponent3 places it has no title, a date box too narrow for a date under its
            // label, a group box too low to hold it and overlapping buttons: its title, and each control its place.
            this.Form1.Text = "Informe os Critérios";
            this.GroupBoxControl1.ClientRectangle = new RectangleD(12, 8, 246, 44);
            this.LabelControl1.ClientRectangle = new RectangleD(8, 18, 64, 16);
            this.DataInicial.ClientRectangle = new RectangleD(80, 16, 120, 20);
            this.ButtonControl1.ClientRectangle = new RectangleD(32, 92, 96, 24);
            this.ButtonControl2.ClientRectangle = new RectangleD(136, 92, 96, 24);
        }

        private static StiText NewText(StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.GetValue += getValue;
            return text;
        }

        /// <summary>An amount, average or percentage, in the number format of the sibling reports' amounts.</summary>
        private static StiText NewNumberText(StiGetValueEventHandler getValue)
        {
            StiText text = NewText(getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
