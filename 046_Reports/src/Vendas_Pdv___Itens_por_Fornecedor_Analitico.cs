/*
 * Defines a point-of-sale sales report that lists items per supplier, with optional gender, group
 * and subgroup levels. Before the report renders, a dialog form lets the user choose a date range
 * and decide which group codes to sort and in which direction. The OK button applies the chosen
 * direction to the matching group headers. Each detail row reads cost, quantity and sale from the
 * Vda source and derives the margin and the markup percentage from them. Subtotals come from sum
 * services that are reset when GroupHeaderBand2 starts rendering and written out when it ends.
 * Grand totals are read from VendasTotais, and the deferred totals use "#%#" placeholders that the
 * *_GetValue_End methods fill in.
 */
namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Components.Table;
    using Stimulsoft.Report.CrossTab;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for Vendas_Pdv___Itens_por_Fornecedor_Analitico.
    /// </summary>
    public partial class Vendas_Pdv___Itens_por_Fornecedor_Analitico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relations that let a Vda row reach its subgroup, group and gender rows, as used by
        /// Vda.SubGrupos, Vda.Grupos and Vda.Generos.
        /// </summary>
        public StiDataRelation ParentSubGrupos;
        public StiDataRelation ParentGrupos;
        public StiDataRelation ParentGeneros;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text20;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text9;
        public StiText Text15;
        public StiText Text16;
        public StiText Text18;
        public StiText Text19;
        public StiText Text21;
        public StiText Text22;
        public StiText Text24;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text39;
        public StiText Text47;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text41;
        public StiText Text48;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiText Text44;
        public StiText Text49;
        public StiGroupHeaderBand GroupHeaderBand5;
        public StiText Text40;
        public StiText Text43;
        public StiText Text46;
        public StiText Text50;
        public StiText Text51;
        public StiText Text52;
        public StiText Text53;
        public StiDataBand DataBand1;
        public StiText Text1;
        public StiText Text3;
        public StiText Text25;
        public StiText Text26;
        public StiText Text29;
        public StiText Text45;
        public StiText Text23;
        public StiGroupFooterBand GroupFooterBand4;
        public StiGroupFooterBand GroupFooterBand3;
        public StiGroupFooterBand GroupFooterBand2;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text27;
        /// <summary>
        /// Running sum behind Text27, the cost subtotal; Text27_GetValue_End reads it.
        /// </summary>
        public StiSumDecimalFunctionService Text27_Sum;
        public StiText Text28;
        /// <summary>
        /// Three separate sums feed the markup subtotal: Sum1 is the sale numerator, Sum2 is tested
        /// for zero, and Sum3 is the cost divisor.
        /// </summary>
        public StiSumDecimalFunctionService Text28_Sum1;
        public StiSumDecimalFunctionService Text28_Sum2;
        public StiSumDecimalFunctionService Text28_Sum3;
        public StiText Text32;
        public StiText Text35;
        public StiText Text37;
        public StiSumDecimalFunctionService Text37_Sum;
        public StiText Text38;
        /// <summary>
        /// Sale and cost sums whose difference Text38 prints as the contribution-margin subtotal.
        /// </summary>
        public StiSumDecimalFunctionService Text38_Sum1;
        public StiSumDecimalFunctionService Text38_Sum2;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// Counts the rendered data rows for the "Nr. de Registros" line; it is reset in
        /// DataBand1__BeginRender.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiText Text31;
        public StiText Text33;
        /// <summary>
        /// Sums over VendasTotais for the overall markup percentage, split into numerator, zero
        /// test and divisor in the same way as the Text28 sums.
        /// </summary>
        public StiSumDecimalFunctionService Text33_Sum1;
        public StiSumDecimalFunctionService Text33_Sum2;
        public StiSumDecimalFunctionService Text33_Sum3;
        public StiText Text34;
        public StiText Text36;
        public StiText Text10;
        public StiText Text8;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// Dialog inputs: the two date pickers are printed in the report header, and the text boxes
        /// hold the barcode and supplier-code ranges.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl CodBarraDe;
        public StiTextBoxControl CodBarraAte;
        public StiTextBoxControl CodFornDe;
        public StiTextBoxControl CodFornAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// The two list boxes hold the group codes the user moves between "available" and
        /// "sorting"; ButtonControl1_Click reads only lbSortingColumns.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// A single pair of radio buttons chooses one direction for every code in lbSortingColumns.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiPrinterSettings Vendas_Pdv___Itens_por_Fornecedor_Analitico_PrinterSettings;
        
        /// <summary>
        /// Typed data sources: Vda supplies the detail rows and group keys, and VendasTotais
        /// supplies the grand totals in FooterBand1.
        /// </summary>
        public VdaDataSource Vda;
        public GenerosDataSource Generos;
        public GruposDataSource Grupos;
        public SubGruposDataSource SubGrupos;
        public VendasTotaisDataSource VendasTotais;

        public Vendas_Pdv___Itens_por_Fornecedor_Analitico()
        {
            // Builds all bands, components and event bindings; the handlers below expect these
            // fields to be set.
            InitializeComponent();
        }

        #region Event handlers
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix together with StoreToPrinted defers the text until the page count
            // is known; Text6_GetValue_End then produces the actual "page N of M" string.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // A fixed hyperlink target is attached to the footer credit text.
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.3";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints "Emissão:" followed by the report's Time value.
            e.Value = ("Emissão: " + ToString(sender, Time, true));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas Pdv - Itens por Fornecedor Analítico";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints both dialog dates in dd/MM/yy form, so days and months appear as two digits
            // and the year as its last two digits.
            e.Value = (("Data Movimento De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true)) + (" - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true)));
        }

        #region GroupHeaderBand1 event handlers
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The group condition is the supplier code, so a new supplier header starts each time
            // CODFORN changes between consecutive rows.
            e.Value = Vda.CODFORN;
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fornecedor..:";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "00000" custom format pads a numeric code to five digits; for example, 42 prints
            // as 00042.
            e.Value = String.Format("{0:00000}", Vda.CODFORN);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.RAZAOSOCIAL, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.FANTASIA, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", "Fone: ");
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", Vda.FONE);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", "Fax...: ");
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", Vda.FAX);
        }
        #endregion GroupHeaderBand1 event handlers

        #region GroupHeaderBand2 event handlers
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Groups rows by gender code; a code of 0 hides this header, see
            // GroupHeaderBand2_BeforePrint.
            e.Value = Vda.CODGENERO;
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..:";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the description through the Generos relation of the current Vda row.
            e.Value = ToString(sender, Vda.Generos.DESCRICAO, true);
        }

        public void GroupHeaderBand2_BeforePrint(object sender, System.EventArgs e)
        {
            // Disables the header for rows whose gender code is 0, so items without a gender print
            // no empty gender line; any other value turns it back on, because the flag stays set
            // between groups.
            if ((Vda.CODGENERO == 0))
            {
                GroupHeaderBand2.Enabled = false;
            }
            else
            {
                GroupHeaderBand2.Enabled = true;
            }
        }
        #endregion GroupHeaderBand2 event handlers

        #region GroupHeaderBand3 event handlers
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The group level keys on CODGRUPO; its header is hidden when the code is 0.
            e.Value = Vda.CODGRUPO;
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo..:";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.Grupos.GRUPO, true);
        }

        public void GroupHeaderBand3_BeforePrint(object sender, System.EventArgs e)
        {
            // Works the same way as the gender header: the header is switched off for code 0 and
            // on again for any other value, so no stale state carries into later groups.
            if ((Vda.CODGRUPO == 0))
            {
                GroupHeaderBand3.Enabled = false;
            }
            else
            {
                GroupHeaderBand3.Enabled = true;
            }
        }
        #endregion GroupHeaderBand3 event handlers

        #region GroupHeaderBand4 event handlers
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The subgroup level keys on CODSUBGRUPO; its label comes through the SubGrupos
            // relation.
            e.Value = Vda.CODSUBGRUPO;
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo..:";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.SubGrupos.DESCRICAO, true);
        }

        public void GroupHeaderBand4_BeforePrint(object sender, System.EventArgs e)
        {
            // Switches the subgroup header off for code 0 and back on for any other value, so a
            // code-0 subgroup does not leave later headers hidden.
            if ((Vda.CODSUBGRUPO == 0))
            {
                GroupHeaderBand4.Enabled = false;
            }
            else
            {
                GroupHeaderBand4.Enabled = true;
            }
        }
        #endregion GroupHeaderBand4 event handlers

        #region GroupHeaderBand5 event handlers
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The column headings of GroupHeaderBand5 are fixed text; "\r\n" breaks each heading
            // over two lines.
            e.Value = "Total\r\nVenda";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nCusto";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\nContr.";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%\r\nMarg";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }
        #endregion GroupHeaderBand5 event handlers
        /// <summary>
        /// Sort key of DataBand1: inside each group, rows are ordered by item description.
        /// </summary>
        public object GetDataBand1_Sort1()
        {
            return Vda.DESCRICAO;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.CODBARRA, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.DESCRICAO, true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each numeric cell passes through CheckExcelValue and is then formatted with the
            // component's own TextFormat.
            e.Value = Text25.TextFormat.Format(CheckExcelValue(sender, Vda.TOTCUSTO));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(CheckExcelValue(sender, Vda.TOTQTDE));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Markup percentage, computed as (sale / cost - 1) * 100. For example, sale 150 and
            // cost 100 give (1.5 - 1) * 100 = 50. A zero cost is replaced by 1 to avoid dividing
            // by zero, so sale 150 with cost 0 gives (150 - 1) * 100 = 14900.
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, (((Vda.TOTVENDA / (Vda.TOTCUSTO == 0 ? 1 : Vda.TOTCUSTO)) - 1) * 100)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Contribution margin as a value: sale minus cost. For example, 150 - 100 = 50.
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, (Vda.TOTVENDA - Vda.TOTCUSTO)));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Vda.TOTVENDA));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A deferred total: the placeholder is stored now, and GroupHeaderBand2__EndRender
            // swaps in Text27_GetValue_End once the sum is complete.
            e.Value = "#%#{Sum(Vda.TOTCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text27_GetValue_End(StiComponent sender)
        {
            // Converts the accumulated sum to decimal before formatting; the sum is reset at the
            // start of each GroupHeaderBand2 render.
            return Text27.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text27_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder expression is the group-level version of the row markup formula,
            // computed over summed sale and cost.
            e.Value = "#%#{((Sum(Vda.TOTVENDA)/\r\n ((Sum(Vda.TOTCUSTO)) == 0 ? 1 : Sum(Vda.TOTCUSTO)))\r\n -1)*100}";
            e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(StiComponent sender)
        {
            // Reproduces the placeholder formula from the three sums. For example, summed sale 300
            // and cost 200 give (300 / 200 - 1) * 100 = 50. If Sum2 is 0, the divisor becomes 1.
            return Text28.TextFormat.Format(CheckExcelValue(sender, ((((decimal)(ChangeType(Text28_Sum1.GetValue(), typeof(decimal), true))) / (((decimal)(ChangeType(Text28_Sum2.GetValue(), typeof(decimal), true))) == 0 ? 1 : ((decimal)(ChangeType(Text28_Sum3.GetValue(), typeof(decimal), true))))) - 1) * 100));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média.......:";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores......:";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred subtotal of sales, filled by Text37_GetValue_End when GroupHeaderBand2
            // finishes rendering.
            e.Value = "#%#{Sum(Vda.TOTVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(StiComponent sender)
        {
            return Text37.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred subtotal of the contribution margin; two separate sums are needed because
            // the service adds up one column each.
            e.Value = "#%#{Sum(Vda.TOTVENDA) -\r\n Sum(Vda.TOTCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(StiComponent sender)
        {
            // Subtracts the summed cost from the summed sale. For example, 300 - 200 gives 100.
            return Text38.TextFormat.Format(CheckExcelValue(sender, (((decimal)(ChangeType(Text38_Sum1.GetValue(), typeof(decimal), true))) - ((decimal)(ChangeType(Text38_Sum2.GetValue(), typeof(decimal), true))))));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred row count; Text12_GetValue_End rebuilds the same label with the final count
            // from Text12_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            return ("Nr. de Registros: " + ToString(sender, ((long)(ChangeType(Text12_Count.GetValue(), typeof(long), true))), true));
        }

        #region FooterBand1 event handlers
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand totals come straight from VendasTotais fields rather than from the per-row
            // sums.
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, VendasTotais.totcusto));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Overall markup, computed from sums of the VendasTotais columns; a zero total cost
            // again falls back to a divisor of 1.
            e.Value = "#%#{((Sum(VendasTotais.totvenda)/\r\n (Sum(VendasTotais.totcusto)==0?1:Sum(VendasTotais.totcusto)))\r\n -1)*100}";
            e.StoreToPrinted = true;
        }

        public string Text33_GetValue_End(StiComponent sender)
        {
            // Same arithmetic as Text28_GetValue_End, applied to the VendasTotais sums reset in
            // DataBand1__BeginRender.
            return Text33.TextFormat.Format(CheckExcelValue(sender, ((((decimal)(ChangeType(Text33_Sum1.GetValue(), typeof(decimal), true))) / (((decimal)(ChangeType(Text33_Sum2.GetValue(), typeof(decimal), true))) == 0 ? 1 : ((decimal)(ChangeType(Text33_Sum3.GetValue(), typeof(decimal), true))))) - 1) * 100));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média........:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Geral..:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, VendasTotais.totvenda));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Overall contribution margin, computed as total sale minus total cost.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, (VendasTotais.totvenda - VendasTotais.totcusto)));
        }
        #endregion FooterBand1 event handlers

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary before the dialog closes, so the data sources are
            // open when rendering starts.
            Dictionary.Connect();
            // Each listed code sets the direction of its own group header. The order of the list
            // has no effect, and codes left in lbAvailableColumns keep whatever direction the
            // header already had.
            foreach (string fieldName in lbSortingColumns.Items)
            {
                if ((fieldName == "CODFORN"))
                {
                    if (rbAscending.Checked)
                    {
                        GroupHeaderBand1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
                    }
                    else
                    {
                        GroupHeaderBand1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
                    }
                }
                if ((fieldName == "CODGENERO"))
                {
                    if (rbAscending.Checked)
                    {
                        GroupHeaderBand2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
                    }
                    else
                    {
                        GroupHeaderBand2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
                    }
                }
                if ((fieldName == "CODGRUPO"))
                {
                    if (rbAscending.Checked)
                    {
                        GroupHeaderBand3.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
                    }
                    else
                    {
                        GroupHeaderBand3.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
                    }
                }
                if ((fieldName == "CODSUBGRUPO"))
                {
                    if (rbAscending.Checked)
                    {
                        GroupHeaderBand4.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
                    }
                    else
                    {
                        GroupHeaderBand4.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
                    }
                }
            }
            // Closing with OK lets rendering continue with the directions just applied.
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Adds the items before clearing; clearing first would leave nothing to copy.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Moves the selected available code into the sorting list and keeps a selection near
            // the same position.
            if (((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0)))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                    int index = lbAvailableColumns.SelectedIndex;
                    lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                    if ((lbAvailableColumns.Items.Count > 0))
                    {
                        // Keeps the same index when another item now occupies it; otherwise
                        // selects the new last item. For example, removing index 3 out of 4 leaves
                        // 3 items, so index 2 is selected.
                        if ((index < lbAvailableColumns.Items.Count))
                        {
                            lbAvailableColumns.SelectedIndex = index;
                        }
                        else
                        {
                            lbAvailableColumns.SelectedIndex = (lbAvailableColumns.Items.Count - 1);
                        }
                    }
            }
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            // The mirror image of btLeft_Click: returns the selected sorting code to the available
            // list and reselects either the same index or the last item.
            if (((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0)))
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                    int index = lbSortingColumns.SelectedIndex;
                    lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                    if ((lbSortingColumns.Items.Count > 0))
                    {
                        if ((index < lbSortingColumns.Items.Count))
                        {
                            lbSortingColumns.SelectedIndex = index;
                        }
                        else
                        {
                            lbSortingColumns.SelectedIndex = (lbSortingColumns.Items.Count - 1);
                        }
                    }
            }
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Same copy-then-clear order as btLeftAll_Click, in the opposite direction.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Refills the available list with exactly the four codes that ButtonControl1_Click
            // recognizes; any other string in the sorting list would be ignored.
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("CODFORN");
            lbAvailableColumns.Items.Add("CODGENERO");
            lbAvailableColumns.Items.Add("CODGRUPO");
            lbAvailableColumns.Items.Add("CODSUBGRUPO");
        }

        /// <summary>
        /// Resets every subtotal sum and clears its text at the start of each gender-band render,
        /// so subtotals cover a single render of that band.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            Text27_Sum.Init();
            Text27.TextValue = "";
            Text28_Sum1.Init();
            Text28.TextValue = "";
            Text28_Sum2.Init();
            Text28.TextValue = "";
            Text28_Sum3.Init();
            Text28.TextValue = "";
            Text37_Sum.Init();
            Text37.TextValue = "";
            Text38_Sum1.Init();
            Text38.TextValue = "";
            Text38_Sum2.Init();
            Text38.TextValue = "";
        }

        /// <summary>
        /// After the band renders, the deferred texts are bound to their _End methods, which read
        /// the completed sums.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            Text27.SetText(new Stimulsoft.Report.Components.StiGetValue(Text27_GetValue_End));
            Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(Text28_GetValue_End));
            Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(Text37_GetValue_End));
            Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(Text38_GetValue_End));
        }

        /// <summary>
        /// Resets the row count and the overall markup sums each time DataBand1 begins rendering.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text12_Count.Init();
            Text12.TextValue = "";
            Text33_Sum1.Init();
            Text33.TextValue = "";
            Text33_Sum2.Init();
            Text33.TextValue = "";
            Text33_Sum3.Init();
            Text33.TextValue = "";
        }

        /// <summary>
        /// Binds the count and the overall markup texts to their _End methods once the data band
        /// has finished, so they show the final values.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(Text33_GetValue_End));
        }
        #endregion
    }
}
