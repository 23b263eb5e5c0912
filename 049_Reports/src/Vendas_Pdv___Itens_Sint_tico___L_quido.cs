/*
 * Defines a Stimulsoft report that lists point-of-sale item sales summed per barcode over a chosen
 * period, with quantity, cost, sale, discount, net, contribution margin and margin percentage
 * columns and a totals footer. A dialog page collects a date range, a barcode range, a POS range
 * and the sort columns. The Vda source's Connecting handler builds its SQL from those dialog
 * values, and the OK handler writes the chosen sort into DataBand1.Sort. Footer totals run in
 * three steps: aggregate services are reset when DataBand1 begins rendering, fed one value per row
 * while it renders, and bound to late-evaluated text delegates when it ends. The page counter uses
 * the same deferred binding, attached when the whole report finishes rendering.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;

namespace Reports
{
    /// <summary>
    /// Report class whose public fields are the layout and dialog components. The constructor
    /// builds and assigns every field, so the handlers below rely on construction having completed.
    /// </summary>
    public class Vendas_Pdv___Itens_Sintético___Líquido : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the whole component tree, data sources and event wiring through
        /// InitializeComponent, which chains into InitializeComponent2.
        /// </summary>
        public Vendas_Pdv___Itens_Sintético___Líquido()        {
            //
            // Required by the Stimulsoft Designer
            //
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        /// <summary>
        /// The printed page. The dialog form Form1 is registered as a second page alongside it.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text20;
        /// <summary>
        /// Holds the column captions and is set to print on every page. It also drives the
        /// distinct-barcode count through its Rendering event.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text14;
        /// <summary>
        /// Bound to the Vda source by name, so it prints one line per grouped barcode row returned
        /// by the SQL.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText txtObs;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text29;
        /// <summary>
        /// Footer under the data band that holds the totals, the average margin and the record
        /// count.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text31;
        /// <summary>
        /// Accumulates TOTALCUSTO for each data row. Its sum becomes the footer's total cost.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text10;
        /// <summary>
        /// Accumulates TOTALVENDA per row for the footer's total sale.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        public Stimulsoft.Report.Components.StiSystemText SystemText1;
        /// <summary>
        /// Sum1 and Sum3 both accumulate TOTALCUSTO and Sum2 accumulates TOTALVENDA. Sum1 is used
        /// only for the greater-than-zero test, and Sum2 divided by Sum3 gives the ratio behind the
        /// average margin.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum3;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Counts distinct CODBARRA values. It is fed from GroupHeaderBand2's Rendering event, not
        /// from the data band.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text12_CountDistinct;
        public Stimulsoft.Report.Components.StiText Text33;
        /// <summary>
        /// Footer sum of TOTDESCONTO.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum;
        public Stimulsoft.Report.Components.StiText Text17;
        /// <summary>
        /// Footer sum of the per-row net value, TOTALVENDA minus TOTDESCONTO.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
        public Stimulsoft.Report.Components.StiText Text21;
        /// <summary>
        /// Footer sum of MARCONTR.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        /// <summary>
        /// Read in two places: the SQL builder formats it as dd/MM/yyyy and the title line Text20
        /// formats it as dd/MM/yy.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        /// <summary>
        /// The four text boxes from CodBarraDe to PdvAte are pasted into the SQL as quoted bounds
        /// after single quotes are doubled. Their defaults and maximum lengths are set in
        /// InitializeComponent and InitializeComponent2.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds the StiDataColumn objects chosen for sorting, in the order they were moved in. The
        /// four arrow buttons only move items between this list and lbAvailableColumns.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// A single direction applies to every sort column. rbAscending is checked by default.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings Vendas_Pdv___Itens_Sintético___Líquido_PrinterSettings;
        /// <summary>
        /// Created at the start of InitializeComponent, before the Connecting handlers that
        /// reference them are attached.
        /// </summary>
        public VdaDataSource Vda;
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Returns a placeholder expression and asks the engine to store it with the rendered
        /// component. The real page text comes later from Text6_GetValue_End, which is bound only
        /// when the whole report ends and the total page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the engine's PageNofM value to text once rendering has finished.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Makes the footer credit text clickable. Text27 uses the same target.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }

        public void Text27__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Joins the store code and trade name from the Empresa source's current row with " - ", so
        /// a store 01 named Centro prints "01 - Centro".
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the report's rendering time after the "Emissão:" caption.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas Pdv - Itens Sintético - Líquido";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the dialog's date range with two-digit years. This formatting applies only to
            // the displayed text; the SQL uses its own four-digit format.
            e.Value = "Data Movimento De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - " + "Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "\n" splits the caption over two lines inside the 0.8-tall header cell. The
            // other two-line captions work the same way.
            e.Value = "Total\nVenda";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\nCusto";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%\nMarg";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Marg.\nContr.";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\nLíquido";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\nDesconto";
        }

        /// <summary>
        /// Barcode of the current grouped Vda row.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.CODBARRA, true);
        }

        public void txtObs__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Vda.DESCRICAO, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Numeric cells pass the row value through CheckExcelValue and then through the
            // component's own number format. Text25, Text23, Text8, Text45 and Text29 follow the
            // same pattern.
            e.Value = Text4.TextFormat.Format(CheckExcelValue(sender, Vda.QTDE));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text25.TextFormat.Format(CheckExcelValue(sender, Vda.TOTALCUSTO));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Vda.TOTALVENDA));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Vda.TOTDESCONTO));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net value is computed per row rather than read from SQL. With TOTALVENDA 120 and
            // TOTDESCONTO 10, the cell shows 110.
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, Vda.TOTALVENDA - Vda.TOTDESCONTO));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // MARCONTR comes from the SQL, which already subtracts both the discount and the cost
            // from the item totals.
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, Vda.MARCONTR));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Margin percentage over cost after discount. With sale 120, discount 10 and cost 100,
            // the result is (110 / 100 - 1) * 100 = 10. A zero cost yields "0" so no division
            // takes place. The value is turned into a string with "N" before it reaches the number
            // format.
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, Vda.TOTALCUSTO != 0 ? ((((Vda.TOTALVENDA - Vda.TOTDESCONTO) / Vda.TOTALCUSTO) - 1) * 100).ToString("N") : "0"));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred total: the expression text is stored now, and Text31_GetValue_End, bound
            // when DataBand1 ends, supplies the final sum. Text10, SystemText1, Text12, Text33,
            // Text17 and Text21 follow the same two-method pattern.
            e.Value = "#%#{Sum(Vda.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated sum, converts it to decimal and formats it like the row cells.
            return Text31.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text31_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média..:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text10.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text10_Sum.GetValue(), typeof(decimal), true)));
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The stored expression mirrors the calculation in SystemText1_GetValue_End, where the
            // real value is produced.
            e.Value = "#%#{Sum(Vda.TOTALCUSTO) > 0 ? ((\n (Sum(Vda.TOTALVENDA)/\n  Sum(Vda.TOTALCUSTO))\n  -1)*100) : 0}";
            e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Average margin over total cost: if summed cost is above zero, the result is (total
            // sale / total cost - 1) * 100. For example, sale 1100 and cost 1000 give 10, while a
            // cost sum of 0 gives 0. Unlike the per-row Text29, this ratio uses TOTALVENDA without
            // subtracting discounts.
            return SystemText1.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(SystemText1_Sum1.GetValue(), typeof(decimal), true) > 0 ? ((((decimal)ChangeType(SystemText1_Sum2.GetValue(), typeof(decimal), true)) / ((decimal)ChangeType(SystemText1_Sum3.GetValue(), typeof(decimal), true))) - 1) * 100 : 0)));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts distinct barcodes over the GroupHeaderBand2 scope. The count is accumulated
            // by that band's handlers, not by the data band's.
            e.Value = "#%#Nr. de Registros: {CountDistinct(GroupHeaderBand2,Vda.CODBARRA)}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The distinct count is converted to long before the "Nr. de Registros:" prefix is
            // added.
            return "Nr. de Registros: " + ToString(sender, ChangeType(Text12_CountDistinct.GetValue(), typeof(long), true), true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text33.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text33_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sums the same per-row net value that Text9 shows, so the footer equals the column
            // total.
            e.Value = "#%#{Sum(Vda.TOTALVENDA - Vda.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text17.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text17_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.MARCONTR)}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text21.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text21_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// OK handler of the dialog. It connects the report dictionary, which raises each source's
        /// Connecting handler where the SQL is built from the dialog fields, and then applies the
        /// chosen sort. If no sort column was moved over, DataBand1.Sort keeps the empty array from
        /// InitializeComponent.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            Dictionary.Connect ();
            if (lbSortingColumns.Items.Count > 0)
            {
                // Sort holds direction and column-name pairs, so its length is twice the column
                // count. Choosing CODBARRA then QTDE ascending gives
                // {"ASC","CODBARRA","ASC","QTDE"}.
                DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2];
                int index = 0;
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in lbSortingColumns.Items)
                {
                    // The radio button is read inside the loop, but it applies the same direction
                    // to every column.
                    if (rbAscending.Checked) DataBand1.Sort[index++] = "ASC"; else DataBand1.Sort[index++] = "DESC";
                    DataBand1.Sort[index++] = column.Name;
                }
            }
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Copies every available column into the sort list, then empties the source list, so
            // no column sits in both lists.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no item is selected, which also covers an empty list.
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is taken before removal so a neighbouring item can be reselected
                // afterwards.
                int oldIndex = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                if (lbAvailableColumns.Items.Count > 0)
                {
                    // Keeps the selection at the same position, or on the last item if the removed
                    // one was last. For example, removing index 2 from three items leaves two, so
                    // index 1 is selected.
                    if (oldIndex < lbAvailableColumns.Items.Count) lbAvailableColumns.SelectedIndex = oldIndex;
                    else lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                // Mirror of btLeft_Click: it moves the selected sort column back to the available
                // list and reselects a neighbour the same way.
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int oldIndex = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (oldIndex < lbSortingColumns.Items.Count) lbSortingColumns.SelectedIndex = oldIndex;
                    else lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Returns every sort column to the available list and empties the sort list.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Fills the available list with the columns of DataBand1's source, which is Vda. Only
            // Vda's declared columns can be chosen for sorting.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(column);
            }
        }

        /// <summary>
        /// Resets each footer aggregate and clears its text before DataBand1's rows render. This
        /// keeps totals limited to rows printed after this point.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text31_Sum.Init();
            Text31.TextValue = "";
            Text10_Sum.Init();
            Text10.TextValue = "";
            SystemText1_Sum1.Init();
            SystemText1.TextValue = "";
            SystemText1_Sum2.Init();
            SystemText1.TextValue = "";
            SystemText1_Sum3.Init();
            SystemText1.TextValue = "";
            Text33_Sum.Init();
            Text33.TextValue = "";
            Text17_Sum.Init();
            Text17.TextValue = "";
            Text21_Sum.Init();
            Text21.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binds each footer total to its _End method once all rows have been summed, so the
            // final values come from the completed aggregates.
            Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(Text31_GetValue_End));
            Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(Text10_GetValue_End));
            SystemText1.SetText(new Stimulsoft.Report.Components.StiGetValue(SystemText1_GetValue_End));
            Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(Text33_GetValue_End));
            Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(Text17_GetValue_End));
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(Text21_GetValue_End));
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Starts a fresh distinct-barcode count each time the group header begins rendering.
            Text12_CountDistinct.Init();
            Text12.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Runs once per data row and feeds each aggregate the current row's value. The casts
            // match the decimal sum services.
            Text31_Sum.CalcItem((decimal)(Vda.TOTALCUSTO));
            Text10_Sum.CalcItem((decimal)(Vda.TOTALVENDA));
            SystemText1_Sum1.CalcItem((decimal)(Vda.TOTALCUSTO));
            SystemText1_Sum2.CalcItem((decimal)(Vda.TOTALVENDA));
            SystemText1_Sum3.CalcItem((decimal)(Vda.TOTALCUSTO));
            Text33_Sum.CalcItem((decimal)(Vda.TOTDESCONTO));
            // Uses the same net formula as Text9 so the footer total agrees with the printed
            // column.
            Text17_Sum.CalcItem((decimal)(Vda.TOTALVENDA - Vda.TOTDESCONTO));
            Text21_Sum.CalcItem((decimal)(Vda.MARCONTR));
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // The distinct count is fed during the group header's rendering, so it takes whichever
            // Vda row is current at that moment.
            Text12_CountDistinct.CalcItem((string)(Vda.CODBARRA));
        }

        public void Vendas_Pdv___Itens_Sintético___LíquidoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Attached to the report's own EndRender, so the page counter is bound only after
            // every page exists.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }

        #endregion StiReport Designer generated code - do not modify
		/// <summary>
		/// Creates the Empresa and Vda sources first, then registers the SQL database connection
		/// they name, their Connecting handlers and their typed columns. It then builds the page,
		/// bands, text components with their handlers and number formats, and most dialog controls
		/// with defaults: barcode range 0 to 9999999999999 (max length 30) and POS range 1 to 199
		/// (max length 5). It ends by calling InitializeComponent2 to finish construction.
		/// </summary>
		private void InitializeComponent()
		{
            #region Objects
            // 
            // Empresa
            // 
            this.Empresa = new Vendas_Pdv___Itens_Sintético___Líquido.EmpresaDataSource();
            // 
            // Vda
            // 
            this.Vda = new Vendas_Pdv___Itens_Sintético___Líquido.VdaDataSource();
            #endregion Objects

			#region StiReport Designer generated code - do not modify
			#region Data Sources
			Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=localhost;Initial Catalog=LanveNex_ELVIVIA;User ID=YOUR_USER;Password=YOUR_PASSWORD", false));
			Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			DataSources.Add(Vda);
            DataSources.Add(Empresa);
            // 
            // Vda
            // 
            Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARCONTR", "MARCONTR", "MARCONTR", typeof(decimal))});
            // 
            // Empresa
            // 
            Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			#endregion Data Sources
			
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.ReportAlias = "Vendas Pdv - Itens Sintético - Líquido";
			this.ReportChanged = new System.DateTime(2018, 4, 16, 12, 17, 7, 448);
			this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
			this.ReportGuid = "60358dcbc60d49f692ebdae911043620";
			this.ReportName = "Vendas Pdv - Itens Sintético - Líquido";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReferencedAssemblies = new string[] {
                                                         "System.Dll",
                                                         "System.Drawing.Dll",
                                                         "System.Windows.Forms.Dll",
                                                         "System.Data.Dll",
                                                         "System.Xml.Dll",
                                                         "Stimulsoft.Base.Dll",
                                                         "Stimulsoft.Controls.Dll",
                                                         "Stimulsoft.Report.Dll"};
			this.NeedsCompiling = false;
			//
			// Vendas_Pdv___Itens_Sintético___Líquido_PrinterSettings
			//
			this.Vendas_Pdv___Itens_Sintético___Líquido_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = Vendas_Pdv___Itens_Sintético___Líquido_PrinterSettings;
			//
			// Page1
			//
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "62c0dfa0312143c59c0493140be78181";
			this.Page1.Name = "Page1";
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
      //
			// PageFooterBand1
			// 
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.Name = "Text6";
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 0, 3.6, 0.8);
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text6.Guid = null;
            this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text6.Interaction = null;
            this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            //
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.Name = "Text7";
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 4, 0.8);
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text7.Guid = null;
            this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text7.Interaction = null;
            this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            //
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.Name = "Text27";
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 11.4, 0.8);
            this.Text27.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text27.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text27.Guid = "6477255b5b9b48b99469a8cf87b0972b";
            this.Text27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text27.Interaction = null;
            this.Text27.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text27.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text27__GetHyperlink);
            this.Text27.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text27.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text27.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			//
			// ReportTitleBand1
			//
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
			this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.Name = "Text13";
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text13.Guid = null;
            this.Text13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text13.Interaction = null;
            this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            //
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.Name = "Text5";
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 12, 0.8);
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text5.Guid = null;
            this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Text5.Interaction = null;
            this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            //
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.Name = "Text20";
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 12, 0.4);
            this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text20.Guid = null;
            this.Text20.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text20.Interaction = null;
            this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
            //
			// GroupHeaderBand2
			// 
			this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand2.Name = "GroupHeaderBand2";
			this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 19, 0.8);
			this.GroupHeaderBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.Top | StiBorderSides.Bottom, System.Drawing.Color.Black, 1, StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
			this.GroupHeaderBand2.Guid = "f03e1e94fcbb4197874c7a25b53c6cd9";
			this.GroupHeaderBand2.PrintOnAllPages = true;
            //
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.Name = "Text1";
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 1.6, 0.4);
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.Guid = "90ec68cfe4da48d6be6a43fb89dcbbc7";
            this.Text1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text1.Interaction = null;
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.Name = "Text3";
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4, 0.4, 2.4, 0.4);
            this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text3.Guid = "bb206f84034c479885c79c916773d80f";
            this.Text3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text3.Interaction = null;
            this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.Name = "Text11";
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0.4, 1, 0.4);
            this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text11.Guid = "a1669cb4b2054634b69630c7fc725e2e";
            this.Text11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text11.Interaction = null;
            this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.Name = "Text15";
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.6, 0, 1.6, 0.8);
            this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text15.Guid = "c97cc307791a46e7a8576fd11592bd10";
            this.Text15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text15.Interaction = null;
            this.Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.Name = "Text16";
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 1.6, 0.8);
            this.Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text16.Guid = "fa4815f04e3444b6b6d700e552707491";
            this.Text16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text16.Interaction = null;
            this.Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.Name = "Text18";
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 0, 1.2, 0.8);
            this.Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text18.Guid = "1f8bccbc4d23444c8d77f27f1163cff7";
            this.Text18.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text18.Interaction = null;
            this.Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.Name = "Text19";
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.2, 0, 1.6, 0.8);
            this.Text19.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text19.Guid = "dd5babec94e94bed8d51cdfb9d84b8a9";
            this.Text19.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text19.Interaction = null;
            this.Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            //
            // Text22
            // 
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.Name = "Text22";
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0, 1.6, 0.8);
            this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text22.Guid = "ebaeaf1d74a8480381defec50781fd63";
            this.Text22.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text22.Interaction = null;
            this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            //
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.Name = "Text14";
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0, 1.4, 0.8);
            this.Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text14.Guid = "8ee6dd74e1a5414e9cf2ef28f4b05110";
            this.Text14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text14.Interaction = null;
            this.Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.GroupHeaderBand2.Interaction = null;
            //
			// DataBand1
			// 
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.4, 19, 0.4);
			this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataBand1.DataSourceName = "Vda";
			this.DataBand1.KeepFooterTogether = false;
			this.DataBand1.Sort = new string[0];
      
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.Name = "Text2";
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.4, 0.4);
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.Guid = "b9590f81df7444ef81b58e9a351ad9b9";
            this.Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text2.Interaction = null;
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // txtObs
            // 
            this.txtObs = new Stimulsoft.Report.Components.StiText();
            this.txtObs.Name = "txtObs";
            this.txtObs.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4, 0, 6, 0.4);
            this.txtObs.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.txtObs.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.txtObs.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtObs.Guid = "e88d9862000642c48a10d122c038315f";
            this.txtObs.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.txtObs.Interaction = null;
            this.txtObs.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.txtObs.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.txtObs.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtObs__GetValue);
            this.txtObs.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.txtObs.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.txtObs.CanGrow = true;
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.Name = "Text4";
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4, 0, 1.6, 0.4);
            this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text4.Guid = "d10ac744cae047698072b7f4c2582641";
            this.Text4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text4.Interaction = null;
            this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text4.ShrinkFontToFit = true;
            this.Text4.ShrinkFontToFitMinimumSize = 6F;
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.Name = "Text25";
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 1.6, 0.4);
            this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text25.Guid = "576be90351d24714858a3a453de7e737";
            this.Text25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text25.Interaction = null;
            this.Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text25.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text25.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text25.ShrinkFontToFit = true;
            this.Text25.ShrinkFontToFitMinimumSize = 6F;
            this.Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.Name = "Text23";
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.6, 0, 1.6, 0.4);
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.Guid = "e00f7b4748b44dee8362ef858f04f250";
            this.Text23.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text23.Interaction = null;
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text23.ShrinkFontToFit = true;
            this.Text23.ShrinkFontToFitMinimumSize = 6F;
            this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.Name = "Text8";
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0, 1.4, 0.4);
            this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text8.Guid = "cbd09f4759244e7f97249213812fdfb9";
            this.Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text8.Interaction = null;
            this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text8.ShrinkFontToFit = true;
            this.Text8.ShrinkFontToFitMinimumSize = 6F;
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.Name = "Text9";
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0, 1.6, 0.4);
            this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text9.Guid = "b3a7724b9a7a472ea27b679b9a482977";
            this.Text9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text9.Interaction = null;
            this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text9.ShrinkFontToFit = true;
            this.Text9.ShrinkFontToFitMinimumSize = 6F;
            this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text45
            // 
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            this.Text45.Name = "Text45";
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.2, 0, 1.6, 0.4);
            this.Text45.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text45.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text45.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text45.Guid = "dd1ec8a459d2424db70fa06f06586de6";
            this.Text45.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text45.Interaction = null;
            this.Text45.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text45.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            this.Text45.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text45.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text45.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text45.ShrinkFontToFit = true;
            this.Text45.ShrinkFontToFitMinimumSize = 6F;
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text29
            // 
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text29.Name = "Text29";
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8, 0, 1.2, 0.4);
            this.Text29.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text29.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text29.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text29.Guid = "bdef0438d18e4c05abf195bef9855a61";
            this.Text29.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text29.Interaction = null;
            this.Text29.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text29.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            this.Text29.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text29.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text29.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text29.ShrinkFontToFit = true;
            this.Text29.ShrinkFontToFitMinimumSize = 6F;
            this.Text29.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.DataBand1.DataRelationName = null;
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			// 
			// FooterBand1
			// 
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand1.Name = "FooterBand1";
			this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.6, 19, 1.4);
			this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      
            // 
            // Text31
            // 
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text31.Name = "Text31";
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0.2, 1.6, 0.4);
            this.Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text31.Guid = null;
            this.Text31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text31.Interaction = null;
            this.Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text31.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text31.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text31.ShrinkFontToFit = true;
            this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.Name = "Text34";
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 0.8, 2.2, 0.4);
            this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text34.Guid = null;
            this.Text34.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text34.Interaction = null;
            this.Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text36
            // 
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text36.Name = "Text36";
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.8, 0.2, 2.2, 0.4);
            this.Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text36.Guid = null;
            this.Text36.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text36.Interaction = null;
            this.Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.Name = "Text10";
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.6, 0.2, 1.6, 0.4);
            this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text10.Guid = null;
            this.Text10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text10.Interaction = null;
            this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text10.ShrinkFontToFit = true;
            this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // SystemText1
            // 
            this.SystemText1 = new Stimulsoft.Report.Components.StiSystemText();
            this.SystemText1.Name = "SystemText1";
            this.SystemText1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0.8, 1.6, 0.4);
            this.SystemText1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.SystemText1.Guid = null;
            this.SystemText1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.SystemText1.Interaction = null;
            this.SystemText1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.SystemText1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.SystemText1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.SystemText1__GetValue);
            this.SystemText1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.SystemText1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.SystemText1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.SystemText1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.SystemText1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.SystemText1.ShrinkFontToFit = true;
            this.SystemText1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.Name = "Text12";
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.Guid = null;
            this.Text12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.Text12.Interaction = null;
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // 
            // Text33
            // 
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text33.Name = "Text33";
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0.2, 1.4, 0.4);
            this.Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text33.Guid = "51daaed90b974135bcf57dd76d0241b8";
            this.Text33.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text33.Interaction = null;
            this.Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            this.Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text33.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text33.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text33.ShrinkFontToFit = true;
            this.Text33.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.Name = "Text17";
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0.2, 1.6, 0.4);
            this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text17.Guid = "f1b8f8c81c064efeacc3adbd47196256";
            this.Text17.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text17.Interaction = null;
            this.Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text17.ShrinkFontToFit = true;
            this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.Name = "Text21";
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.2, 0.2, 1.6, 0.4);
            this.Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text21.Guid = "4c60c708922246c89c2205a14abfede5";
            this.Text21.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text21.Interaction = null;
            this.Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text21.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text21.ShrinkFontToFit = true;
            this.Text21.ShrinkFontToFitMinimumSize = 6F;
            this.Text21.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");

			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Guid = "d77757242d4f40928bfff363ab6fca03";
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Location = new System.Drawing.Point(0, 448);
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 448, 152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "4830457411ab4006bd317a15541be8fd";
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Location = new System.Drawing.Point(48, 408);
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(48, 408, 96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			// 
			// DataInicial
			// 
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "9cb3cfe658f44a9da4f387c55e1dbded";
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Location = new System.Drawing.Point(152, 8);
			this.DataInicial.Size = new System.Drawing.Size(136, 20);
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 8, 136, 20);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			// 
			// DataFinal
			// 
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "d5dcd5838677491681dc9925aeb83c1f";
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Location = new System.Drawing.Point(152, 40);
			this.DataFinal.Size = new System.Drawing.Size(136, 20);
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 40, 136, 20);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			// 
			// CodBarraDe
			// 
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.CodBarraDe.Guid = "31dec7debca04a14bfe3a8bd028ce35c";
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Location = new System.Drawing.Point(152, 72);
			this.CodBarraDe.Size = new System.Drawing.Size(136, 20);
			this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 72, 136, 20);
			this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodBarraDe.MaxLength = 30;
			this.CodBarraDe.Text = "0";
			// 
			// CodBarraAte
			// 
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.CodBarraAte.Guid = "e3d1b4c1af9c41f2aa0d5dc241c98c94";
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Location = new System.Drawing.Point(152, 104);
			this.CodBarraAte.Size = new System.Drawing.Size(136, 20);
			this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 104, 136, 20);
			this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodBarraAte.MaxLength = 30;
			this.CodBarraAte.Text = "9999999999999";
			// 
			// PdvDe
			// 
			this.PdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.PdvDe.BackColor = System.Drawing.SystemColors.Window;
			this.PdvDe.ForeColor = System.Drawing.Color.Black;
			this.PdvDe.Guid = "24cc9d487e6148ac8b0652640be8a8ef";
			this.PdvDe.Name = "PdvDe";
			this.PdvDe.Location = new System.Drawing.Point(152, 136);
			this.PdvDe.Size = new System.Drawing.Size(136, 20);
			this.PdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 136, 136, 20);
			this.PdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.PdvDe.MaxLength = 5;
			this.PdvDe.Text = "1";
			// 
			// PdvAte
			// 
			this.PdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.PdvAte.BackColor = System.Drawing.SystemColors.Window;
			this.PdvAte.ForeColor = System.Drawing.Color.Black;
			this.PdvAte.Guid = "aace3c4311ac4274a15d4e15086ac9ba";
			this.PdvAte.Name = "PdvAte";
			this.PdvAte.Location = new System.Drawing.Point(152, 168);
			this.PdvAte.Size = new System.Drawing.Size(136, 20);
			this.PdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 168, 136, 20);
			this.PdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.PdvAte.MaxLength = 5;
			this.PdvAte.Text = "199";
			// 
			// LabelControl1
			// 
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Guid = "7dfd922c183b48069e71fa2388c8ae3c";
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Location = new System.Drawing.Point(8, 136);
			this.LabelControl1.Size = new System.Drawing.Size(96, 24);
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 96, 24);
			this.LabelControl1.Text = "Nr. Pdv De :";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl2
			// 
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Guid = "59e8551a0de6423fb8fec4cb73be2361";
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Location = new System.Drawing.Point(8, 168);
			this.LabelControl2.Size = new System.Drawing.Size(96, 24);
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 168, 96, 24);
			this.LabelControl2.Text = "Nr. Pdv Até :";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl3
			// 
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Guid = "2edaf9c6523a4705bdedf74cb0ab014f";
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Location = new System.Drawing.Point(8, 8);
			this.LabelControl3.Size = new System.Drawing.Size(96, 24);
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 24);
			this.LabelControl3.Text = "Data Venda De :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Guid = "d2272405c7ed412597eadca6fe142b93";
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Location = new System.Drawing.Point(8, 40);
			this.LabelControl4.Size = new System.Drawing.Size(96, 24);
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 24);
			this.LabelControl4.Text = "Data Venda Até :";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl6
			// 
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "7e88a12a0ce640de83919f15c145202c";
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Location = new System.Drawing.Point(8, 72);
			this.LabelControl6.Size = new System.Drawing.Size(96, 24);
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 96, 24);
			this.LabelControl6.Text = "Cod. Barra De :";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// LabelControl7
			// 
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Guid = "bdb8d2cff1e4466495b224516b0d377c";
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Location = new System.Drawing.Point(8, 104);
			this.LabelControl7.Size = new System.Drawing.Size(96, 24);
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 96, 24);
			this.LabelControl7.Text = "Cod. Barra Até :";
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl1.Guid = "fbfff093c0874e65a8df9eb5411b6a39";
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Location = new System.Drawing.Point(8, 200);
			this.GroupBoxControl1.Size = new System.Drawing.Size(280, 152);
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 200, 280, 152);
			this.GroupBoxControl1.Text = "Ordenar por:";
			// 
			// lbSortingColumns
			// 
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbSortingColumns.Guid = "0eaa3fe338ae4b5eaf5a5f0d7d0ab77b";
			this.lbSortingColumns.Name = "lbSortingColumns";
			this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
			this.lbSortingColumns.Size = new System.Drawing.Size(112, 128);
			this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 128);
			this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// lbAvailableColumns
			// 
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbAvailableColumns.Guid = "dbddd447349949b9a8c6113321e07bc3";
			this.lbAvailableColumns.Name = "lbAvailableColumns";
			this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
			this.lbAvailableColumns.Size = new System.Drawing.Size(112, 128);
			this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 128);
			this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// btLeftAll
			// 
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeftAll.ForeColor = System.Drawing.Color.Black;
			this.btLeftAll.Guid = "76f9bc04e71b4532bb4c9983acaf8a7a";
			this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
			this.btLeftAll.Name = "btLeftAll";
			this.btLeftAll.Location = new System.Drawing.Point(128, 16);
			this.btLeftAll.Size = new System.Drawing.Size(24, 24);
			this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 16, 24, 24);
			this.btLeftAll.Text = "";
			this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
			// 
			// btLeft
			// 
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeft.ForeColor = System.Drawing.Color.Black;
			this.btLeft.Guid = "358ed072dd0342619d73497fa591544f";
			this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
			this.btLeft.Name = "btLeft";
			this.btLeft.Location = new System.Drawing.Point(128, 48);
			this.btLeft.Size = new System.Drawing.Size(24, 24);
			this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 48, 24, 24);
			this.btLeft.Text = "";
			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.InitializeComponent2();
		}
		#endregion StiReport Designer generated code - do not modify

		/// <summary>
		/// Completes construction: it creates the remaining dialog controls and the watermark, sets
		/// every component's page and parent, attaches band and report events, creates the
		/// aggregate services and fills each container's component list.
		/// </summary>
		public void InitializeComponent2()
		{
			// Attaches btLeft's click handler here because btLeft itself was created at the end of
			// InitializeComponent.
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
			// 
			// btRight
			// 
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRight.ForeColor = System.Drawing.Color.Black;
			this.btRight.Guid = "294f5f2a1caf4b748ec65112e1d8d9d9";
			this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
			this.btRight.Name = "btRight";
			this.btRight.Location = new System.Drawing.Point(128, 80);
			this.btRight.Size = new System.Drawing.Size(24, 24);
			this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 80, 24, 24);
			this.btRight.Text = "";
			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRight.Click += new System.EventHandler(this.btRight_Click);
			// 
			// btRightAll
			// 
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRightAll.ForeColor = System.Drawing.Color.Black;
			this.btRightAll.Guid = "d7d2f7de0b85437d902ab33afa108844";
			this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
			this.btRightAll.Name = "btRightAll";
			this.btRightAll.Location = new System.Drawing.Point(128, 112);
			this.btRightAll.Size = new System.Drawing.Size(24, 24);
			this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 112, 24, 24);
			this.btRightAll.Text = "";
			this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// GroupBoxControl2
			// 
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl2.Guid = "0484259b1ae1476cb567a37a1e8849eb";
			this.GroupBoxControl2.Name = "GroupBoxControl2";
			this.GroupBoxControl2.Location = new System.Drawing.Point(8, 360);
			this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
			this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 360, 280, 40);
			this.GroupBoxControl2.Text = "Tipo de Ordem";
			// 
			// rbAscending
			// 
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
			// Ascending is preselected, so the sort defaults to ascending unless the user picks
			// Descendente.
			this.rbAscending.Checked = true;
			this.rbAscending.ForeColor = System.Drawing.Color.Black;
			this.rbAscending.Guid = "10a7ba4e6ef44ce39af87d219a10e080";
			this.rbAscending.Name = "rbAscending";
			this.rbAscending.Location = new System.Drawing.Point(16, 16);
			this.rbAscending.Size = new System.Drawing.Size(96, 16);
			this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 16, 96, 16);
			this.rbAscending.Text = "Ascendente";
			this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// rbDescending
			// 
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
			this.rbDescending.ForeColor = System.Drawing.Color.Black;
			this.rbDescending.Guid = "37954d45672a47788447636a64255fbf";
			this.rbDescending.Name = "rbDescending";
			this.rbDescending.Location = new System.Drawing.Point(168, 16);
			this.rbDescending.Size = new System.Drawing.Size(96, 16);
			this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 16, 96, 16);
			this.rbDescending.Text = "Descendente";
			this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Marks this button as the dialog's cancel button. Together with DialogResult.Cancel,
			// it closes the form without running ButtonControl1_Click.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "0406a9b75365476d8963bf099dcb6ed2";
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Location = new System.Drawing.Point(160, 408);
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 408, 96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Image = null;
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			//
			// Page1_Watermark
			//
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			// Watermark text brush is black with alpha 50 of 255, so any watermark text would
			// appear faint.
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(50, 0, 0, 0));
			this.Page1.Watermark = this.Page1_Watermark;
			//
			// Form1
			//
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "ba20c1d89dc646ab8f79ded9ff4fdc9f";
			this.Form1.Name = "Form1";
			this.Form1.Text = "Informe os Critérios";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Size = new System.Drawing.Size(304, 496);
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			// Page and Parent link each component to its page and its containing band or group
			// box. The Components lists filled further down place them inside those containers.
			this.Page1.Page = Page1;
			this.Page1.Report = this;
			this.Text6.Page = Page1;
			this.Text6.Parent = PageFooterBand1;
			this.Text7.Page = Page1;
			this.Text7.Parent = PageFooterBand1;
			this.Text27.Page = Page1;
			this.Text27.Parent = PageFooterBand1;
			this.PageFooterBand1.Page = Page1;
			this.PageFooterBand1.Parent = Page1;
			this.Text13.Page = Page1;
			this.Text13.Parent = ReportTitleBand1;
			this.Text5.Page = Page1;
			this.Text5.Parent = ReportTitleBand1;
			this.Text20.Page = Page1;
			this.Text20.Parent = ReportTitleBand1;
			this.ReportTitleBand1.Page = Page1;
			this.ReportTitleBand1.Parent = Page1;
			this.Text1.Page = Page1;
			this.Text1.Parent = GroupHeaderBand2;
			this.Text3.Page = Page1;
			this.Text3.Parent = GroupHeaderBand2;
			this.Text11.Page = Page1;
			this.Text11.Parent = GroupHeaderBand2;
			this.Text15.Page = Page1;
			this.Text15.Parent = GroupHeaderBand2;
			this.Text16.Page = Page1;
			this.Text16.Parent = GroupHeaderBand2;
			this.Text18.Page = Page1;
			this.Text18.Parent = GroupHeaderBand2;
			this.Text19.Page = Page1;
			this.Text19.Parent = GroupHeaderBand2;
			this.Text22.Page = Page1;
			this.Text22.Parent = GroupHeaderBand2;
			this.Text14.Page = Page1;
			this.Text14.Parent = GroupHeaderBand2;
			this.GroupHeaderBand2.Page = Page1;
			this.GroupHeaderBand2.Parent = Page1;
			this.Text2.Page = Page1;
			this.Text2.Parent = DataBand1;
			this.txtObs.Page = Page1;
			this.txtObs.Parent = DataBand1;
			this.Text4.Page = Page1;
			this.Text4.Parent = DataBand1;
			this.Text25.Page = Page1;
			this.Text25.Parent = DataBand1;
			this.Text23.Page = Page1;
			this.Text23.Parent = DataBand1;
			this.Text8.Page = Page1;
			this.Text8.Parent = DataBand1;
			this.Text9.Page = Page1;
			this.Text9.Parent = DataBand1;
			this.Text45.Page = Page1;
			this.Text45.Parent = DataBand1;
			this.Text29.Page = Page1;
			this.Text29.Parent = DataBand1;
			this.DataBand1.Page = Page1;
			this.DataBand1.Parent = Page1;
			this.Text31.Page = Page1;
			this.Text31.Parent = FooterBand1;
			this.Text34.Page = Page1;
			this.Text34.Parent = FooterBand1;
			this.Text36.Page = Page1;
			this.Text36.Parent = FooterBand1;
			this.Text10.Page = Page1;
			this.Text10.Parent = FooterBand1;
			this.SystemText1.Page = Page1;
			this.SystemText1.Parent = FooterBand1;
			this.Text12.Page = Page1;
			this.Text12.Parent = FooterBand1;
			this.Text33.Page = Page1;
			this.Text33.Parent = FooterBand1;
			this.Text17.Page = Page1;
			this.Text17.Parent = FooterBand1;
			this.Text21.Page = Page1;
			this.Text21.Parent = FooterBand1;
			this.FooterBand1.Page = Page1;
			this.FooterBand1.Parent = Page1;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.LabelControl5.Page = Form1;
			this.LabelControl5.Parent = Form1;
			this.ButtonControl1.Page = Form1;
			this.ButtonControl1.Parent = Form1;
			this.DataInicial.Page = Form1;
			this.DataInicial.Parent = Form1;
			this.DataFinal.Page = Form1;
			this.DataFinal.Parent = Form1;
			this.CodBarraDe.Page = Form1;
			this.CodBarraDe.Parent = Form1;
			this.CodBarraAte.Page = Form1;
			this.CodBarraAte.Parent = Form1;
			this.PdvDe.Page = Form1;
			this.PdvDe.Parent = Form1;
			this.PdvAte.Page = Form1;
			this.PdvAte.Parent = Form1;
			this.LabelControl1.Page = Form1;
			this.LabelControl1.Parent = Form1;
			this.LabelControl2.Page = Form1;
			this.LabelControl2.Parent = Form1;
			this.LabelControl3.Page = Form1;
			this.LabelControl3.Parent = Form1;
			this.LabelControl4.Page = Form1;
			this.LabelControl4.Parent = Form1;
			this.LabelControl6.Page = Form1;
			this.LabelControl6.Parent = Form1;
			this.LabelControl7.Page = Form1;
			this.LabelControl7.Parent = Form1;
			this.GroupBoxControl1.Page = Form1;
			this.GroupBoxControl1.Parent = Form1;
			this.lbSortingColumns.Page = Form1;
			this.lbSortingColumns.Parent = GroupBoxControl1;
			this.lbAvailableColumns.Page = Form1;
			this.lbAvailableColumns.Parent = GroupBoxControl1;
			this.btLeftAll.Page = Form1;
			this.btLeftAll.Parent = GroupBoxControl1;
			this.btLeft.Page = Form1;
			this.btLeft.Parent = GroupBoxControl1;
			this.btRight.Page = Form1;
			this.btRight.Parent = GroupBoxControl1;
			this.btRightAll.Page = Form1;
			this.btRightAll.Parent = GroupBoxControl1;
			this.GroupBoxControl2.Page = Form1;
			this.GroupBoxControl2.Parent = Form1;
			this.rbAscending.Page = Form1;
			this.rbAscending.Parent = GroupBoxControl2;
			this.rbDescending.Page = Form1;
			this.rbDescending.Parent = GroupBoxControl2;
			this.ButtonControl2.Page = Form1;
			this.ButtonControl2.Parent = Form1;
			// This wiring runs the footer aggregate cycle: BeginRender resets, Rendering
			// accumulates per row and EndRender binds the final texts.
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.Text31_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text10_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.SystemText1_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.SystemText1_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.SystemText1_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			// The group header gets its own reset, accumulate and bind handlers for the
			// distinct-barcode count.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.Text33_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text17_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text21_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Text12_CountDistinct = new Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService();
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.EndRender += new System.EventHandler(this.Vendas_Pdv___Itens_Sintético___LíquidoWordsToEnd__EndRender);
			// Registers every aggregate service on the report, both the sum services and the
			// distinct count.
			this.AggregateFunctions = new object[] {
															  this.Text31_Sum,
															  this.Text10_Sum,
															  this.SystemText1_Sum1,
															  this.SystemText1_Sum2,
															  this.SystemText1_Sum3,
															  this.Text33_Sum,
															  this.Text17_Sum,
															  this.Text21_Sum,
															  this.Text12_CountDistinct};
			// Each container is cleared before AddRange so its list holds exactly the components
			// named here.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										 this.Text6,
																										 this.Text7,
																										 this.Text27});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text13,
																										  this.Text5,
																										  this.Text20});
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.Text1,
																										  this.Text3,
																										  this.Text11,
																										  this.Text15,
																										  this.Text16,
																										  this.Text18,
																										  this.Text19,
																										  this.Text22,
																										  this.Text14});
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									this.Text2,
																									this.txtObs,
																									this.Text4,
																									this.Text25,
																									this.Text23,
																									this.Text8,
																									this.Text9,
																									this.Text45,
																									this.Text29});
			// The footer's nine components include the captions Text34 and Text36 as well as the
			// seven computed totals.
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									  this.Text31,
																									  this.Text34,
																									  this.Text36,
																									  this.Text10,
																									  this.SystemText1,
																									  this.Text12,
																									  this.Text33,
																									  this.Text17,
																									  this.Text21});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.PageFooterBand1,
																								this.ReportTitleBand1,
																								this.GroupHeaderBand2,
																								this.DataBand1,
																								this.FooterBand1});
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.lbSortingColumns,
																										  this.lbAvailableColumns,
																										  this.btLeftAll,
																										  this.btLeft,
																										  this.btRight,
																										  this.btRightAll});
			this.GroupBoxControl2.Components.Clear();
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																										  this.rbAscending,
																										  this.rbDescending});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.LabelControl5,
																								this.ButtonControl1,
																								this.DataInicial,
																								this.DataFinal,
																								this.CodBarraDe,
																								this.CodBarraAte,
																								this.PdvDe,
																								this.PdvAte,
																								this.LabelControl1,
																								this.LabelControl2,
																								this.LabelControl3,
																								this.LabelControl4,
																								this.LabelControl6,
																								this.LabelControl7,
																								this.GroupBoxControl1,
																								this.GroupBoxControl2,
																								this.ButtonControl2});
			// Registers both the printed page and the dialog form as report pages.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																			   this.Page1,
																			   this.Form1});
		}
    

		#region Vda
		/// <summary>
		/// Typed SQL source for the sales rows. Its command text is passed empty and is assigned by
		/// GetVda_SqlCommand when the source connects.
		/// </summary>
		public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public VdaDataSource() : 
					base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
			{
			}
      
			/// <summary>
			/// Each property reads the named column of the current row and converts it with
			/// ChangeType to the declared type.
			/// </summary>
			public virtual string CODBARRA
			{
				get
				{
					return (string)ChangeType(this["CODBARRA"], typeof(string), true);
				}
			}
      
			public virtual decimal QTDE
			{
				get
				{
					return (decimal)ChangeType(this["QTDE"], typeof(decimal), true);
				}
			}
      
			public virtual decimal PRECOCUSTO
			{
				get
				{
					return (decimal)ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
				}
			}
      
			public virtual string DESCRICAO
			{
				get
				{
					return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
      
			public virtual decimal TOTDESCONTO
			{
				get
				{
					return (decimal)ChangeType(this["TOTDESCONTO"], typeof(decimal), true);
				}
			}
      
			public virtual decimal TOTALCUSTO
			{
				get
				{
					return (decimal)ChangeType(this["TOTALCUSTO"], typeof(decimal), true);
				}
			}
      
			public virtual decimal TOTALVENDA
			{
				get
				{
					return (decimal)ChangeType(this["TOTALVENDA"], typeof(decimal), true);
				}
			}
      
			public virtual decimal MARCONTR
			{
				get
				{
					return (decimal)ChangeType(this["MARCONTR"], typeof(decimal), true);
				}
			}
		}
		#endregion Vda
    
		#region Empresa
		/// <summary>
		/// Typed source for the store header. Its constructor differs from Vda's only in the fifth
		/// argument.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
					base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
      
			public virtual string CODLOJA
			{
				get
				{
					return (string)ChangeType(this["CODLOJA"], typeof(string), true);
				}
			}
      
			public virtual string FANTASIA
			{
				get
				{
					return (string)ChangeType(this["FANTASIA"], typeof(string), true);
				}
			}
		}
		#endregion Empresa
    
		#region Event handlers
		#region Vda_SqlCommand
		public void GetVda_SqlCommand(object sender, System.EventArgs e)
		{
			// Groups sale items by barcode and product description. QTDE is the summed quantity,
			// TOTALCUSTO is the sum of QTDE times PRECOCUSTO, TotalVenda is the sum of TOTALITEM,
			// TOTDESCONTO is the sum of VLRDESC, and MARCONTR is the sum of TOTALITEM minus
			// VLRDESC minus cost. For two items (quantity 2, cost 5, total 14, discount 1) and
			// (quantity 1, cost 5, total 7, discount 0), this yields QTDE 3, TOTALCUSTO 15,
			// TotalVenda 21, TOTDESCONTO 1 and MARCONTR 5. Only items with CANCELADO 'N' inside
			// all six bounds are included.
			Vda.SqlCommand = @"SELECT
	ITEM.CODBARRA, 
	Cast(Sum(ITEM.QTDE) as numeric (15,2)) AS QTDE,
	Cast(Sum(ITEM.QTDE * ITEM.PRECOCUSTO) as numeric (15,2)) AS TOTALCUSTO, 
	Cast(Sum(ITEM.TOTALITEM) as numeric (15,2)) as TotalVenda, 
	PROD.DESCRICAO,
	Sum(ITEM.VLRDESC) AS TOTDESCONTO,
	Cast(SUM(ITEM.TOTALITEM - ITEM.VLRDESC - (ITEM.PRECOCUSTO * ITEM.QTDE)) as numeric (15,2)) AS MARCONTR

FROM
    VDAPDVITEM ITEM
		INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
	 	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV

WHERE
	ITEM.CANCELADO = 'N' and
  	ITEM.DTMOVTO >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
  	ITEM.DTMOVTO <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
  	ITEM.CODBARRA >='" + EscapeSqlText(CodBarraDe.Text) + @"' and
  	ITEM.CODBARRA <='" + EscapeSqlText(CodBarraAte.Text) + @"' and
  	VDA.CODPDV >='" + EscapeSqlText(PdvDe.Text) + @"' and
  	VDA.CODPDV <='" + EscapeSqlText(PdvAte.Text) + @"'

group by 
	ITEM.CODBARRA, PROD.DESCRICAO
";
		}

		/// <summary>
		/// Doubles each single quote so the text stays inside its quoted SQL literal; for example,
		/// O'X becomes O''X. A null input returns null, and the string concatenation then inserts
		/// nothing.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion Vda_SqlCommand
		#region Empresa_SqlCommand
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			// Fixed query with no filter. Text27 shows whichever EMPRESA row is current when the
			// footer renders.
			Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA\n";
		}
		#endregion Empresa_SqlCommand
		#endregion Event handlers
	}
}
