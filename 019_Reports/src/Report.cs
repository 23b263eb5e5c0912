/*
 * Builds a Stimulsoft report of products sold per salesperson with commission values, grouped by
 * CODVENDEDOR, together with a dialog form that collects a date range, a salesperson range and the
 * sort columns. The form's buttons move column labels between lbAvailableColumns and
 * lbSortingColumns. ButtonControl1_Click turns the chosen labels into the DataBand1.Sort array and
 * into the colunasOrdenacao and tipoOrdenacao strings that the title band prints. GetValue
 * handlers fill each text component from the Produtos and Empresa data sources or from form
 * controls. Group totals are reset in CabecalhoGrupo__BeginRender, accumulated in
 * CabecalhoGrupo__Rendering and written through the _GetValue_End methods bound in
 * CabecalhoGrupo__EndRender, while the grand totals follow the same begin and end pattern around
 * DataBand1.
 */
namespace Reports
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// Comma-separated list of the sort column labels chosen in the dialog.
        /// ButtonControl1_Click builds it, Text31 prints it, and it is carried through SaveState
        /// and RestoreState.
        /// </summary>
        public string colunasOrdenacao;

        /// <summary>
        /// Holds either "Ascendente" or "Descendente", taken from rbAscending in
        /// ButtonControl1_Click and printed by Text30.
        /// </summary>
        public string tipoOrdenacao;

        public StiPage Page1;

        public StiPageFooterBand RodapePagina;

        public StiText Text6;

        public StiText Text7;

        public StiText nomeFantasia;

        public StiReportTitleBand Titulo;

        public StiText Text13;

        public StiText Text5;

        public StiText Text34;

        public StiText Text27;

        public StiText Text24;

        public StiText Text33;

        public StiText Text30;

        public StiText Text31;

        public StiText Text35;

        public StiStartPointPrimitive StartPointPrimitive2;

        public StiGroupHeaderBand CabecalhoGrupo;

        public StiText Text8;

        public StiText Text15;

        public StiText Text20;

        public StiText Text26;

        public StiText Text29;

        public StiText Text10;

        public StiText Text44;

        public StiText Text22;

        public StiText Text46;

        public StiText Text1;

        public StiText Text4;

        public StiText Text9;

        public StiStartPointPrimitive StartPointPrimitive5;

        /// <summary>
        /// Detail band over the Produtos rows. ButtonControl1_Click rebuilds its Sort array as
        /// alternating direction and field-name entries.
        /// </summary>
        public StiDataBand DataBand1;

        public StiText Text19;

        public StiText Text16;

        public StiText Text18;

        public StiText Text2;

        public StiText Text43;

        public StiText Text23;

        public StiText Text52;

        public StiText Text3;

        public StiText Text11;

        public StiGroupFooterBand Rodape;

        public StiText totVdaLiq;

        /// <summary>
        /// Accumulates TOTVENDALIQ for the current salesperson group. Init in
        /// CabecalhoGrupo__BeginRender resets it, and CalcItem in CabecalhoGrupo__Rendering adds to
        /// it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totVdaLiq_Sum;

        public StiText Text37;

        public StiText totComissBruto;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totComissBruto_Sum;

        public StiText totComissLiq;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totComissLiq_Sum;

        public StiText Text12;

        /// <summary>
        /// Counts the rows of the current salesperson group. It is reset with the other group
        /// aggregates in CabecalhoGrupo__BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;

        public StiFooterBand RodapeGrupo;

        public StiText Text32;

        public StiText Text38;

        /// <summary>
        /// Grand-total aggregate that is reset in DataBand1__BeginRender and read by
        /// Text38_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;

        public StiText Text40;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;

        public StiText Text17;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;

        public StiText Text21;

        /// <summary>
        /// Counts the distinct CODVENDEDOR values for the grand-total line. It is reset in
        /// DataBand1__BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text21_CountDistinct;

        public StiEndPointPrimitive EndPointPrimitive4;

        public StiVerticalLinePrimitive VerticalLinePrimitive4;

        public StiWatermark Page1_Watermark;

        public StiForm Form1;

        public StiGroupBoxControl GroupBoxControl3;

        public StiDateTimePickerControl DataInicial;

        public StiDateTimePickerControl DataFinal;

        public StiTextBoxControl VendedorDe;

        public StiTextBoxControl VendedorAte;

        public StiLabelControl LabelControl3;

        public StiLabelControl LabelControl4;

        public StiLabelControl LabelControl1;

        public StiLabelControl LabelControl2;

        public StiGroupBoxControl GroupBoxControl1;

        /// <summary>
        /// Holds the labels chosen for sorting, in the order they were moved across. That order
        /// becomes the sort priority after CODVENDEDOR.
        /// </summary>
        public StiListBoxControl lbSortingColumns;

        /// <summary>
        /// Holds the labels not yet chosen. Form1_LoadForm refills it with nine labels.
        /// </summary>
        public StiListBoxControl lbAvailableColumns;

        public StiButtonControl btLeftAll;

        public StiButtonControl btLeft;

        public StiButtonControl btRight;

        public StiButtonControl btRightAll;

        public StiGroupBoxControl GroupBoxControl2;

        public StiRadioButtonControl rbAscending;

        public StiRadioButtonControl rbDescending;

        public StiButtonControl ButtonControl1;

        public StiButtonControl ButtonControl2;

        public StiLabelControl LabelControl5;

        public StiLabelControl LabelControl6;

        public StiLabelControl LabelControl7;

        public StiPrinterSettings Report_PrinterSettings;

        public ProdutosDataSource Produtos;

        public EmpresaDataSource Empresa;

        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds the two sort strings to the state the base class saves under the same stateName. A
        /// later RestoreState with that name then gets back the text the title band printed.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "colunasOrdenacao", this.colunasOrdenacao);
            this.States.Push(stateName, this, "tipoOrdenacao", this.tipoOrdenacao);
        }

        /// <summary>
        /// Pops, under the same stateName, the two values pushed by SaveState. The casts expect
        /// them to have been stored as strings.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.colunasOrdenacao = ((string)(this.States.Pop(stateName, this, "colunasOrdenacao")));
            this.tipoOrdenacao = ((string)(this.States.Pop(stateName, this, "tipoOrdenacao")));
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix with StoreToPrinted keeps this placeholder on the printed
            // component, so the page-of-total text can be resolved later. Text6_GetValue_End
            // supplies that final text.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts PageNofM to text, to replace the placeholder stored by Text6__GetValue.
            return this.ToString(sender, this.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Contoso Suite\nReport Version 1.1";
        }

        public void nomeFantasia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds "CODLOJA - FANTASIA" from the current Empresa row. For example, store 3 named
            // "Centro" gives "3 - Centro".
            e.Value = (this.ToString(sender, Empresa.CODLOJA, true) + (" - " + this.ToString(sender, Empresa.FANTASIA, true)));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with the issue label.
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão por Vendedor PDV - Vendas Itens PDV";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo Ordem:";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the salesperson range typed in the dialog exactly as entered. For example,
            // VendedorDe "10" and VendedorAte "20" give "Vendedor: De 10 a 20".
            e.Value = (((("Vendedor: De " 
                        + (this.ToString(sender, VendedorDe.Text, true) 
                        + " a ")) 
                        + this.ToString(sender, VendedorAte.Text, true))));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ordenar por:";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows tipoOrdenacao as last set by ButtonControl1_Click.
            e.Value = this.ToString(sender, this.tipoOrdenacao, true);
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.colunasOrdenacao, true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats both dialog dates as two-digit day, month and year, so the text reads "De
            // dd/MM/yy a dd/MM/yy".
            e.Value = (((("De "
                        + (this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) 
                        + " a ")) 
                        + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true))));
        }

        public void CabecalhoGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: a new CabecalhoGrupo header, and with it a fresh set of group
            // totals, starts when CODVENDEDOR changes. This is why every sort built in
            // ButtonControl1_Click puts CODVENDEDOR first.
            e.Value = this.Produtos.CODVENDEDOR;
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Header line for each group, showing the salesperson code and name. For example, code
            // 7 and name "Ana" give "7 - Ana".
            e.Value = (this.ToString(sender, Produtos.CODVENDEDOR, true)
                        + (" - " + this.ToString(sender, Produtos.NOME, true)));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor..:";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód. de Barra";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Líquido\nda Venda";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%\nComis.";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nBruto";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Desconto\nForma";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valores da Comissão";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nLíquido";
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTVENDALIQ goes through CheckExcelValue and then through Text19's own TextFormat.
            // The number format therefore comes from the component settings, not from this code.
            e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTVENDALIQ));
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODBARRA, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.PRODUTO, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text2.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTALQTDE));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.UNIDADE, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // COMISSAO is joined to " %" first, so 5 becomes "5 %". That string is what
            // CheckExcelValue and TextFormat receive.
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.COMISSAO + " %"));
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text52.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTVLRCOMIS_BRUTO));
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // DESC_COMISSAO is printed as plain text with "%" appended, without going through
            // TextFormat.
            e.Value = (this.ToString(sender, Produtos.DESC_COMISSAO, true) 
                        + "%");
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text11.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTVLRCOMIS_LIQUIDO));
        }

        public void totVdaLiq__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The group sum is only known after every row of the group has rendered. So this
            // stores a placeholder, and CabecalhoGrupo__EndRender later replaces it through
            // totVdaLiq_GetValue_End.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ)}";
            e.StoreToPrinted = true;
        }

        public string totVdaLiq_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the sum accumulated in totVdaLiq_Sum, converts it to decimal with ChangeType
            // and formats it with totVdaLiq's TextFormat.
            return this.totVdaLiq.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.totVdaLiq_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Vendedor..:";
        }
        
        public void totComissBruto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_BRUTO)}";
            e.StoreToPrinted = true;
        }

        public string totComissBruto_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Applies the same decimal conversion and formatting to the group's gross commission
            // sum in totComissBruto_Sum.
            return this.totComissBruto.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.totComissBruto_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void totComissLiq__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_LIQUIDO)}";
            e.StoreToPrinted = true;
        }

        public string totComissLiq_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Applies the same decimal conversion and formatting to the group's net commission sum
            // in totComissLiq_Sum.
            return this.totComissLiq.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.totComissLiq_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the group row count, resolved later by Text12_GetValue_End.
            e.Value = "#%#Nr. de Registros do Vendedor: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Rebuilds the label in code, because the placeholder expression is not evaluated
            // here. The count is converted to long, so a group of 12 rows gives "Nr. de Registros
            // do Vendedor: 12".
            return ("Nr. de Registros do Vendedor: " 
                        + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true))), true));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same expression as totVdaLiq, but it is resolved from Text38_Sum. That
            // aggregate is reset only when DataBand1 begins, so it spans all salespeople.
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts and formats the grand net-sale total the same way totVdaLiq_GetValue_End
            // does for a single group.
            return this.Text38.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_BRUTO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts and formats the grand gross-commission total taken from Text40_Sum.
            return this.Text40.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text40_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_LIQUIDO)}";
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts and formats the grand net-commission total taken from Text17_Sum.
            return this.Text17.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the number of distinct salespeople, resolved later by
            // Text21_GetValue_End.
            e.Value = "#%#Nr. de Vendedores: {CountDistinct(Produtos.CODVENDEDOR)}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Counts distinct codes, not rows. For example, rows for salespeople 1, 1 and 4 give
            // "Nr. de Vendedores: 2".
            return ("Nr. de Vendedores: " 
                        + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text21_CountDistinct.GetValue(), typeof(long), true))), true));
        }

        /// <summary>
        /// Appends every available label to the end of the sorting list, keeping their order, then
        /// empties the available list. The casts rely on Items being an ArrayList.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
			((ArrayList)(this.lbSortingColumns.Items)).AddRange(((ICollection)(this.lbAvailableColumns.Items)));
			((ArrayList)(this.lbAvailableColumns.Items)).Clear();
        }
        
        public void btLeft_Click(object sender, System.EventArgs e)
        {
		    // Acts only when an item is selected. The Count check guards the index logic below.
		    if ((this.lbAvailableColumns.SelectedItem != null)
				    && (((ArrayList)(this.lbAvailableColumns.Items)).Count > 0)) {
				((ArrayList)(this.lbSortingColumns.Items)).Add(this.lbAvailableColumns.SelectedItem);
				// The index is saved before removal so the selection can stay at the same position
				// in the shorter list.
				int move_position = this.lbAvailableColumns.SelectedIndex;
				((ArrayList)(this.lbAvailableColumns.Items)).Remove(this.lbAvailableColumns.SelectedItem);
				// If the list is now empty, nothing is selected.
				if ((((ArrayList)(this.lbAvailableColumns.Items)).Count > 0)) {
						// For example, with items A, B, C, moving C (index 2) leaves two items; 2
						// is not below 2, so index 1 (B) is selected. Moving A (index 0) would
						// select the new index 0, which is B.
						if ((move_position < ((ArrayList)(this.lbAvailableColumns.Items)).Count)) {
								this.lbAvailableColumns.SelectedIndex = move_position;
						}
						else {
								this.lbAvailableColumns.SelectedIndex = (((ArrayList)(this.lbAvailableColumns.Items)).Count - 1);
						}
				}
		    }
        }

        /// <summary>
        /// Works like btLeft_Click in the other direction. It moves the selected label from the
        /// sorting list to the end of the available list and keeps a neighbouring item selected.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
		    if ((this.lbSortingColumns.SelectedItem != null)
				    && (((ArrayList)(this.lbSortingColumns.Items)).Count > 0)) {
				((ArrayList)(this.lbAvailableColumns.Items)).Add(this.lbSortingColumns.SelectedItem);
				int move_position = this.lbSortingColumns.SelectedIndex;
				((ArrayList)(this.lbSortingColumns.Items)).Remove(this.lbSortingColumns.SelectedItem);
				if ((((ArrayList)(this.lbSortingColumns.Items)).Count > 0)) {
						if ((move_position < ((ArrayList)(this.lbSortingColumns.Items)).Count)) {
								this.lbSortingColumns.SelectedIndex = move_position;
						}
						else {
								this.lbSortingColumns.SelectedIndex = (((ArrayList)(this.lbSortingColumns.Items)).Count - 1);
						}
				}
		    }
        }

        /// <summary>
        /// Works like btLeftAll_Click in the other direction. It appends all sorting labels to the
        /// available list and empties the sorting list.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
			((ArrayList)(this.lbAvailableColumns.Items)).AddRange(((ICollection)(this.lbSortingColumns.Items)));
			((ArrayList)(this.lbSortingColumns.Items)).Clear();
        }

        /// <summary>
        /// Turns the dialog choices into DataBand1.Sort and into the two strings printed in the
        /// title. Dictionary.Connect is called first.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
			// i is the next free slot in the Sort array, which holds pairs of direction and field
			// name.
			int i = 0;
			if ((((ArrayList)(this.lbSortingColumns.Items)).Count > 0)) {
					int count = ((ArrayList)(this.lbSortingColumns.Items)).Count;
					// Allots two slots per chosen column plus two for the leading salesperson
					// pair, so three chosen columns give 8 slots.
					this.DataBand1.Sort = new string[((count * 2) + 2)];
					// CODVENDEDOR always comes first and ascending, so each salesperson's rows
					// stay together for the group header.
					this.DataBand1.Sort[i++] = "ASC";
					this.DataBand1.Sort[i++] = "CODVENDEDOR";
					// The order of lbSortingColumns sets the sort priority. The single direction
					// from rbAscending applies to every chosen column.
					foreach (string element in ((ArrayList)(this.lbSortingColumns.Items))) {
							// The default direction is written first. Each case overwrites it with
							// "DESC" when rbAscending is unchecked, then moves i past it.
							this.DataBand1.Sort[i] = "ASC";
							// The case labels must match the strings added in Form1_LoadForm
							// exactly. A label that matches no case does not advance i.
							switch (element) {
									case "Código de barra":
											if (!rbAscending.Checked) {
													this.DataBand1.Sort[i] = "DESC";
											}
											i++;
											// For example, choosing "Descrição" then "Quantidade"
											// with descending order gives ASC, CODVENDEDOR, DESC,
											// PRODUTO, DESC, TOTALQTDE.
											this.DataBand1.Sort[i++] = "CODBARRA";
											break;
									case "Descrição":
											if (!rbAscending.Checked) {
													this.DataBand1.Sort[i] = "DESC";
											}
											i++;
											this.DataBand1.Sort[i++] = "PRODUTO";
											break;
                  case "Unidade":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "UNIDADE";
                      break;
                  case "Quantidade":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "TOTALQTDE";
                      break;
                  case "Venda Líquida":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "TOTVENDALIQ";
                      break;
                  case "% Comissão":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "COMISSAO";
                      break;
                  case "Comissão Bruta":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "TOTVLRCOMIS_BRUTO";
                      break;
                  case "Desconto Forma":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "DESC_COMISSAO";
                      break;
                  case "Comissão Líquida":
                      if (!rbAscending.Checked) {
                          this.DataBand1.Sort[i] = "DESC";
                      }
                      i++;
                      this.DataBand1.Sort[i++] = "TOTVLRCOMIS_LIQUIDO";
                      break;
              }
              // Appends each label and ", " to whatever colunasOrdenacao already holds.
              this.colunasOrdenacao = (this.colunasOrdenacao + (element + ", "));
          }
          // Drops the last two characters, the trailing ", ". For example, "Descrição, Quantidade,
          // " becomes "Descrição, Quantidade".
          this.colunasOrdenacao = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(this.colunasOrdenacao, 0, (Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(this.colunasOrdenacao) - 2));
      }
			else {
              // With no column chosen, sorts by salesperson and then by barcode, both ascending,
              // whatever rbAscending says.
              this.DataBand1.Sort = new string[4];
              this.DataBand1.Sort[i++] = "ASC";
              this.DataBand1.Sort[i++] = "CODVENDEDOR";
              this.DataBand1.Sort[i++] = "ASC";
              this.DataBand1.Sort[i++] = "CODBARRA";
              // Sets the label directly so the title names the column used by the default sort.
              this.colunasOrdenacao = "Código de barra";
          }
          // Set in both branches, from the radio button's state at the time of the click.
          this.tipoOrdenacao = (this.rbAscending.Checked ? "Ascendente" : "Descendente");
      }

        /// <summary>
        /// Clearing first stops the nine labels from being added twice when the form loads again.
        /// lbSortingColumns is left as it is.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
			((ArrayList)(this.lbAvailableColumns.Items)).Clear();
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Código de barra");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Descrição");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Unidade");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Quantidade");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Venda Líquida");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("% Comissão");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Comissão Bruta");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Desconto Forma");
			((ArrayList)(this.lbAvailableColumns.Items)).Add("Comissão Líquida");
        }

        public void CabecalhoGrupo__BeginRender(object sender, System.EventArgs e)
        {
            // Runs as each group header begins. It resets the group aggregates and blanks their
            // texts so no value carries over from the previous salesperson.
            this.totVdaLiq_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.totVdaLiq)).TextValue = "";
            this.totComissBruto_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.totComissBruto)).TextValue = "";
            this.totComissLiq_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.totComissLiq)).TextValue = "";
            this.Text12_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).TextValue = "";
        }

        /// <summary>
        /// After the group header renders, gives each group total a delegate to its matching
        /// _GetValue_End method. The stored placeholders are then filled from the accumulated
        /// values.
        /// </summary>
        public void CabecalhoGrupo__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.totVdaLiq)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.totVdaLiq_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.totComissBruto)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.totComissBruto_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.totComissLiq)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.totComissLiq_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // The grand-total aggregates are reset once when the data band begins rendering, not
            // once per group.
            this.Text38_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text38)).TextValue = "";
            this.Text40_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text40)).TextValue = "";
            this.Text17_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text17)).TextValue = "";
            this.Text21_CountDistinct.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text21)).TextValue = "";
        }

        /// <summary>
        /// Binds the grand-total footer texts to their _GetValue_End methods, the same way
        /// CabecalhoGrupo__EndRender does for group totals.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text38)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text40)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text17)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text17_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text21)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
        }

        /// <summary>
        /// Adds the current Produtos row's net sale and its gross and net commission to the group
        /// sums, and counts one row.
        /// </summary>
        public void CabecalhoGrupo__Rendering(object sender, System.EventArgs e)
        {
            this.totVdaLiq_Sum.CalcItem(this.Produtos.TOTVENDALIQ);
            this.totComissBruto_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_BRUTO);
            this.totComissLiq_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_LIQUIDO);
            // Passing null is enough, because the count only tallies how many times CalcItem is
            // called.
            this.Text12_Count.CalcItem(null);
        }
    }
}
