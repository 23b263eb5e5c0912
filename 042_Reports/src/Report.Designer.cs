using static Reports.Layout;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Report
    {
        /// <summary>
        /// First part of the report setup: creates the data sources, the relation of each product row to
        /// its gênero, the TOTCUSTO variable, the aggregates, the page with its bands and the texts that
        /// InitializeComponent2 does not create, names them, wires each text to its handlers, the group to
        /// the gênero and the data band to Produtos, then hands over to InitializeComponent2, which creates
        /// the report footer's texts and the dialog and places everything.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas PDV - Gênero Analítico";
            this.ReportAlias = "Vendas PDV - Gênero Analítico";
            this.Produtos = new ProdutosDataSource();
            this.LstGenero = new LstGeneroDataSource();
            this.Empresa = new EmpresaDataSource();
            // Produtos.Generos reads its gênero through the relation named "Generos".
            this.ParentGeneros = new StiDataRelation("Generos", "Generos", "Generos", this.LstGenero, this.Produtos, new string[] { "CODGENERO" }, new string[] { "CODGENERO" });
            this.Dictionary.Variables.Add(new StiVariable("", "TOTCUSTO", "TOTCUSTO", typeof(decimal), "0", false, false));
            this.TOTCUSTO = 0m;
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text1_Count = new StiCountFunctionService();
            this.Text11_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text53_Sum1 = new StiSumDecimalFunctionService();
            this.Text53_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum3 = new StiSumDecimalFunctionService();
            this.Text24_Sum1 = new StiSumDecimalFunctionService();
            this.Text24_Sum2 = new StiSumDecimalFunctionService();
            this.Text24_Sum3 = new StiSumDecimalFunctionService();
            this.Text47_Sum1 = new StiSumDecimalFunctionService();
            this.Text47_Sum2 = new StiSumDecimalFunctionService();
            this.Text14_Sum = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text39_Sum1 = new StiSumDecimalFunctionService();
            this.Text39_Sum2 = new StiSumDecimalFunctionService();
            this.Text39_Sum3 = new StiSumDecimalFunctionService();
            this.Text48_Sum1 = new StiSumDecimalFunctionService();
            this.Text48_Sum2 = new StiSumDecimalFunctionService();
            this.Text25_Sum1 = new StiSumDecimalFunctionService();
            this.Text25_Sum2 = new StiSumDecimalFunctionService();
            this.Text25_Sum3 = new StiSumDecimalFunctionService();
            this.Text15_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text41_Sum1 = new StiSumDecimalFunctionService();
            this.Text41_Sum2 = new StiSumDecimalFunctionService();
            this.Text41_Sum3 = new StiSumDecimalFunctionService();
            this.Text54_Sum1 = new StiSumDecimalFunctionService();
            this.Text54_Sum2 = new StiSumDecimalFunctionService();
            this.Text40_Sum1 = new StiSumDecimalFunctionService();
            this.Text40_Sum2 = new StiSumDecimalFunctionService();
            this.Text40_Sum3 = new StiSumDecimalFunctionService();
            this.Text33_Sum = new StiSumDecimalFunctionService();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.GetHyperlink += new StiValueEventHandler(this.Text8__GetHyperlink);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            // One group per gênero, in the order DataBand1.Sort gives the rows (CODGENERO first).
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.SortDirection = StiGroupSortDirection.None;
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.Sort = new string[] { "ASC", "{GetDataBand1_Sort1}", "ASC", "{GetDataBand1_Sort3}" };
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text2 = NewNumber("Text2", this.Text2__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text49 = NewNumber("Text49", this.Text49__GetValue);
            this.Text51 = NewNumber("Text51", this.Text51__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text11 = NewNumber("Text11", this.Text11__GetValue);
            this.Text21 = NewNumber("Text21", this.Text21__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text53 = NewNumber("Text53", this.Text53__GetValue);
            this.Text24 = NewNumber("Text24", this.Text24__GetValue);
            this.Text47 = NewNumber("Text47", this.Text47__GetValue);
            this.Text14 = NewNumber("Text14", this.Text14__GetValue);
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text35 = NewNumber("Text35", this.Text35__GetValue);
            this.Text36 = NewNumber("Text36", this.Text36__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text39 = NewNumber("Text39", this.Text39__GetValue);
            this.Text48 = NewNumber("Text48", this.Text48__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text15 = NewNumber("Text15", this.Text15__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            // InitializeComponent2 names Text12 and gives it its handler.
            this.Text12 = new StiText();
            this.InitializeComponent2();

            // Each band its lines, each heading over the figures of its column, each total's label left of its
            // figures, at the columns of the report footer's totals that InitializeComponent2 places (the group
            // family's order, as 043's first layout).
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 2;
            this.GroupHeaderBand1.Height = 1.3;
            foreach (StiBand band in new StiBand[] { this.DataBand1, this.GroupFooterBand1, this.GroupFooterBand2 })
                band.Height = 0.5;
            this.FooterBand1.Height = 0.8;
            OnLine(0.8, this.Text27);
            OnLine(1.2, this.Text34);
            OnLine(0.5, this.Text20, this.Text26, this.Text44, this.Text10, this.Text28, this.Text29, this.Text42, this.Text22, this.Text46, this.Text50);
            OnLine(0.4, this.Text12);
            Column(15.8, this.Text13);
            Column(16, this.Text6);
            Column(3.6, this.Text8);
            Column(1.6, this.Text9);
            Column(3, this.Text3);
            Column(2.2, this.Text26, this.Text18);
            Column(6.2, this.Text31, this.Text37);
            Column(8, this.Text44, this.Text43);
            Column(8.8, this.Text10, this.Text2, this.Text14, this.Text15);
            Column(10.4, this.Text28, this.Text17, this.Text11, this.Text35);
            Column(12.2, this.Text29, this.Text19, this.Text21, this.Text36);
            Column(14, this.Text42, this.Text45, this.Text47, this.Text48);
            Column(15.8, this.Text22, this.Text23, this.Text24, this.Text39);
            Column(17.2, this.Text46, this.Text49, this.Text53, this.Text25);
            Column(18.6, this.Text50, this.Text51);
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
