using static Reports.Layout;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Titulos_Pagos
    {
        /// <summary>
        /// First part of the report setup: creates the data sources, the relation of each title to its supplier
        /// (Forn), the aggregates, and the first page (the titles paid, grouped by payment date, then the summary by
        /// payment method), names them and wires each to its handlers, then hands over to InitializeComponent2,
        /// which builds the dialog and the second page (the summary by year and month), and InitializeComponent3,
        /// which places everything.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Titulos_Pagos";
            this.ReportAlias = "Títulos Pagos";
            this.LstForn = new LstFornDataSource();
            this.Financeiro = new FinanceiroDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Financeiro_Resumo = new Financeiro_ResumoDataSource();
            // Financeiro.Forn: the LstForn row of the title's supplier.
            this.ParentForn = new StiDataRelation("Forn", "Forn", "Forn", this.LstForn, this.Financeiro,
                new[] { "CODFORN" }, new[] { "CODFORN" });
            this.Text1_Count = new StiCountFunctionService();
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.SystemText2_Sum = new StiSumDecimalFunctionService();
            this.SystemText1_Sum = new StiSumDecimalFunctionService();
            this.SystemText3_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text49_Sum = new StiSumDecimalFunctionService();
            this.Text78_Sum = new StiSumDecimalFunctionService();
            this.Text79_Sum = new StiSumDecimalFunctionService();
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text48_Sum = new StiSumDecimalFunctionService();
            this.Text69_Sum = new StiSumDecimalFunctionService();
            this.Text466_Sum = new StiSumDecimalFunctionService();
            this.Text71_Sum = new StiSumDecimalFunctionService();
            this.Text60_Sum = new StiSumDecimalFunctionService();
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.Text64_Sum = new StiSumDecimalFunctionService();
            this.Text65_Sum = new StiSumDecimalFunctionService();
            this.Text75_Sum = new StiSumDecimalFunctionService();
            this.Text76_Sum = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage { Name = "Page1" };
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            // One group per payment date.
            this.GroupHeaderBand1 = new StiGroupHeaderBand { Name = "GroupHeaderBand1" };
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text16 = NewDate("Text16", this.Text16__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            // One line per title paid.
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "Financeiro" };
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text14 = NewDate("Text14", this.Text14__GetValue);
            this.Text18 = NewNumber("Text18", this.Text18__GetValue);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text34 = NewDate("Text34", this.Text34__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            // The day's totals, then the report's.
            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewNumber("Text3", this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text36 = NewNumber("Text36", this.Text36__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.SystemText2 = new StiSystemText { Name = "SystemText2", TextFormat = Number() };
            this.SystemText2.GetValue += new StiGetValueEventHandler(this.SystemText2__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.SystemText1 = new StiSystemText { Name = "SystemText1", TextFormat = Number() };
            this.SystemText1.GetValue += new StiGetValueEventHandler(this.SystemText1__GetValue);
            this.SystemText3 = new StiSystemText { Name = "SystemText3", TextFormat = Number() };
            this.SystemText3.GetValue += new StiGetValueEventHandler(this.SystemText3__GetValue);
            // The summary by payment method: one group for the whole summary, one per method.
            this.GroupHeaderBand3 = new StiGroupHeaderBand { Name = "GroupHeaderBand3" };
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.GroupHeaderBand5 = new StiGroupHeaderBand { Name = "GroupHeaderBand5" };
            this.GroupHeaderBand5.GetValue += new StiValueEventHandler(this.GroupHeaderBand5__GetValue);
            this.DataBand3 = new StiDataBand { Name = "DataBand3", DataSourceName = "Financeiro_Resumo" };
            this.GroupFooterBand2 = new StiGroupFooterBand { Name = "GroupFooterBand2" };
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text45.BeforePrint += new System.EventHandler(this.Text45_Conditions);
            this.Text47 = NewNumber("Text47", this.Text47__GetValue);
            this.Text47.BeforePrint += new System.EventHandler(this.Text47_Conditions);
            // Text49's handler and format are set in part 2.
            this.Text49 = new StiText { Name = "Text49" };
            this.Text49.BeforePrint += new System.EventHandler(this.Text49_Conditions);
            // Each band a line (the title's and the headings' two), each heading over its column, each total under its
            // column and beside its label; the summary's columns stand where part 4 puts its total line's.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1, this.GroupFooterBand2 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = this.GroupHeaderBand1.Height = this.GroupHeaderBand3.Height = 1;
            OnLine(0.5, this.Text2, this.Text22, this.Text15, this.Text23, this.Text35, this.Text26, this.Text27, this.Text25, this.Text28, this.Text29,
                this.Text32, this.Text30, this.Text41, this.Text42, this.Text44);
            Column(1.8, this.Text15, this.Text8);
            Column(2.8, this.Text9, this.Text42, this.Text47);
            Column(3, this.Text16);
            Column(4.6, this.Text44, this.Text49);
            Column(6, this.Text23, this.Text14, this.Text4, this.Text33, this.Text7);
            Column(7.6, this.Text35, this.Text34);
            Column(9.2, this.Text26, this.Text18, this.Text3, this.SystemText2);
            Column(10.6, this.Text27, this.Text19, this.Text40, this.SystemText3);
            Column(12, this.Text25, this.Text17, this.Text36, this.SystemText1);
            Column(13.4, this.Text28, this.Text20);
            Column(14, this.Text29, this.Text21);
            Column(15, this.Text13, this.Text6);
            Column(15.8, this.Text32, this.Text31);
            Column(17.6, this.Text30, this.Text10);
            this.InitializeComponent2();
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        /// <summary>An amount, printed as part 2 prints Text49's.</summary>
        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = Number();
            return text;
        }

        private static StiNumberFormatService Number()
        {
            return new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
        }

        private static StiText NewDate(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiDateFormatService("d", " ");
            return text;
        }
    }
}
