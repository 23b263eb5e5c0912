using static Reports.Layout;
namespace Reports
{
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the designer code: creates the data sources, the aggregates, the page with its bands and
        /// texts (all but Text43 and Text48 to Text50, which InitializeComponent2 creates), names them, gives the
        /// data band its source, the date group its key, the texts their GetValue handlers and the value texts
        /// their formats, and hands over to InitializeComponent2, which makes the dialog form, builds the
        /// component tree and wires the render handlers and the data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "PDV - Vendas por Administradoras e Forma de Pagamento";
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Text29_Sum1 = new StiSumDecimalFunctionService();
            this.Text29_Sum2 = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text27_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Text51_Count = new StiCountFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text37_Sum1 = new StiSumDecimalFunctionService();
            this.Text37_Sum2 = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text39_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum1 = new StiSumDecimalFunctionService();
            this.Text40_Sum2 = new StiSumDecimalFunctionService();
            this.Text48_Sum = new StiSumDecimalFunctionService();
            this.Text49_Sum = new StiSumDecimalFunctionService();
            this.Text50_Sum = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageHeaderBand1 = new StiPageHeaderBand();
            this.PageHeaderBand1.Name = "PageHeaderBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "VendasPdv";
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text17.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text21.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text24.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text26.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text47.TextFormat = new StiTimeFormatService("HH:mm:ss");
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text62 = NewText("Text62", this.Text62__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text29.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text30.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text31.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text32.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text27.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text36.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text44.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text45.TextFormat = new StiDateFormatService("d", " ");
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text37.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text38.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text39.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text40.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.InitializeComponent2();
            // Each band its lines, each label beside its value and each heading over the figures of its column: the
            // day's totals as the period's, whose column totals and "Total Líq....:" InitializeComponent2 places.
            this.PageHeaderBand1.Height = 1;
            this.PageFooterBand1.Height = 0.5;
            this.GroupHeaderBand1.Height = 1;
            this.DataBand1.Height = 0.5;
            this.GroupFooterBand2.Height = 2;
            this.FooterBand1.Height = 2;
            OnLine(0.5, this.Text9, this.Text11, this.Text16, this.Text46, this.Text54, this.Text3, this.Text18, this.Text1, this.Text22,
                this.Text25);
            OnLine(0.2, this.Text14, this.Text45, this.Text51, this.Text44, this.Text36, this.Text27, this.Text20, this.Text12);
            OnLine(0.8, this.Text28, this.Text29, this.Text35, this.Text32, this.Text2, this.Text37, this.Text40);
            OnLine(1.4, this.Text33, this.Text30, this.Text34, this.Text31, this.Text41, this.Text38, this.Text42, this.Text39);
            Column(1.2, this.Text16, this.Text4);
            Column(2.2, this.Text8, this.Text29, this.Text30, this.Text37, this.Text38);
            Column(2.6, this.Text46, this.Text47);
            Column(2.8, this.Text45);
            Column(4.2, this.Text54, this.Text62);
            Column(5, this.Text51, this.Text12);
            Column(6, this.Text7);
            Column(7, this.Text3, this.Text52);
            Column(8.4, this.Text35, this.Text34, this.Text42);
            Column(10.4, this.Text32, this.Text31, this.Text40, this.Text39);
            Column(10.6, this.Text18, this.Text21);
            Column(11.6, this.Text23);
            Column(12.6, this.Text1, this.Text17, this.Text44);
            Column(14, this.Text13, this.Text19);
            Column(14.8, this.Text22, this.Text24, this.Text36);
            Column(17, this.Text25, this.Text26, this.Text27);
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }
    }
}
