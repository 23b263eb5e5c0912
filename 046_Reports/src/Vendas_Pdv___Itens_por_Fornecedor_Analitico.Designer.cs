using static Reports.Layout;
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Vendas_Pdv___Itens_por_Fornecedor_Analitico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the report setup (the folder came without it): creates the data sources and the relations
        /// from Vda to its genre, group and subgroup, the page with its bands (a group per supplier, genre, group and
        /// subgroup over the item lines of Vda, sorted by description, the genre's totals and the grand totals of
        /// VendasTotais), their texts and aggregates, names them and wires each text, group condition and BeforePrint
        /// to its handler, then hands over to InitializeComponent2, which builds Text8 and the dialog, places
        /// everything and registers the pages, aggregates, relations and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Vendas Pdv - Itens por Fornecedor Analítico";
            this.ReportName = "Vendas Pdv - Itens por Fornecedor Analítico";
            this.Vda = new VdaDataSource();
            this.Generos = new GenerosDataSource();
            this.Grupos = new GruposDataSource();
            this.SubGrupos = new SubGruposDataSource();
            this.VendasTotais = new VendasTotaisDataSource();
            this.ParentGeneros = new StiDataRelation("Generos", "Generos", "Generos", this.Generos, this.Vda,
                new string[] { "CODGENERO" }, new string[] { "CODGENERO" });
            this.ParentGrupos = new StiDataRelation("Grupos", "Grupos", "Grupos", this.Grupos, this.Vda,
                new string[] { "CODGENERO", "CODGRUPO" }, new string[] { "CODGENERO", "CODGRUPO" });
            this.ParentSubGrupos = new StiDataRelation("SubGrupos", "SubGrupos", "SubGrupos", this.SubGrupos, this.Vda,
                new string[] { "CODGENERO", "CODGRUPO", "CODSUBGRUPO" }, new string[] { "CODGENERO", "CODGRUPO", "CODSUBGRUPO" });
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";

            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);

            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);

            this.GroupHeaderBand1 = NewGroup("GroupHeaderBand1", this.GroupHeaderBand1__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);

            this.GroupHeaderBand2 = NewGroup("GroupHeaderBand2", this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand2.BeforePrint += new EventHandler(this.GroupHeaderBand2_BeforePrint);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);

            this.GroupHeaderBand3 = NewGroup("GroupHeaderBand3", this.GroupHeaderBand3__GetValue);
            this.GroupHeaderBand3.BeforePrint += new EventHandler(this.GroupHeaderBand3_BeforePrint);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);

            this.GroupHeaderBand4 = NewGroup("GroupHeaderBand4", this.GroupHeaderBand4__GetValue);
            this.GroupHeaderBand4.BeforePrint += new EventHandler(this.GroupHeaderBand4_BeforePrint);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text49 = NewText("Text49", this.Text49__GetValue);

            // The column titles, printed again under each subgroup (it has no condition of its own).
            this.GroupHeaderBand5 = new StiGroupHeaderBand();
            this.GroupHeaderBand5.Name = "GroupHeaderBand5";
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);

            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Vda";
            this.DataBand1.Sort = new string[] { "ASC", "{GetDataBand1_Sort1}" };
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text25 = NewNumber("Text25", this.Text25__GetValue);
            this.Text26 = NewNumber("Text26", this.Text26__GetValue);
            this.Text29 = NewNumber("Text29", this.Text29__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);

            this.GroupFooterBand4 = new StiGroupFooterBand();
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            this.GroupFooterBand3 = new StiGroupFooterBand();
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text27 = NewNumber("Text27", this.Text27__GetValue);
            this.Text27_Sum = new StiSumDecimalFunctionService();
            this.Text28 = NewNumber("Text28", this.Text28__GetValue);
            this.Text28_Sum1 = new StiSumDecimalFunctionService();
            this.Text28_Sum2 = new StiSumDecimalFunctionService();
            this.Text28_Sum3 = new StiSumDecimalFunctionService();
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text38 = NewNumber("Text38", this.Text38__GetValue);
            this.Text38_Sum1 = new StiSumDecimalFunctionService();
            this.Text38_Sum2 = new StiSumDecimalFunctionService();

            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text12_Count = new StiCountFunctionService();
            this.Text31 = NewNumber("Text31", this.Text31__GetValue);
            this.Text33 = NewNumber("Text33", this.Text33__GetValue);
            this.Text33_Sum1 = new StiSumDecimalFunctionService();
            this.Text33_Sum2 = new StiSumDecimalFunctionService();
            this.Text33_Sum3 = new StiSumDecimalFunctionService();
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text10 = NewNumber("Text10", this.Text10__GetValue);

            this.InitializeComponent2();

            // Each band its lines, each heading over the figures of its column, each total's label left of its figures,
            // at the column of the grand contribution margin that InitializeComponent2 places (16, 0.6 from the top).
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 1.4;
            this.GroupHeaderBand1.Height = 1;
            this.GroupHeaderBand5.Height = 0.8;
            this.GroupFooterBand1.Height = 1.2;
            this.FooterBand1.Height = 1.6;
            foreach (StiBand band in new StiBand[] { this.GroupHeaderBand2, this.GroupHeaderBand3, this.GroupHeaderBand4, this.DataBand1 })
                band.Height = 0.5;
            OnLine(0.8, this.Text20);
            OnLine(0.5, this.Text19, this.Text21, this.Text22, this.Text24);
            OnLine(0.2, this.Text35, this.Text37, this.Text27, this.Text38);
            OnLine(0.7, this.Text32, this.Text28);
            OnLine(0.6, this.Text12, this.Text36, this.Text10, this.Text31);
            OnLine(1.1, this.Text34, this.Text33);
            Column(14.8, this.Text13);
            Column(16, this.Text6);
            Column(2, this.Text15, this.Text21, this.Text47, this.Text48, this.Text49);
            Column(3.2, this.Text16);
            Column(10, this.Text18);
            Column(6, this.Text22);
            Column(7.4, this.Text24);
            Column(2.2, this.Text52, this.Text3);
            Column(9.6, this.Text35, this.Text36);
            Column(11.4, this.Text53, this.Text26);
            Column(12.8, this.Text40, this.Text23, this.Text37, this.Text10);
            Column(14.4, this.Text43, this.Text25, this.Text27, this.Text31, this.Text32, this.Text34);
            Column(16, this.Text46, this.Text45, this.Text38);
            Column(17.4, this.Text50, this.Text29, this.Text28, this.Text33);
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        // The texts whose handlers pass a quantity, money or percentage through TextFormat.Format (as Text8's).
        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        private static StiGroupHeaderBand NewGroup(string name, StiValueEventHandler getValue)
        {
            StiGroupHeaderBand group = new StiGroupHeaderBand();
            group.Name = name;
            group.GetValue += getValue;
            return group;
        }
    }
}
