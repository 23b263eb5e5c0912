/*
 * Builds a report of item rows from the Vda data source, showing cost, sale, margin and closing
 * stock, grouped by closing id, PDV and genre, under a company and emission header. Each text
 * component gets its value from a __GetValue handler. Counts and sums follow one cycle: they are
 * reset in a band's BeginRender, fed the current Vda row in its Rendering handler, and bound in
 * its EndRender to a _GetValue_End method that reads the finished total. Group totals follow
 * GroupHeaderBand3's events and footer totals follow DataBand1's. A dialog form lets the user pick
 * sort columns and a direction, and its button handler turns that choice into DataBand1.Sort.
 */
#pragma warning disable 1591

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Vda supplies every row-level field, group condition, count and sum below; its Generos
        /// and Grupos members give the genre and group descriptions.
        /// </summary>
        public Report.VdaDataSource Vda;
        /// <summary>
        /// Empresa is read only by Text15, for the store code and trade name in the header.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        public Report.GenerosDataSource Generos;
        public Report.GruposDataSource Grupos;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentGeneros;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentGrupos;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText txtObs;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text23;
        /// <summary>
        /// Each function service is paired with the text component declared just before it: it is
        /// initialised in a BeginRender handler, fed in a Rendering handler, and read in that
        /// text's _GetValue_End method.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text23_Count;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum;
        public Stimulsoft.Report.Components.StiSystemText SystemText2;
        /// <summary>
        /// SystemText2 needs three sums. Sum1 and Sum3 both accumulate TOTALCUSTO, one for the &gt;
        /// 0 test and one as the divisor, while Sum2 accumulates TOTALVENDA.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText2_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText2_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText2_Sum3;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        public Stimulsoft.Report.Components.StiSystemText SystemText1;
        /// <summary>
        /// Footer counterparts of the SystemText2 sums, with the same roles, but reset and fed by
        /// DataBand1's events instead of GroupHeaderBand3's.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum3;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtIdFechamentoDe;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds the StiDataColumn items picked for sorting; ButtonControl1_Click reads them in
        /// list order to build DataBand1.Sort.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Filled by Form1_LoadForm with the columns of DataBand1's data source; the four move
        /// buttons shift items between this list and lbSortingColumns.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvDe;
        public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtIdFechamentoAte;

        #region Designer generated code

        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Page N of M is not known while a page renders, so the value is stored as a #%#
        /// placeholder with StoreToPrinted set, and ReportWordsToEnd__EndRender later binds
        /// Text6_GetValue_End to produce the real text.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = @"http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"(c) DRABERIX Solus Report
