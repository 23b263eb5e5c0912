/*
 * Builds a Stimulsoft report that lists promotion sales rows from the Promocoes source, grouped by
 * promotion end date, with per-group totals and grand totals for record count, sales, cost and an
 * average margin. A dialog form lets the user move data columns into a sort list and choose one
 * direction. Its OK handler writes DBProduto.Sort and fills txtOrder, which Text54 prints. Most
 * GetValue handlers return fixed captions or formatted fields. Totals follow a three-step cycle:
 * BeginRender resets each accumulator and clears its text, Rendering adds the current row, and
 * EndRender binds the _End method that formats the finished result.
 */
using System;
using System.Data;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Script
        /// <summary>
        /// Pushes txtOrder onto the report's state stack under the same state name, after the base
        /// state, so the sort description travels with each saved state instead of being shared
        /// across them.
        /// </summary>
        public override void SaveState(string stateName) {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "txtOrder", txtOrder);
        }
        
        /// <summary>
        /// Pops in the same order as SaveState pushed, after the base restore. The cast relies on
        /// SaveState having stored a string, or null, under this key.
        /// </summary>
        public override void RestoreState(string stateName) {
            base.RestoreState(stateName);
            txtOrder = ((string)(this.States.Pop(stateName, this, "txtOrder")));
        }
        /// <summary>
        /// The "#%#" prefix together with StoreToPrinted marks this text as an expression finished
        /// later. ReportWordsToEnd__EndRender binds Text6_GetValue_End, which renders PageNofM
        /// after rendering.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;

        }
        /// <summary>
        /// Called through Text6.SetText after rendering ends, not on the normal GetValue pass.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return this.ToString(sender, PageNofM, true);

        }
        /// <summary>
        /// Supplies a fixed hyperlink target for Text7 that does not depend on any data row.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = "http://www.exemplo.example";

        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "(c) Exemplo Solus Report\r\nReport Version 1.2";

        }
        /// <summary>
        /// Joins the company code and trade name from the Empresa source with " - ". The empty
        /// strings at both ends add nothing to the result.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "" + this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true) + "";

        }
        /// <summary>
        /// Prints the report's Time value after a fixed label. The value's format comes from
        /// this.ToString, not from a pattern given here.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Emissão: " + this.ToString(sender, Time, true) + "";

        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Análise Vendas Pdv - Produtos em Promoção";

        }
        /// <summary>
        /// Builds the criteria line from the dialog controls. Both dates are formatted as
        /// day/month/four-digit year before ToString, and the barcode bounds are printed exactly as
        /// typed, so an empty text box yields an empty bound in the line.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Data Movimento : De " + this.ToString(sender, DtMovtoDe.Value.ToString("dd/MM/yyyy"), true) + " a " + this.ToString(sender, DtMovtoAte.Value.ToString("dd/MM/yyyy"), true) + " / Código de Barra : De " + this.ToString(sender, CodBarraDe.Text, true) + " a " + this.ToString(sender, CodBarraAte.Text, true) + "";

        }
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Critérios :";

        }
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Ordenação :";

        }
        /// <summary>
        /// Prints the sort description that ButtonControl1_Click or RestoreState left in txtOrder.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "" + this.ToString(sender, txtOrder, true) + "";

        }
        /// <summary>
        /// Supplies the value that defines each group: the promotion end date DATAATE of the
        /// current row.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
            e.Value = Promocoes.DATAATE;

        }
        /// <summary>
        /// Tests nullity by column path rather than through the typed property, so a missing end
        /// date prints a fixed label instead of going through the text format.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = Stimulsoft.Report.StiNullValuesHelper.IsNull(this, "Promocoes.DATAATE") ? "Sem Venc." : this.Text19.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.DATAATE));

        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Dt. Término Promoção..:";

        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Data\r\nInicio";

        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Cód.Barra";

        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Descrição";

        }
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total\r\nQtde";

        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total\r\nCusto";

        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Total\r\nVenda";

        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "%Desc\r\nPromo";

        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Data\r\nTérm.";

        }
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "%Marg\r\nPrat.";

        }
        /// <summary>
        /// Data-row cells from here on read the current Promocoes row. Numeric and date cells pass
        /// through CheckExcelValue and then their own component's TextFormat.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Promocoes.CODBARRA, true);

        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Promocoes.DESCRICAO, true);

        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.PERCDESC));

        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text15.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.TOTALVENDA));

        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.TOTALCUSTO));

        }
        /// <summary>
        /// Quantity comes from TOTALQTDE_CALCULADA, a column that Form1_LoadForm keeps out of the
        /// sort list.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.TOTALQTDE_CALCULADA));

        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.DATADE));

        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text14.TextFormat.Format(this.CheckExcelValue(sender, Promocoes.DATAATE));

        }
        /// <summary>
        /// Row margin over cost is (sales / cost − 1) × 100. For example, sales 150 and cost 100
        /// give (1.5 − 1) × 100 = 50, and sales 80 with cost 100 give −20. A zero cost prints 0
        /// instead of dividing by zero.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = this.Text29.TextFormat.Format(this.CheckExcelValue(sender, ((Promocoes.TOTALCUSTO == 0 ? 0 : ((Promocoes.TOTALVENDA/Promocoes.TOTALCUSTO)-1)*100))));

        }
        /// <summary>
        /// This is only a placeholder for the group record count. The printed text comes from
        /// Text23_GetValue_End, which GroupHeaderBand1__EndRender binds after Text23_Count has been
        /// fed.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

        }
        /// <summary>
        /// Reads the accumulator, converts it to long through ChangeType and adds the label in
        /// front. The label repeats the one in the placeholder.
        /// </summary>
        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return "Nr. de Registros: " + this.ToString(sender, (long)((Stimulsoft.Report.StiReport.ChangeType(Text23_Count.GetValue(), typeof(long), true))), true);

        }
        /// <summary>
        /// Group sales total. The placeholder is replaced by Text26_GetValue_End once
        /// GroupHeaderBand1__EndRender runs.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Promocoes.TOTALVENDA)}";
            e.StoreToPrinted = true;

        }
        /// <summary>
        /// Converts the accumulated sum to decimal through ChangeType before CheckExcelValue and
        /// the component format see it.
        /// </summary>
        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return this.Text26.TextFormat.Format(this.CheckExcelValue(sender, (decimal)((Stimulsoft.Report.StiReport.ChangeType(Text26_Sum.GetValue(), typeof(decimal), true)))));

        }
        /// <summary>
        /// The expression here is only a placeholder. The printed value is computed by
        /// Text27_GetValue_End from Text27_Sum1 (sales) and Text27_Sum2 (cost).
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Promocoes.TOTALCUSTO == 0 ? 0 : ((Sum(Promocoes.TOTALVENDA)/\r\n   Sum(Promocoes.TOTALCUSTO))\r\n   -1)*100}";
            e.StoreToPrinted = true;

        }
        public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        // The zero test reads the summed cost of the group, so a group whose summed cost is zero
        // prints 0. The
        // quotient uses total sales over total cost, so this average is weighted by cost, not a
        // mean of the row margins.
        decimal totalCusto = (decimal)((Stimulsoft.Report.StiReport.ChangeType(Text27_Sum2.GetValue(), typeof(decimal), true)));
        // For example, summed sales 300 and summed cost 240 give (1.25 − 1) × 100 = 25. The sales
        // sum is read and converted only when the cost is non-zero.
        return this.Text27.TextFormat.Format(this.CheckExcelValue(sender, ((totalCusto == 0 ? 0 : (((decimal)((Stimulsoft.Report.StiReport.ChangeType(Text27_Sum1.GetValue(), typeof(decimal), true)))/totalCusto) -1)*100))));

        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "%Marg Média..:";

        }
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Totalizadores..:";

        }
        /// <summary>
        /// Group cost total, finished by Text25_GetValue_End.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Promocoes.TOTALCUSTO)}";
            e.StoreToPrinted = true;

        }
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, (decimal)((Stimulsoft.Report.StiReport.ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)))));

        }
        /// <summary>
        /// Grand-total counterpart of Text23. It is counted by Text12_Count, reset in
        /// DBProduto__BeginRender and finished in DBProduto__EndRender.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

        }
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return "Nr. de Registros: " + this.ToString(sender, (long)((Stimulsoft.Report.StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true))), true);

        }
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "%Marg Média..:";

        }
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Totalizadores..:";

        }
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            // Grand sales total, accumulated in Text31_Sum.
            e.Value = "#%#{Sum(Promocoes.TOTALVENDA)}";
            e.StoreToPrinted = true;

        }
        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return this.Text31.TextFormat.Format(this.CheckExcelValue(sender, (decimal)((Stimulsoft.Report.StiReport.ChangeType(Text31_Sum.GetValue(), typeof(decimal), true)))));

        }
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Promocoes.TOTALCUSTO == 0 ? 0 : ((Sum(Promocoes.TOTALVENDA)/\r\n   Sum(Promocoes.TOTALCUSTO))\r\n   -1)*100}";
            e.StoreToPrinted = true;

        }
        /// <summary>
        /// Uses the same formula as Text27_GetValue_End, but over Text32_Sum1 and Text32_Sum2.
        /// DBProduto__Rendering feeds those with the data band's rows, not with one group. A zero
        /// summed cost prints 0.
        /// </summary>
        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        decimal totalCusto = (decimal)((Stimulsoft.Report.StiReport.ChangeType(Text32_Sum2.GetValue(), typeof(decimal), true)));
        return this.Text32.TextFormat.Format(this.CheckExcelValue(sender, ((totalCusto == 0 ? 0 : (((decimal)((Stimulsoft.Report.StiReport.ChangeType(Text32_Sum1.GetValue(), typeof(decimal), true)))/totalCusto) -1)*100))));

        }
        /// <summary>
        /// Grand cost total, accumulated in Text33_Sum.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Promocoes.TOTALCUSTO)}";
            e.StoreToPrinted = true;

        }
        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
        return this.Text33.TextFormat.Format(this.CheckExcelValue(sender, (decimal)((Stimulsoft.Report.StiReport.ChangeType(Text33_Sum.GetValue(), typeof(decimal), true)))));

        }
        /// <summary>
        /// Connects the dictionary, turns the chosen columns into DBProduto.Sort and txtOrder, then
        /// closes the form with OK. One radio choice applies the same direction to every column.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            Dictionary.Connect();
            // With no columns chosen, a message is shown, txtOrder gets a fixed label and
            // DBProduto.Sort is left as it was.
            if (lbSortingColumns.Items.Count == 0) 
            {
                System.Windows.Forms.MessageBox.Show("Ordenação dos campos indeterminada!");
                txtOrder = "Indeterminada";
            }
            else 
            {
                // Sort holds a direction and a column name in pairs, hence twice the column count.
                // For example, columns A then B in ascending order give {"ASC","A","ASC","B"} and
                // txtOrder "ASCENDENTE >>> A, B".
                DBProduto.Sort = new string [lbSortingColumns.Items.Count * 2];
                txtOrder = (rbAscending.Checked?"ASCENDENTE":"DESCENDENTE") + " >>> ";
                int i = 0;
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in lbSortingColumns.Items) 
                {
                    if (rbAscending.Checked)
                        DBProduto.Sort[i++] = "ASC";
                    else
                        DBProduto.Sort[i++] = "DESC";
                    DBProduto.Sort[i++] = column.Name;
                    txtOrder = txtOrder + column.Name + ", ";
                }
                // Drops the ", " left after the last name. The list is non-empty in this branch,
                // so the string always ends with that separator.
                txtOrder = txtOrder.Substring(0, txtOrder.Length - 2);
            }

            // Setting DialogResult to OK before Close marks the dialog as accepted.
            Form1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Form1.Close();

        }
        /// <summary>
        /// Copies every available column to the sort list, then clears the source list. Clearing
        /// first would leave nothing to copy.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e) {
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();

        }
        public void btLeft_Click(object sender, System.EventArgs e) {
            // Moves the selected column to the end of the sort list, so the order of clicks sets
            // the sort priority.
            if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0) 
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is read before removal so the selection can stay at the same position.
                // For example, with three items and the last one (index 2) removed, two remain; 2
                // is not below 2, so index 1 is selected.
                int index = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // When the list becomes empty, no item is selected.
                if (lbAvailableColumns.Items.Count > 0) 
                {
                    if (index < lbAvailableColumns.Items.Count)
                        lbAvailableColumns.SelectedIndex = index;
                    else
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }

        }
        /// <summary>
        /// Mirror of btLeft_Click. It returns the selected sort column to the end of the available
        /// list and reselects the same position or the last item.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e) {
            if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0) 
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int index = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0) 
                {
                    if (index < lbSortingColumns.Items.Count)
                        lbSortingColumns.SelectedIndex = index;
                    else
                        lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }

        }
        /// <summary>
        /// Returns every sort column to the available list and empties the sort list, copying
        /// before clearing.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e) {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();

        }
        /// <summary>
        /// Clearing first keeps a reopened form from listing the columns twice. The two excluded
        /// names are never offered for sorting.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e) {
            lbAvailableColumns.Items.Clear();
            foreach(Stimulsoft.Report.Dictionary.StiDataColumn column in DBProduto.DataSource.Columns)
            {
                if (column.Name != "EMBALAGEM" && column.Name != "TOTALQTDE_CALCULADA")
                    lbAvailableColumns.Items.Add(column);
            }

        }

        /// <summary>
        /// Resets the group-footer accumulators and clears their texts, so each start of the group
        /// band begins from zero.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e) {
            Text23_Count.Init();
            Text23.TextValue = "";
            Text26_Sum.Init();
            Text26.TextValue = "";
            Text27_Sum1.Init();
            Text27.TextValue = "";
            Text27_Sum2.Init();
            Text27.TextValue = "";
            Text25_Sum.Init();
            Text25.TextValue = "";
        }

        /// <summary>
        /// Binds each group-footer text to its _End method, which replaces the placeholder set by
        /// the matching GetValue handler with the accumulated result.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e) {
            Text23.SetText(Text23_GetValue_End);
            Text26.SetText(Text26_GetValue_End);
            Text27.SetText(Text27_GetValue_End);
            Text25.SetText(Text25_GetValue_End);
        }

        /// <summary>
        /// Performs the same reset for the grand-total accumulators when the data band starts.
        /// </summary>
        public void DBProduto__BeginRender(object sender, System.EventArgs e) {
            Text12_Count.Init();
            Text12.TextValue = "";
            Text31_Sum.Init();
            Text31.TextValue = "";
            Text32_Sum1.Init();
            Text32.TextValue = "";
            Text32_Sum2.Init();
            Text32.TextValue = "";
            Text33_Sum.Init();
            Text33.TextValue = "";
        }

        public void DBProduto__EndRender(object sender, System.EventArgs e) {
            Text12.SetText(Text12_GetValue_End);
            Text31.SetText(Text31_GetValue_End);
            Text32.SetText(Text32_GetValue_End);
            Text33.SetText(Text33_GetValue_End);
        }

        /// <summary>
        /// Adds the current row to the group totals. The counter takes null because it only counts
        /// calls, while Text27_Sum1 and Text27_Sum2 receive sales and cost for the margin.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e) {
            Text23_Count.CalcItem(null);
            Text26_Sum.CalcItem(Promocoes.TOTALVENDA);
            Text27_Sum1.CalcItem(Promocoes.TOTALVENDA);
            Text27_Sum2.CalcItem(Promocoes.TOTALCUSTO);
            Text25_Sum.CalcItem(Promocoes.TOTALCUSTO);
        }

        /// <summary>
        /// Feeds the grand totals with the same values that GroupHeaderBand1__Rendering uses for
        /// the group.
        /// </summary>
        public void DBProduto__Rendering(object sender, System.EventArgs e) {
            Text12_Count.CalcItem(null);
            Text31_Sum.CalcItem(Promocoes.TOTALVENDA);
            Text32_Sum1.CalcItem(Promocoes.TOTALVENDA);
            Text32_Sum2.CalcItem(Promocoes.TOTALCUSTO);
            Text33_Sum.CalcItem(Promocoes.TOTALCUSTO);
        }

        /// <summary>
        /// Binds Text6 to its _End method, so the page-number text is produced after rendering.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e) {
            Text6.SetText(Text6_GetValue_End);
        }

        #endregion Script
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentItens;
        /// <summary>
        /// Sort description printed by Text54. ButtonControl1_Click writes it, and SaveState and
        /// RestoreState carry it.
        /// </summary>
        public string txtOrder;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiDataBand DBProduto;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text23;
        /// <summary>
        /// Row counter for the group footer, reset in GroupHeaderBand1__BeginRender and fed in
        /// GroupHeaderBand1__Rendering.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text23_Count;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;
        public Stimulsoft.Report.Components.StiText Text27;
        /// <summary>
        /// Text27_Sum1 accumulates group sales and Text27_Sum2 accumulates group cost for the
        /// average margin.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum2;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        public Stimulsoft.Report.Components.StiText Text32;
        /// <summary>
        /// Grand-total sales and cost sums behind Text32's average margin.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum2;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtMovtoDe;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtMovtoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvDe;
        public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data source for the detail rows, the group value and all totals.
        /// </summary>
        public PromocoesDataSource Promocoes;
        public EmpresaDataSource Empresa;
        public QtdeItensDataSource QtdeItens;
        /// <summary>
        /// InitializeComponent must run before any handler, because the handlers read the component
        /// fields it assigns.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
    }
}
