/*
 * Supplies the text of the report's printed fields and keeps the running sums behind its
 * subtotals. Row fields read the current Vendas row and its Dados relation directly. Each subtotal
 * field first prints a "#%#{...}" placeholder with StoreToPrinted set, and is rewritten later: the
 * band's BeginRender clears its sums and texts, Rendering adds the current row, and EndRender
 * points each text at its GetValue_End method, which formats the finished sums. Three such cycles
 * run side by side, one per group level and one for the whole data band. The dialog Form1 lists
 * sortable columns, and ButtonControl1_Click turns the user's choice into DataBand1.Sort and the
 * colunasOrdenacao text.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// Vendas x Compras by Gênero, Grupo and SubGrupo: the fields, the constructor and the handlers that
    /// InitializeComponent and InitializeComponent2 wire. The genre is the outer group (GroupHeaderBand1,
    /// closed by GroupFooterBand2), the group the inner one (GroupHeaderBand2, closed by GroupFooterBand1),
    /// and each data row is a subgroup.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public StiDataRelation ParentDados;
        /// <summary>
        /// Comma-separated display names of the chosen sort columns. ButtonControl1_Click builds it
        /// and Text46 prints it next to the "Ordenar por:" label.
        /// </summary>
        public string colunasOrdenacao;
        /// <summary>
        /// Holds "Ascendente" or "Descendente", taken from rbAscending by ButtonControl1_Click
        /// after the sort has been built.
        /// </summary>
        public string tipoOrdenacao;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiText Text4;
        public StiText Text45;
        public StiText Text46;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text5;
        public StiText Text7;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiText Text38;
        public StiText Text39;
        public StiDataBand DataBand1;
        public StiText Text6;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text33;
        public StiText Text34;
        public StiText Text35;
        /// <summary>
        /// Both take the group's sales. Text35_GetValue_End tests Sum1 for zero and divides by
        /// Sum2, so the two must be fed the same values.
        /// </summary>
        public StiSumDecimalFunctionService Text35_Sum1;
        public StiSumDecimalFunctionService Text35_Sum2;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text19;
        public StiText Text20;
        public StiText Text21;
        /// <summary>
        /// Group-footer sums, fed by GroupHeaderBand2__Rendering and reset by
        /// GroupHeaderBand2__BeginRender at each new group.
        /// </summary>
        public StiSumDecimalFunctionService Text21_Sum;
        public StiText Text22;
        public StiSumDecimalFunctionService Text22_Sum;
        public StiText Text23;
        public StiSumDecimalFunctionService Text23_Sum;
        public StiText Text28;
        /// <summary>
        /// Sum1, Sum3 and Sum4 take sales and Sum2 takes purchases. Text28_GetValue_End shows which
        /// role each one plays.
        /// </summary>
        public StiSumDecimalFunctionService Text28_Sum1;
        public StiSumDecimalFunctionService Text28_Sum2;
        public StiSumDecimalFunctionService Text28_Sum3;
        public StiSumDecimalFunctionService Text28_Sum4;
        public StiText Text32;
        /// <summary>
        /// Sum1 takes sales, and Sum2 and Sum3 take purchases: Sum2 is tested for zero and Sum3 is
        /// the divisor.
        /// </summary>
        public StiSumDecimalFunctionService Text32_Sum1;
        public StiSumDecimalFunctionService Text32_Sum2;
        public StiSumDecimalFunctionService Text32_Sum3;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text40;
        public StiText Text41;
        public StiText Text42;
        /// <summary>
        /// Genre-footer sums. They mirror the group-footer ones but are fed by
        /// GroupHeaderBand1__Rendering, so they span every group in the genre.
        /// </summary>
        public StiSumDecimalFunctionService Text42_Sum;
        public StiText Text43;
        public StiSumDecimalFunctionService Text43_Sum;
        public StiText Text44;
        public StiSumDecimalFunctionService Text44_Sum;
        public StiText Text47;
        public StiSumDecimalFunctionService Text47_Sum1;
        public StiSumDecimalFunctionService Text47_Sum2;
        public StiSumDecimalFunctionService Text47_Sum3;
        public StiSumDecimalFunctionService Text47_Sum4;
        public StiText Text48;
        public StiSumDecimalFunctionService Text48_Sum1;
        public StiSumDecimalFunctionService Text48_Sum2;
        public StiSumDecimalFunctionService Text48_Sum3;
        public StiFooterBand FooterBand1;
        public StiText Text27;
        public StiText Text29;
        /// <summary>
        /// Report-total sums, fed by DataBand1__Rendering for the rows the band renders.
        /// </summary>
        public StiSumDecimalFunctionService Text29_Sum;
        public StiText Text30;
        public StiSumDecimalFunctionService Text30_Sum;
        public StiText Text31;
        public StiSumDecimalFunctionService Text31_Sum;
        public StiText Text37;
        public StiSumDecimalFunctionService Text37_Sum1;
        public StiSumDecimalFunctionService Text37_Sum2;
        public StiSumDecimalFunctionService Text37_Sum3;
        public StiSumDecimalFunctionService Text37_Sum4;
        public StiText Text36;
        /// <summary>
        /// The order here differs from Text32 and Text48: Sum1 takes purchases and gates the
        /// result, Sum2 takes sales, and Sum3 and Sum4 take purchases.
        /// </summary>
        public StiSumDecimalFunctionService Text36_Sum1;
        public StiSumDecimalFunctionService Text36_Sum2;
        public StiSumDecimalFunctionService Text36_Sum3;
        public StiSumDecimalFunctionService Text36_Sum4;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// Dialog inputs. They are only read by Text3 and Text4 to echo the chosen ranges in the
        /// title.
        /// </summary>
        public StiDateTimePickerControl DataDe;
        public StiDateTimePickerControl DataAte;
        public StiTextBoxControl CodGeneroDe;
        public StiTextBoxControl CodGeneroAte;
        public StiTextBoxControl CodGrupoDe;
        public StiTextBoxControl CodGrupoAte;
        public StiTextBoxControl CodSubgrupoDe;
        public StiTextBoxControl CodSubgrupoAte;
        public StiTextBoxControl CodBarraDe;
        public StiTextBoxControl CodBarraAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl3;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// The order of items in lbSortingColumns is the sort priority that ButtonControl1_Click
        /// writes into DataBand1.Sort.
        /// </summary>
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiListBoxControl lbSortingColumns;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// A single direction chosen here applies to every sort column.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl11;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl13;
        public StiLabelControl LabelControl14;
        public StiLabelControl LabelControl15;
        public StiLabelControl LabelControl16;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Row source. Its Dados relation supplies TOTALCOMPRA for the purchase side of each row.
        /// </summary>
        public VendasDataSource Vendas;
        public ComprasDataSource Compras;
        /// <summary>
        /// Supplies the store code and name printed by Text25 in the page footer.
        /// </summary>
        public EmpresaDataSource Empresa;

        public Report()
        {
            // Builds the components and wires the handlers below, which depend on the fields being
            // set up there.
            this.InitializeComponent();
        }

        #region Handlers
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins CODLOJA and FANTASIA from Empresa with " - ".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The page count is not known while pages are built. The placeholder is stored and
            // later replaced through Text26_GetValue_End, which ReportWordsToEnd__EndRender
            // attaches.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text26_GetValue_End(StiComponent sender)
        {
            // Runs after rendering, when PageNofM can give both the current page and the total.
            return ToString(sender, PageNofM, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas x Compras - Gênero, Grupo e SubGrupo Sintético";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates are formatted as two-digit day, two-digit month and four-digit year. The
            // barcode range is printed exactly as typed, even when empty.
            e.Value = "Data De: " + ToString(sender, DataDe.Value.ToString("dd/MM/yyyy"), true) + " a " + ToString(sender, DataAte.Value.ToString("dd/MM/yyyy"), true) + " / Cód. Barra De: " + ToString(sender, CodBarraDe.Text, true) + " a " + ToString(sender, CodBarraAte.Text, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each code range is shown exactly as typed in the dialog's text boxes, with no check
            // that "De" is not above "Ate".
            e.Value = "Gênero De: " + ToString(sender, CodGeneroDe.Text, true) + " a " + ToString(sender, CodGeneroAte.Text, true) + " / Grupo De: " + ToString(sender, CodGrupoDe.Text, true) + " a " + ToString(sender, CodGrupoAte.Text, true) + " / SubGrupo De: " + ToString(sender, CodSubgrupoDe.Text, true) + " a " + ToString(sender, CodSubgrupoAte.Text, true);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenar por:";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Null until ButtonControl1_Click runs, because the field is only assigned there.
            e.Value = ToString(sender, colunasOrdenacao, true);
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Key of the outer group: consecutive rows with the same CODGENERO fall under one
            // GroupHeaderBand1 and are closed by GroupFooterBand2.
            e.Value = Vendas.CODGENERO;
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vendas.CODGENERO, true) + " - " + ToString(sender, Vendas.GENERO, true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero:";
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Key of the inner group: consecutive rows with the same CODGRUPO share one
            // GroupHeaderBand2, inside the current genre.
            e.Value = Vendas.CODGRUPO;
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo:";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vendas.CODGRUPO, true) + " - " + ToString(sender, Vendas.GRUPO, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Partic\r\n%";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Mark\r\nDown%";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\n%";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Diferença";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Compras";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Vendas";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // From here on, fields read the current Vendas row, so each printed line is one
            // subgroup.
            e.Value = ToString(sender, Vendas.CODSUBGRUPO, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vendas.SUBGRUPO, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each amount passes through CheckExcelValue and is then formatted by the component's
            // own TextFormat, so the decimals and separators come from the designer settings.
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Vendas.TOTALVENDA));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Purchases come through the Dados relation of the current Vendas row, not from the
            // Compras source.
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Vendas.Dados.TOTALCOMPRA));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Vendas.DIFERENCA));
        }

        /// <summary>Margin over sales: (sales - purchases) / sales * 100, with 1 as the divisor when sales are 0.</summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // For example, sales 200 and purchases 150 give 50 / 200 * 100 = 25. With sales 0 and
            // purchases 30, the divisor becomes 1, giving -30 * 100 = -3000.
            e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Vendas.TOTALVENDA - Vendas.Dados.TOTALCOMPRA) / (Convert.ToDecimal(Vendas.TOTALVENDA) == 0 ? 1 : Convert.ToDecimal(Vendas.TOTALVENDA))) * 100));
        }

        /// <summary>Markup over purchases: (sales / purchases - 1) * 100, and 0 when there were no purchases.</summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // For example, sales 200 and purchases 160 give (1.25 - 1) * 100 = 25. Sales 100 and
            // purchases 200 give -50.
            e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) != 0 ? (Convert.ToDecimal(Vendas.TOTALVENDA) / Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) - 1) * 100 : 0));
        }

        /// <summary>The subgroup's share of its group's sales, known once the group has been read.</summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The group's total sales are only complete after all its rows are read. The row
            // prints this placeholder, and GroupHeaderBand2__EndRender later swaps in
            // Text35_GetValue_End.
            e.Value = "#%#{(Vendas.TOTALVENDA / ((Sum(Vendas.TOTALVENDA)) == 0 ? 1 : (Sum(Vendas.TOTALVENDA)))) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(StiComponent sender)
        {
            // For example, row sales 50 and group sales 200 give 25. If the group's sales total 0,
            // the divisor is 1 and the share becomes the row's sales times 100.
            return Text35.TextFormat.Format(CheckExcelValue(sender, Vendas.TOTALVENDA / (Convert.ToDecimal(Text35_Sum1.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text35_Sum2.GetValue())) * 100));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo:";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads CODGRUPO and GRUPO from the current row at the moment the footer prints.
            e.Value = ToString(sender, Vendas.CODGRUPO, true) + " - " + ToString(sender, Vendas.GRUPO, true);
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(StiComponent sender)
        {
            // Reached through SetText in GroupHeaderBand2__EndRender, once all of the group's rows
            // have been added to Text21_Sum.
            return Text21.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text21_Sum.GetValue())));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.Dados.TOTALCOMPRA)}";
            e.StoreToPrinted = true;
        }

        public string Text22_GetValue_End(StiComponent sender)
        {
            return Text22.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text22_Sum.GetValue())));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.DIFERENCA)}";
            e.StoreToPrinted = true;
        }

        public string Text23_GetValue_End(StiComponent sender)
        {
            return Text23.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text23_Sum.GetValue())));
        }

        /// <summary>The group's margin: the row formula on the sums (Sum1 - Sum2) / (Sum3 or 1, from Sum4).</summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{((Sum(Vendas.TOTALVENDA) - Sum(Vendas.Dados.TOTALCOMPRA)) / (Sum(Vendas.TOTALVENDA) == 0 ? 1 : Sum(Vendas.TOTALVENDA))) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(StiComponent sender)
        {
            // For example, Sum1 1000, Sum2 800 and Sum4 1000 give 200 / 1000 * 100 = 20. When Sum3
            // is 0, 1 is used as the divisor instead of Sum4.
            return Text28.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Text28_Sum1.GetValue()) - Convert.ToDecimal(Text28_Sum2.GetValue())) / (Convert.ToDecimal(Text28_Sum3.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text28_Sum4.GetValue())) * 100));
        }

        /// <summary>The group's markup; as in the sibling report, the test reads the purchases of the row the footer stands on.</summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Vendas.Dados.TOTALCOMPRA != 0 ? (((Sum(Vendas.TOTALVENDA)) / ((Sum(Vendas.Dados.TOTALCOMPRA)) == 0 ? 1 : (Sum(Vendas.Dados.TOTALCOMPRA))) - 1) * 100) : 0}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(StiComponent sender)
        {
            // For example, Sum1 1000 and Sum3 800 give (1.25 - 1) * 100 = 25. When the current
            // row's purchases are 0, 0 is printed whatever the sums hold.
            return Text32.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) != 0 ? (Convert.ToDecimal(Text32_Sum1.GetValue()) / (Convert.ToDecimal(Text32_Sum2.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text32_Sum3.GetValue())) - 1) * 100 : 0));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero:";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The same code and name pair as Text5, printed again on the genre footer.
            e.Value = ToString(sender, Vendas.CODGENERO, true) + " - " + ToString(sender, Vendas.GENERO, true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(StiComponent sender)
        {
            // Genre-level counterpart of Text21_GetValue_End, attached by
            // GroupHeaderBand1__EndRender.
            return Text42.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text42_Sum.GetValue())));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.Dados.TOTALCOMPRA)}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(StiComponent sender)
        {
            return Text43.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text43_Sum.GetValue())));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.DIFERENCA)}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(StiComponent sender)
        {
            return Text44.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text44_Sum.GetValue())));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{((Sum(Vendas.TOTALVENDA) - Sum(Vendas.Dados.TOTALCOMPRA)) / (Sum(Vendas.TOTALVENDA) == 0 ? 1 : Sum(Vendas.TOTALVENDA))) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(StiComponent sender)
        {
            // The same margin formula as Text28, over the genre's sums. For example, sales 5000
            // and purchases 4000 give 20.
            return Text47.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Text47_Sum1.GetValue()) - Convert.ToDecimal(Text47_Sum2.GetValue())) / (Convert.ToDecimal(Text47_Sum3.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text47_Sum4.GetValue())) * 100));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Vendas.Dados.TOTALCOMPRA != 0 ? (((Sum(Vendas.TOTALVENDA)) / ((Sum(Vendas.Dados.TOTALCOMPRA)) == 0 ? 1 : (Sum(Vendas.Dados.TOTALCOMPRA))) - 1) * 100) : 0}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(StiComponent sender)
        {
            // The genre's markup is gated on the current row's purchases, as Text32 is, while the
            // ratio itself comes from the genre sums.
            return Text48.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) != 0 ? (Convert.ToDecimal(Text48_Sum1.GetValue()) / (Convert.ToDecimal(Text48_Sum2.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text48_Sum3.GetValue())) - 1) * 100 : 0));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(StiComponent sender)
        {
            // Report totals, attached by DataBand1__EndRender after the last row.
            return Text29.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text29_Sum.GetValue())));
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.Dados.TOTALCOMPRA)}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(StiComponent sender)
        {
            return Text30.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text30_Sum.GetValue())));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.DIFERENCA)}";
            e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(StiComponent sender)
        {
            return Text31.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text31_Sum.GetValue())));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{((Sum(Vendas.TOTALVENDA) - Sum(Vendas.Dados.TOTALCOMPRA)) / ((Sum(Vendas.TOTALVENDA)) == 0 ? 1 : (Sum(Vendas.TOTALVENDA)))) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(StiComponent sender)
        {
            // For example, total sales 10000 and purchases 7500 give 2500 / 10000 * 100 = 25. When
            // total sales are 0, 1 is used as the divisor.
            return Text37.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Text37_Sum1.GetValue()) - Convert.ToDecimal(Text37_Sum2.GetValue())) / (Convert.ToDecimal(Text37_Sum3.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text37_Sum4.GetValue())) * 100));
        }

        /// <summary>The report's markup: Sum1 (purchases) gates it, Sum2 / (Sum3 or 1, from Sum4) is the ratio.</summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vendas.Dados.TOTALCOMPRA) != 0 ? ((Sum(Vendas.TOTALVENDA) / (Sum(Vendas.Dados.TOTALCOMPRA) == 0 ? 1 : Sum(Vendas.Dados.TOTALCOMPRA)) - 1) * 100) : 0}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender)
        {
            // For example, purchases of 400 and sales of 500 give (1.25 - 1) * 100 = 25. When Sum1
            // is 0, the result is 0 and no division takes place.
            return Text36.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Text36_Sum1.GetValue()) != 0 ? (Convert.ToDecimal(Text36_Sum2.GetValue()) / (Convert.ToDecimal(Text36_Sum3.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text36_Sum4.GetValue())) - 1) * 100 : 0));
        }

        /// <summary>
        /// Connects the data and orders the subgroup rows by the chosen columns (pairs of direction and
        /// column in DataBand1.Sort, one direction for all), or by subgroup code when none is chosen.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the dictionary's data sources first, then fills in DataBand1.Sort before
            // the report renders.
            Dictionary.Connect();

            int colunaOrdem = 0;
            if (lbSortingColumns.Items.Count > 0)
            {
                // Two slots per chosen column, direction then field name, so three columns need
                // six entries.
                this.DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2];
                foreach (string item in lbSortingColumns.Items)
                {
                    // Each column takes the same direction, read from rbAscending.
                    this.DataBand1.Sort[colunaOrdem++] = rbAscending.Checked ? "ASC" : "DESC";
                    // The cases map the display names added in Form1_LoadForm to the field names
                    // of the data source.
                    switch (item)
                    {
                        case "Total de Venda": this.DataBand1.Sort[colunaOrdem++] = "TOTALVENDA"; break;
                        case "Código Genero": this.DataBand1.Sort[colunaOrdem++] = "CODGENERO"; break;
                        case "Nome Genero": this.DataBand1.Sort[colunaOrdem++] = "GENERO"; break;
                        case "Código Grupo": this.DataBand1.Sort[colunaOrdem++] = "CODGRUPO"; break;
                        case "Nome Grupo": this.DataBand1.Sort[colunaOrdem++] = "GRUPO"; break;
                        case "Código SubGrupo": this.DataBand1.Sort[colunaOrdem++] = "CODSUBGRUPO"; break;
                        case "Nome SubGrupo": this.DataBand1.Sort[colunaOrdem++] = "SUBGRUPO"; break;
                    }
                    // For example, choosing "Nome Grupo" then "Total de Venda" in descending order
                    // gives Sort {"DESC","GRUPO","DESC","TOTALVENDA"} and the text "Nome Grupo,
                    // Total de Venda, ".
                    this.colunasOrdenacao = this.colunasOrdenacao + item + ", ";
                }
                // Cuts the two characters of the last ", " that the loop appended.
                this.colunasOrdenacao = StiFunctionsStrings.Substring(this.colunasOrdenacao, 0, (int)StiFunctionsStrings.Length(this.colunasOrdenacao) - 2);
            }
            else
            {
                // Default when no column is chosen: subgroup code descending, then subgroup name
                // ascending. This branch does not read the radio buttons.
                this.DataBand1.Sort = new string[] { "DESC", "CODSUBGRUPO", "ASC", "SUBGRUPO" };
                this.colunasOrdenacao = "Código SubGrupo";
            }
            // Set in both branches, so the label reflects the radio button even when the default
            // sort was used.
            this.tipoOrdenacao = rbAscending.Checked ? "Ascendente" : "Descendente";
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Appends all available columns, in their current order, to the end of the sorting
            // list and then empties the available list.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Moves the selected available column to the end of the sorting list, which makes it
            // the lowest-priority sort column.
            Move(lbAvailableColumns, lbSortingColumns);
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            // Moves the selected sort column back to the available list.
            Move(lbSortingColumns, lbAvailableColumns);
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Returns every sort column to the available list, so no column is chosen and
            // ButtonControl1_Click falls back to its default sort.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        /// <summary>Moves the selected column to the other list; the selection stays at the same place, or on the last item.</summary>
        private static void Move(StiListBoxControl from, StiListBoxControl to)
        {
            // Does nothing when no item is selected or the list is empty.
            if (from.SelectedItem != null && from.Items.Count > 0)
            {
                // The index is read before Remove, because removing the item changes the
                // selection.
                to.Items.Add(from.SelectedItem);
                int index = from.SelectedIndex;
                from.Items.Remove(from.SelectedItem);
                if (from.Items.Count > 0)
                    from.SelectedIndex = index < from.Items.Count ? index : from.Items.Count - 1;
            }
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Cleared first so that running again does not duplicate entries. These strings are
            // the keys that the switch in ButtonControl1_Click matches.
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("Total de Venda");
            lbAvailableColumns.Items.Add("Código Genero");
            lbAvailableColumns.Items.Add("Nome Genero");
            lbAvailableColumns.Items.Add("Código Grupo");
            lbAvailableColumns.Items.Add("Nome Grupo");
            lbAvailableColumns.Items.Add("Código SubGrupo");
            lbAvailableColumns.Items.Add("Nome SubGrupo");
        }

        /// <summary>A group starts: its sums (in GroupFooterBand1 and the row shares) start again.</summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Init empties each accumulator, and the texts are blanked before the new group's
            // values are set, so nothing carries over from the previous group.
            foreach (StiAggregateFunctionService sum in new StiAggregateFunctionService[] { Text35_Sum1, Text35_Sum2, Text21_Sum, Text22_Sum, Text23_Sum,
                Text28_Sum1, Text28_Sum2, Text28_Sum3, Text28_Sum4, Text32_Sum1, Text32_Sum2, Text32_Sum3 })
                sum.Init();
            foreach (StiText text in new StiText[] { Text35, Text21, Text22, Text23, Text28, Text32 })
                text.TextValue = "";
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // The Text35 sums are fed here at group level, so each row's share is relative to its
            // group and not to its genre or the report.
            Text35_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text35_Sum2.CalcItem(Vendas.TOTALVENDA);
            Text21_Sum.CalcItem(Vendas.TOTALVENDA);
            Text22_Sum.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text23_Sum.CalcItem(Vendas.DIFERENCA);
            Text28_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text28_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text28_Sum3.CalcItem(Vendas.TOTALVENDA);
            Text28_Sum4.CalcItem(Vendas.TOTALVENDA);
            Text32_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text32_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text32_Sum3.CalcItem(Vendas.Dados.TOTALCOMPRA);
        }

        /// <summary>The group has been read: its printed sums and row shares get their values.</summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // SetText swaps each stored placeholder for its GetValue_End result, computed now that
            // the group's sums are complete. This is how rows printed before the total was known
            // still show their share.
            Text35.SetText(new StiGetValue(this.Text35_GetValue_End));
            Text21.SetText(new StiGetValue(this.Text21_GetValue_End));
            Text22.SetText(new StiGetValue(this.Text22_GetValue_End));
            Text23.SetText(new StiGetValue(this.Text23_GetValue_End));
            Text28.SetText(new StiGetValue(this.Text28_GetValue_End));
            Text32.SetText(new StiGetValue(this.Text32_GetValue_End));
        }

        /// <summary>A genre starts: the sums of GroupFooterBand2 start again.</summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Genre level: the same reset as GroupHeaderBand2__BeginRender, applied to the sums
            // and texts of GroupFooterBand2.
            foreach (StiAggregateFunctionService sum in new StiAggregateFunctionService[] { Text42_Sum, Text43_Sum, Text44_Sum,
                Text47_Sum1, Text47_Sum2, Text47_Sum3, Text47_Sum4, Text48_Sum1, Text48_Sum2, Text48_Sum3 })
                sum.Init();
            foreach (StiText text in new StiText[] { Text42, Text43, Text44, Text47, Text48 })
                text.TextValue = "";
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current row to the genre sums. The roles match GroupHeaderBand2__Rendering,
            // without the row-share sums.
            Text42_Sum.CalcItem(Vendas.TOTALVENDA);
            Text43_Sum.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text44_Sum.CalcItem(Vendas.DIFERENCA);
            Text47_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text47_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text47_Sum3.CalcItem(Vendas.TOTALVENDA);
            Text47_Sum4.CalcItem(Vendas.TOTALVENDA);
            Text48_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text48_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text48_Sum3.CalcItem(Vendas.Dados.TOTALCOMPRA);
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Attaches the genre footer's final values once all of the genre's rows have been
            // summed.
            Text42.SetText(new StiGetValue(this.Text42_GetValue_End));
            Text43.SetText(new StiGetValue(this.Text43_GetValue_End));
            Text44.SetText(new StiGetValue(this.Text44_GetValue_End));
            Text47.SetText(new StiGetValue(this.Text47_GetValue_End));
            Text48.SetText(new StiGetValue(this.Text48_GetValue_End));
        }

        /// <summary>The rows start: the report totals of FooterBand1 start again.</summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets once per render of DataBand1, so these sums span all the rows the band
            // renders across every group.
            foreach (StiAggregateFunctionService sum in new StiAggregateFunctionService[] { Text29_Sum, Text30_Sum, Text31_Sum,
                Text37_Sum1, Text37_Sum2, Text37_Sum3, Text37_Sum4, Text36_Sum1, Text36_Sum2, Text36_Sum3, Text36_Sum4 })
                sum.Init();
            foreach (StiText text in new StiText[] { Text29, Text30, Text31, Text37, Text36 })
                text.TextValue = "";
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            Text29_Sum.CalcItem(Vendas.TOTALVENDA);
            Text30_Sum.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text31_Sum.CalcItem(Vendas.DIFERENCA);
            Text37_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text37_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text37_Sum3.CalcItem(Vendas.TOTALVENDA);
            Text37_Sum4.CalcItem(Vendas.TOTALVENDA);
            // Note the order: Text36_Sum1 takes purchases here, unlike Text37_Sum1, because
            // Text36_GetValue_End uses it as the zero test.
            Text36_Sum1.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text36_Sum2.CalcItem(Vendas.TOTALVENDA);
            Text36_Sum3.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text36_Sum4.CalcItem(Vendas.Dados.TOTALCOMPRA);
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Attaches the totals in FooterBand1 after all rows have been summed.
            Text29.SetText(new StiGetValue(this.Text29_GetValue_End));
            Text30.SetText(new StiGetValue(this.Text30_GetValue_End));
            Text31.SetText(new StiGetValue(this.Text31_GetValue_End));
            Text37.SetText(new StiGetValue(this.Text37_GetValue_End));
            Text36.SetText(new StiGetValue(this.Text36_GetValue_End));
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Attached once rendering has finished, when the total page count that Text26 prints
            // is known.
            Text26.SetText(new StiGetValue(this.Text26_GetValue_End));
        }
        #endregion Handlers
    }
}
