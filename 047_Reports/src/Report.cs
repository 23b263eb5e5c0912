/*
 * Defines a Stimulsoft report of PDV sales items grouped by supplier. Each item line shows cost,
 * quantity, sale, contribution margin and margin percentage, followed by group totals and a
 * grand-total footer. A dialog form (Form1) collects date, barcode and supplier ranges and lets
 * the user move data columns into a sort list; ButtonControl1_Click turns that list into
 * DBItem.Sort and into the printable text kept in txtOrder. Text components get their values from
 * __GetValue handlers. Totals that are known only after rows render emit a "#%#" placeholder with
 * StoreToPrinted, and the matching _GetValue_End method supplies the final text once SetText is
 * called at the end of rendering. Aggregators are reset in BeginRender, fed in Rendering and
 * resolved in EndRender, so that order must be kept.
 */
#region Using directives
using System;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.Text;

#endregion

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Text describing the chosen sort order; it is built in ButtonControl1_Click, printed by
        /// Text54, and carried through SaveState/RestoreState.
        /// </summary>
        public string txtOrder;

        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text39;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text53;
        public StiText Text55;
        public StiText Text56;
        public StiText Text54;
        public StiGroupHeaderBand GroupHeader1;
        public StiText Text9;
        public StiText Text15;
        public StiText Text16;
        public StiText Text18;
        public StiText Text19;
        public StiText Text21;
        public StiText Text22;
        public StiText Text24;
        public StiText Text14;
        public StiText Text17;
        public StiText Text42;
        public StiText Text30;
        public StiText Text2;
        public StiText Text4;
        public StiText Text11;
        public StiDataBand DBItem;
        public StiText Text1;
        public StiText Text3;
        public StiText Text25;
        public StiText Text26;
        public StiText Text29;
        public StiText Text45;
        public StiText Text23;
        public StiGroupFooterBand GroupFooter1;
        public StiText Text27;
        /// <summary>
        /// Aggregator behind Text27's group cost total; GroupHeader1__BeginRender resets it and
        /// GroupHeader1__Rendering feeds it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum;
        public StiText Text28;
        /// <summary>
        /// Text28's expression holds three Sum calls, so it gets three aggregators: Sum1 and Sum3
        /// collect TOTCUSTO and Sum2 collects TOTVENDA.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum3;
        public StiText Text32;
        public StiText Text35;
        public StiText Text37;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        public StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum2;
        public StiText Text12;
        /// <summary>
        /// Counts how many times GroupHeader1__Rendering fires; Text12_GetValue_End reads it for
        /// the record count.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public StiFooterBand FooterBand1;
        public StiText Text31;
        public StiText Text33;
        /// <summary>
        /// Aggregators for the footer margin, fed from VendasTotais in DBItem__Rendering, not from
        /// Vda.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum3;
        public StiText Text34;
        public StiText Text36;
        public StiText Text10;
        public StiText Text8;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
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
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Row source for the item lines, group headers and group totals.
        /// </summary>
        public Report.VdaDataSource Vda;
        public Report.EmpresaDataSource Empresa;
        /// <summary>
        /// Source of the grand totals read by the footer texts Text31, Text10 and Text8, and summed
        /// for Text33.
        /// </summary>
        public Report.VendasTotaisDataSource VendasTotais;

        public Report()
        {
            this.InitializeComponent();
        }

        #region Events
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            // Pushes txtOrder under the same state name as the base state, so RestoreState can pop
            // it back; each key pushed here must be popped there.
            this.States.Push(stateName, this, "txtOrder", txtOrder);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // Pops the value pushed by SaveState; the cast to string matches the type that was
            // pushed.
            txtOrder = (string)this.States.Pop(stateName, this, "txtOrder");
        }

    
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The page count is unknown until every page exists, so a placeholder is stored and
            // Text6_GetValue_End fills in the final text once ReportWordsToEnd__EndRender binds
            // it.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
            
        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender,PageNofM,true);
        }

        /// <summary>
        /// Text7 and Text39 both link to the same fixed hyperlink.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Report Vendor Report\r\nReport Version 1.4";
        }

        public void Text39__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - "; for example, CODLOJA 3 and FANTASIA
            // "Centro" give "3 - Centro".
            e.Value = ToString(sender,this.Empresa.CODLOJA,true) + " - " + ToString(sender,this.Empresa.FANTASIA,true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender,this.Time,true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas Pdv - Itens por Fornecedor Sintético";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the Form1 controls at render time, so the printed criteria are exactly what
            // the user entered; both dates are formatted as dd/MM/yyyy.
            e.Value = "Data Movimento : De " + ToString(sender,DataInicial.Value.ToString("dd/MM/yyyy"),true) + " a " + ToString(sender,DataFinal.Value.ToString("dd/MM/yyyy"),true) + " / Código de Barra : De " + ToString(sender,CodBarraDe.Text,true) + " a " + ToString(sender,CodBarraAte.Text,true) + " / Fornecedor : De " + ToString(sender,CodFornDe.Text,true) + " a " + ToString(sender,CodFornAte.Text,true);
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Critérios :";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenação :";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the sort description built when the dialog was confirmed, or "Indeterminada"
            // when no sort column was chosen.
            e.Value = ToString(sender,this.txtOrder,true);
        }

        public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: a new supplier group starts whenever CODFORN changes from one Vda
            // row to the next.
            e.Value = this.Vda.CODFORN;
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fornecedor..:";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // When CODFORN is numeric, the "00000" format zero-pads it to five digits, so 42
            // prints as "00042".
            e.Value = String.Format("{0:00000}", this.Vda.CODFORN);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,this.Vda.RAZAOSOCIAL,true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,this.Vda.FANTASIA,true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", "Fone: ");
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", this.Vda.FONE);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", "Fax...: ");
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:00000}", this.Vda.FAX);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nVenda";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nCusto";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\nContr.";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "% Marg";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,this.Vda.CODBARRA,true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,this.Vda.DESCRICAO,true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Values go through CheckExcelValue and then through the component's own TextFormat,
            // so the number format is set on the component, not here.
            e.Value = Text25.TextFormat.Format(CheckExcelValue(sender,(decimal)this.Vda.TOTCUSTO));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(CheckExcelValue(sender,(decimal)this.Vda.TOTQTDE));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Margin is measured over cost: (sale / cost - 1) * 100. Sale 150 and cost 100 give
            // (1.5 - 1) * 100 = 50. A zero cost yields 0 instead of dividing.
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender,(decimal)(this.Vda.TOTCUSTO != 0?(this.Vda.TOTVENDA / this.Vda.TOTCUSTO - 1)*100:0)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Contribution margin is sale minus cost; for example, 150 - 100 = 50.
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender,(decimal)(this.Vda.TOTVENDA - this.Vda.TOTCUSTO)));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender,(decimal)this.Vda.TOTVENDA));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The group cost total is known only after the group's rows render, so a placeholder
            // is stored and Text27_GetValue_End replaces it.
            e.Value = "#%#{Sum(Vda.TOTCUSTO)}";
            e.StoreToPrinted = true;
        }
            
        public string Text27_GetValue_End(StiComponent sender)
        {
            // The aggregator result is converted to decimal with ChangeType before it is
            // formatted.
            return Text27.TextFormat.Format(CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(Text27_Sum.GetValue(), typeof(decimal),true)));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The expression text mirrors Text28_GetValue_End, which does the actual computation;
            // a group with sale 300 and cost 200 gives (1.5 - 1) * 100 = 50.
            e.Value = "#%#{Sum(Vda.TOTCUSTO) == 0 ? 0: ((Sum(Vda.TOTVENDA)/\r\n Sum(Vda.TOTCUSTO))\r\n -1)*100 }";
            e.StoreToPrinted = true;
        }
            
        public string Text28_GetValue_End(StiComponent sender)
        {
            // Sum1 and Sum3 both hold the group's TOTCUSTO, so testing Sum1 for zero keeps the
            // division by Sum3 from running on a zero cost; in that case the result is 0.
            return Text28.TextFormat.Format(CheckExcelValue(sender,(decimal)(((decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum1.GetValue(), typeof(decimal),true)) == 0 ? 0 : ((((decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum2.GetValue(), typeof(decimal),true)) / ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum3.GetValue(), typeof(decimal),true))) - 1) * 100)));
        }
    
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média..:";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA)}";
            e.StoreToPrinted = true;
        }
            
        public string Text37_GetValue_End(StiComponent sender)
        {
            // Final group sale total taken from Text37_Sum.
            return Text37.TextFormat.Format(CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal),true)));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA) -\r\n Sum(Vda.TOTCUSTO)}";
            e.StoreToPrinted = true;
        }
            
        public string Text38_GetValue_End(StiComponent sender)
        {
            // Group contribution margin: Sum1 (TOTVENDA) minus Sum2 (TOTCUSTO), both collected in
            // GroupHeader1__Rendering.
            return Text38.TextFormat.Format(CheckExcelValue(sender,(decimal)(((decimal)Stimulsoft.Report.StiReport.ChangeType(Text38_Sum1.GetValue(), typeof(decimal),true)) - ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text38_Sum2.GetValue(), typeof(decimal),true)))));
        }
    
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
            
        public string Text12_GetValue_End(StiComponent sender)
        {
            // The count is converted to Int64 and prefixed with the same label the placeholder
            // shows.
            return "Nr. de Registros: " + ToString(sender,Stimulsoft.Report.StiReport.ChangeType(Text12_Count.GetValue(), typeof(System.Int64),true),true);
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Takes the grand cost straight from the current VendasTotais row rather than from an
            // aggregator.
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender,(decimal)this.VendasTotais.TOTCUSTO));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasTotais.TOTCUSTO) != 0 ? ((Sum(VendasTotais.TOTVENDA)/\r\n Sum(VendasTotais.TOTCUSTO))\r\n -1)*100 : 0}";
            e.StoreToPrinted = true;
        }
            
        public string Text33_GetValue_End(StiComponent sender)
        {
            // Same margin formula as Text28 but over VendasTotais sums; Sum1 and Sum3 both hold
            // TOTCUSTO, and a zero cost total gives 0.
            return Text33.TextFormat.Format(CheckExcelValue(sender,(decimal)(((decimal)Stimulsoft.Report.StiReport.ChangeType(Text33_Sum1.GetValue(), typeof(decimal),true)) != 0 ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(Text33_Sum2.GetValue(), typeof(decimal),true)) / ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text33_Sum3.GetValue(), typeof(decimal),true))) - 1) * 100 : 0)));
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
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender,(decimal)this.VendasTotais.TOTVENDA));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand contribution margin: VendasTotais sale minus cost, read from the current row.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender,(decimal)(this.VendasTotais.TOTVENDA - this.VendasTotais.TOTCUSTO)));
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary before the sort is set up and the form closes.
            this.Dictionary.Connect();
            //Ordenacao das Colunas
            if (lbSortingColumns.Items.Count == 0) 
			{
				// With no sort columns chosen the user is warned, txtOrder becomes
				// "Indeterminada", and DBItem.Sort is left as it was.
				System.Windows.Forms.MessageBox.Show("Ordenação dos campos indeterminada!");
				txtOrder = "Indeterminada";
			}
			else
			{         
                // Sort holds pairs of direction and column name, hence twice the column count;
                // CODBARRA and DESCRICAO ascending give {"ASC","CODBARRA","ASC","DESCRICAO"}.
                this.DBItem.Sort = new string[lbSortingColumns.Items.Count * 2];
			    // A single radio choice applies one direction to every chosen column.
			    txtOrder =  (rbAscending.Checked ? "ASCENDENTE" : "DESCENDENTE") + " >>> " ;
				int index = 0;
			    foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in lbSortingColumns.Items)
			    {
					if (rbAscending.Checked)
						DBItem.Sort[index++] = "ASC"; 
					else
						DBItem.Sort[index++] = "DESC"; 
					DBItem.Sort[index++] = column.Name;
   				    // Builds the description in list order, e.g. "ASCENDENTE >>> CODBARRA,
   				    // DESCRICAO".
   				    txtOrder += column.Name + ", ";
			    }
			    // The loop ran at least once, so a trailing ", " is present and is cut off here.
			    txtOrder = txtOrder.Substring(0,txtOrder.Length-2);			
			}
            // Setting DialogResult to OK before closing marks the dialog as confirmed.
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();
            return;
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Copies every available column to the end of the sort list, then empties the source
            // list.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
    		// Moves only the selected column; nothing happens when there is no selection.
    		if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0)
			{
			    lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
			    // The index is read before removal so the selection can stay at the same position
			    // afterwards.
			    int index = lbAvailableColumns.SelectedIndex;
			    lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                if (lbAvailableColumns.Items.Count > 0)
                {
                    // Keeps the same position, or moves to the new last item when the removed one
                    // was last; removing index 2 of 3 selects index 1.
                    if (index < lbAvailableColumns.Items.Count)
                        lbAvailableColumns.SelectedIndex =  index;
                    else 
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
			}			
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
    		// Mirror of btLeft_Click: returns the selected sort column to the available list.
    		if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0)
			{
			    lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
			    int index = lbSortingColumns.SelectedIndex;
			    lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    // Same selection rule as btLeft_Click, applied to the sort list.
                    if (index < lbSortingColumns.Items.Count)
                        lbSortingColumns.SelectedIndex =  index;
                    else 
                        lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
			}			
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Returns every sort column to the available list, appended after the columns already
            // there, and empties the sort list.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

     
        /// <summary>
        /// From OnLoadForm of the Form1 - ROUTINE TO FILL THE LISTBOX OF THE AVAILABLE COLUMNS
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {   
            // Clearing first keeps columns from being duplicated when the form loads again; the
            // sort list is not cleared here.
            lbAvailableColumns.Items.Clear();
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in DBItem.DataSource.Columns)
            {
                // Each entry is the StiDataColumn object itself, which ButtonControl1_Click later
                // reads through column.Name.
                lbAvailableColumns.Items.Add(column);
            }
        }

        /// <summary>
        /// From GroupHeader1 - OnBeginRender - RESET THE COUNTERS AND STRING TOTALIZATORS
        /// </summary>
        public void GroupHeader1__BeginRender(object sender, System.EventArgs e)
        {
            // Each aggregator is re-initialised and its text blanked, so every supplier group's
            // totals and count start from zero.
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
            Text12_Count.Init();
            Text12.TextValue = "";
        }

        /// <summary>
        /// From GroupHeader1 - OnEndRender - INITIALIZE THE STRING TOTALIZATORS
        /// </summary>
        public void GroupHeader1__EndRender(object sender, System.EventArgs e)
        {
            // Binds each end-of-render callback, so the stored placeholder is replaced with the
            // final group total or count.
            Text27.SetText(Text27_GetValue_End);
            Text28.SetText(Text28_GetValue_End);
            Text37.SetText(Text37_GetValue_End);
            Text38.SetText(Text38_GetValue_End);
            Text12.SetText(Text12_GetValue_End);
        }

        /// <summary>
        /// From DBItem - OnBeginRender - RESET THE COUNTERS AND STRING TOTALIZATORS
        /// </summary>
        public void DBItem__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the footer margin aggregators and blanks Text33 each time DBItem begins
            // rendering.
            Text33_Sum1.Init();
            Text33.TextValue = "";
            Text33_Sum2.Init();
            Text33.TextValue = "";
            Text33_Sum3.Init();
            Text33.TextValue = "";
        }

        /// <summary>
        /// From DBItem - OnEndRender - INITIALIZE THE STRING TOTALIZATORS
        /// </summary>
        public void DBItem__EndRender(object sender, System.EventArgs e)
        {
            // Binds Text33's final margin computation once DBItem finishes rendering.
            Text33.SetText(Text33_GetValue_End);
        }

        /// <summary>
        /// From GroupHeader1 - OnRendering - CALCULATE THE COUNTERS AND TOTALIZATORS
        /// </summary>
        public void GroupHeader1__Rendering(object sender, System.EventArgs e)
        {
            // Each firing adds the current Vda row's cost and sale to the group aggregators; sale
            // or cost goes to each one to match its Sum in the expressions.
            Text27_Sum.CalcItem(Vda.TOTCUSTO);
            Text28_Sum1.CalcItem(Vda.TOTCUSTO);
            Text28_Sum2.CalcItem(Vda.TOTVENDA);
            Text28_Sum3.CalcItem(Vda.TOTCUSTO);
            Text37_Sum.CalcItem(Vda.TOTVENDA);
            Text38_Sum1.CalcItem(Vda.TOTVENDA);
            Text38_Sum2.CalcItem(Vda.TOTCUSTO);
            // The value passed is null; the counter simply advances by one on each firing.
            Text12_Count.CalcItem(null);
        }

        /// <summary>
        /// From DBItem - OnRendering - CALCULATE THE COUNTERS AND TOTALIZATORS
        /// </summary>
        public void DBItem__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the current VendasTotais row into Text33's aggregators in the same cost, sale,
            // cost order its formula expects.
            Text33_Sum1.CalcItem(VendasTotais.TOTCUSTO);
            Text33_Sum2.CalcItem(VendasTotais.TOTVENDA);
            Text33_Sum3.CalcItem(VendasTotais.TOTCUSTO);
        }


        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Binds the page-number callback at the end of rendering, when the total page count is
            // known.
            Text6.SetText(Text6_GetValue_End);
        }
        #endregion
    }
}
