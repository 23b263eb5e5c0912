/*
 * Builds a Stimulsoft report that, after the Form1 dialog, prints one DataBand1 row per Produtos
 * record: the Vendedor code, the name and seven money columns, with grand totals in the column
 * footer. The dialog fills lbAvailableColumns on load, and the four arrow buttons move entries
 * between that list and lbSortingColumns. ButtonControl1_Click then turns the chosen list and the
 * rbAscending radio into DataBand1.Sort and into the two header strings tipoOrdenacao and
 * colunasOrdenacao. Footer totals rely on aggregator fields: DataBand1__BeginRender resets them,
 * DataBand1__Rendering feeds them once per row, and DataBand1__EndRender hands each footer text
 * its _GetValue_End delegate, which reads them. SaveState and RestoreState carry the two sort
 * strings along with the base report state.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report :  Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Text shown by Text30 in the header, either "Ascendente" or "Descendente", set at the end
        /// of ButtonControl1_Click from rbAscending; it stays null until that handler or
        /// RestoreState assigns it.
        /// </summary>
        public string tipoOrdenacao;
        /// <summary>
        /// Comma-separated list of the chosen sort captions that Text31 shows, built in
        /// ButtonControl1_Click; when no sort entry is chosen it holds "Código do Vendedor"
        /// instead.
        /// </summary>
        public string colunasOrdenacao;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText nomeFantasia;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiColumnHeaderBand ColumnHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive1;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiColumnFooterBand ColumnFooterBand1;
        public Stimulsoft.Report.Components.StiText Text33;
        /// <summary>
        /// Counts rendered DataBand1 rows: DataBand1__Rendering feeds it null once per row, and
        /// Text33_GetValue_End reads it back as a long.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text33_Count;
        public Stimulsoft.Report.Components.StiText Text36;
        /// <summary>
        /// Each StiSumDecimalFunctionService here pairs with the StiText declared just above it,
        /// adds up one Produtos column per DataBand1 row and is read when the band ends; Text36_Sum
        /// adds TOTVENDBRUTA.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text9_Sum;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text12_Sum;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text20_Sum;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text23_Sum;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive1;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive1;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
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
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        /// <summary>
        /// Detail data source; every column the detail texts, the footer sums and the sort keys
        /// read (NOME, TOTVENDBRUTA, CODVENDEDOR and the rest) belongs to it.
        /// </summary>
        public Report.ProdutosDataSource Produtos;
        /// <summary>
        /// Supplies only CODLOJA and FANTASIA, which the nomeFantasia title text joins.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

        /// <summary>
        /// The handlers below dereference the component fields directly, so they depend on
        /// InitializeComponent having run here first.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pushes the two sort strings under stateName after the base state is saved, so a later
        /// RestoreState with the same name brings back the header texts set by
        /// ButtonControl1_Click.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "tipoOrdenacao", this.tipoOrdenacao);
            this.States.Push(stateName, this, "colunasOrdenacao", this.colunasOrdenacao);
        }
        /// <summary>
        /// Mirror of SaveState: after the base restore it pops the same keys for the same
        /// stateName; the key strings must match the pushed ones exactly, and the casts expect a
        /// string or null to have been stored.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.tipoOrdenacao = (string)this.States.Pop(stateName, this, "tipoOrdenacao");
            this.colunasOrdenacao = (string)this.States.Pop(stateName, this, "colunasOrdenacao");

        }
        /// <summary>
        /// Gives the page-number text a marked expression and sets StoreToPrinted so the rendered
        /// component keeps it; the shown number comes from Text6_GetValue_End once
        /// ReportWordsToEnd__EndRender installs that delegate.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Formats PageNofM for the footer; it runs through the delegate set in
        /// ReportWordsToEnd__EndRender rather than while each page is first laid out.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            //pagina X de Y via script
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.report-vendor.example";
        }
        /// <summary>
        /// The \n splits this fixed footer text over two lines.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Vendorsoft Solus Report\nReport Version 1.1";
        }
        /// <summary>
        /// Joins CODLOJA and FANTASIA from the Empresa row current at render time as "code - name",
        /// each converted with ToString.
        /// </summary>
        public void nomeFantasia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Empresa.CODLOJA, true) + " - " + ToString(sender,Empresa.FANTASIA, true);
        }
        /// <summary>
        /// Prints the report's Time value after the "Emissão: " label.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender,Time, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão por Vendedor PDV - Sintético";
        }
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo Ordem:";
        }
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }
        /// <summary>
        /// Echoes the VendedorDe and VendedorAte texts exactly as they were typed into the dialog.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor: De " + ToString(sender,VendedorDe.Text, true) + " a " + ToString(sender,VendedorAte.Text, true);
        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenar por:";
        }
        /// <summary>
        /// Reads the field ButtonControl1_Click (or RestoreState) set, so it shows the direction
        /// that was actually applied to DataBand1.Sort.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,tipoOrdenacao, true);
        }
        /// <summary>
        /// Shows the caption list built in ButtonControl1_Click, such as "Venda Bruta, Vendedor",
        /// or "Código do Vendedor" when no entry was chosen.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,colunasOrdenacao, true);
        }
        /// <summary>
        /// Both picker values are read at render time and formatted with the dd/MM/yy pattern:
        /// two-digit day, month and year, in that order.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "De " + ToString(sender,DataInicial.Value.ToString("dd/MM/yy"), true) + " a " + ToString(sender,DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        /// <summary>
        /// Column header captions; the \n in most of the following captions breaks each one over
        /// two lines.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor";
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda\nBruta";
        }
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão\nLíquida";
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda\nLíquida";
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão\nBruta";
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "R$ Desc.\nForma";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Desconto\nVendas";
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acrésc.\nVendas";
        }
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valores Comissão";
        }
        /// <summary>
        /// Detail money cells follow this shape: read one Produtos column for the current row, pass
        /// it through CheckExcelValue, then apply the component's own TextFormat, so the number
        /// style lives on the component and not in this code.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTVENDBRUTA));
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Code and name are converted with ToString only, with no TextFormat applied.
            e.Value = ToString(sender,Produtos.CODVENDEDOR, true);
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.NOME, true);
        }
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTCOMIS_LIQ));
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTVENDALIQ));
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text4.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTCOMIS_BRUTO));
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text11.TextFormat.Format(CheckExcelValue(sender, Produtos.DESC_FORMA));
        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTDESC));
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTACRES));
        }
        /// <summary>
        /// Same deferred pattern as Text6: the stored expression is replaced at band end by
        /// Text33_GetValue_End, which DataBand1__EndRender installs.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Vendedores: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Converts the count held by Text33_Count to long before formatting; if DataBand1 renders
        /// three rows, Rendering has fed it three times and the text reads "Nr. de Vendedores: 3".
        /// </summary>
        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Vendedores: " + ToString(sender, (long)StiReport.ChangeType(Text33_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Grand total of TOTVENDBRUTA: only the expression is stored at this point, and
        /// Text36_GetValue_End produces the number once the band finishes.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDBRUTA)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Converts the accumulated sum to decimal and applies Text36's format; for example, rows
        /// with 100.50 and 49.50 leave 150.00 to be formatted.
        /// </summary>
        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        /// <summary>
        /// The Text25, Text8, Text9, Text12, Text20 and Text23 pairs repeat the Text36 pattern,
        /// each for its own column; the column in the expression, the one fed to its _Sum in
        /// DataBand1__Rendering and the one in the matching detail cell must stay the same.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ)}";
            e.StoreToPrinted = true;
        }
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTCOMIS_BRUTO)}";
            e.StoreToPrinted = true;
        }
        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text8.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text8_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTCOMIS_LIQ)}";
            e.StoreToPrinted = true;
        }
        public string Text9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text9.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text9_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.DESC_FORMA)}";
            e.StoreToPrinted = true;
        }
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text12.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text12_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        public string Text20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text20.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text20_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text23.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text23_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Moves every available entry to the end of lbSortingColumns in list order; AddRange has
        /// to run before Clear, because clearing first would leave nothing to copy.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }
        /// <summary>
        /// Moves the selected available entry to the end of lbSortingColumns, then selects the same
        /// position in lbAvailableColumns, or the last item if the removed one was last. Example:
        /// with A, B, C and C (index 2) selected, the removal leaves Count 2; 2 is not below 2, so
        /// index 1 (B) is selected.
        /// </summary>
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is captured before Remove because removing the item changes the list
                // the selection refers to.
                int index = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);

                // Once the list is empty there is nothing to select, so SelectedIndex is left
                // untouched.
                if (lbAvailableColumns.Items.Count > 0)
                {
                    if (index < lbAvailableColumns.Items.Count)
                        lbAvailableColumns.SelectedIndex = index;
                    else
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            };
        }
        /// <summary>
        /// Reverse of btLeft_Click: sends the selected sort entry to the end of lbAvailableColumns,
        /// then reselects the same position, or the last one, in lbSortingColumns.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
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
            };
        }
        /// <summary>
        /// Returns every sort entry to lbAvailableColumns, appended in its current sort order after
        /// the entries already there, then empties the sort list.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }
        /// <summary>
        /// Builds DataBand1.Sort as pairs of direction then column name, one pair per sort entry in
        /// list order. Example: "Venda Bruta" then "Vendedor" with Descending checked gives
        /// {"DESC","TOTVENDBRUTA","DESC","NOME"}, colunasOrdenacao "Venda Bruta, Vendedor" and
        /// tipoOrdenacao "Descendente".
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
            int countSortIndex = lbSortingColumns.Items.Count;
            // Two slots per entry: the first holds the direction and the second the column name.
            this.DataBand1.Sort = new string[countSortIndex*2];
            int SortIndex = 0;
            if (lbSortingColumns.Items.Count > 0)
            {
                colunasOrdenacao = "";
                foreach (string str in lbSortingColumns.Items)
                {
                    // Each matched case keeps or overwrites this direction slot, writes the column
                    // into the next slot and advances SortIndex twice; all entries share the
                    // single direction taken from rbAscending.
                    DataBand1.Sort[SortIndex] = "ASC";

                    // Case labels must match the captions added in Form1_LoadForm exactly, accents
                    // included; each one maps a caption to the Produtos column used as its sort
                    // key.
                    switch (str)
                    {
                        case ("Vendedor"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "NOME";
                                SortIndex += 1;
                                break;
                            }
                        case ("Venda Bruta"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "TOTVENDBRUTA";
                                SortIndex += 1;
                                break;
                            }
                        case ("Acréscimo Vendas"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "TOTACRES";
                                SortIndex += 1;
                                break;
                            }
                         case ("Desconto Vendas"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "TOTDESC";
                                SortIndex += 1;
                                break;
                            }
                         case ("Venda Líquida"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "TOTVENDALIQ";
                                SortIndex += 1;
                                break;
                            }
                         case ("Comissão Bruta"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "TOTCOMIS_BRUTO";
                                SortIndex += 1;
                                break;
                            }
                         case ("Desconto Forma"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "DESC_FORMA";
                                SortIndex += 1;
                                break;
                            }
                            case ("Comissão Líquida"):
                            {
                                if (!rbAscending.Checked)
                                {
                                    DataBand1.Sort[SortIndex] = "DESC";
                                }
                                SortIndex += 1;
                                DataBand1.Sort[SortIndex] = "TOTCOMIS_LIQ";
                                SortIndex += 1;
                                break;
                            }
                    }
                    // Every entry is appended to the caption list followed by ", ".
                    colunasOrdenacao = colunasOrdenacao + str + ", ";
                }
                // Cuts the trailing ", " left by the loop; this branch only runs when Count > 0,
                // so the string holds at least those two characters.
                colunasOrdenacao = colunasOrdenacao.Substring(0, colunasOrdenacao.Length - 2);
            }   

            else
            {
                // With no sort entry chosen, the band sorts by CODVENDEDOR alone, still in the
                // direction the radio selects.
                this.DataBand1.Sort = new string[2];
                DataBand1.Sort[SortIndex] = "ASC";
                
                if (!rbAscending.Checked)
                {
                    DataBand1.Sort[SortIndex] = "DESC";
                }
                SortIndex += 1;
                DataBand1.Sort[SortIndex] = "CODVENDEDOR";
                SortIndex += 1;
                colunasOrdenacao = "Código do Vendedor";
            }

            // Set after either branch, so Text30 shows the direction whether or not sort entries
            // were chosen.
            tipoOrdenacao = (rbAscending.Checked ? "Ascendente" : "Descendente");                                               
        }

        /// <summary>
        /// Resets lbAvailableColumns to the eight sort captions on each form load; clearing first
        /// keeps a repeated load from adding them twice. These exact strings are the keys
        /// ButtonControl1_Click switches on.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("Vendedor");
            lbAvailableColumns.Items.Add("Venda Bruta");
            lbAvailableColumns.Items.Add("Acréscimo Vendas");
            lbAvailableColumns.Items.Add("Desconto Vendas");
            lbAvailableColumns.Items.Add("Venda Líquida");
            lbAvailableColumns.Items.Add("Comissão Bruta");
            lbAvailableColumns.Items.Add("Desconto Forma");
            lbAvailableColumns.Items.Add("Comissão Líquida");
        }
        /// <summary>
        /// Runs as DataBand1 starts: calls Init on every footer aggregator and blanks each footer
        /// text, so the totals start over for this band pass.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text33_Count.Init();
            Text33.TextValue = "";
            Text36_Sum.Init();
            Text36.TextValue = "";
            Text25_Sum.Init();
            Text25.TextValue = "";
            Text8_Sum.Init();
            Text8.TextValue = "";
            Text9_Sum.Init();
            Text9.TextValue = "";
            Text12_Sum.Init();
            Text12.TextValue = "";
            Text20_Sum.Init();
            Text20.TextValue = "";
            Text23_Sum.Init();
            Text23.TextValue = "";
        }
        /// <summary>
        /// Runs when DataBand1 has finished: points each footer text at its _GetValue_End delegate,
        /// so the text is computed from the finished aggregates rather than the stored expression.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            Text33.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text33_GetValue_End));
            Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
            Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
            Text9.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text9_GetValue_End));
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            Text20.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
            Text23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
        }
        /// <summary>
        /// Runs for each DataBand1 row: feeds the current Produtos values into each sum and counts
        /// the row; Text33_Count receives null because it counts calls and needs no value.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            Text33_Count.CalcItem(null);
            Text36_Sum.CalcItem(Produtos.TOTVENDBRUTA);
            Text25_Sum.CalcItem(Produtos.TOTVENDALIQ);
            Text8_Sum.CalcItem(Produtos.TOTCOMIS_BRUTO);
            Text9_Sum.CalcItem(Produtos.TOTCOMIS_LIQ);
            Text12_Sum.CalcItem(Produtos.DESC_FORMA);
            Text20_Sum.CalcItem(Produtos.TOTDESC);
            Text23_Sum.CalcItem(Produtos.TOTACRES);
        }
        /// <summary>
        /// When ReportWordsToEnd finishes rendering, switches Text6 to Text6_GetValue_End, so the
        /// page text is produced by that delegate.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
