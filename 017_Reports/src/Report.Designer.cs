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
        /// First part of the designer code: creates the data sources and the page with the bands, texts and
        /// sums that InitializeComponent2 does not create, wires the texts and the group to their handlers,
        /// and hands over to InitializeComponent2 (which creates the last footer texts and the dialog, places
        /// everything and adds it to the report).
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "MAPA RESUMO ECF EQUIPAMENTO EMISSOR DE CUPOM FISCAL";
            this.Mapa = new MapaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Aliquotas = new AliquotasDataSource();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text66 = NewText("Text66", this.Text66__GetValue);
            // One group per reading date (Mapa.DTMAPA).
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text62 = NewText("Text62", this.Text62__GetValue);
            this.Text61 = NewText("Text61", this.Text61__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Mapa";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text20 = NewMoneyText("Text20", this.Text20__GetValue);
            this.Text23 = NewMoneyText("Text23", this.Text23__GetValue);
            this.Text24 = NewMoneyText("Text24", this.Text24__GetValue);
            this.Text30 = NewMoneyText("Text30", this.Text30__GetValue);
            this.Text32 = NewMoneyText("Text32", this.Text32__GetValue);
            this.Text41 = NewMoneyText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text45 = NewMoneyText("Text45", this.Text45__GetValue);
            this.Text49 = NewMoneyText("Text49", this.Text49__GetValue);
            this.Text63 = NewMoneyText("Text63", this.Text63__GetValue);
            this.Text64 = NewMoneyText("Text64", this.Text64__GetValue);
            this.Text34 = NewMoneyText("Text34", this.Text34__GetValue);
            this.Text37 = NewMoneyText("Text37", this.Text37__GetValue);
            this.Text39 = NewMoneyText("Text39", this.Text39__GetValue);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text59 = NewText("Text59", this.Text59__GetValue);
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text46 = NewMoneyText("Text46", this.Text46__GetValue);
            this.Text47 = NewMoneyText("Text47", this.Text47__GetValue);
            // InitializeComponent2 wires Text50 and gives it its format.
            this.Text50 = new StiText();
            this.Text50.Name = "Text50";
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text50_Sum1 = new StiSumDecimalFunctionService();
            this.Text50_Sum2 = new StiSumDecimalFunctionService();
            this.Text50_Sum3 = new StiSumDecimalFunctionService();
            this.Text50_Sum4 = new StiSumDecimalFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum = new StiSumDecimalFunctionService();
            this.Text53_Sum = new StiSumDecimalFunctionService();
            this.Text54_Sum = new StiSumDecimalFunctionService();
            this.Text55_Sum = new StiSumDecimalFunctionService();
            this.Text56_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();
            this.Text58_Sum1 = new StiSumDecimalFunctionService();
            this.Text58_Sum2 = new StiSumDecimalFunctionService();
            this.Text58_Sum3 = new StiSumDecimalFunctionService();
            this.Text58_Sum4 = new StiSumDecimalFunctionService();
            this.Text65_Sum = new StiSumDecimalFunctionService();
            // Each band its lines, each label beside its value, each heading over the figures of its column (the
            // day's totals that InitializeComponent2 places, at 0.2 from the footer's top, give the columns).
            this.GroupHeaderBand1.Height = 3;
            this.GroupFooterBand1.Height = 4.6;
            this.DataBand1.Height = 0.5;
            this.PageFooterBand1.Height = 0.5;
            OnLine(0.5, this.Text15, this.Text8, this.Text11, this.Text3);
            OnLine(1, this.Text10, this.Text4, this.Text25, this.Text18);
            OnLine(1.5, this.Text16, this.Text9, this.Text26, this.Text19);
            OnLine(2, this.Text2, this.Text17, this.Text21, this.Text22, this.Text27, this.Text62, this.Text31, this.Text33, this.Text61,
                this.Text35, this.Text36, this.Text38, this.Text40, this.Text44, this.Text43, this.Text48, this.Text6, this.Text59);
            OnLine(0.2, this.Text12, this.Text46, this.Text47, this.Text50);
            OnLine(1.4, this.Text7);
            Column(23, this.Text13, this.Text11);
            Column(23.8, this.Text3);
            Column(1.4, this.Text8);
            Column(2.2, this.Text4, this.Text9);
            Column(14, this.Text25, this.Text26);
            Column(15.6, this.Text18, this.Text19);
            Column(0.8, this.Text17, this.Text14);
            Column(2, this.Text21, this.Text20, this.Text46);
            Column(5.2, this.Text22, this.Text23, this.Text50);
            Column(8.4, this.Text27, this.Text24);
            Column(10.4, this.Text62, this.Text63);
            Column(12.2, this.Text31, this.Text30);
            Column(13.8, this.Text33, this.Text32);
            Column(15.2, this.Text61, this.Text64);
            Column(16.6, this.Text35, this.Text34);
            Column(18.2, this.Text36, this.Text37);
            Column(20, this.Text38, this.Text39);
            Column(21.6, this.Text40, this.Text41);
            Column(23.2, this.Text44, this.Text45);
            Column(24.6, this.Text43, this.Text42);
            Column(25.4, this.Text48, this.Text49, this.Text47, this.Text29);
            Column(8, this.Text66);
            // The person in charge signs at the right of the observations' lines.
            Column(12, this.Text7, this.Text59);
            this.InitializeComponent2();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        /// <summary>An amount, in the number format that InitializeComponent2 gives the footer totals.</summary>
        private static StiText NewMoneyText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
