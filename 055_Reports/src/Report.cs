/*
 * Produces an item sales report with rows from the Vda data source, grouped by Vda.CODOPER, plus a
 * dialog form where the user picks sort columns before rendering. Captions and row cells get their
 * values from _GetValue handlers that read Vda, Empresa and the form's date pickers. Each total
 * starts as a placeholder text marked #%# with StoreToPrinted set, and a matching _End method
 * later turns aggregate service results into its final text. GroupHeaderBand2's BeginRender and
 * DataBand1's BeginRender each reset one set of aggregates and clear their texts, and
 * GroupHeaderBand2's EndRender binds the group _End methods. The form's buttons move columns
 * between two list boxes, and ButtonControl1_Click turns the chosen list into DataBand1's sort
 * array.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Chart;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.BarCodes;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dashboard;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Design;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// Класс, описывающий отчет
    /// </summary>
    public partial class Report : StiReport
    {
        /// <summary>
        /// Each component field is referenced by name from the handlers below, so renaming one
        /// means renaming every handler that reads it.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text15;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text20;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text18;
        public StiText Text19;
        public StiText Text22;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text9;
        public StiText Text14;
        public StiText Text17;
        public StiText Text21;
        public StiText Text24;
        public StiText Text28;
        public StiText Text30;
        public StiText Text11;
        public StiDataBand DataBand1;
        public StiText Text2;
        public StiText txtObs;
        public StiText Text4;
        public StiText Text29;
        public StiText Text1;
        public StiText Text3;
        public StiText Text8;
        public StiText Text16;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text32;
        public StiText Text33;
        /// <summary>
        /// An aggregate service is paired with the text whose name it starts with: a BeginRender
        /// handler resets it, and the text's _End method reads its value.
        /// </summary>
        public StiCountFunctionService Text33_Count;
        public StiText Text37;
        public StiSumDecimalFunctionService Text37_Sum;
        public StiText Text38;
        public StiSumDecimalFunctionService Text38_Sum1;
        /// <summary>
        /// Text38 needs three sums because its margin expression has three Sum calls, cost, sale
        /// and cost again, each backed by its own service.
        /// </summary>
        public StiSumDecimalFunctionService Text38_Sum2;
        public StiSumDecimalFunctionService Text38_Sum3;
        public StiText Text39;
        public StiText Text41;
        public StiSumDecimalFunctionService Text41_Sum;
        public StiText Text42;
        public StiSumDecimalFunctionService Text42_Sum1;
        public StiSumDecimalFunctionService Text42_Sum2;
        public StiText Text35;
        public StiSumDecimalFunctionService Text35_Sum;
        public StiFooterBand FooterBand2;
        public StiText Text23;
        public StiCountFunctionService Text23_Count;
        public StiText Text25;
        public StiText Text26;
        public StiSumDecimalFunctionService Text26_Sum;
        public StiText Text27;
        public StiSumDecimalFunctionService Text27_Sum1;
        public StiSumDecimalFunctionService Text27_Sum2;
        public StiSumDecimalFunctionService Text27_Sum3;
        public StiText Text43;
        public StiText Text45;
        public StiSumDecimalFunctionService Text45_Sum;
        public StiText Text46;
        public StiSumDecimalFunctionService Text46_Sum1;
        public StiSumDecimalFunctionService Text46_Sum2;
        public StiText Text47;
        public StiSumDecimalFunctionService Text47_Sum;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog form whose controls feed the report: DataInicial and DataFinal appear in Text20,
        /// and the list boxes and radio buttons drive the sort built in ButtonControl1_Click.
        /// </summary>
        public StiForm Form1;
        public StiLabelControl LabelControl5;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl CodBarraDe;
        public StiTextBoxControl CodBarraAte;
        public StiTextBoxControl PdvDe;
        public StiTextBoxControl PdvAte;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds the columns chosen for sorting, in order; ButtonControl1_Click reads it to build
        /// DataBand1.Sort.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// Only rbAscending is checked in code; any other state gives descending order for every
        /// chosen column.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiTextBoxControl OperDe;
        public StiTextBoxControl OperAte;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;

        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Row source for the data band, the group conditions and every sum.
        /// </summary>
        public Reports.Report.VdaDataSource Vda;
        /// <summary>
        /// Supplies the store code and trade name shown in Text15.
        /// </summary>
        public Reports.Report.EmpresaDataSource Empresa;

        public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Page N of M is only known once every page exists, so the text is kept as a
            // placeholder and stored for printing, and Text6_GetValue_End returns the final value.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = @"http://www.report-vendor.example";
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Beldelin Report\nReport Version 1.3";
        }

        public void Text15__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = @"http://www.report-vendor.example";
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - ", for example code 12 and name Centro
            // give "12 - Centro".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Vendas Pdv - Itens Sintético";
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Both dates use the dd/MM/yy pattern, giving a two-digit day, month and year
            // separated by slashes, before being passed through ToString.
            e.Value = @"Data Movimento De: " + ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            // The group condition is the operator code, so each change in Vda.CODOPER between rows
            // starts a new group.
            e.Value = Vda.CODOPER;
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Operador:";
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.CODOPER, true);
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.NOME, true);
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Cod.Barra";
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Descrição";
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Qtde";
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\nVenda";
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\nCusto";
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "%\nMarg";
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\nContr.";
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\nAtual";
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.CODBARRA, true);
        }

        public void txtObs__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.DESCRICAO, true);
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The quantity is formatted with Text4's own TextFormat, so its number format comes
            // from the component settings, not from this line.
            e.Value = Text4.TextFormat.Format(CheckExcelValue(sender, Vda.QTDE));
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The row margin is ((sale − discount) / cost − 1) × 100, formatted with "N". For
            // example, sale 120, discount 20 and cost 80 give (100 / 80 − 1) × 100 = 25. A cost of
            // zero gives "0" and skips the division. Unlike the group and report margins, this one
            // subtracts TOTDESCONTO.
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, Vda.TOTALCUSTO != 0 ? (((decimal)((Vda.TOTALVENDA - Vda.TOTDESCONTO) / Vda.TOTALCUSTO) - 1) * 100).ToString("N") : "0"));
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.TOTALCUSTO, true);
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.TOTALVENDA, true);
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.MARCONTR, true);
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The current stock is formatted with Text16's TextFormat, in the same way as the
            // quantity cell.
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Vda.ESTOATU));
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Total do Operador " + ToString(sender, Vda.NOME, true) + @":";
        }

        public void Text33__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The count is unknown while the group's rows are still rendering, so a placeholder is
            // stored and Text33_GetValue_End later supplies the text.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text33_GetValue_End(StiComponent sender)
        {
            // The count service returns an object, which ChangeType converts to long before it is
            // appended to the label.
            return "Nr. de Registros: " + ToString(sender, (long)ChangeType(Text33_Count.GetValue(), typeof(long), true), true);
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text37_GetValue_End(StiComponent sender)
        {
            // The sum service returns an object, which is converted to decimal and then formatted
            // with Text37's TextFormat.
            return Text37.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text38__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The expression text mirrors the calculation that Text38_GetValue_End performs on the
            // three sum services.
            e.Value = "#%#{Sum(Vda.TOTALCUSTO) != 0 ? \r\n (((Sum(Vda.TOTALVENDA) /\r\n Sum(Vda.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"0\"}";
            e.StoreToPrinted = true;
        }
        public string Text38_GetValue_End(StiComponent sender)
        {
            // Sum1 is the cost guard and Sum2 / Sum3 is sale over cost. For example, cost 200 and
            // sale 250 give (250 / 200 − 1) × 100 = 25, formatted with "N". A zero cost sum
            // returns "0" without dividing.
            return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text38_Sum1.GetValue(), typeof(decimal), true) != 0 ? (((decimal)ChangeType(Text38_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(Text38_Sum3.GetValue(), typeof(decimal), true) - 1) * 100).ToString("N") : "0"));
        }

        public void Text39__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"%Marg Média..:";
        }

        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text41_GetValue_End(StiComponent sender)
        {
            return Text41.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text41_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTALVENDA) -\r\n Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text42_GetValue_End(StiComponent sender)
        {
            // The contribution is the sale sum minus the cost sum, for example 250 − 200 = 50,
            // with both values converted to decimal first.
            return Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text42_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text42_Sum2.GetValue(), typeof(decimal), true)));
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.QTDE)}";
            e.StoreToPrinted = true;
        }
        public string Text35_GetValue_End(StiComponent sender)
        {
            // The quantity sum is converted to decimal and formatted with Text35's TextFormat.
            return Text35.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same count placeholder as Text33, but backed by Text23_Count, which
            // DataBand1__BeginRender resets instead of the group handler.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text23_GetValue_End(StiComponent sender)
        {
            // Converts the count result to long before appending it, in the same way as the group
            // count.
            return "Nr. de Registros: " + ToString(sender, (long)ChangeType(Text23_Count.GetValue(), typeof(long), true), true);
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Total do Relatório:";
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text26_GetValue_End(StiComponent sender)
        {
            return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text26_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same margin expression as Text38, backed by the Text27_Sum1 to Sum3 services.
            e.Value = "#%#{Sum(Vda.TOTALCUSTO) != 0 ? \r\n (((Sum(Vda.TOTALVENDA) /\r\n Sum(Vda.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"0\"}";
            e.StoreToPrinted = true;
        }
        public string Text27_GetValue_End(StiComponent sender)
        {
            // Same guard and formula as Text38_GetValue_End: the margin is computed only when the
            // first sum, the cost, is non-zero, and otherwise "0" is returned.
            return Text27.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text27_Sum1.GetValue(), typeof(decimal), true) != 0 ? (((decimal)ChangeType(Text27_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(Text27_Sum3.GetValue(), typeof(decimal), true) - 1) * 100).ToString("N") : "0"));
        }

        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"%Marg Média..:";
        }

        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text45_GetValue_End(StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text46__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTALVENDA) -\r\n Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text46_GetValue_End(StiComponent sender)
        {
            // The sale sum minus the cost sum, read from Text46's two services.
            return Text46.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text46_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text46_Sum2.GetValue(), typeof(decimal), true)));
        }

        public void Text47__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Vda.QTDE)}";
            e.StoreToPrinted = true;
        }
        public string Text47_GetValue_End(StiComponent sender)
        {
            // The quantity total is converted to decimal and formatted with Text47's TextFormat.
            return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Устанавливает соединение с базой данных
            this.Dictionary.Connect();

            // Определяем, добавлены ли сортировочные данные
            if (lbSortingColumns.Items.Count > 0)
            {
                // Each chosen column takes two slots, a direction and then a name. For example,
                // columns A and B with rbDescending selected give {"DESC", "A", "DESC", "B"}. One
                // radio choice applies to every column. When the list is empty, Sort is left as it
                // is.
                DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2];
                int ind = 0;
                foreach (StiDataColumn item in lbSortingColumns.Items)
                {
                    if (rbAscending.Checked)
                        DataBand1.Sort[ind++] = "ASC";
                    else
                        DataBand1.Sort[ind++] = "DESC";
                    // ind has already been advanced past the direction slot, so the name lands
                    // directly after it.
                    DataBand1.Sort[ind++] = item.Name;
                }
            }
        }

        public void btLeftAll_Click(object sender, EventArgs e)
        {
            // Переносит все элементы из списка lbAvailableColumns в список lbSortingColumns
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            // Clearing comes after AddRange so the items are copied before the source list is
            // emptied.
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, EventArgs e)
        {
            // Переносит выбранный элемент из списка lbAvailableColumns в список lbSortingColumns
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is saved before removal so the selection can stay at the same position
                // afterwards.
                int oldInd = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                if (lbAvailableColumns.Items.Count > 0)
                {
                    // Keeps the selection at the same position, or moves it to the new last item
                    // when the removed item was last. For example, with three items and index 2
                    // removed, the count becomes 2 and index 1 is selected.
                    if (oldInd < lbAvailableColumns.Items.Count)
                        lbAvailableColumns.SelectedIndex = oldInd;
                    else
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        public void btRight_Click(object sender, EventArgs e)
        {
            // Переносит выбранный элемент из списка lbSortingColumns в список lbAvailableColumns
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                // The index is saved before removal so the selection can be restored at the same
                // position.
                int oldInd = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    // Same rule as btLeft_Click, applied to lbSortingColumns: the same index if it
                    // still exists, otherwise the last item.
                    if (oldInd < lbSortingColumns.Items.Count)
                        lbSortingColumns.SelectedIndex = oldInd;
                    else
                        lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }

        public void btRightAll_Click(object sender, EventArgs e)
        {
            // Переносит все элементы из списка lbSortingColumns в список lbAvailableColumns
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            // Clearing follows AddRange so every sort column is copied back first.
            lbSortingColumns.Items.Clear();
        }

        public void Form1_LoadForm(object sender, EventArgs e)
        {
            // Заполняем список доступных полей для сортировки
            lbAvailableColumns.Items.Clear();
            // Clearing the list first keeps repeated form loads from listing the data source's
            // columns twice; lbSortingColumns is not touched here.
            foreach (StiDataColumn item in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(item);
            }
        }

        /// <summary>
        /// Runs when each group starts: every group aggregate goes back to its start state and
        /// every placeholder text is blanked, so a group's totals cover only its own rows. Text38
        /// is cleared once for each of its three services.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)Text33_Count).Init();
            ((StiSimpleText)Text33).TextValue = "";
            ((StiAggregateFunctionService)Text37_Sum).Init();
            ((StiSimpleText)Text37).TextValue = "";
            ((StiAggregateFunctionService)Text38_Sum1).Init();
            ((StiSimpleText)Text38).TextValue = "";
            ((StiAggregateFunctionService)Text38_Sum2).Init();
            ((StiSimpleText)Text38).TextValue = "";
            ((StiAggregateFunctionService)Text38_Sum3).Init();
            ((StiSimpleText)Text38).TextValue = "";
            ((StiAggregateFunctionService)Text41_Sum).Init();
            ((StiSimpleText)Text41).TextValue = "";
            ((StiAggregateFunctionService)Text42_Sum1).Init();
            ((StiSimpleText)Text42).TextValue = "";
            ((StiAggregateFunctionService)Text42_Sum2).Init();
            ((StiSimpleText)Text42).TextValue = "";
            ((StiAggregateFunctionService)Text35_Sum).Init();
            ((StiSimpleText)Text35).TextValue = "";
        }

        /// <summary>
        /// Binds each group total text to its _End method, so the final value is read from the
        /// aggregates after the group's rows have been added.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)Text33).SetText(new StiGetValue(Text33_GetValue_End));
            ((StiSimpleText)Text37).SetText(new StiGetValue(Text37_GetValue_End));
            ((StiSimpleText)Text38).SetText(new StiGetValue(Text38_GetValue_End));
            ((StiSimpleText)Text41).SetText(new StiGetValue(Text41_GetValue_End));
            ((StiSimpleText)Text42).SetText(new StiGetValue(Text42_GetValue_End));
            ((StiSimpleText)Text35).SetText(new StiGetValue(Text35_GetValue_End));
        }

        /// <summary>
        /// Resets the aggregates and clears the texts of the count, cost, margin, sale,
        /// contribution and quantity totals whose names start Text23 to Text47, so they start empty
        /// when the data band begins rendering.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)Text23_Count).Init();
            ((StiSimpleText)Text23).TextValue = "";
            ((StiAggregateFunctionService)Text26_Sum).Init();
            ((StiSimpleText)Text26).TextValue = "";
            ((StiAggregateFunctionService)Text27_Sum1).Init();
            ((StiSimpleText)Text27).TextValue = "";
            ((StiAggregateFunctionService)Text27_Sum2).Init();
            ((StiSimpleText)Text27).TextValue = "";
            ((StiAggregateFunctionService)Text27_Sum3).Init();
            ((StiSimpleText)Text27).TextValue = "";
            ((StiAggregateFunctionService)Text45_Sum).Init();
            ((StiSimpleText)Text45).TextValue = "";
            ((StiAggregateFunctionService)Text46_Sum1).Init();
            ((StiSimpleText)Text46).TextValue = "";
            ((StiAggregateFunctionService)Text46_Sum2).Init();
            ((StiSimpleText)Text46).TextValue = "";
            ((StiAggregateFunctionService)Text47_Sum).Init();
            ((StiSimpleText)Text47).TextValue = "";
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
