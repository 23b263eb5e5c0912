/*
 * Builds a Stimulsoft report that sets sales totals from the Vendas source against purchase totals
 * reached through its Dados relation, grouped by CODGENERO, together with a dialog form for date
 * ranges, code ranges and sort columns. The form's list-box buttons move column names between
 * lbAvailableColumns and lbSortingColumns. ButtonControl1_Click then connects the dictionary,
 * turns the chosen list into sort pairs on DataBand1 and fills colunasOrdenacao, which the title
 * band later prints. While rendering, each text's GetValue handler supplies its content. Totals
 * are first written as placeholders and resolved afterwards by matching _GetValue_End methods that
 * read the sum services.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Print;
using Reports;

#endregion

namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
        

		public StiDataRelation ParentDados;
		/// <summary>
		/// Comma-separated, human-readable list of the chosen sort columns, built in
		/// ButtonControl1_Click and printed by Text46 in the report title.
		/// </summary>
		public string colunasOrdenacao;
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
		public StiText Text8;
		public StiText Text9;
		public StiText Text10;
		public StiText Text11;
		public StiText Text12;
		public StiText Text13;
		public StiText Text14;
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
		/// Text35_GetValue_End uses two sum services: Sum1 only for the zero check and Sum2 as the
		/// divisor.
		/// </summary>
		public StiSumDecimalFunctionService Text35_Sum1;
		public StiSumDecimalFunctionService Text35_Sum2;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text19;
		public StiText Text20;
		public StiText Text21;
		public StiSumDecimalFunctionService Text21_Sum;
		public StiText Text22;
		public StiSumDecimalFunctionService Text22_Sum;
		public StiText Text23;
		public StiSumDecimalFunctionService Text23_Sum;
		public StiText Text28;
		/// <summary>
		/// The four Text28 sums map in order to sales, purchases, the zero check on sales, and the
		/// sales divisor used in Text28_GetValue_End.
		/// </summary>
		public StiSumDecimalFunctionService Text28_Sum1;
		public StiSumDecimalFunctionService Text28_Sum2;
		public StiSumDecimalFunctionService Text28_Sum3;
		public StiSumDecimalFunctionService Text28_Sum4;
		public StiText Text32;
		public StiSumDecimalFunctionService Text32_Sum1;
		public StiSumDecimalFunctionService Text32_Sum2;
		public StiSumDecimalFunctionService Text32_Sum3;
		public StiFooterBand FooterBand1;
		public StiText Text27;
		public StiText Text29;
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
		public StiSumDecimalFunctionService Text36_Sum1;
		public StiSumDecimalFunctionService Text36_Sum2;
		public StiSumDecimalFunctionService Text36_Sum3;
		public StiSumDecimalFunctionService Text36_Sum4;
		public StiWatermark Page1_Watermark;
		public StiForm Form1;
		public StiDateTimePickerControl DataDe;
		public StiDateTimePickerControl DataAte;
		public StiTextBoxControl CodGeneroDe;
		public StiTextBoxControl CodGeneroAte;
		public StiTextBoxControl CodGrupoDe;
		public StiTextBoxControl CodGrupoAte;
		public StiButtonControl ButtonControl1;
		public StiButtonControl ButtonControl3;
		public StiGroupBoxControl GroupBoxControl1;
		public StiListBoxControl lbAvailableColumns;
		public StiButtonControl btLeftAll;
		public StiButtonControl btLeft;
		public StiButtonControl btRight;
		public StiButtonControl btRightAll;
		public StiListBoxControl lbSortingColumns;
		public StiGroupBoxControl GroupBoxControl2;
		public StiRadioButtonControl rbAscending;
		public StiRadioButtonControl rbDescending;
		public StiLabelControl LabelControl1;
		public StiLabelControl LabelControl2;
		public StiLabelControl LabelControl3;
		public StiLabelControl LabelControl7;
		public StiLabelControl LabelControl8;
		public StiLabelControl LabelControl9;
		public StiLabelControl LabelControl10;
		public StiLabelControl LabelControl11;
		public StiLabelControl LabelControl12;
		public StiLabelControl LabelControl16;
		public StiTextBoxControl CodBarraDe;
		public StiTextBoxControl CodBarraAte;
		public StiLabelControl LabelControl4;
		public StiLabelControl LabelControl5;
		public StiLabelControl LabelControl6;
		public StiPrinterSettings Report_PrinterSettings;
		public VendasDataSource Vendas;
		public ComprasDataSource Compras;
		public EmpresaDataSource Empresa;
        
		
		public Report()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();            
		}
        
		#region Handlers
					
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) Contoso Suite\r\nReport Version 1.1";
        			
		}
			
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows the company code and trade name from the Empresa source, joined by " - ".
			e.Value = ToString(sender, Empresa.CODLOJA, true)+" - "+ToString(sender, Empresa.FANTASIA, true);
        			
		}
			
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The placeholder is kept in the printed page and replaced by Text26_GetValue_End, so
			// the page total is known when the text is filled in.
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
        			
		}
		
		public string Text26_GetValue_End(StiComponent sender)
		{			
			return ToString(sender, PageNofM, true);
		}
			
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendas x Compras - Gênero e Grupo Sintético";
        			
		}
			
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time is the report's own clock value, so the issue stamp reflects the moment of
			// rendering.
			e.Value = "Emissão: " + ToString(sender, Time, true);
        			
		}
			
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Reads the dialog controls directly, so the form must be filled before the title band
			// renders. Dates are forced to the dd/MM/yyyy pattern before being joined.
			e.Value = "Data De: " + ToString(sender, DataDe.Value.ToString("dd/MM/yyyy"), true) + " a " + ToString(sender, DataAte.Value.ToString("dd/MM/yyyy"), true) + " / Cód. Barra De: " + ToString(sender, CodBarraDe.Text, true) + " a " + ToString(sender, CodBarraAte.Text, true);
        			
		}
			
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero De: " + ToString(sender, CodGeneroDe.Text, true) + " a " + ToString(sender, CodGeneroAte.Text, true) + " / Grupo De: " + ToString(sender, CodGrupoDe.Text, true) + " a " + ToString(sender, CodGrupoAte.Text, true);
        			
		}
			
		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ordenar por:";
        			
		}
			
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints whatever ButtonControl1_Click stored, either the user's chosen columns or the
			// fallback "Código Grupo".
			e.Value = ToString(sender, colunasOrdenacao, true);
        			
		}
			
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// The group condition is the genre code, so a new group header starts whenever
			// CODGENERO changes between consecutive rows.
			e.Value = Vendas.CODGENERO;
        			
		}
			
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Vendas.CODGENERO, true)+ " - " +ToString(sender, Vendas.GENERO, true);
        			
		}
			
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero:";
        			
		}
			
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Grupo";
        			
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
			e.Value = ToString(sender, Vendas.CODGRUPO, true);
        			
		}
			
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Vendas.GRUPO, true);
        			
		}
			
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// CheckExcelValue is applied before the component's TextFormat, and every numeric cell
			// below follows the same pattern.
			e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Vendas.TOTALVENDA));
        			
		}
			
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The purchase total comes from the related row reached through Vendas.Dados rather
			// than from the Vendas row itself.
			e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Vendas.Dados.TOTALCOMPRA));
        			
		}
			
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{			
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Vendas.DIFERENCA));
        			
		}
			
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Margin as a percentage of sales. For example, sales 200 and purchases 150 give (50 /
			// 200) * 100 = 25. When sales are 0 the divisor becomes 1, so purchases of 150 give
			// -15000 instead of a division error.
			e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Vendas.TOTALVENDA-Vendas.Dados.TOTALCOMPRA) / (Convert.ToDecimal(Vendas.TOTALVENDA) == 0 ? 1 : Convert.ToDecimal(Vendas.TOTALVENDA)))*100));
        			
		}
			
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Markup over purchases. For example, sales 200 and purchases 150 give (200 / 150 - 1)
			// * 100 ≈ 33.33. When purchases are 0 the outer test returns 0, which makes the inner
			// guard against 0 redundant but harmless.
			e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) != 0?(Convert.ToDecimal(Vendas.TOTALVENDA)/(Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) == 0 ? 1 : Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA)) -1)*100 : 0));
        			
		}
			
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Participation of each row in the sales total, deferred because the sum is known only
			// after all rows have been read. For example, a row of 50 against a total of 200
			// prints 25.
			e.Value = "#%#{(Vendas.TOTALVENDA /\r\n((Sum(Vendas.TOTALVENDA))==0?1:(Sum(Vendas.TOTALVENDA)))) * 100}";
			e.StoreToPrinted = true;
        			
		}		
		
		public string Text35_GetValue_End(StiComponent sender)
		{			
			// Produces the final participation value. Text35_Sum1 decides whether the divisor
			// falls back to 1, and Text35_Sum2 supplies the divisor otherwise.
			return Text35.TextFormat.Format(CheckExcelValue(sender, (Vendas.TOTALVENDA / ((Convert.ToDecimal(Text35_Sum1.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text35_Sum2.GetValue()))) * 100)));
  		}
			
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Gênero:";
        			
		}
			
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Vendas.CODGENERO, true) + " - "+ ToString(sender, Vendas.GENERO, true);
		}
			
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Group-footer sales total, written as a placeholder that Text21_GetValue_End resolves
			// from Text21_Sum once the group is complete.
			e.Value = "#%#{Sum(Vendas.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		
		public string Text21_GetValue_End(StiComponent sender)
		{			
			// Convert.ToDecimal is needed because the sum service returns an object.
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
			
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Group-level margin, the same formula as Text33 but applied to the group sums instead
			// of a single row.
			e.Value = "#%#{((Sum(Vendas.TOTALVENDA) - Sum(Vendas.Dados.TOTALCOMPRA)) / (Sum(Vendas.TOTALVENDA) == 0 ? 1 : Sum(Vendas.TOTALVENDA))) * 100}";
			e.StoreToPrinted = true;
        			
		}		
		
		public string Text28_GetValue_End(StiComponent sender)
		{			
			// Computes (Sum1 - Sum2) / Sum4 * 100, substituting 1 for the divisor when Sum3 is
			// zero. For example, sums of 1000 and 800 give 20.
			return Text28.TextFormat.Format(CheckExcelValue(sender, (((Convert.ToDecimal(Text28_Sum1.GetValue()) - Convert.ToDecimal(Text28_Sum2.GetValue())) / (Convert.ToDecimal(Text28_Sum3.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text28_Sum4.GetValue())))*100)));
  		}
			
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Group-level markup. The zero test looks at the current row's purchase value, while
			// the division uses the group sums.
			e.Value = "#%#{Vendas.Dados.TOTALCOMPRA != 0 ? (((Sum(Vendas.TOTALVENDA)) / ((Sum(Vendas.Dados.TOTALCOMPRA)) == 0 ? 1 :\r\n(Sum(Vendas.Dados.TOTALCOMPRA))) -1) * 100) : 0}";
			e.StoreToPrinted = true;
        			
		}
		
		public string Text32_GetValue_End(StiComponent sender)
		{			
			// Resolves the markup from the three Text32 sums, keeping the placeholder's row-level
			// zero test on Vendas.Dados.TOTALCOMPRA. For example, sums of 1000 sales and 800
			// purchases give (1000 / 800 - 1) * 100 = 25.
			return Text32.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Vendas.Dados.TOTALCOMPRA) != 0 ? ((Convert.ToDecimal(Text32_Sum1.GetValue())) / ((Convert.ToDecimal(Text32_Sum2.GetValue())) == 0 ? 1 :(Convert.ToDecimal(Text32_Sum3.GetValue()))) -1) * 100 : 0)));
  		}
			
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizadores";
        			
		}
			
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// From here on, the footer band repeats the group totals over the whole report, each
			// resolved by its own sum service.
			e.Value = "#%#{Sum(Vendas.TOTALVENDA)}";
			e.StoreToPrinted = true;
        			
		}
		
		public string Text29_GetValue_End(StiComponent sender)
		{			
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
			// Report-wide margin. Sales of 5000 and purchases of 4000 give 20.
			e.Value = "#%#{((Sum(Vendas.TOTALVENDA) - Sum(Vendas.Dados.TOTALCOMPRA)) /\r\n((Sum(Vendas.TOTALVENDA))==0?1:(Sum(Vendas.TOTALVENDA))))\r\n*100}";
			e.StoreToPrinted = true;
        			
		}		
		
		public string Text37_GetValue_End(StiComponent sender)
		{			
			return Text37.TextFormat.Format(CheckExcelValue(sender, (((Convert.ToDecimal(Text37_Sum1.GetValue()) - Convert.ToDecimal(Text37_Sum2.GetValue())) / (Convert.ToDecimal(Text37_Sum3.GetValue()) == 0 ? 1 : Convert.ToDecimal(Text37_Sum4.GetValue())))*100)));
  		}
			
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-wide markup. Unlike the group version, the zero test here uses the purchase
			// sum, so a report with no purchases prints 0.
			e.Value = "#%#{Sum(Vendas.Dados.TOTALCOMPRA) != 0 ? ((Sum(Vendas.TOTALVENDA) / (Sum(Vendas.Dados.TOTALCOMPRA) == 0 ? 1 :\r\nSum(Vendas.Dados.TOTALCOMPRA)) -1) * 100) : 0}";
			e.StoreToPrinted = true;
        			
		}
		
		public string Text36_GetValue_End(StiComponent sender)
		{			
			// Sum1 holds the purchase sum used for the zero test, Sum2 the sales numerator, Sum3
			// the divisor zero check and Sum4 the purchase divisor.
			return Text36.TextFormat.Format(CheckExcelValue(sender, (Convert.ToDecimal(Text36_Sum1.GetValue()) != 0 ? (Convert.ToDecimal(Text36_Sum2.GetValue()) / (Convert.ToDecimal(Text36_Sum3.GetValue()) == 0 ? 1 :Convert.ToDecimal(Text36_Sum4.GetValue())) -1) * 100 : 0)));
  		}
			
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// The dictionary is connected before the sort is set up, so data sources are ready
			// when the report renders after the dialog closes.
			Dictionary.Connect();

			int colunaOrdem = 0; 
			if (lbSortingColumns.Items.Count > 0) 
			{ 
				int j = lbSortingColumns.Items.Count;
				// The sort array holds one direction and one column name per chosen item. For
				// example, choosing "Código Genero" then "Nome Grupo" with descending checked
				// gives {"DESC","CODGENERO","DESC","GRUPO"}.
				this.DataBand1.Sort = new string[j*2];

				foreach(string item in lbSortingColumns.Items) 
				{ 
					// The direction slot is written first and switched to DESC inside the matching
					// case. A single radio choice therefore applies the same direction to every
					// column.
					this.DataBand1.Sort[colunaOrdem] =  "ASC";

					switch (item)
					{

						case "Total de Venda" : 
							if (!rbAscending.Checked) this.DataBand1.Sort[colunaOrdem] =  "DESC";
							// The first increment moves past the direction slot, and the
							// post-increment leaves colunaOrdem ready for the next item's
							// direction. An item matching no case writes only its direction and
							// does not advance the index.
							colunaOrdem += 1;
							this.DataBand1.Sort[colunaOrdem++] =  "VENDA";
							break;

						case "Código Genero" : 
							if (!rbAscending.Checked) this.DataBand1.Sort[colunaOrdem] =  "DESC";
							colunaOrdem += 1;
							this.DataBand1.Sort[colunaOrdem++] =  "CODGENERO";
							break;
						
						case "Nome Genero" : 
							if (!rbAscending.Checked) this.DataBand1.Sort[colunaOrdem] =  "DESC";
							colunaOrdem += 1;
							this.DataBand1.Sort[colunaOrdem++] =  "GENERO";
							break;
						
						case "Código Grupo" : 
							if (!rbAscending.Checked) this.DataBand1.Sort[colunaOrdem] =  "DESC";
							colunaOrdem += 1;
							this.DataBand1.Sort[colunaOrdem++] =  "CODGRUPO";
							break;
						
						case "Nome Grupo" : 
							if (!rbAscending.Checked) this.DataBand1.Sort[colunaOrdem] =  "DESC";
							colunaOrdem += 1;
							this.DataBand1.Sort[colunaOrdem++] =  "GRUPO";
							break;
					}
				
					// Each item is appended with a trailing ", " separator.
					this.colunasOrdenacao = this.colunasOrdenacao + item + ", ";
				
					
				}
				// Trims the final two characters so the last item has no trailing separator. For
				// example, "Nome Grupo, " becomes "Nome Grupo".
				this.colunasOrdenacao = StiFunctionsStrings.Substring(this.colunasOrdenacao, 0, (int)StiFunctionsStrings.Length(this.colunasOrdenacao) - 2);
			
			} 
			else 
			{
				// With no column chosen, the fallback sorts by CODGRUPO descending, then DESCRICAO
				// ascending, and reports only "Código Grupo" as the sort column.
				this.DataBand1.Sort = new string[4];
				this.DataBand1.Sort[colunaOrdem++] =  "DESC";
				this.DataBand1.Sort[colunaOrdem++] =  "CODGRUPO";
				this.DataBand1.Sort[colunaOrdem++] =  "ASC";
				this.DataBand1.Sort[colunaOrdem++] =  "DESCRICAO";
				this.colunasOrdenacao = "Código Grupo";

			}

			// The sort direction is stored as readable text, taken from the ascending radio button
			// alone.
			this.tipoOrdenacao = rbAscending.Checked ? "Ascendente" : "Descendente";
  		}
			
		public void btLeftAll_Click(object sender, System.EventArgs e)
		{
			// Copies every available column before clearing the source list. Reversing these two
			// steps would lose the items.
			lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
			lbAvailableColumns.Items.Clear();
		}
			
		public void btLeft_Click(object sender, System.EventArgs e)
		{
			// Does nothing unless an item is selected, so a click on an empty or unselected list
			// has no effect.
			if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0) 
			{
				lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
				// The index is captured before removal so the selection can stay in the same place
				// afterwards.
				int index = lbAvailableColumns.SelectedIndex;
				lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
				if (lbAvailableColumns.Items.Count > 0) 
				{
					// Keeps the selection on the item that moved up into the removed slot, or
					// clamps to the last item. For example, removing index 2 from three items
					// leaves two, so index 1 is selected.
					if (index < lbAvailableColumns.Items.Count)
						lbAvailableColumns.SelectedIndex = index; 
					else 
						lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1; 
				} 
			}
		}
			
		public void btRight_Click(object sender, System.EventArgs e)
		{
			// Mirror of btLeft_Click: it returns the selected sort column to the available list
			// using the same selection-keeping rule.
			if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0) 
			{
				lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
				int index = lbSortingColumns.SelectedIndex;
				lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
				if (lbSortingColumns.Items.Count > 0) 
				{
					// For example, removing the only sort column leaves the list empty, so this
					// branch is skipped and nothing is selected.
					if (index < lbSortingColumns.Items.Count)
						lbSortingColumns.SelectedIndex = index; 
					else 
						lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1; 
				} 
			}
		}
		#endregion Handlers;       				
	 }
}