Report Version 1.0";
        }

        public void Text15__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = @"http://www.draberix.example";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins store code and trade name with " - ", for example "12 - Centro" when CODLOJA
            // is 12.
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + @" - " + this.ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the report's Time value after the "Emissão: " label.
            e.Value = @"Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Itens por fechamento de caixa - Gênero e Grupo";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only the upper bound text box, txtIdFechamentoAte, is shown here; txtIdFechamentoDe
            // is not read anywhere in these handlers.
            e.Value = @"Id Fechamento: " + this.ToString(sender, this.txtIdFechamentoAte.Text, true);
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: a new closing-id group starts whenever IDFECHAMENTO differs from
            // the previous row's value.
            e.Value = Vda.IDFECHAMENTO;
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Id Fechamento: " + this.ToString(sender, Vda.IDFECHAMENTO, true);
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition for the PDV group; the group totals in GroupHeaderBand3's handlers
            // restart with each new CODPDV value.
            e.Value = Vda.CODPDV;
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"PDV: " + this.ToString(sender, Vda.CODPDV, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Cod.Barra";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Descrição";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Estoque no
Fechamento";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Qtde";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Total
Custo";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Total
Venda";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Marg.
Contr.";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"%
Marg";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Grupo";
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition for the genre group, keyed on CODGENERO.
            e.Value = Vda.CODGENERO;
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The description comes through Vda.Generos, so it depends on a related Generos row
            // being found for the current Vda row.
            e.Value = @"Gênero: " + this.ToString(sender, Vda.CODGENERO, true) + @" - " + this.ToString(sender, Vda.Generos.DescricaoGenero, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Vda.CODBARRA, true);
        }

        public void txtObs__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Vda.DESCRICAO, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The quantity passes through CheckExcelValue and is then formatted by Text4's own
            // TextFormat, so the number format is set on the component and not here.
            e.Value = this.Text4.TextFormat.Format(this.CheckExcelValue(sender, Vda.QTDE));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row margin percent on net sale: ((TOTALVENDA - TOTDESCONTO) / TOTALCUSTO - 1) *
            // 100, formatted with "N" before TextFormat is applied. For sale 150, discount 10 and
            // cost 100 this gives (140/100 - 1) * 100 = 40. A zero cost skips the division and
            // shows "0"; a negative cost still divides, because only != 0 is tested.
            e.Value = this.Text29.TextFormat.Format(this.CheckExcelValue(sender, (Vda.TOTALCUSTO != 0 ? ((((Vda.TOTALVENDA - Vda.TOTDESCONTO) / Vda.TOTALCUSTO) - 1) * 100).ToString("N") : "0")));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Vda.TOTALCUSTO, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Vda.TOTALVENDA, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Vda.MARCONTR, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Closing stock follows the same CheckExcelValue and TextFormat path as the quantity.
            e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, Vda.ESTOQUEATUALFECHAMENTO));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group description read through the Vda.Grupos relation, shown on each data row.
            e.Value = this.ToString(sender, Vda.Grupos.DescricaoGrupo, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder only: the real count is not known until the PDV group ends, so
            // GroupHeaderBand3__EndRender swaps in Text23_GetValue_End.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the count gathered by GroupHeaderBand3__Rendering and converts it to long with
            // ChangeType, so a group of 7 rows prints "Nr. de Registros: 7".
            return @"Nr. de Registros: " + this.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text23_Count.GetValue(), typeof(long), true), true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated TOTALCUSTO sum to decimal, then runs it through
            // CheckExcelValue and Text25's TextFormat, in that order.
            return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Totalizadores..:";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same path as Text25_GetValue_End, but over the TOTALVENDA sum of the current PDV
            // group.
            return this.Text27.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text27_Sum.GetValue(), typeof(decimal), true)));
        }

        public void SystemText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALCUSTO) > 0 ? ((
 (Sum(Vda.TOTALVENDA)/
  Sum(Vda.TOTALCUSTO))
  -1)*100) : 0}";
            e.StoreToPrinted = true;
        }

        public string SystemText2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Group margin percent from the sums: (Sum2 / Sum3 - 1) * 100 when Sum1 is positive,
            // else 0. For costs summing to 200 and sales to 250, this gives (250/200 - 1) * 100 =
            // 25. Unlike Text29, it uses the TOTALVENDA sums without subtracting TOTDESCONTO. The
            // > 0 test keeps Sum3 from being a zero divisor, because Sum1 and Sum3 hold the same
            // total.
            return this.SystemText2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.SystemText2_Sum1.GetValue(), typeof(decimal), true) > 0 ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(this.SystemText2_Sum2.GetValue(), typeof(decimal), true) / (decimal)Stimulsoft.Report.StiReport.ChangeType(this.SystemText2_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100) : 0)));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"%Marg Média..:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Footer cost total; Text31_Sum is reset when DataBand1 begins rendering, so it covers
            // every row of that band and not one group.
            return this.Text31.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text31_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"%Marg Média..:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Totalizadores..:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Footer sale total, built the same way as Text31_GetValue_End.
            return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true)));
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALCUSTO) > 0 ? ((
 (Sum(Vda.TOTALVENDA)/
  Sum(Vda.TOTALCUSTO))
  -1)*100) : 0}";
            e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same formula and zero guard as SystemText2_GetValue_End, applied to the footer sums
            // gathered by DataBand1__Rendering.
            return this.SystemText1.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.SystemText1_Sum1.GetValue(), typeof(decimal), true) > 0 ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(this.SystemText1_Sum2.GetValue(), typeof(decimal), true) / (decimal)Stimulsoft.Report.StiReport.ChangeType(this.SystemText1_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100) : 0)));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Footer row count taken from Text12_Count, which DataBand1__Rendering increments.
            return @"Nr. de Registros: " + this.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the dictionary's data before the report renders; when no sort columns were
            // chosen, DataBand1.Sort is left as it was.
            this.Dictionary.Connect();
            if (this.lbSortingColumns.Items.Count > 0)
            {
                // Sort takes direction and column name in pairs, so the array is twice the column
                // count. For columns A and B with descending checked, it becomes {"DESC", "A",
                // "DESC", "B"}.
                this.DataBand1.Sort = new string[this.lbSortingColumns.Items.Count * 2];
                int index = 0;
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in this.lbSortingColumns.Items)
                {
                    // One radio button sets the direction for every column; per-column directions
                    // are not possible with this form.
                    if (this.rbAscending.Checked)
                    {
                        this.DataBand1.Sort[index++] = "ASC";
                    }
                    else
                        this.DataBand1.Sort[index++] = "DESC";
                    this.DataBand1.Sort[index++] = column.Name;
                }
            }
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Moves every available column to the sorting list in its current order, then empties
            // the source list.
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Moves only the selected column; the guard makes a click with no selection do
            // nothing.
            if (this.lbAvailableColumns.SelectedItem != null && this.lbAvailableColumns.Items.Count > 0)
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The index is read before removal so that the next item, which shifts up into
                // that slot, can be selected afterwards.
                int index = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                if (this.lbAvailableColumns.Items.Count > 0)
                {
                    // When the last item was removed, the index is out of range, so selection
                    // falls back to the new last item. With 3 items, removing index 2 leaves 2
                    // items, and index 1 is selected.
                    if (index < this.lbAvailableColumns.Items.Count)
                    {
                        this.lbAvailableColumns.SelectedIndex = index;
                    }
                    else
                        this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            if (this.lbSortingColumns.SelectedItem != null && this.lbSortingColumns.Items.Count > 0)
            {
                // Mirror of btLeft_Click, moving the selected column from the sorting list back to
                // the available list with the same selection rule.
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                int index = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if (this.lbSortingColumns.Items.Count > 0)
                {
                    if (index < this.lbSortingColumns.Items.Count)
                    {
                        this.lbSortingColumns.SelectedIndex = index;
                    }
                    else
                        this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
                }
            }
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Returns every sorting column to the available list and empties the sorting list.
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // The available list is rebuilt from DataBand1's data source each time the form loads;
            // lbSortingColumns is not cleared here.
            this.lbAvailableColumns.Items.Clear();
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in this.DataBand1.DataSource.Columns)
            {
                this.lbAvailableColumns.Items.Add(column);
            }
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Starts fresh PDV-group totals: each service is initialised and its text blanked, so
            // no value from the previous group carries over. SystemText2 is blanked once for each
            // of its three sums.
            this.Text23_Count.Init();
            this.Text23.TextValue = "";
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
            this.Text27_Sum.Init();
            this.Text27.TextValue = "";
            this.SystemText2_Sum1.Init();
            this.SystemText2.TextValue = "";
            this.SystemText2_Sum2.Init();
            this.SystemText2.TextValue = "";
            this.SystemText2_Sum3.Init();
            this.SystemText2.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // Once the group has rendered, each placeholder text is bound to its _GetValue_End
            // method, which reads the totals gathered during the group.
            this.Text23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
            this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            this.Text27.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text27_GetValue_End));
            this.SystemText2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText2_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the footer totals when DataBand1 starts, so they span the whole band's rows.
            this.Text31_Sum.Init();
            this.Text31.TextValue = "";
            this.Text10_Sum.Init();
            this.Text10.TextValue = "";
            this.SystemText1_Sum1.Init();
            this.SystemText1.TextValue = "";
            this.SystemText1_Sum2.Init();
            this.SystemText1.TextValue = "";
            this.SystemText1_Sum3.Init();
            this.SystemText1.TextValue = "";
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binds the footer texts to their _End methods after DataBand1 finishes, when all its
            // sums and the count are complete.
            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
            this.Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            this.SystemText1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText1_GetValue_End));
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
        }

        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // The count needs no value, so null is passed; each call adds one. The remaining calls
            // add the current Vda row's cost and sale into the group sums.
            this.Text23_Count.CalcItem(null);
            this.Text25_Sum.CalcItem(Vda.TOTALCUSTO);
            this.Text27_Sum.CalcItem(Vda.TOTALVENDA);
            this.SystemText2_Sum1.CalcItem(Vda.TOTALCUSTO);
            this.SystemText2_Sum2.CalcItem(Vda.TOTALVENDA);
            this.SystemText2_Sum3.CalcItem(Vda.TOTALCUSTO);
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the current row into the footer sums and count, matching the roles set up in
            // DataBand1__BeginRender.
            this.Text31_Sum.CalcItem(Vda.TOTALCUSTO);
            this.Text10_Sum.CalcItem(Vda.TOTALVENDA);
            this.SystemText1_Sum1.CalcItem(Vda.TOTALCUSTO);
            this.SystemText1_Sum2.CalcItem(Vda.TOTALVENDA);
            this.SystemText1_Sum3.CalcItem(Vda.TOTALCUSTO);
            this.Text12_Count.CalcItem(null);
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Binds Text6 once all pages exist, so PageNofM can resolve the total page count.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion
    }
}
#pragma warning restore 1591
