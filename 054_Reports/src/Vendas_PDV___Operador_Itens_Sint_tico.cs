/*
 * Builds a sales report with a parameter dialog. Rows are grouped by operator, and each item shows
 * quantity, cost, sale, markup percent and contribution, with totals for each group and for the
 * whole report. When Form1 loads, it fills lbAvailableColumns from the columns of DBProduto's data
 * source. The arrow buttons move columns between that list and lbSortingColumns, and
 * ButtonControl1 turns the chosen list and direction into DBProduto.Sort and the txtOrder text.
 * The header texts read the dialog's range boxes and txtOrder at render time. Totals work in two
 * steps: each _GetValue handler stores a "#%#" placeholder on the printed text, and the matching
 * _GetValue_End method builds the final string from aggregate services.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace Reports
{
    public partial class Vendas_PDV___Operador_Itens_Sintético : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Readable description of the chosen sort. ButtonControl1_Click sets it and Text54 prints
        /// it. SaveState and RestoreState push and pop it explicitly.
        /// </summary>
        public string txtOrder;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text42;
        /// <summary>
        /// Detail band. ButtonControl1_Click fills its Sort array, and Form1_LoadForm lists its
        /// data source's columns in the dialog.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DBProduto;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text20;
        /// <summary>
        /// Aggregate services. Each _GetValue_End method reads one or more of them, and Text10,
        /// Text19, Text31 and Text32 combine several of them arithmetically.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text20_Count;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum3;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum2;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum3;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum2;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;

        // Watermarks

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        // Dialogs

        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPdvDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPdvAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodOperDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodOperAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl15;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds the StiDataColumn objects chosen for sorting, in the order they become sort keys.
        /// ButtonControl1_Click casts every item to StiDataColumn, so only columns may be placed in
        /// this list.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Holds the columns not yet chosen for sorting. It is refilled by Form1_LoadForm, and the
        /// four arrow buttons move items between it and lbSortingColumns.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// Only rbAscending.Checked is read, and the same direction is applied to every sort key.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;

        // PrinterSettings

        public Stimulsoft.Report.Print.StiPrinterSettings Vendas_PDV___Operador_Itens_Sintético_PrinterSettings;

        // DataSources

        public Vendas_PDV___Operador_Itens_Sintético.VdaDataSource Vda;
        public Vendas_PDV___Operador_Itens_Sintético.EmpresaDataSource Empresa;

		#endregion StiReport Designer generated code - do not modify
        /// <summary>
        /// InitializeComponent builds the bands, texts, dialog controls and data sources that the
        /// handlers below read through these fields.
        /// </summary>
        public Vendas_PDV___Operador_Itens_Sintético()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pushes txtOrder after the base state under the same state name, so RestoreState, which
        /// pops after its base call, gets the value back.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "txtOrder", this.txtOrder);
        }

        /// <summary>
        /// Mirrors SaveState: it pops txtOrder under the same name and key and casts it back to
        /// string.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.txtOrder = (string) (this.States.Pop(stateName, this, "txtOrder"));
        }

		#region StiReport Designer generated event
		/// <summary>
		/// Stores the PageNofM placeholder on the printed text. Text6_GetValue_End supplies the
		/// final page text.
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

		/// <summary>
		/// Static credit text whose verbatim string holds a line break, so it prints on two lines.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"(c) DRABERIX Solus Report
Report Version 1.2";
		}

		public void Text15__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = @"http://www.draberix.example";
		}

		/// <summary>
		/// Joins the Empresa store code and trade name with " - ".
		/// </summary>
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + @" - " + this.ToString(sender, this.Empresa.FANTASIA, true);
		}

		/// <summary>
		/// Time is the report's render time, prefixed with the issue label.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Emissão: " + this.ToString(sender, this.Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Vendas PDV - Operador Itens Sintético";
		}

		/// <summary>
		/// Echoes every dialog range straight from the controls, so empty boxes print as an empty
		/// value between "De" and "a". Both dates use the fixed dd/MM/yyyy pattern: two-digit day
		/// and month and a four-digit year.
		/// </summary>
		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Data Movto : De " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yyyy"), true) + @" a " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yyyy"), true) + @" / PDV : De " + this.ToString(sender, this.CodPdvDe.Text, true) + @" a " + this.ToString(sender, this.CodPdvAte.Text, true) + @" / Operador : De " + this.ToString(sender, this.CodOperDe.Text, true) + @" a " + this.ToString(sender, this.CodOperAte.Text, true) + @" / Cód.Barra : De " + this.ToString(sender, this.CodBarraDe.Text, true) + @" a " + this.ToString(sender, this.CodBarraAte.Text, true) + @" / Gênero : De " + this.ToString(sender, this.CodGeneroDe.Text, true) + @" a " + this.ToString(sender, this.CodGeneroAte.Text, true) + @" / Grupo : De " + this.ToString(sender, this.CodGrupoDe.Text, true) + @" a " + this.ToString(sender, this.CodGrupoAte.Text, true) + @" / SubGrupo : De " + this.ToString(sender, this.CodSubgrupoDe.Text, true) + @" a " + this.ToString(sender, this.CodSubgrupoAte.Text, true);
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Critérios :";
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Ordenação :";
		}

		/// <summary>
		/// txtOrder is assigned only in ButtonControl1_Click, so closing the dialog another way
		/// leaves it at its previous value.
		/// </summary>
		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.txtOrder, true);
		}

		/// <summary>
		/// Group condition. A new operator header, and a footer with that operator's totals, starts
		/// whenever CODOPER changes between consecutive rows.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Vda.CODOPER;
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Operador: ";
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Operator code and name of the current row, joined by " - ".
			e.Value = this.ToString(sender, this.Vda.CODOPER, true) + @" - " + this.ToString(sender, this.Vda.NOME, true);
		}

		/// <summary>
		/// Column captions. The ones whose verbatim strings contain a line break print on two
		/// lines.
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Cod.Barra";
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Descrição";
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Qtde";
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Total
Venda";
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Total
Custo";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"%
Marg";
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Marg.
Contr.";
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.CODBARRA, true);
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Vda.DESCRICAO, true);
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Each detail value goes through CheckExcelValue and then the component's own
			// TextFormat, so number formatting is set on the text component, not here.
			e.Value = this.Text25.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTCUSTO));
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text26.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTQTDE));
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Markup over cost in percent is (sale / cost - 1) * 100. For example, sale 150 and
			// cost 100 gives (1.5 - 1) * 100 = 50, which ToString("N") renders with two decimals
			// in the current culture. A zero cost yields the string "0" instead of a division by
			// zero. The value is already a string when TextFormat receives it.
			e.Value = this.Text29.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTCUSTO != (decimal)0 ? (((this.Vda.TOTVENDA / this.Vda.TOTCUSTO) - 1) * (decimal)100).ToString("N") : @"0"));
		}

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Contribution in money is sale minus cost, so 150 - 100 gives 50. It goes negative
			// when the sale is below cost.
			e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTVENDA - this.Vda.TOTCUSTO));
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTVENDA));
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Uses the NOME of the current row at the moment the footer is rendered.
			e.Value = @"Total do Operador " + this.ToString(sender, this.Vda.NOME, true) + @":";
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Count placeholder. Text20_GetValue_End fills in the real count.
			e.Value = @"#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Converts the count service's value to long with ChangeType before printing, giving
			// text such as "Nr. de Registros: 12".
			return @"Nr. de Registros: " + this.ToString(sender, (long)ChangeType(this.Text20_Count.GetValue(), typeof(long), true), true);
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Cost sum placeholder. Text8_GetValue_End reads Text8_Sum, converts it to decimal and
			// applies the component format.
			e.Value = @"#%#{Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text8.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Average markup computed from the summed totals, not as an average of row
			// percentages. Rows with sale/cost 150/100 and 60/50 give (210 / 150 - 1) * 100 = 40,
			// while the row percentages are 50 and 20.
			e.Value = @"#%#{Sum(Vda.TOTCUSTO) != 0 ? 
 (((Sum(Vda.TOTVENDA) /
 Sum(Vda.TOTCUSTO)) -1) * 
 100).ToString(""N"") : ""0""}";
			e.StoreToPrinted = true;
		}

		public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Evaluates the placeholder expression with three separate services: Text10_Sum1 is
			// the zero guard, and Text10_Sum2 divided by Text10_Sum3 is the quotient. A guard
			// value of zero prints "0".
			return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text10_Sum1.GetValue(), typeof(decimal), true) != (decimal)0 ? ((((decimal)ChangeType(this.Text10_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(this.Text10_Sum3.GetValue(), typeof(decimal), true)) - 1) * (decimal)100).ToString("N") : @"0"));
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"%Marg Média..:";
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Totalizadores..:";
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sale sum placeholder, resolved by Text28_GetValue_End from Text28_Sum.
			e.Value = @"#%#{Sum(Vda.TOTVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text28.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text28_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Contribution total placeholder, sale sum minus cost sum.
			e.Value = @"#%#{Sum(Vda.TOTVENDA) -
 Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Subtracts Text31_Sum2 from Text31_Sum1 after converting both to decimal. For
			// example, 210 - 150 gives 40.
			return this.Text31.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text31_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(this.Text31_Sum2.GetValue(), typeof(decimal), true)));
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Quantity sum placeholder. The quantity goes through a decimal conversion, so
			// fractional quantities add up exactly.
			e.Value = @"#%#{Sum(Vda.TOTQTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text35.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text35_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Report-level counterparts of the operator totals. Text12, Text18, Text19, Text24, Text32
		/// and Text37 repeat the expressions of Text20, Text8, Text10, Text28, Text31 and Text35,
		/// each with its own aggregate services.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same long conversion as Text20_GetValue_End, reading Text12_Count.
			return @"Nr. de Registros: " + this.ToString(sender, (long)ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Total do Relatório:";
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text18.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text18_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(Vda.TOTCUSTO) != 0 ? 
 (((Sum(Vda.TOTVENDA) /
 Sum(Vda.TOTCUSTO)) -1) * 
 100).ToString(""N"") : ""0""}";
			e.StoreToPrinted = true;
		}

		public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same zero guard and quotient as Text10_GetValue_End, using the Text19 services.
			return this.Text19.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text19_Sum1.GetValue(), typeof(decimal), true) != (decimal)0 ? ((((decimal)ChangeType(this.Text19_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(this.Text19_Sum3.GetValue(), typeof(decimal), true)) - 1) * (decimal)100).ToString("N") : @"0"));
		}

		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"%Marg Média..:";
		}

		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Totalizadores..:";
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(Vda.TOTVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text24.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text24_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(Vda.TOTVENDA) -
 Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same subtraction as Text31_GetValue_End, using the Text32 services.
			return this.Text32.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text32_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(this.Text32_Sum2.GetValue(), typeof(decimal), true)));
		}

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(Vda.TOTQTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text37.TextFormat.Format(this.CheckExcelValue(sender, (decimal)ChangeType(this.Text37_Sum.GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Accept handler of the dialog. It connects the dictionary, turns the sorting list into
		/// DBProduto.Sort and txtOrder, and then closes the form as OK.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// Connect runs on both branches, before the sort is assigned and before the form
			// closes.
			this.Dictionary.Connect();
			// With no sorting columns chosen, DBProduto.Sort is left unchanged, and txtOrder
			// records that the order is undetermined after the message box is dismissed.
			if (this.lbSortingColumns.Items.Count == 0)
			{
				MessageBox.Show("Ordenação dos campos indeterminada!");
				txtOrder = "Indeterminada";
			}
			else
			{
				// Sort holds direction/name pairs, so it needs two slots per column. For example,
				// two columns A and B with descending checked give DESC, A, DESC, B.
				DBProduto.Sort = new string[this.lbSortingColumns.Items.Count * 2];
				// The direction word comes first, so the example above yields "DESCENDENTE >>> A,
				// B".
				txtOrder = (this.rbAscending.Checked ? "ASCENDENTE" : "DESCENDENTE") + " >>> ";
				int i = 0;
				foreach (StiDataColumn column in this.lbSortingColumns.Items)
				{
					if (this.rbAscending.Checked)
						DBProduto.Sort[i++] = "ASC";
					else
						DBProduto.Sort[i++] = "DESC";

		            // i advances twice per column, keeping each name right after its direction.
		            DBProduto.Sort[i++] = column.Name;
					txtOrder = txtOrder + column.Name + ", ";
				}
				// Removes the ", " left after the last name. The list is non-empty here, so that
				// separator always exists.
				txtOrder = txtOrder.Substring(0, txtOrder.Length - 2);
			}

			// Setting DialogResult to OK before Close marks the dialog as accepted.
			this.Form1.DialogResult = DialogResult.OK;
			this.Form1.Close();
		}

		/// <summary>
		/// Appends all available columns after any already chosen. AddRange must come before Clear,
		/// or the items would be lost.
		/// </summary>
		public void btLeftAll_Click(object sender, System.EventArgs e)
		{
			this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
			this.lbAvailableColumns.Items.Clear();
		}

		public void btLeft_Click(object sender, System.EventArgs e)
		{
			// Runs only when an available column is selected.
			if (lbAvailableColumns.SelectedItem != null && this.lbAvailableColumns.Items.Count > 0)
			{
				this.lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
				// The index is captured before removal, because removing the item changes the
				// selection.
				int index = lbAvailableColumns.SelectedIndex;
				this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
				if (this.lbAvailableColumns.Items.Count > 0)
				{
					// Keeps the selection at the same position, or moves it to the new last item.
					// For example, removing index 2 of 3 leaves 2 items, so index 1 is selected.
					// When the list becomes empty, nothing is selected.
					if (index < this.lbAvailableColumns.Items.Count)
						this.lbAvailableColumns.SelectedIndex = index;
					else
						this.lbAvailableColumns.SelectedIndex = (this.lbAvailableColumns.Items.Count - 1);
				}
			}
		}

		/// <summary>
		/// Mirror of btLeft_Click: moves the selected sort column back to the available list and
		/// reselects in the same way.
		/// </summary>
		public void btRight_Click(object sender, System.EventArgs e)
		{
			if (lbSortingColumns.SelectedItem != null && this.lbSortingColumns.Items.Count > 0)
			{
				this.lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
				int index = lbSortingColumns.SelectedIndex;
				this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
				if (this.lbSortingColumns.Items.Count > 0)
				{
					if (index < this.lbSortingColumns.Items.Count)
						this.lbSortingColumns.SelectedIndex = index;
					else
						this.lbSortingColumns.SelectedIndex = (this.lbSortingColumns.Items.Count - 1);
				}
			}
		}

		/// <summary>
		/// Returns every sort column to the available list, appended after what is already there.
		/// The order of AddRange then Clear matters as in btLeftAll_Click.
		/// </summary>
		public void btRightAll_Click(object sender, System.EventArgs e)
		{
			this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
			this.lbSortingColumns.Items.Clear();
		}

		/// <summary>
		/// Refills the available list from DBProduto's data source columns each time the form
		/// loads. lbSortingColumns is left as it is.
		/// </summary>
		public void Form1_LoadForm(object sender, System.EventArgs e)
		{
			this.lbAvailableColumns.Items.Clear();
			foreach(StiDataColumn column in this.DBProduto.DataSource.Columns)
			{
				this.lbAvailableColumns.Items.Add(column);
			}
		}
		#endregion StiReport Designer generated event
    }
}
