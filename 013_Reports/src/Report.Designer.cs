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
        /// First part of the designer code: creates what InitializeComponent2 only sets up (the data sources
        /// and their relation, the page with its bands, texts and aggregates), wires the texts' GetValue and the
        /// groups' keys, and hands over to InitializeComponent2, which creates the dialog form and Text36/Text37.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Vendas x Compras - Gênero, Grupo e SubGrupo Sintético";
            this.Vendas = new VendasDataSource();
            this.Compras = new ComprasDataSource();
            this.Empresa = new EmpresaDataSource();
            // Each sales row reads the purchases of its genre, group and subgroup through Vendas.Dados.
            string[] keys = new string[] { "CODGENERO", "CODGRUPO", "CODSUBGRUPO" };
            this.ParentDados = new StiDataRelation("Relation", "Dados", "Dados", this.Compras, this.Vendas, keys, keys);

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Vendas";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            // InitializeComponent2 sets Text31 up and wires its GetValue; it creates Text36 and Text37 itself.
            this.Text31 = new StiText();
            // The values and percentages in the number format that InitializeComponent2 gives Text31, Text36 and Text37.
            foreach (StiText number in new StiText[] { this.Text16, this.Text17, this.Text18, this.Text33, this.Text34, this.Text35,
                this.Text21, this.Text22, this.Text23, this.Text28, this.Text32, this.Text42, this.Text43, this.Text44, this.Text47, this.Text48,
                this.Text29, this.Text30 })
                number.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");

            this.Text35_Sum1 = new StiSumDecimalFunctionService();
            this.Text35_Sum2 = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text28_Sum3 = new StiSumDecimalFunctionService();
            this.Text28_Sum4 = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text32_Sum3 = new StiSumDecimalFunctionService();
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Text43_Sum = new StiSumDecimalFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum1 = new StiSumDecimalFunctionService();
            this.Text47_Sum2 = new StiSumDecimalFunctionService();
            this.Text47_Sum3 = new StiSumDecimalFunctionService();
            this.Text47_Sum4 = new StiSumDecimalFunctionService();
            this.Text48_Sum1 = new StiSumDecimalFunctionService();
            this.Text48_Sum2 = new StiSumDecimalFunctionService();
            this.Text48_Sum3 = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum1 = new StiSumDecimalFunctionService();
            this.Text37_Sum2 = new StiSumDecimalFunctionService();
            this.Text37_Sum3 = new StiSumDecimalFunctionService();
            this.Text37_Sum4 = new StiSumDecimalFunctionService();
            this.Text36_Sum1 = new StiSumDecimalFunctionService();
            this.Text36_Sum2 = new StiSumDecimalFunctionService();
            this.Text36_Sum3 = new StiSumDecimalFunctionService();
            this.Text36_Sum4 = new StiSumDecimalFunctionService();

            // Each band a line of its own, and each heading over the figures of its column (the columns of
            // the grand totals that InitializeComponent2 places: the difference at 13, the markup at 15.2 and
            // the margin at 16.6, one row 0.2 from the footer's top).
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.GroupFooterBand2 })
                band.Height = 0.5;
            // The title band's lines: the title and the issue time, the two lines of criteria, the sort order.
            this.ReportTitleBand1.Height = 2;
            OnLine(0.5, this.Text3);
            OnLine(1, this.Text4);
            OnLine(1.5, this.Text45, this.Text46);
            Column(15, this.Text2);
            Column(2.2, this.Text46);
            // The page footer: the mark, the store and the page number.
            Column(3.2, this.Text25);
            Column(17, this.Text26);
            this.GroupHeaderBand2.Height = 1;
            this.FooterBand1.Height = 0.6;
            OnLine(0.5, this.Text8, this.Text9, this.Text10, this.Text11, this.Text12, this.Text13, this.Text14);
            OnLine(0.2, this.Text27, this.Text29, this.Text30);
            Column(1.5, this.Text5, this.Text39, this.Text15, this.Text20, this.Text41);
            Column(9, this.Text14, this.Text16, this.Text21, this.Text42, this.Text29);
            Column(11, this.Text13, this.Text17, this.Text22, this.Text43, this.Text30);
            Column(13, this.Text12, this.Text18, this.Text23, this.Text44);
            Column(15.2, this.Text10, this.Text34, this.Text32, this.Text48);
            Column(16.6, this.Text11, this.Text33, this.Text28, this.Text47);
            Column(18, this.Text9, this.Text35);

            this.InitializeComponent2();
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
