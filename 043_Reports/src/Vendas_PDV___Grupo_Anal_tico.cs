/*
 * Renders a product sales listing grouped by genre code and then by group code. Each row shows
 * cost, sale, discount, net, quantity and unit, plus figures derived from them: markup, margin,
 * contribution and share. Footer bands total these figures. The report engine calls the __GetValue
 * handlers to fill each text component from the current Produtos row, the Empresa row or the
 * dialog controls. Handlers that need values known only later, such as sums, counts and page N of
 * M, return a "#%#" placeholder and set StoreToPrinted; the matching _GetValue_End method then
 * builds the final text from the aggregate service fields.
 */
#region StiReport Designer generated code - do not modify

namespace Reports
{
	using System;
	using System.Windows.Forms;
	using System.Collections.Generic;
	using Stimulsoft.Report;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report.Print;
	using System.ComponentModel;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	public partial class Vendas_PDV___Grupo_Analítico : Stimulsoft.Report.StiReport
	{
		#region StiReport Designer generated code
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentGrupo;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentGenero;
		/// <summary>
		/// Decimal kept with the report's state. SaveState and RestoreState move it on and off the
		/// engine's state stack under the key "TOTCUSTO".
		/// </summary>
		public decimal TOTCUSTO;
		public StiPage Page1;
		public StiPageFooterBand PageFooterBand1;
		public StiText Text6;
		public StiText Text7;
		public StiText Text33;
		public StiReportTitleBand ReportTitleBand1;
		public StiText Text13;
		public StiText Text5;
		public StiText Text34;
		public StiText Text27;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text3;
		public StiText Text4;
		public StiText Text9;
		public StiGroupHeaderBand GroupHeaderBand2;
		public StiText Text8;
		public StiText Text14;
		public StiText Text15;
		public StiText Text20;
		public StiText Text26;
		public StiText Text28;
		public StiText Text29;
		public StiText Text10;
		public StiText Text44;
		public StiText Text22;
		public StiText Text46;
		public StiText Text50;
		public StiText Text42;
		public StiText Text52;
		public StiText Text55;
		public StiDataBand DataBand1;
		public StiText Text17;
		public StiText Text19;
		public StiText Text16;
		public StiText Text18;
		public StiText Text2;
		public StiText Text43;
		public StiText Text23;
		public StiText Text49;
		public StiText Text51;
		/// <summary>
		/// Aggregate read by Text51_GetValue_End as the denominator of each row's share. It is a
		/// field of its own, so its running sum is separate from every other aggregate.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
		public StiText Text45;
		public StiText Text59;
		public StiText Text60;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text1;
		/// <summary>
		/// Count aggregate behind Text1_GetValue_End. Its result is converted to long before
		/// printing.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
		public StiText Text11;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
		public StiText Text21;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
		public StiText Text31;
		public StiText Text53;
		/// <summary>
		/// Three aggregates for Text53. Text53_GetValue_End uses Sum3 as both the zero test and the
		/// divisor, and Sum1 minus Sum2 as the numerator.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum3;
		public StiText Text24;
		/// <summary>
		/// Three aggregates for Text24. Text24_GetValue_End tests Sum1 for zero, then divides Sum2
		/// by Sum3.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum3;
		public StiText Text47;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum2;
		public StiText Text56;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
		public StiText Text61;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum;
		public StiText Text62;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
		public StiGroupFooterBand GroupFooterBand2;
		public StiText Text35;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
		public StiText Text36;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
		public StiText Text37;
		public StiText Text39;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum3;
		public StiText Text48;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum2;
		public StiText Text25;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum3;
		public StiText Text57;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
		public StiText Text63;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text63_Sum;
		public StiText Text64;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text64_Sum;
		public StiFooterBand FooterBand1;
		public StiText Text12;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
		public StiText Text32;
		public StiText Text30;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
		public StiText Text38;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
		public StiText Text41;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum3;
		public StiText Text54;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum2;
		public StiText Text40;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum3;
		public StiText Text58;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
		public StiText Text65;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text65_Sum;
		public StiText Text66;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text66_Sum;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
		/// <summary>
		/// Date pickers read by Text27, which prints both values as text. In the shown code nothing
		/// else in the report reads them.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
		/// <summary>
		/// Range text boxes whose Text is echoed unchanged by Text34.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvDe;
		public Stimulsoft.Report.Dialogs.StiLabelControl lblPdvAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl txtPdvAte;
		public Stimulsoft.Report.Print.StiPrinterSettings Vendas_PDV___Grupo_Analítico_PrinterSettings;
		/// <summary>
		/// Data sources read by the handlers: Produtos gives the detail and group values, Empresa
		/// the header line.
		/// </summary>
		public Vendas_PDV___Grupo_Analítico.ProdutosDataSource Produtos;
		public Vendas_PDV___Grupo_Analítico.GenerosDataSource Generos;
		public Vendas_PDV___Grupo_Analítico.GruposDataSource Grupos;
		public Vendas_PDV___Grupo_Analítico.EmpresaDataSource Empresa;
		public Vendas_PDV___Grupo_Analítico()
		{
			this.InitializeComponent();
		}
		#region Events
		/// <summary>
		/// Saves the base state first, then pushes TOTCUSTO under stateName. The key "TOTCUSTO"
		/// must match the one RestoreState pops, or the value cannot be found again.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState(stateName);
			this.States.PushDecimal(stateName, this, "TOTCUSTO", TOTCUSTO);
		}
		
