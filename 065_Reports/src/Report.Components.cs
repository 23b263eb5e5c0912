/*
 * Declares the sales report's bands, texts, total services, parameter dialog and data sources,
 * along with the handlers that give its texts their values. Header texts show the title, issue
 * time, page numbers and the filter ranges read from the dialog's pickers and boxes.
 * GroupHeaderBand4, 1, 2 and 3 take their conditions from DTMOVTO, CODGENERO, CODGRUPO and
 * CODSUBGRUPO of the current Produtos row, and detail texts format each row's cost, sale, quantity
 * and ratios. Footer texts carry "#%#" expressions whose values arrive at band end: BeginRender
 * restarts the sum and count services and blanks the texts, and EndRender hands each text its
 * *_GetValue_End delegate.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The part of the report that the folder came without: its components, the constructor and the handlers of
    /// its texts and groups, written from the bands, totals and render handlers of Report.cs and Report.Dictionary.cs in the
    /// shape of the same report without the date groups (064_Reports/src/Report.cs).
    /// </summary>
    public partial class Report : StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentGenero;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentGrupo;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSubGrupo;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text27;
        /// <summary>
        /// Group band keyed on the movement date. No BeginRender or EndRender is wired for it among
        /// these handlers, so it restarts no totals of its own.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text43;
        /// <summary>
        /// Single sum that Text43_GetValue_End divides a row's sale by. It is restarted in
        /// GroupHeaderBand3__BeginRender, so it spans one CODSUBGRUPO group.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text48;
        /// <summary>
        /// Row counter behind Text48's "Nr. de Registros" line, restarted together with the other
        /// GroupHeaderBand3 services.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text48_Count;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        /// <summary>
        /// Pair for the markup text. Text56_GetValue_End divides the first sum by the second, and a
        /// zero second sum selects the "0" fallback.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum2;
        public Stimulsoft.Report.Components.StiText Text59;
        /// <summary>
        /// Three sums for the margin text, combined as (Sum1 − Sum2) / Sum3. Sum3 is the divisor
        /// and is the one tested against zero.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum3;
        public Stimulsoft.Report.Components.StiText Text60;
        /// <summary>
        /// Pair whose difference, Sum1 − Sum2, Text60 prints as the group's contribution margin.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum2;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text39;
        /// <summary>
        /// GroupHeaderBand2's counter and sums fill the same roles as GroupHeaderBand3's: a count,
        /// two single sums, a markup pair, a margin triple and a difference pair.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum2;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum3;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum2;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text44;
        /// <summary>
        /// GroupHeaderBand1's set, again with the same roles: count, cost and sale sums, markup
        /// pair, margin triple and difference pair.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text44_Count;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum2;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum3;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum2;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// DataBand1's set. These are restarted only when the data band begins, so they cover every
        /// row of the report.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text63_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text63_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text63_Sum3;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text64_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text64_Sum2;
        /// <summary>
        /// Parameter form. The handlers below read DataInicial, DataFinal, GeneroDe and GeneroAte
        /// from it to print the chosen ranges in the header.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        /// <summary>
        /// Product rows. The row, group and caption handlers read the current record through this
        /// source, including its Genero, Grupo and SubGrupo members.
        /// </summary>
        public ProdutosDataSource Produtos;
        public GenerosDataSource Generos;
        public GruposDataSource Grupos;
        public SubGruposDataSource SubGrupos;
        /// <summary>
        /// Supplies the code and FANTASIA values printed by Text65.
        /// </summary>
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Initializes a new instance of Report
        /// </summary>
        public Report()
        {
            // Builds the report through InitializeComponent before any handler below can run
            // against this instance.
            InitializeComponent();
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // PageNofM is final only once every page exists, so the text is deferred: "#%#" marks
            // it and StoreToPrinted keeps the printed copy open for Text6_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void GroupHeaderBand4__GetValue(object sender, StiValueEventArgs e)
        {
            // Group condition: GroupHeaderBand4 starts a new group each time the DTMOVTO of the
            // current row changes value.
            e.Value = Produtos.DTMOVTO;
        }

        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            // Condition for GroupHeaderBand1. Its totals restart in GroupHeaderBand1__BeginRender
            // whenever the CODGENERO value changes.
            e.Value = Produtos.CODGENERO;
        }

        public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
        {
            // Condition for GroupHeaderBand2, keyed on CODGRUPO, whose services restart in
            // GroupHeaderBand2__BeginRender.
            e.Value = Produtos.CODGRUPO;
        }

        public void GroupHeaderBand3__GetValue(object sender, StiValueEventArgs e)
        {
            // Condition for GroupHeaderBand3, keyed on CODSUBGRUPO. This is the band whose
            // BeginRender restarts the Text43 share sum.
            e.Value = Produtos.CODSUBGRUPO;
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text65__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Header line from the Empresa source: the store code and FANTASIA joined by " - ".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prints the report's Time after the issue caption, evaluated when the text renders.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Vendas PDV por Data e Subgrupo - Analítico";
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Echoes the gênero range typed into the two dialog boxes. Empty boxes leave nothing
            // between the captions.
            e.Value = "Gênero De: "+ ToString(sender, GeneroDe.Text, true) + " - Até: " + ToString(sender, GeneroAte.Text, true);
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Date range from the two pickers, each formatted as two-digit day, month and year
            // separated by slashes.
            e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void Text33__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data..: ";
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Header of the date group, with a four-digit year, unlike the two-digit range in
            // Text27.
            e.Value = ToString(sender, Produtos.DTMOVTO.ToString("dd/MM/yyyy"), true);
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Description reached through the row's Genero member, printed next to the code that
            // Text9 shows.
            e.Value = ToString(sender, Produtos.Genero.DESCRICAO, true);
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Grupo header: the code here, and the name from Produtos.Grupo.GRUPO in Text14.
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.Grupo.GRUPO, true);
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Subgrupo header: the code here, and the description from Produtos.SubGrupo in
            // Text24.
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SubGrupo.DESCRICAO, true);
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Subgrupo:";
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Column captions. The "\r\n" in several of them breaks the caption over two lines.
            e.Value = "Código";
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nCusto";
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nVenda";
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\n%";
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Mark\r\nDown%";
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Partic\r\n%";
        }

        public void Text57__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\nContr.";
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row cost passed through CheckExcelValue and Text17's own format. Text19 does the
            // same for the row's sale.
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.PRODUTO, true);
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODBARRA, true);
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row quantity, formatted the same way as the cost and sale columns.
            e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALQTDE));
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row markup, computed as a number rather than a string. For example, a sale of 150
            // over a cost of 100 gives (1.5 − 1) × 100 = 50. A zero cost yields 0 instead of
            // dividing.
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO != 0 ? (((Produtos.TOTALVENDA / Produtos.TOTALCUSTO)-1) * 100) : 0));
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row margin on sale: (150 − 100) / 150 × 100 = 33.33. The test is on TOTALVENDA
            // because the sale is the divisor.
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? ((Produtos.TOTALVENDA - Produtos.TOTALCUSTO) / Produtos.TOTALVENDA) * 100 : 0));
        }

        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Deferred share of the row in its group's sales. The printed value comes from
            // Text43_GetValue_End once the group sum is complete.
            e.Value = "#%#{Produtos.TOTALVENDA != 0 ? \r\n  ((Produtos.TOTALVENDA /\r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0,00\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(StiComponent sender)
        {
            // Divides the TOTALVENDA of the row current when the delegate runs by Text43_Sum. For
            // example, 30 of 120 gives 25.00. A zero row sale gives the string "0,00" with a line
            // break instead.
            return Text43.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? (Produtos.TOTALVENDA / (decimal)Text43_Sum.GetValue() * 100).ToString("N") : "0,00\r\n"));
        }

        public void Text52__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same margin formula as Text31, computed again for its own text.
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? ((Produtos.TOTALVENDA - Produtos.TOTALCUSTO) / Produtos.TOTALVENDA) * 100 : 0));
        }

        public void Text58__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row contribution margin: sale minus cost. For example, 150 − 100 = 50.
            e.Value = Text58.TextFormat.Format(CheckExcelValue(sender, (Produtos.TOTALVENDA - Produtos.TOTALCUSTO)));
        }

        public void Text48__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Deferred row count for the CODSUBGRUPO group. "#%#" and StoreToPrinted keep the text
            // open until GroupHeaderBand3__EndRender sets it.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(StiComponent sender)
        {
            // Converts the counter's result to long before printing. For example, 12 rows give
            // "Nr. de Registros: 12".
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text48_Count.GetValue(), typeof(long), true), true);
        }

        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(StiComponent sender)
        {
            // Group cost total from Text53_Sum, which starts again at each CODSUBGRUPO group.
            return Text53.TextFormat.Format(CheckExcelValue(sender, (decimal)Text53_Sum.GetValue()));
        }

        public void Text54__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(StiComponent sender)
        {
            // Group sale total from Text54_Sum, restarted alongside Text53_Sum.
            return Text54.TextFormat.Format(CheckExcelValue(sender, (decimal)Text54_Sum.GetValue()));
        }

        public void Text55__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Plain caption with the subgroup's code and description, taken from the current row
            // when the footer renders.
            e.Value = "Total Subgrupo..: " + ToString(sender, Produtos.CODSUBGRUPO, true) + " - " + ToString(sender, Produtos.SubGrupo.DESCRICAO, true);
        }

        public void Text56__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(StiComponent sender)
        {
            // Group markup: a first sum of 150 over a second of 100 gives 50. A zero second sum
            // formats the string "0" plus a line break instead, since decimal division by zero
            // throws.
            return Text56.TextFormat.Format(CheckExcelValue(sender, (decimal)Text56_Sum2.GetValue() != 0 ? ((((decimal)Text56_Sum1.GetValue() / (decimal)Text56_Sum2.GetValue()) -1) * 100).ToString("N") : "0\r\n"));
        }

        public void Text59__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) - \r\n    Sum(Produtos.TOTALCUSTO)) / \r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text59_GetValue_End(StiComponent sender)
        {
            // Group margin: (Sum1 − Sum2) / Sum3 × 100. For example, 150, 100 and 150 give 33.33.
            // The guard tests Sum3 because it is the divisor.
            return Text59.TextFormat.Format(CheckExcelValue(sender, (decimal)Text59_Sum3.GetValue() != 0 ? ((((decimal)Text59_Sum1.GetValue() - (decimal)Text59_Sum2.GetValue()) / (decimal)Text59_Sum3.GetValue()) * 100).ToString("N") : "0\r\n"));
        }

        public void Text60__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text60_GetValue_End(StiComponent sender)
        {
            // Group contribution margin: Sum1 − Sum2, passed through CheckExcelValue and Text60's
            // format.
            return Text60.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text60_Sum1.GetValue() - (decimal)Text60_Sum2.GetValue())));
        }

        public void Text39__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text39_GetValue_End(StiComponent sender)
        {
            // Row count for the CODGRUPO group, restarted in GroupHeaderBand2__BeginRender.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text39_Count.GetValue(), typeof(long), true), true);
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(StiComponent sender)
        {
            // Cost total of the CODGRUPO group.
            return Text1.TextFormat.Format(CheckExcelValue(sender, (decimal)Text1_Sum.GetValue()));
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender)
        {
            // Sale total of the CODGRUPO group.
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)Text36_Sum.GetValue()));
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Grupo caption built from the current row's code and Grupo.GRUPO.
            e.Value = "Total Grupo..: " + ToString(sender, Produtos.CODGRUPO, true) +" - "+ ToString(sender, Produtos.Grupo.GRUPO, true);
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(StiComponent sender)
        {
            // Markup over the grupo. For example, 400 and 320 give (1.25 − 1) × 100 = 25.
            return Text32.TextFormat.Format(CheckExcelValue(sender, (decimal)Text32_Sum2.GetValue() != 0 ? ((((decimal)Text32_Sum1.GetValue() / (decimal)Text32_Sum2.GetValue()) -1) * 100).ToString("N") : "0\r\n"));
        }

        public void Text38__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) - \r\n    Sum(Produtos.TOTALCUSTO)) / \r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(StiComponent sender)
        {
            // Margin over the grupo. For example, 400, 320 and 400 give (400 − 320) / 400 × 100 =
            // 20.
            return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)Text38_Sum3.GetValue() != 0 ? ((((decimal)Text38_Sum1.GetValue() - (decimal)Text38_Sum2.GetValue()) / (decimal)Text38_Sum3.GetValue()) * 100).ToString("N") : "0\r\n"));
        }

        public void Text40__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
            // Grupo contribution margin. For example, 400 − 320 = 80.
            return Text40.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text40_Sum1.GetValue() - (decimal)Text40_Sum2.GetValue())));
        }

        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(StiComponent sender)
        {
            // Row count for the CODGENERO group, restarted in GroupHeaderBand1__BeginRender.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text44_Count.GetValue(), typeof(long), true), true);
        }

        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(StiComponent sender)
        {
            // Cost total of the CODGENERO group.
            return Text41.TextFormat.Format(CheckExcelValue(sender, (decimal)Text41_Sum.GetValue()));
        }

        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(StiComponent sender)
        {
            // Sale total of the CODGENERO group.
            return Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)Text42_Sum.GetValue()));
        }

        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Gênero caption built from the current row's code and Genero.DESCRICAO.
            e.Value = "Total Gênero..: " + ToString(sender, Produtos.CODGENERO, true) + " - " + ToString(sender, Produtos.Genero.DESCRICAO, true);
        }

        public void Text46__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(StiComponent sender)
        {
            // Gênero markup, guarded by its second sum so that a zero divisor yields the "0"
            // string.
            return Text46.TextFormat.Format(CheckExcelValue(sender, (decimal)Text46_Sum2.GetValue() != 0 ? ((((decimal)Text46_Sum1.GetValue() / (decimal)Text46_Sum2.GetValue()) -1) * 100).ToString("N") : "0\r\n"));
        }

        public void Text47__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) - \r\n    Sum(Produtos.TOTALCUSTO)) / \r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(StiComponent sender)
        {
            // Gênero margin, with the third sum as both divisor and guard.
            return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)Text47_Sum3.GetValue() != 0 ? ((((decimal)Text47_Sum1.GetValue() - (decimal)Text47_Sum2.GetValue()) / (decimal)Text47_Sum3.GetValue()) * 100).ToString("N") : "0\r\n"));
        }

        public void Text61__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(StiComponent sender)
        {
            // Gênero contribution margin, Sum1 − Sum2.
            return Text61.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text61_Sum1.GetValue() - (decimal)Text61_Sum2.GetValue())));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            // Count over every row, because Text12_Count restarts only when DataBand1 begins.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void Text49__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }

        public void Text50__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text50_GetValue_End(StiComponent sender)
        {
            // Report markup. For example, 1,000 and 800 give (1.25 − 1) × 100 = 25.
            return Text50.TextFormat.Format(CheckExcelValue(sender, (decimal)Text50_Sum2.GetValue() != 0 ? ((((decimal)Text50_Sum1.GetValue() / (decimal)Text50_Sum2.GetValue()) -1) * 100).ToString("N") : "0\r\n"));
        }

        public void Text51__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(StiComponent sender)
        {
            // Report cost total from Text51_Sum.
            return Text51.TextFormat.Format(CheckExcelValue(sender, (decimal)Text51_Sum.GetValue()));
        }

        public void Text62__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(StiComponent sender)
        {
            // Report sale total from Text62_Sum.
            return Text62.TextFormat.Format(CheckExcelValue(sender, (decimal)Text62_Sum.GetValue()));
        }

        public void Text63__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) - \r\n    Sum(Produtos.TOTALCUSTO)) / \r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text63_GetValue_End(StiComponent sender)
        {
            // Report margin. For example, 1,000, 800 and 1,000 give 20.
            return Text63.TextFormat.Format(CheckExcelValue(sender, (decimal)Text63_Sum3.GetValue() != 0 ? ((((decimal)Text63_Sum1.GetValue() - (decimal)Text63_Sum2.GetValue()) / (decimal)Text63_Sum3.GetValue()) * 100).ToString("N") : "0\r\n"));
        }

        public void Text64__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text64_GetValue_End(StiComponent sender)
        {
            // Report contribution margin. For example, 1,000 − 800 = 200.
            return Text64.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text64_Sum1.GetValue() - (decimal)Text64_Sum2.GetValue())));
        }

        // The render handlers that InitializeComponent3 wires besides those of Report.cs: a group's BeginRender
        // starts the totals that its Rendering handler feeds, and its EndRender gives the texts printed with those
        // totals their values; the data band does the same for the report's totals.
        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            // Restarts the CODSUBGRUPO group's services and blanks their texts, so that each new
            // group counts and sums only its own rows.
            this.Text43_Sum.Init();
            this.Text43.TextValue = "";
            this.Text48_Count.Init();
            this.Text48.TextValue = "";
            this.Text53_Sum.Init();
            this.Text53.TextValue = "";
            this.Text54_Sum.Init();
            this.Text54.TextValue = "";
            this.Text56_Sum1.Init();
            this.Text56_Sum2.Init();
            this.Text56.TextValue = "";
            this.Text59_Sum1.Init();
            this.Text59_Sum2.Init();
            this.Text59_Sum3.Init();
            this.Text59.TextValue = "";
            this.Text60_Sum1.Init();
            this.Text60_Sum2.Init();
            this.Text60.TextValue = "";
        }

        /// <summary>
        /// Gives each text blanked above its end delegate. SetText stores the method, which reads
        /// the services when the engine calls it after the group's rows.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            this.Text43.SetText(new StiGetValue(this.Text43_GetValue_End));
            this.Text48.SetText(new StiGetValue(this.Text48_GetValue_End));
            this.Text53.SetText(new StiGetValue(this.Text53_GetValue_End));
            this.Text54.SetText(new StiGetValue(this.Text54_GetValue_End));
            this.Text56.SetText(new StiGetValue(this.Text56_GetValue_End));
            this.Text59.SetText(new StiGetValue(this.Text59_GetValue_End));
            this.Text60.SetText(new StiGetValue(this.Text60_GetValue_End));
        }

        /// <summary>
        /// Restarts the CODGRUPO group's counter and sums. Text38 is the one text here fed by three
        /// services.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            this.Text39_Count.Init();
            this.Text39.TextValue = "";
            this.Text1_Sum.Init();
            this.Text1.TextValue = "";
            this.Text36_Sum.Init();
            this.Text36.TextValue = "";
            this.Text32_Sum1.Init();
            this.Text32_Sum2.Init();
            this.Text32.TextValue = "";
            this.Text38_Sum1.Init();
            this.Text38_Sum2.Init();
            this.Text38_Sum3.Init();
            this.Text38.TextValue = "";
            this.Text40_Sum1.Init();
            this.Text40_Sum2.Init();
            this.Text40.TextValue = "";
        }

        /// <summary>
        /// Hands the grupo footer texts their delegates, which then read the services restarted in
        /// GroupHeaderBand2__BeginRender.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            this.Text39.SetText(new StiGetValue(this.Text39_GetValue_End));
            this.Text1.SetText(new StiGetValue(this.Text1_GetValue_End));
            this.Text36.SetText(new StiGetValue(this.Text36_GetValue_End));
            this.Text32.SetText(new StiGetValue(this.Text32_GetValue_End));
            this.Text38.SetText(new StiGetValue(this.Text38_GetValue_End));
            this.Text40.SetText(new StiGetValue(this.Text40_GetValue_End));
        }

        /// <summary>
        /// Restarts the CODGENERO group's services and blanks their texts before that group's first
        /// row is added.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text44_Count.Init();
            this.Text44.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text42_Sum.Init();
            this.Text42.TextValue = "";
            this.Text46_Sum1.Init();
            this.Text46_Sum2.Init();
            this.Text46.TextValue = "";
            this.Text47_Sum1.Init();
            this.Text47_Sum2.Init();
            this.Text47_Sum3.Init();
            this.Text47.TextValue = "";
            this.Text61_Sum1.Init();
            this.Text61_Sum2.Init();
            this.Text61.TextValue = "";
        }

        /// <summary>
        /// Hands the gênero footer texts their delegates, so each one reads its own services as
        /// they stand at the group's end.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            this.Text44.SetText(new StiGetValue(this.Text44_GetValue_End));
            this.Text41.SetText(new StiGetValue(this.Text41_GetValue_End));
            this.Text42.SetText(new StiGetValue(this.Text42_GetValue_End));
            this.Text46.SetText(new StiGetValue(this.Text46_GetValue_End));
            this.Text47.SetText(new StiGetValue(this.Text47_GetValue_End));
            this.Text61.SetText(new StiGetValue(this.Text61_GetValue_End));
        }

        /// <summary>
        /// Runs when DataBand1 begins and not at group changes, so these services take in every row
        /// and feed the grand totals.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text50_Sum1.Init();
            this.Text50_Sum2.Init();
            this.Text50.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
            this.Text63_Sum1.Init();
            this.Text63_Sum2.Init();
            this.Text63_Sum3.Init();
            this.Text63.TextValue = "";
            this.Text64_Sum1.Init();
            this.Text64_Sum2.Init();
            this.Text64.TextValue = "";
        }

        /// <summary>
        /// Hands the grand-total texts their delegates after the last row, so they read sums taken
        /// over the whole band.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text50.SetText(new StiGetValue(this.Text50_GetValue_End));
            this.Text51.SetText(new StiGetValue(this.Text51_GetValue_End));
            this.Text62.SetText(new StiGetValue(this.Text62_GetValue_End));
            this.Text63.SetText(new StiGetValue(this.Text63_GetValue_End));
            this.Text64.SetText(new StiGetValue(this.Text64_GetValue_End));
        }
    }
}
