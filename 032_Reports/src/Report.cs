/*
 * Builds a two-page Stimulsoft daily sales report for point-of-sale data. The public fields hold
 * the page, band, text, chart, dialog and data-source objects, and the constructor builds them
 * through InitializeComponent. Most text boxes get their content from a handler here, which either
 * sets a fixed caption or formats a column of the current row of one data source. Page1 lists
 * sales, payment forms, cancellations, people, top products and cost against sale, and Page2
 * carries a clustered column chart. The two percentage columns of the payment-form group use a
 * deferred text: GroupHeaderBand2__BeginRender resets their aggregators, the value handlers emit a
 * "#%#" expression, and GroupHeaderBand2__EndRender swaps in the _End handlers that compute the
 * final figure from the group sums.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using System;
    using System.Data;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Windows.Forms;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Chart;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// First page, holding the title, sales, payment-form, cancellation, people, product and
        /// cost bands that the handlers below fill.
        /// </summary>
        public StiPage Page1;
        
        public StiPageFooterBand PageFooterBand1;
        
        public StiText Text6;
        
        public StiText Text7;
        
        public StiText Text26;
        
        public StiReportTitleBand ReportTitleBand1;
        
        public StiText Text13;
        
        public StiText Text5;
        
        public StiText Text9;
        
        public StiText Text34;
        
        public StiGroupHeaderBand GroupHeaderBand1;
        
        public StiText Text1;
        
        public StiText Text3;
        
        public StiText Text4;
        
        public StiText Text10;
        
        public StiText Text14;
        
        public StiText Text19;
        
        public StiText Text52;
        
        /// <summary>
        /// Detail band bound to VendasPdv, sorted by DTMOVTO through GetDataBand1_Sort1; its cells
        /// are Text17, Text22, Text23, Text24, Text11 and Text18.
        /// </summary>
        public StiDataBand DataBand1;
        
        public StiText Text17;
        
        public StiText Text22;
        
        public StiText Text23;
        
        public StiText Text24;
        
        public StiText Text11;
        
        public StiText Text18;
        
        public StiGroupHeaderBand GroupHeaderBand2;
        
        public StiText Text12;
        
        public StiText TxtVendaBruta;
        
        public StiText Text20;
        
        public StiText TxtVendaLiq;
        
        public StiText Text27;
        
        public StiText Text28;
        
        public StiText Text29;
        
        /// <summary>
        /// Detail band for the Formas rows; TextPercVendliq and Text21 are the per-row percentages
        /// that rely on group-wide sums.
        /// </summary>
        public StiDataBand DataBand2;
        
        public StiText Text16;
        
        public StiText Text31;
        
        public StiText Text32;
        
        public StiText Text36;
        
        public StiText Text44;
        
        public StiText TextPercVendliq;
        
        /// <summary>
        /// Aggregator behind Sum(Formas.SOMAVENDA) in TextPercVendliq's expression; Init in
        /// GroupHeaderBand2__BeginRender resets it for each group, and TextPercVendliq_GetValue_End
        /// reads its result.
        /// </summary>
        public StiSumDecimalFunctionService TextPercVendliq_Sum1;

        /// <summary>
        /// Aggregator behind Sum(Formas.TOTACRES) in TextPercVendliq's expression, reset and read
        /// together with TextPercVendliq_Sum1.
        /// </summary>
        public StiSumDecimalFunctionService TextPercVendliq_Sum2;
        
        public StiText Text21;

        /// <summary>
        /// Aggregator behind Sum(Formas.SOMAVENDA) in Text21's expression, reset in
        /// GroupHeaderBand2__BeginRender and read by Text21_GetValue_End.
        /// </summary>
        public StiSumDecimalFunctionService Text21_Sum;
        
        public StiGroupHeaderBand GroupHeaderBand4;
        
        public StiText Text72;
        
        public StiText Text62;
        
        public StiText Text64;
        
        public StiText Text70;
        
        public StiDataBand DataBand5;
        
        public StiText Text87;
        
        public StiText Text71;
        
        public StiText Text73;
        
        public StiGroupHeaderBand GroupHeaderBand5;
        
        public StiText Text25;
        
        public StiText Text83;
        
        public StiText Text84;
        
        public StiDataBand DataBand7;
        
        public StiText Text86;
        
        public StiText Text89;
        
        public StiHeaderBand HeaderBand2;
        
        public StiText Text2;
        
        public StiText Text8;
        
        public StiText Text35;
        
        public StiText Text37;
        
        public StiText Text38;
        
        public StiText Text41;
        
        public StiText Text15;
        
        public StiDataBand DataBand6;
        
        public StiText Text53;

        public StiText Text60;

        public StiText Text65;

        public StiText Text66;

        public StiText Text74;

        public StiText Text81;

        public StiHeaderBand HeaderBand1;
        
        public StiText Text39;

        public StiText Text40;
        
        public StiText Text42;

        public StiText Text54;

        public StiText Text55;

        public StiText Text56;

        public StiText Text57;

        public StiText Text58;

        public StiText Text59;

        public StiText Text30;

        /// <summary>
        /// Detail band for the Produtos rows; Text51 numbers each row from the report's Line
        /// counter.
        /// </summary>
        public StiDataBand DataBand3;
        
        public StiText Text45;

        public StiText Text46;

        public StiText Text47;

        public StiText Text48;

        public StiText Text49;
        
        public StiText Text43;

        public StiText Text33;

        public StiText Text50;

        public StiText Text51;
        
        public StiGroupHeaderBand GroupHeaderBand3;
        
        public StiText Text67;

        public StiText Text75;

        public StiText Text61;

        public StiText Text63;

        public StiDataBand DataBand4;
        
        public StiText Text78;

        public StiText Text82;

        public StiText Text76;
        
        public StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Dialog form whose DataInicial picker supplies the date printed in the headers of both
        /// pages.
        /// </summary>
        public StiForm Form1;
        
        public StiLabelControl LabelControl5;
        
        public StiGroupBoxControl GroupBoxControl1;

        /// <summary>
        /// Date picker read by Text9 and Text94; only its Value is used here, formatted as
        /// day/month/two-digit year.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        
        public StiLabelControl LabelControl1;

        public StiButtonControl ButtonControl1;

        public StiButtonControl ButtonControl2;
        
        /// <summary>
        /// Second page, repeating the footer and title layout of Page1 around Chart1.
        /// </summary>
        public StiPage Page2;
        
        public StiPageFooterBand PageFooterBand2;
        
        public StiText Text85;

        public StiText Text88;

        public StiText Text91;
        
        public StiReportTitleBand ReportTitleBand2;
        
        public StiText Text92;

        public StiText Text93;

        public StiText Text94;
        
        /// <summary>
        /// Clustered column chart on Page2 with two series, Item131 and Item132, each titled by its
        /// own GetTitle handler.
        /// </summary>
        public StiChart Chart1;

        public StiClusteredColumnArea Chart1_Area;
        
        public StiLegend Chart1_Legend;
        
        public StiClusteredColumnSeries Item131;
        public StiCenterAxisLabels Item131_SeriesLabels;
        public StiClusteredColumnSeries Item132;
        public StiCenterAxisLabels Item132_SeriesLabels;
        
        public StiInsideEndAxisLabels Chart1_SeriesLabels;

        public StiWatermark Page2_Watermark;
        
        public StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Data sources bound to the bands; each handler reads the column values of its source's
        /// current row.
        /// </summary>
        public Report.VendasPdvDataSource VendasPdv;
        
        public Report.EmpresaDataSource Empresa;

        public Report.FormasDataSource Formas;

        public Report.ProdutosDataSource Produtos;

        public Report.CustoVendaDataSource CustoVenda;
        
        public Report.CuponsCanceladosDataSource CuponsCancelados;

        public Report.ItensCanceladosDataSource ItensCancelados;

        public Report.PessoasDataSource Pessoas;

        public Report.ComandasCancelamentoDataSource ComandasCancelamento;

        public Report.FaturamentoHoraDataSource FaturamentoHora;
        
        /// <summary>
        /// Creates the report with all components and handlers wired up by InitializeComponent.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Emits the PageNofM system-variable expression behind the "#%#" marker and stores it with
        /// the printed page, so the text is resolved once the total page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Final text for Text6: the PageNofM system variable converted to a string.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }
        
        /// <summary>
        /// Supplies a fixed hyperlink target for the footer credit text.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.fornecedor.example";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Fornecedor Report\r\nReport Version 1.0";
        }
        
        /// <summary>
        /// Store header text: CODLOJA, a " - " separator, then FANTASIA from the current Empresa
        /// row.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (((this.ToString(sender, Empresa.CODLOJA, true) + " - ") + this.ToString(sender, Empresa.FANTASIA, true)));
        }
        
        /// <summary>
        /// Prefixes the report's Time system variable with the issue caption.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, Time, true));
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Resumo Dia ";
        }
        
        /// <summary>
        /// Formats DataInicial.Value as "dd/MM/yy", giving two-digit day, month and year, before
        /// adding the caption; a change to the picker therefore changes the printed date.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Data: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true));
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Top 10 Produtos mais vendidos por qtd.";
        }
        
        /// <summary>
        /// Group condition for GroupHeaderBand1: a new group starts whenever VendasPdv.DTMOVTO
        /// changes from one row to the next.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.DTMOVTO;
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Bruta";
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Liq.";
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos";
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. Cupons";
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Médio";
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Faturamento Dia:";
        }
        
        /// <summary>
        /// Sort key for DataBand1, so rows of the same DTMOVTO sit next to each other and the group
        /// condition above sees each date as one run.
        /// </summary>
        public object GetDataBand1_Sort1()
        {
            return VendasPdv.DTMOVTO;
        }
        
        /// <summary>
        /// Pattern used by the numeric cells: CheckExcelValue passes the column value through the
        /// report's export check, and the cell's own TextFormat renders it.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTBRUTO));
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTACRES));
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTDESC));
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTLIQUIDO));
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CUPONS goes through plain ToString instead of TextFormat, so this count is printed
            // without the cell's number format.
            e.Value = this.ToString(sender, VendasPdv.CUPONS, true);
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average per coupon: TOTLIQUIDO divided by CUPONS, with 0 when CUPONS is 0 so no
            // division runs; for example 1500 over 30 coupons gives 50.
            e.Value = Text18.TextFormat.Format(this.CheckExcelValue(sender, ((VendasPdv.CUPONS == 0) ? 0 : (VendasPdv.TOTLIQUIDO / VendasPdv.CUPONS))));
        }
        
        /// <summary>
        /// Group condition for GroupHeaderBand2: Formas rows are grouped by DTMOVTO, and the
        /// BeginRender and EndRender handlers of this band bracket each group's percentage totals.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Formas.DTMOVTO;
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }

        public void TxtVendaBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Bruta";
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acrésc.";
        }
        
        public void TxtVendaLiq__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Liq.";
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Faturamento Dia(Forma Pgto):";
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CODFORMA is printed through ToString, without the cell's TextFormat.
            e.Value = this.ToString(sender, Formas.CODFORMA, true);
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(this.CheckExcelValue(sender, Formas.SOMAVENDA));
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // DESCRICAO also passes through TextFormat, so the cell's format settings govern how
            // this column is shown.
            e.Value = Text32.TextFormat.Format(this.CheckExcelValue(sender, Formas.DESCRICAO));
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text36.TextFormat.Format(this.CheckExcelValue(sender, Formas.TOTACRES));
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net value for the row: SOMAVENDA minus TOTACRES, so 1000 with 50 of TOTACRES prints
            // 950.
            e.Value = Text44.TextFormat.Format(this.CheckExcelValue(sender, (Formas.SOMAVENDA - Formas.TOTACRES)));
        }
        
        public void TextPercVendliq__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" marker plus StoreToPrinted keep this expression on the printed component
            // as a placeholder; the real text comes later from TextPercVendliq_GetValue_End, which
            // GroupHeaderBand2__EndRender installs after the group's rows have been summed.
            e.Value = "#%#{(Formas.SOMAVENDA /\r\n  (Sum(Formas.SOMAVENDA) - \r\n   Sum(Formas.TOTACRES))) * 100\r\n}";
            e.StoreToPrinted = true;
        }
        
        public string TextPercVendliq_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Row SOMAVENDA over the group's Sum(SOMAVENDA) minus Sum(TOTACRES), times 100;
            // ChangeType turns each aggregator result into decimal first. The operators run left
            // to right, so with a row of 300 and sums 1000 and 50 the result is 300 / 950 * 100,
            // about 31.58.
            return TextPercVendliq.TextFormat.Format(this.CheckExcelValue(sender, (Formas.SOMAVENDA / ((decimal)StiReport.ChangeType(TextPercVendliq_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(TextPercVendliq_Sum2.GetValue(), typeof(decimal), true)) * 100)));
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred placeholder scheme as TextPercVendliq, here for the row's share of
            // Sum(Formas.SOMAVENDA); Text21_GetValue_End supplies the final text.
            e.Value = "#%#{(Formas.SOMAVENDA /\r\n  Sum(Formas.SOMAVENDA)) * 100\r\n}";
            e.StoreToPrinted = true;
        }
        
        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Row SOMAVENDA divided by the group total from Text21_Sum, times 100; a row of 300 in
            // a group summing 1000 gives 30.
            return Text21.TextFormat.Format(this.CheckExcelValue(sender, (Formas.SOMAVENDA / (decimal)StiReport.ChangeType(Text21_Sum.GetValue(), typeof(decimal), true) * 100)));
        }
        
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Cupons";
        }
        
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelamentos:";
        }
        
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Itens";
        }
        
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Itens + Vlr. Cupons";
        }
        
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Value of cancelled coupons from the current CuponsCancelados row.
            e.Value = Text87.TextFormat.Format(this.CheckExcelValue(sender, CuponsCancelados.VLRTOTAL));
        }
        
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text71.TextFormat.Format(this.CheckExcelValue(sender, ItensCancelados.TOTALITEM));
        }
        
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Adds the current rows of two separate sources, CuponsCancelados.VLRTOTAL and
            // ItensCancelados.TOTALITEM, so the result depends on both sources being positioned on
            // the matching row; 200 plus 35 prints 235.
            e.Value = Text73.TextFormat.Format(this.CheckExcelValue(sender, (CuponsCancelados.VLRTOTAL + ItensCancelados.TOTALITEM)));
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor";
        }
        
        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelamentos Comandas:";
        }
        
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Cancelamentos\r\n(Comanda + cupons + itens):";
        }
        
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cancelled order-pad value from the current ComandasCancelamento row; note the
            // lowercase column name used by this source.
            e.Value = Text86.TextFormat.Format(this.CheckExcelValue(sender, ComandasCancelamento.vlrtotal));
        }
        
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand cancellation total: coupons plus items plus ComandasCancelamento.vlrtotal, for
            // example 200 + 35 + 15 = 250.
            e.Value = Text89.TextFormat.Format(this.CheckExcelValue(sender, (((CuponsCancelados.VLRTOTAL + ItensCancelados.TOTALITEM) + ComandasCancelamento.vlrtotal))));
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor total";
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtd. Comandas";
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtd. Cupons";
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtd. Pessoas";
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Médio\r\n(Comanda)";
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Médio\r\n(Pessoas)";
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr.Pessoas:";
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The Pessoas cells read the lowercase columns vlrtotal, nrcupons, nrpessoas and
            // qtdcomandas of the current row.
            e.Value = Text53.TextFormat.Format(this.CheckExcelValue(sender, Pessoas.vlrtotal));
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text60.TextFormat.Format(this.CheckExcelValue(sender, Pessoas.nrcupons));
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text65.TextFormat.Format(this.CheckExcelValue(sender, Pessoas.nrpessoas));
        }
        
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text66.TextFormat.Format(this.CheckExcelValue(sender, Pessoas.qtdcomandas));
        }
        
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average value per comanda: vlrtotal divided by qtdcomandas, or 0 when qtdcomandas is
            // 0; 900 over 12 gives 75.
            e.Value = Text74.TextFormat.Format(this.CheckExcelValue(sender, ((Pessoas.qtdcomandas == 0) ? 0 : (Pessoas.vlrtotal / Pessoas.qtdcomandas))));
        }
        
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average value per person: vlrtotal divided by nrpessoas, or 0 when nrpessoas is 0;
            // 900 over 30 gives 30.
            e.Value = Text81.TextFormat.Format(this.CheckExcelValue(sender, ((Pessoas.nrpessoas == 0) ? 0 : (Pessoas.vlrtotal / Pessoas.nrpessoas))));
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nº";
        }
        
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Custo";
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Venda";
        }
        
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Margem\r\nMédia%";
        }
        
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Lucrativ.";
        }
        
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Top 10 Produtos mais vendidos por qtd.:";
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Product cells: costs, sales and quantity go through TextFormat, while CODBARRA,
            // PRODUTO and UNIDADE are printed as plain strings.
            e.Value = Text45.TextFormat.Format(this.CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(this.CheckExcelValue(sender, Produtos.TOTALVENDA));
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODBARRA, true);
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.PRODUTO, true);
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text49.TextFormat.Format(this.CheckExcelValue(sender, Produtos.TOTALQTDE));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.UNIDADE, true);
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Markup percentage: (TOTALVENDA / TOTALCUSTO - 1) * 100, or 0 when TOTALCUSTO is 0; a
            // sale of 150 on a cost of 100 gives 50.
            e.Value = Text33.TextFormat.Format(this.CheckExcelValue(sender, (((Produtos.TOTALCUSTO == 0)) ? (0) : (((Produtos.TOTALVENDA / Produtos.TOTALCUSTO) - 1) * 100))));
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // LUCRATIVIDADE is printed as delivered by the Produtos source; no calculation is done
            // here.
            e.Value = Text50.TextFormat.Format(this.CheckExcelValue(sender, Produtos.LUCRATIVIDADE));
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Line is the report's running row number inside the band, so the product rows are
            // numbered 1, 2, 3 in print order.
            e.Value = this.ToString(sender, Line, true);
        }
        
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde de itens.";
        }
        
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Custo";
        }
        
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Produtos Vendidos(Custo x Venda):";
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Item";
        }
        
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cost-versus-sale cells show QTDE, PRECOCUSTO and TOTALITEM from the current
            // CustoVenda row, each through its own TextFormat.
            e.Value = Text78.TextFormat.Format(this.CheckExcelValue(sender, CustoVenda.QTDE));
        }
        
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text82.TextFormat.Format(this.CheckExcelValue(sender, CustoVenda.PRECOCUSTO));
        }
        
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text76.TextFormat.Format(this.CheckExcelValue(sender, CustoVenda.TOTALITEM));
        }
        
        /// <summary>
        /// Page2's footer repeats Page1's deferred PageNofM scheme, with Text85_GetValue_End giving
        /// the final text.
        /// </summary>
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text85_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }
        
        public void Text88__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.fornecedor.example";
        }
        
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Fornecedor Report\r\nReport Version 1.0";
        }
        
        /// <summary>
        /// Page2's title handlers repeat Page1's store, issue time and DataInicial captions with a
        /// different report title.
        /// </summary>
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (((this.ToString(sender, Empresa.CODLOJA, true) + " - ") + this.ToString(sender, Empresa.FANTASIA, true)));
        }
        
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, Time, true));
        }
        
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Faturamento Diário";
        }
        
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Data: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true));
        }
        
        /// <summary>
        /// Legend title for the first chart series.
        /// </summary>
        public void Item131__GetTitle(object sender, Stimulsoft.Report.Events.StiGetTitleEventArgs e)
        {
            e.Value = "Faturamento Hora Sintético";
        }
        
        /// <summary>
        /// Legend title for the second chart series.
        /// </summary>
        public void Item132__GetTitle(object sender, Stimulsoft.Report.Events.StiGetTitleEventArgs e)
        {
            e.Value = "Qtde Hora Sintetico";
        }
        
        /// <summary>
        /// Runs as each payment-form group starts: Init resets all three aggregators so each
        /// group's sums begin fresh, and clearing TextValue drops any text left from the previous
        /// group before the new placeholders are emitted.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            TextPercVendliq_Sum1.Init();
            TextPercVendliq.TextValue = "";
            TextPercVendliq_Sum2.Init();
            TextPercVendliq.TextValue = "";
            Text21_Sum.Init();
            Text21.TextValue = "";
        }
        
        /// <summary>
        /// Runs after the group's rows: SetText hands each percentage cell its _End delegate, which
        /// reads the now-complete aggregator sums to build the final text; if this ran before the
        /// rows, the sums would still be empty.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            TextPercVendliq.SetText(new Stimulsoft.Report.Components.StiGetValue(this.TextPercVendliq_GetValue_End));
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
        }
    }
}