		/// <summary>
		/// Mirror of SaveState. It restores the base state, then pops TOTCUSTO with the same
		/// stateName and key, so the field returns to the value it had when that state was saved.
		/// </summary>
		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);
			this.TOTCUSTO = this.States.PopDecimal(stateName, this, "TOTCUSTO");
		}
		/// <summary>
		/// The total page count exists only after every page is laid out. So this handler stores
		/// the "#%#{PageNofM}" placeholder with StoreToPrinted, and the real text comes from
		/// Text6_GetValue_End.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Second half of Text6: turns the engine's PageNofM value into the printed text once the
		/// page total is final.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return base.ToString(sender, this.PageNofM, true);
		}
		
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}
		
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.5";
		}
		
		public void Text33__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}
		
		/// <summary>
		/// Joins CODLOJA and FANTASIA of the current Empresa row with " - ". Each part goes through
		/// base.ToString first, so it is converted to text before the join.
		/// </summary>
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Empresa.CODLOJA, true) + " - " + base.ToString(sender, this.Empresa.FANTASIA, true);
		}
		
		/// <summary>
		/// Prefixes the engine's Time value with the label. The value is read each time the
		/// component is rendered.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + base.ToString(sender, this.Time, true);
		}
		
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vendas PDV - Grupo Analítico";
		}
		
		/// <summary>
		/// Echoes the four range text boxes exactly as typed. Nothing here parses or checks them,
		/// so the header shows whatever the user entered.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero De: " + base.ToString(sender, this.GeneroDe.Text, true) + " - Até: " + base.ToString(sender, this.GeneroAte.Text, true) + " / Grupo De: " + base.ToString(sender, this.GrupoDe.Text, true) + " - Até: " + base.ToString(sender, this.GrupoAte.Text, true);
		}
		
		/// <summary>
		/// Formats both dialog dates with "dd/MM/yy". In a .NET custom format, "/" is the current
		/// culture's date separator, so the printed separator can differ between cultures.
		/// </summary>
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Data de Venda De: " + base.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + base.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
		}
		
		/// <summary>
		/// Genre group condition. The band opens a new group whenever CODGENERO differs from the
		/// previous row's value. Rows must therefore arrive ordered by this code, or one genre
		/// splits into several groups.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Produtos.CODGENERO;
		}
		
		/// <summary>
		/// Reads DESCRICAO from Produtos.Genero, the genre row reached from the current product.
		/// Its value depends on that parent row being found for the product's code.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.Genero.DESCRICAO, true);
		}
		
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero..: ";
		}
		
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.CODGENERO, true);
		}
		
		/// <summary>
		/// Group condition on CODGRUPO. The same ordering rule as GroupHeaderBand1 applies, here to
		/// group codes.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Produtos.CODGRUPO;
		}
		
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.CODGRUPO, true);
		}
		
		/// <summary>
		/// Reads GRUPO from Produtos.Grupo, the group row reached from the current product.
		/// </summary>
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.Grupo.GRUPO, true);
		}
		
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Grupo.....:";
		}
		
		/// <summary>
		/// Column headings from here through Text55 are fixed strings. "\r\n" splits a heading over
		/// two lines; Text55 uses a bare "\n" for the same break.
		/// </summary>
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Código";
		}
		
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descrição";
		}
		
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total\r\nCusto";
		}
		
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total\r\nVenda";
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
			e.Value = "Marg.\r\n%";
		}
		
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Mark\r\nDown%";
		}
		
		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Partic\r\n%";
		}
		
		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Marg.\r\nContr.";
		}
		
		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total\r\nDesc.";
		}
		
		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total\nLíquido";
		}
		
		/// <summary>
		/// Data band cells pass the current row's raw value through CheckExcelValue. The
		/// component's own TextFormat then formats it, so each column's number style lives in that
		/// component's format.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text17.TextFormat.Format(base.CheckExcelValue(sender,this.Produtos.TOTALCUSTO));
		}
		
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text19.TextFormat.Format(base.CheckExcelValue(sender,this.Produtos.TOTALVENDA));
		}
		
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.CODBARRA, true);
		}
		
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.PRODUTO, true);
		}
		
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text2.TextFormat.Format(base.CheckExcelValue(sender,this.Produtos.TOTALQTDE));
		}
		
		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = base.ToString(sender, this.Produtos.UNIDADE, true);
		}
		
		/// <summary>
		/// Markup over cost on net sale: ((TOTALVENDA − TOTDESCONTO) / TOTALCUSTO − 1) × 100.
		/// Example: sale 120, discount 10, cost 100 gives (110/100 − 1) × 100 = 10. When cost is
		/// zero the division is skipped and 100 is printed.
		/// </summary>
		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text23.TextFormat.Format(base.CheckExcelValue(sender,(this.Produtos.TOTALCUSTO != 0) ? (((this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO) / this.Produtos.TOTALCUSTO) - 1) * 100 : 100));
		}
		
		/// <summary>
		/// Margin on net sale: (net − cost) / net × 100, with net = TOTALVENDA − TOTDESCONTO.
		/// Example: net 110, cost 100 gives 10/110 × 100 ≈ 9.09. When net is zero it prints 0
		/// instead of dividing.
		/// </summary>
		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text49.TextFormat.Format(base.CheckExcelValue(sender,((this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO) != 0) ? (this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO - this.Produtos.TOTALCUSTO) / (this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO) * 100 : 0));
		}
		
		/// <summary>
		/// A row's share of the total net depends on a sum not yet known while the row renders. So
		/// the expression is stored as a placeholder and finished in Text51_GetValue_End.
		/// </summary>
		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{((Produtos.TOTALVENDA - Produtos.TOTDESCONTO) /\r\n  Sum((Produtos.TOTALVENDA - Produtos.TOTDESCONTO)))\r\n  * 100}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Divides this row's net by the Text51_Sum aggregate and multiplies by 100. Example: row
		/// net 110, sum 440 gives 25. A zero sum prints 0. The aggregate is converted to decimal
		/// twice, once for the test and once for the division.
		/// </summary>
		public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text51.TextFormat.Format(base.CheckExcelValue(sender,((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text51_Sum).GetValue(), typeof(decimal), true) != 0) ? (this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO) / (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text51_Sum).GetValue(), typeof(decimal), true) * 100 : 0));
		}
		
		/// <summary>
		/// Contribution of the row: net sale minus cost. Example: 120 − 10 − 100 = 10, and a loss
		/// shows as a negative value.
		/// </summary>
		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text45.TextFormat.Format(base.CheckExcelValue(sender,this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO - this.Produtos.TOTALCUSTO));
		}
		
		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text59.TextFormat.Format(base.CheckExcelValue(sender,this.Produtos.TOTDESCONTO));
		}
		
		/// <summary>
		/// Net sale of the row, TOTALVENDA minus TOTDESCONTO. This is the same net used by the
		/// margin and share columns.
		/// </summary>
		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text60.TextFormat.Format(base.CheckExcelValue(sender,this.Produtos.TOTALVENDA - this.Produtos.TOTDESCONTO));
		}
		
		/// <summary>
		/// The record count is known only when the footer's rows are done. So the label and Count()
		/// are stored as a placeholder and finished in Text1_GetValue_End.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Converts the Text1_Count result to long, then appends it to the fixed label.
		/// </summary>
		public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text1_Count).GetValue(), typeof(long), true), true);
		}
		
		/// <summary>
		/// Placeholder for the cost total. Text11_GetValue_End reads Text11_Sum, converts it to
		/// decimal and applies Text11's TextFormat.
		/// </summary>
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text11.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text11_Sum).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Same placeholder pattern for the sale total, finished from Text21_Sum.
		/// </summary>
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		
		public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text21.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text21_Sum).GetValue(), typeof(decimal), true)));
		}
		
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Grupo........:";
		}
		
		/// <summary>
		/// Placeholder for the footer margin. What actually prints is built by Text53_GetValue_End
		/// from the three Text53 aggregates.
		/// </summary>
		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n  (((Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) - \r\n     Sum(Produtos.TOTALCUSTO)) / \r\n     Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO)) * \r\n     100).ToString(\"N\") : \"0\"}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Prints (Sum1 − Sum2) / Sum3 × 100 as text through ToString("N"), or "0" when Sum3 is
		/// zero. Example: Sum1 440, Sum2 400, Sum3 440 gives 40/440 × 100 ≈ 9.09. Because "N"
		/// already makes a string, TextFormat receives text rather than a decimal.
		/// </summary>
		public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text53.TextFormat.Format(base.CheckExcelValue(sender,((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text53_Sum3).GetValue(), typeof(decimal), true) != 0) ? (((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text53_Sum1).GetValue(), typeof(decimal), true) - (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text53_Sum2).GetValue(), typeof(decimal), true)) / (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text53_Sum3).GetValue(), typeof(decimal), true) * 100).ToString("N") : "0"));
		}
		
		/// <summary>
		/// Placeholder for the footer markup. Text24_GetValue_End computes the printed value.
		/// </summary>
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) /\r\n Sum(Produtos.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"100\"}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// When Sum1 is not zero, it prints (Sum2 / Sum3 − 1) × 100 via ToString("N"). Example:
		/// Sum2 440, Sum3 400 gives 10. When Sum1 is zero it prints "100". Only Sum1 is tested
		/// before dividing by Sum3.
		/// </summary>
		public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text24.TextFormat.Format(base.CheckExcelValue(sender,((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text24_Sum1).GetValue(), typeof(decimal), true) != 0) ? (((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text24_Sum2).GetValue(), typeof(decimal), true) / (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text24_Sum3).GetValue(), typeof(decimal), true) - 1) * 100).ToString("N") : "100"));
		}
		
		/// <summary>
		/// Placeholder for the footer contribution, net total minus cost total.
		/// </summary>
		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) - \r\n Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Subtracts the Text47_Sum2 result from the Text47_Sum1 result, both converted to decimal.
		/// Example: 440 − 400 = 40.
		/// </summary>
		public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text47.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text47_Sum1).GetValue(), typeof(decimal), true) - (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text47_Sum2).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Quantity total. It is finished in Text56_GetValue_End from Text56_Sum, converted to
		/// decimal.
		/// </summary>
		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
			e.StoreToPrinted = true;
		}
		
		public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text56.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text56_Sum).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Discount total, finished from Text61_Sum.
		/// </summary>
		public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTDESCONTO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text61_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text61.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text61_Sum).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Net sale total, finished from Text62_Sum with the same decimal conversion as the other
		/// sums.
		/// </summary>
		public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text62.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text62_Sum).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Same cost total as Text11, but backed by its own Text35_Sum. So the two totals
		/// accumulate separately for the footers that hold them.
		/// </summary>
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text35.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text35_Sum).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Sale total for the second footer, backed by its own Text36_Sum rather than Text21_Sum.
		/// </summary>
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		
		public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text36.TextFormat.Format(base.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text36_Sum).GetValue(), typeof(decimal), true)));
		}
		
		/// <summary>
		/// Fixed label for the genre total line. The numbers beside it come from the Text35/Text36
		/// family of aggregates.
		/// </summary>
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Gênero......:";
		}
		#endregion
		#endregion
	}
}
#endregion
