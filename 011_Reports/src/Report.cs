/*
 * Defines a Stimulsoft report that lists each row of the Vendas data source with its sale,
 * purchase and difference amounts, nested under group headers keyed on CODGENERO, CODGRUPO and
 * CODSUBGRUPO, with footers that total those three amounts and a final footer with a row count.
 * Each text component gets its value from a handler here; totals return a placeholder first, and a
 * paired _GetValue_End method later formats the result of the matching aggregate service. A dialog
 * form (Form1) collects date and code ranges that the title band echoes, and lets the user build
 * an ordered list of sort columns. Form1_LoadForm fills the list of available columns and the four
 * arrow buttons move labels between the two list boxes. ButtonControl1_Click then turns the chosen
 * list into DataBand1.Sort and fills colunasOrdenacao, which Text46 prints, so that click has to
 * run before Text46 is evaluated for the chosen columns to show.
 */
using System;
using System.Data;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System.Drawing.Printing;

namespace Reports
{
    /// <summary>
    /// Summary for Reports.Report
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify

        public Stimulsoft.Report.Dictionary.StiDataRelation ParentNome;
        /// <summary>
        /// Comma-separated sort column labels in the order they were chosen, such as "Código de
        /// Barra, Descrição"; set by ButtonControl1_Click and printed by Text46.
        /// </summary>
        public string colunasOrdenacao;
        /// <summary>
        /// Holds "Ascendente" or "Descendente", taken from rbAscending when ButtonControl1_Click
        /// runs.
        /// </summary>
        public string tipoOrdenacao;

		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text32;
			/// <summary>
			/// Each _Sum or _Count service is read by the _GetValue_End method of the text with the
			/// same prefix to get that text's total.
			/// </summary>
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
		public Stimulsoft.Report.Components.StiText Text31;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text35;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
		public Stimulsoft.Report.Components.StiText Text33;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text38;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
		public Stimulsoft.Report.Components.StiText Text34;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text34_Sum;
			public Stimulsoft.Report.Components.StiText Text40;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiText Text43;
			public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
		public Stimulsoft.Report.Components.StiText Text44;
			public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
		/// <summary>
		/// The date pickers and code text boxes below are echoed in the title band by Text3 and
		/// Text4.
		/// </summary>
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataDe;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl3;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
		/// <summary>
		/// The order of items in lbSortingColumns sets the sort priority: the first label becomes
		/// the first key pair in DataBand1.Sort.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
		/// <summary>
		/// Only rbAscending.Checked is read by ButtonControl1_Click; any state other than checked
		/// gives descending order, and one setting applies to every chosen column.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl15;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl16;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		/// <summary>
		/// The handlers read fields from Vendas and Empresa; Vendas.Nome.COMPRA is reached through
		/// the Nome relation from Vendas.
		/// </summary>
		public Report.ComprasDataSource Compras;
		public Report.VendasDataSource Vendas;
		public Report.EmpresaDataSource Empresa;


		#endregion StiReport Designer generated code - do not modify

		#region StiReport Designer generated handlers

