using static Reports.Layout;
namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Report : StiReport
    {
        /// <summary>
        /// First part of the designer code (the folder came without it): creates the data sources and their
        /// relations, the aggregates, the page with its bands and texts (groups by gênero and grupo over the
        /// subgrupo totals of Produtos, their footers and the report's totals), names them and wires the texts
        /// and the group keys to their handlers, then hands over to InitializeComponent2, which builds the dialog,
        /// ties the texts to their bands, wires the render events and fills the bands, pages and dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas Pdv por Subgrupo - Sintético";
            this.ReportAlias = "Vendas Pdv por Subgrupo - Sintético";
            this.Produtos = new ProdutosDataSource();
            this.Grupos = new GruposDataSource();
            this.Generos = new GenerosDataSource();
            this.ParentGenero = new StiDataRelation("Genero", "Genero", "Genero", this.Generos, this.Produtos,
                new string[] { "CODGENERO" }, new string[] { "CODGENERO" });
            this.ParentGrupo = new StiDataRelation("Grupo", "Grupo", "Grupo", this.Grupos, this.Produtos,
                new string[] { "CODGENERO", "CODGRUPO" }, new string[] { "CODGENERO", "CODGRUPO" });

            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text39_Count = new StiCountFunctionService();
            this.Text43_Sum1 = new StiSumDecimalFunctionService();
            this.Text43_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum1 = new StiSumDecimalFunctionService();
            this.Text53_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum3 = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text44_Count = new StiCountFunctionService();
            this.Text1_Sum1 = new StiSumDecimalFunctionService();
            this.Text1_Sum2 = new StiSumDecimalFunctionService();
            this.Text21_Sum1 = new StiSumDecimalFunctionService();
            this.Text21_Sum2 = new StiSumDecimalFunctionService();
            this.Text21_Sum3 = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.SystemText1_Sum = new StiSumDecimalFunctionService();
            this.SystemText2_Sum = new StiSumDecimalFunctionService();
            this.Text11_Sum1 = new StiSumDecimalFunctionService();
            this.Text11_Sum2 = new StiSumDecimalFunctionService();
            this.Text24_Sum1 = new StiSumDecimalFunctionService();
            this.Text24_Sum2 = new StiSumDecimalFunctionService();
            this.Text24_Sum3 = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";

            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText(new StiText(), "Text6", this.Text6__GetValue);
            this.Text7 = NewText(new StiText(), "Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);

            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText(new StiText(), "Text13", this.Text13__GetValue);
            this.Text5 = NewText(new StiText(), "Text5", this.Text5__GetValue);
            this.Text34 = NewText(new StiText(), "Text34", this.Text34__GetValue);
            this.Text23 = NewText(new StiText(), "Text23", this.Text23__GetValue);

            // The groups, outermost first; each is keyed by its GetValue handler.
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text3 = NewText(new StiText(), "Text3", this.Text3__GetValue);
            this.Text4 = NewText(new StiText(), "Text4", this.Text4__GetValue);
            this.Text9 = NewText(new StiText(), "Text9", this.Text9__GetValue);
            this.GroupHeaderBand2 = new StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text8 = NewText(new StiText(), "Text8", this.Text8__GetValue);
            this.Text14 = NewText(new StiText(), "Text14", this.Text14__GetValue);
            this.Text15 = NewText(new StiText(), "Text15", this.Text15__GetValue);
            this.Text20 = NewText(new StiText(), "Text20", this.Text20__GetValue);
            this.Text26 = NewText(new StiText(), "Text26", this.Text26__GetValue);
            this.Text28 = NewText(new StiText(), "Text28", this.Text28__GetValue);
            this.Text29 = NewText(new StiText(), "Text29", this.Text29__GetValue);
            this.Text30 = NewText(new StiText(), "Text30", this.Text30__GetValue);
            this.Text10 = NewText(new StiText(), "Text10", this.Text10__GetValue);
            this.Text46 = NewText(new StiText(), "Text46", this.Text46__GetValue);
            this.Text50 = NewText(new StiText(), "Text50", this.Text50__GetValue);
            this.Text27 = NewText(new StiText(), "Text27", this.Text27__GetValue);

            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            this.Text17 = NewNumber(new StiText(), "Text17", this.Text17__GetValue);
            this.Text19 = NewNumber(new StiText(), "Text19", this.Text19__GetValue);
            this.Text22 = NewNumber(new StiText(), "Text22", this.Text22__GetValue);
            this.Text16 = NewText(new StiText(), "Text16", this.Text16__GetValue);
            this.Text18 = NewText(new StiText(), "Text18", this.Text18__GetValue);
            this.Text2 = NewNumber(new StiText(), "Text2", this.Text2__GetValue);
            this.Text49 = NewNumber(new StiText(), "Text49", this.Text49__GetValue);
            this.Text51 = NewNumber(new StiText(), "Text51", this.Text51__GetValue);
            this.Text52 = NewNumber(new StiText(), "Text52", this.Text52__GetValue);
            this.Text31 = NewNumber(new StiText(), "Text31", this.Text31__GetValue);

            // The footers, innermost group first: grupo, gênero; then the report's totals.
            this.GroupFooterBand3 = new StiGroupFooterBand();
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.Text35 = NewNumber(new StiText(), "Text35", this.Text35__GetValue);
            this.Text36 = NewNumber(new StiText(), "Text36", this.Text36__GetValue);
            this.Text37 = NewText(new StiText(), "Text37", this.Text37__GetValue);
            this.Text39 = NewText(new StiText(), "Text39", this.Text39__GetValue);
            this.Text43 = NewNumber(new StiText(), "Text43", this.Text43__GetValue);
            this.Text53 = NewNumber(new StiText(), "Text53", this.Text53__GetValue);
            this.GroupFooterBand4 = new StiGroupFooterBand();
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            this.Text40 = NewNumber(new StiText(), "Text40", this.Text40__GetValue);
            this.Text41 = NewNumber(new StiText(), "Text41", this.Text41__GetValue);
            this.Text42 = NewText(new StiText(), "Text42", this.Text42__GetValue);
            this.Text44 = NewText(new StiText(), "Text44", this.Text44__GetValue);
            this.Text1 = NewNumber(new StiText(), "Text1", this.Text1__GetValue);
            this.Text21 = NewNumber(new StiText(), "Text21", this.Text21__GetValue);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText(new StiText(), "Text12", this.Text12__GetValue);
            this.SystemText1 = NewNumber(new StiSystemText(), "SystemText1", this.SystemText1__GetValue);
            this.SystemText2 = NewNumber(new StiSystemText(), "SystemText2", this.SystemText2__GetValue);
            this.Text25 = NewText(new StiText(), "Text25", this.Text25__GetValue);
            // InitializeComponent2 gives Text11 its format; Text24 it creates itself.
            this.Text11 = NewText(new StiText(), "Text11", this.Text11__GetValue);
            // Each band its lines, each heading over its column's figures and the totals under theirs, each
            // total's label left of its figures and the count under it. The mark-down column stands where the
            // report's own Text24 (its total, placed by InitializeComponent2) does; Text52 repeats Text49 last.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 0.5;
            this.GroupHeaderBand2.Height = 1.3;
            this.DataBand1.Height = 0.5;
            this.GroupFooterBand3.Height = 1;
            this.GroupFooterBand4.Height = 1;
            this.FooterBand1.Height = 1.2;
            OnLine(0.5, this.Text23, this.Text20, this.Text26, this.Text28, this.Text29, this.Text30, this.Text10, this.Text46, this.Text50,
                this.Text27, this.Text39, this.Text44);
            OnLine(1, this.Text34);
            OnLine(0.2, this.Text25, this.SystemText1, this.SystemText2, this.Text11);
            OnLine(0.7, this.Text12);
            Column(1.4, this.Text26, this.Text18);
            Column(2, this.Text9, this.Text8);
            Column(3, this.Text3, this.Text14);
            Column(5.6, this.Text28, this.Text17, this.Text35, this.Text40, this.SystemText1);
            Column(7.2, this.Text29, this.Text19, this.Text36, this.Text41, this.SystemText2);
            Column(8.8, this.Text30, this.Text22, this.Text43, this.Text1, this.Text11);
            Column(10.2, this.Text10, this.Text2);
            Column(11.6, this.Text50, this.Text51);
            Column(13.2, this.Text27, this.Text31);
            Column(14, this.Text13);
            Column(15.5, this.Text6);
            Column(16.4, this.Text46, this.Text49, this.Text53, this.Text21);
            Column(17.6, this.Text52);

            this.InitializeComponent2();
        }

        private T NewText<T>(T text, string name, StiGetValueEventHandler getValue) where T : StiText
        {
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private T NewNumber<T>(T text, string name, StiGetValueEventHandler getValue) where T : StiText
        {
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return NewText(text, name, getValue);
        }
    }
}