		/// <summary>
		/// Returns a placeholder expression and asks for it to be kept on the printed component;
		/// Text5_GetValue_End supplies the final page text from PageNofM.
		/// </summary>
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		public string Text5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return ToString(sender, PageNofM, true);
		}
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"(c) Sample Vendor Report
Report Version 1.1";
		}
		/// <summary>
		/// Company line: CODLOJA and FANTASIA joined by " - ".
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Empresa.CODLOJA, true) + " - " + ToString(sender,Empresa.FANTASIA, true);
		}
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Vendas x Compras Analítico";
		}
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Emissão: " + ToString(sender,Time, true);
		}
		/// <summary>
		/// Both dates are formatted as dd/MM/yyyy before being passed to ToString, so the header
		/// shows day/month/year whatever the culture's date order.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Data De: " + ToString(sender,DataDe.Value.ToString("dd/MM/yyyy"), true) + " a "
				+ ToString(sender,DataAte.Value.ToString("dd/MM/yyyy"), true) + " / Cód. Barra De: "
				+ ToString(sender,CodBarraDe.Text, true) + " a " + ToString(sender,CodBarraAte.Text, true);
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Gênero De: " + ToString(sender,CodGeneroDe.Text, true) + " a " + ToString(sender,CodGeneroAte.Text, true) + " / Grupo De: "
				+ ToString(sender,CodGrupoDe.Text, true) + " a " + ToString(sender,CodGrupoAte.Text, true) + " / SubGrupo De: "
				+ ToString(sender,CodSubgrupoDe.Text, true) + " a " + ToString(sender,CodSubgrupoAte.Text, true);
		}
		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Ordenar por:";
		}
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,colunasOrdenacao, true);
		}
		/// <summary>
		/// Rows are grouped on this value; GroupHeaderBand2 and GroupHeaderBand3 do the same with
		/// CODGRUPO and CODSUBGRUPO for the lower grouping levels.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
			e.Value = Vendas.CODGENERO;
		}
		/// <summary>
		/// Genre heading shown as code and name, e.g. code 3 and name "X" print as "3 - X".
		/// </summary>
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODGENERO, true) + " - " + ToString(sender,Vendas.GENERO, true);
		}
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Gênero:";
		}
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
			e.Value = Vendas.CODGRUPO;
		}
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODGRUPO, true) + " - " + ToString(sender,Vendas.GRUPO, true);
		}
		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Grupo:";
		}
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
			e.Value = Vendas.CODSUBGRUPO;
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODSUBGRUPO, true) + " - " + ToString(sender,Vendas.SUBGRUPO, true);
		}
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Código de Barra:";
		}
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Descrição";
		}
		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "SubGrupo:";
		}
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Diferença:";
		}
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total Compras:";
		}
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total Vendas:";
		}
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Und";
		}
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODBARRA, true);
		}
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.DESCRICAO, true);
		}
		/// <summary>
		/// Text29, Text30 and Text36 pass the row's amount through CheckExcelValue and then format
		/// it with the component's own TextFormat, so number format is set on each component rather
		/// than here.
		/// </summary>
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.UNIDADE, true);
		}
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
		e.Value=Text29.TextFormat.Format(CheckExcelValue(sender, Vendas.VENDA));
		}
		/// <summary>
		/// The purchase amount comes from the parent row reached through the Nome relation, not
		/// from a Vendas column.
		/// </summary>
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
		e.Value=Text30.TextFormat.Format(CheckExcelValue(sender, Vendas.Nome.COMPRA));
		}
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
		e.Value=Text36.TextFormat.Format(CheckExcelValue(sender, Vendas.Difereça));
		}
		/// <summary>
		/// Footer caption repeats the subgroup code and name, with two spaces on each side of the
		/// dash, unlike the single spaces in Text10.
		/// </summary>
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODSUBGRUPO, true) + "  -  " + ToString(sender,Vendas.SUBGRUPO, true);
		}
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total SubGrupo:";
		}
		/// <summary>
		/// Returns a placeholder for the sum of VENDA and keeps it on the printed component;
		/// Text32_GetValue_End replaces it once the total is known. Text35, Text38 and Text44 use
		/// the same expression and differ only in which aggregate service supplies their value.
		/// </summary>
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.VENDA)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// The aggregate's value is converted to decimal with ChangeType before the cast, so the
		/// cast unboxes a decimal whatever numeric type the service holds, and the result is then
		/// formatted with Text32's TextFormat.
		/// </summary>
		public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text32.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text32_Sum.GetValue(), typeof(decimal), true)));
		}
		/// <summary>
		/// Same pattern as Text32, summing the related purchase amount Vendas.Nome.COMPRA; Text33
		/// and Text34 repeat it with their own services.
		/// </summary>
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.Nome.COMPRA)}";
			e.StoreToPrinted = true;
		}
		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text31.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text31_Sum.GetValue(), typeof(decimal), true)));
		}
		/// <summary>
		/// Same pattern, summing Vendas.Difereça; Text39 and Text40 repeat it with their own
		/// services.
		/// </summary>
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.Difereça)}";
			e.StoreToPrinted = true;
		}
		public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text37.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)));
		}
		/// <summary>
		/// Group footer caption: group code and name with two spaces on each side of the dash.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODGRUPO, true) + "  -  " + ToString(sender,Vendas.GRUPO, true);
		}
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total Grupo:";
		}
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.VENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text35.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.Nome.COMPRA)}";
			e.StoreToPrinted = true;
		}
		public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text33.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text33_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.Difereça)}";
			e.StoreToPrinted = true;
		}
		public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text39.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text39_Sum.GetValue(), typeof(decimal), true)));
		}
		/// <summary>
		/// Genre footer caption: genre code and name with two spaces on each side of the dash.
		/// </summary>
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = ToString(sender,Vendas.CODGENERO, true) + "  -  " + ToString(sender,Vendas.GENERO, true);
		}
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total Gênero:";
		}
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.VENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text38.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.Nome.COMPRA)}";
			e.StoreToPrinted = true;
		}
		public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text34.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text34_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.Difereça)}";
			e.StoreToPrinted = true;
		}
		public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total de Registros:";
		}
		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Totalizador:";
		}
		/// <summary>
		/// Placeholder for the record count; Text43_GetValue_End fills it in from Text43_Count.
		/// </summary>
		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Count()}";
				e.StoreToPrinted = true;
		}
		/// <summary>
		/// The count is converted to long and printed through ToString, without a TextFormat,
		/// unlike the decimal totals.
		/// </summary>
		public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return ToString(sender,(long)StiReport.ChangeType(Text43_Count.GetValue(), typeof(long), true), true);
		}
		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"#%#{Sum(Vendas.VENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return Text44.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text44_Sum.GetValue(), typeof(decimal), true)));
		}
		/// <summary>
		/// Connects the dictionary, then fills DataBand1.Sort with pairs of direction and column
		/// name, one pair per label in lbSortingColumns in list order. Example: labels "Descrição"
		/// then "Total de Venda" with rbAscending unchecked give
		/// {"DESC","DESCRICAO","DESC","VENDA"}, and colunasOrdenacao becomes "Descrição, Total de
		/// Venda". An empty list falls back to a fixed two-key sort.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e) {
      Dictionary.Connect();

      int index = 0;

      if (lbSortingColumns.Items.Count > 0)
      {
      	int count = lbSortingColumns.Items.Count;
	      // Two slots per label: a direction at an even index followed by a column name at the
	      // next odd index.
	      DataBand1.Sort = new string[count * 2];
      	
      	// Labels must match the case strings exactly; Form1_LoadForm adds these same ten labels.
      	foreach (string str in lbSortingColumns.Items)
        {
        	// Every pair starts as "ASC" and is overwritten below with "DESC" when rbAscending is
        	// not checked.
        	DataBand1.Sort[index] = "ASC";
        	
          switch (str)
          {
            case "Código de Barra":
			      // Only the "DESC" assignment depends on the if; both index++ lines run on every
			      // matched label, moving index past the direction slot and then past the column
			      // slot.
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "CODBARRA";
			      index++;
			      break;

			      case "Descrição":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "DESCRICAO";
			      index++;
              break;

            case "Unidade":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "UNIDADE";
			      index++;
              break;

            case "Total de Venda":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "VENDA";
			      index++;
              break;

            case "Código Genero":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "CODGENERO";
			      index++;
              break;
            
            case "Nome Genero":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "GENERO";
			      index++;
              break;

            case "Código Grupo":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "CODGRUPO";
			      index++;
              break;

            case "Nome Grupo":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "GRUPO";
			      index++;
              break;

            case "Código SubGrupo":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "CODSUBGRUPO";
			      index++;
              break;

            case "Nome SubGrupo":
			      if (!rbAscending.Checked)
				      DataBand1.Sort[index] = "DESC";
				      index++;
				      DataBand1.Sort[index] = "SUBGRUPO";
			      index++;
              break;


            
          }

          // Appends each label with a trailing ", " whether or not it matched a case, so the text
          // lists the labels as chosen.
          colunasOrdenacao = colunasOrdenacao + str + ", ";
          
        }
		// Drops the final ", " by keeping all but the last two characters, e.g. "Unidade, " (9
		// characters) becomes "Unidade" (7).
		colunasOrdenacao = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(colunasOrdenacao,0,((int)Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(colunasOrdenacao) -2));
      }
      else
      { 
      // With no columns chosen, rows sort by CODBARRA descending and then by DESCRICAO ascending,
      // ignoring the radio buttons, though tipoOrdenacao below still follows rbAscending.
      DataBand1.Sort = new string[4];
      DataBand1.Sort[index++] = "DESC";
      DataBand1.Sort[index++] = "CODBARRA";
      DataBand1.Sort[index++] = "ASC";
      DataBand1.Sort[index++] = "DESCRICAO";
      colunasOrdenacao = "Código de Barra, Descrição";
      }

      // Set in both branches from the radio button alone.
      tipoOrdenacao = (rbAscending.Checked ? "Ascendente" : "Descendente");
      
    }
	/// <summary>
	/// Appends every available label after those already chosen, keeping their order, then empties
	/// the available list so no label is listed twice.
	/// </summary>
	public void btLeftAll_Click(object sender, System.EventArgs e) {
			lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
			lbAvailableColumns.Items.Clear();
		}
	/// <summary>
	/// Moves the selected available label to the end of the sort list, then reselects the item now
	/// at the same position so repeated clicks keep moving labels in order. Example: with three
	/// items and index 2 selected, two remain, 2 is not below 2, so index 1 is selected. Nothing is
	/// selected once the list is empty.
	/// </summary>
	public void btLeft_Click(object sender, System.EventArgs e) {
			if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
			{
				lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
				// The index is read before the removal, because after Remove the selection no
				// longer points at the moved item.
				int index = lbAvailableColumns.SelectedIndex;
				lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
				
				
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
	/// Mirror of btLeft_Click: moves the selected sort label back to the end of the available list,
	/// not to its first position, and reselects the neighbouring sort item by the same rule.
	/// </summary>
	public void btRight_Click(object sender, System.EventArgs e) {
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
			}
		}
	/// <summary>
	/// Returns every chosen label to the end of the available list and empties the sort list, so
	/// ButtonControl1_Click would use the default sort.
	/// </summary>
	public void btRightAll_Click(object sender, System.EventArgs e) {
			lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
			lbSortingColumns.Items.Clear();
		}
	/// <summary>
	/// Clears the list before adding the ten column labels so reloading the form does not duplicate
	/// them; each label has a matching case in ButtonControl1_Click.
	/// </summary>
	public void Form1_LoadForm(object sender, System.EventArgs e) {
			lbAvailableColumns.Items.Clear();
			lbAvailableColumns.Items.Add("Código de Barra");
			lbAvailableColumns.Items.Add("Descrição");
			lbAvailableColumns.Items.Add("Unidade");
			lbAvailableColumns.Items.Add("Total de Venda");
            lbAvailableColumns.Items.Add("Código Genero");
            lbAvailableColumns.Items.Add("Nome Genero");
			lbAvailableColumns.Items.Add("Código Grupo");
            lbAvailableColumns.Items.Add("Nome Grupo");
			lbAvailableColumns.Items.Add("Código SubGrupo");
            lbAvailableColumns.Items.Add("Nome SubGrupo");
		}
		#endregion StiReport Designer generated handlers

		#region Report constructor
/// <summary>
/// Component setup is delegated to InitializeComponent.
/// </summary>
public Report()
		{
			this.InitializeComponent();
		}
		#endregion Report constructor
	}
}
