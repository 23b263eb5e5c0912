/*
 * Defines a paid-titles report with a parameter dialog and two pages. Form1 collects a
 * payment-date range, supplier code ranges (each typed or picked through a lookup), payment-form
 * and financial-operation ranges, a date-type choice and an ordering choice; ButtonControl1
 * connects the report's data dictionary. Page1 groups Financeiro rows by payment date, giving
 * per-day counts and sums, grand totals, and a summary of Financeiro_Resumo grouped by description
 * with alternating row shading. Most handlers return fixed labels or formatted field values;
 * totals use a two-step pattern where a "#%#" expression is stored first and a paired _End method
 * later returns the final text from a sum or count service.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Titulos_Pagos : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the report; all component and data-source fields below have no initializers, so
        /// every handler relies on InitializeComponent having assigned them first.
        /// </summary>
        public Titulos_Pagos()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

		#region Components

		/// <summary>
		/// Components of the parameter dialog follow: date pickers, paired From/To text boxes for
		/// supplier, payment form and financial operation, lookups that fill the supplier boxes,
		/// and combo boxes for date type and ordering.
		/// </summary>
		public StiWatermark Page1_Watermark;
		public StiForm Form1;
		public StiDateTimePickerControl DataInicial;
		public StiDateTimePickerControl DataFinal;
		public StiTextBoxControl CodFornDe;
		public StiLookUpBoxControl LkpCodFornDe;
		public StiTextBoxControl CodFornAte;
		public StiLookUpBoxControl LkpCodFornAte;
		public StiTextBoxControl FormaDe;
		public StiTextBoxControl FormaAte;
		public StiTextBoxControl OpeFinDe;
		public StiTextBoxControl OpeFinAte;
		public StiButtonControl ButtonControl1;
		public StiButtonControl ButtonControl2;
		public StiLabelControl LabelControl1;
		public StiLabelControl LabelControl2;
		public StiLabelControl LabelControl3;
		public StiLabelControl LabelControl4;
		public StiLabelControl LabelControl5;
		public StiLabelControl LabelControl6;
		public StiLabelControl LabelControl7;
		public StiLabelControl LabelControl10;
		public StiLabelControl LabelControl11;
		/// <summary>
		/// Combo box whose displayed text heads the period line built in Text2__GetValue.
		/// </summary>
		public StiComboBoxControl Data;
		public StiLabelControl LabelControl8;
		public StiComboBoxControl cmbOrder;
		public StiLabelControl LabelControl9;
		public StiPage Page2;
		public StiPageFooterBand PageFooterBand2;
		public StiText Text51;
		public StiText Text52;
		public StiText Text53;
		public StiReportTitleBand ReportTitleBand2;
		public StiText Text55;
		public StiText Text56;
		public StiText Text57;
		public StiText Text54;
		public StiText Text37;
		public StiText Text38;
		public StiText Text86;
		public StiText Text87;
		public StiText Text46;
        /// <summary>
        /// Each *_Sum or *_Count field is the aggregate service read by the matching _End method;
        /// it accumulates independently, so two texts with the same expression still keep separate
        /// totals.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
		public StiText Text66;
		public StiText Text67;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum;
		public StiText Text88;
		public StiText Text48;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum;
		public StiText Text69;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum;
		public StiText Text94;
		public StiText Text95;
		public StiText Text70;
		public StiText Text50;
		public StiText Text466;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text466_Sum;
		public StiText Text71;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text71_Sum;
		public StiGroupHeaderBand GroupHeaderBand4;
		public StiGroupHeaderBand GroupHeaderBand7;
		public StiText Text58;
		public StiText Text59;
		public StiText Text60;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
		public StiText Text61;
		public StiText Text62;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
		public StiGroupHeaderBand GroupHeaderBand8;
		public StiText Text63;
		public StiText Text64;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text64_Sum;
		public StiText Text65;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text65_Sum;
		public StiDataBand DataBand5;
		public StiText Text68;
		public StiText Text72;
		public StiText Text73;
		public StiGroupFooterBand GroupFooterBand6;
		public StiGroupFooterBand GroupFooterBand7;
		public StiGroupFooterBand GroupFooterBand3;
		public StiText Text74;
		public StiText Text75;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum;
		public StiText Text76;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text76_Sum;
		public StiWatermark Page2_Watermark;
		public StiPage Page1;
		public StiPageFooterBand PageFooterBand1;
		public StiText Text6;
		public StiText Text7;
		public StiText Text39;
		public StiReportTitleBand ReportTitleBand1;
		public StiText Text13;
		public StiText Text5;
		public StiText Text2;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text15;
		public StiText Text22;
		public StiText Text23;
		public StiText Text24;
		public StiText Text26;
		public StiText Text27;
		public StiText Text28;
		public StiText Text29;
		public StiText Text16;
		public StiText Text32;
		public StiText Text35;
		public StiText Text30;
		public StiText Text25;
		public StiDataBand DataBand1;
		public StiText Text11;
		public StiText Text14;
		public StiText Text18;
		public StiText Text19;
		public StiText Text20;
		public StiText Text21;
		public StiText Text8;
		public StiText Text9;
		public StiText Text31;
		public StiText Text34;
		public StiText Text10;
		public StiText Text17;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text1;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
		public StiText Text3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum;
		public StiText Text4;
		public StiText Text36;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
		public StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
		public StiFooterBand FooterBand1;
		public StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
		public StiSystemText SystemText2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText2_Sum;
		public StiText Text33;
		public StiSystemText SystemText1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum;
		public StiSystemText SystemText3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText3_Sum;
		public StiGroupHeaderBand GroupHeaderBand3;
		public StiText Text41;
		public StiText Text42;
		public StiText Text43;
		public StiText Text44;
		public StiGroupHeaderBand GroupHeaderBand5;
		public StiDataBand DataBand3;
		public StiGroupFooterBand GroupFooterBand2;
		public StiText Text45;
		public StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
		public StiText Text49;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum;
		public StiGroupFooterBand GroupFooterBand5;
		public StiText Text77;
		public StiText Text78;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text78_Sum;
		public StiText Text79;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum;
		/// <summary>
		/// Data sources and the relation used by the report; Financeiro feeds the detail and day
		/// groups, Financeiro_Resumo the summary, Empresa the footer store line.
		/// </summary>
		public Stimulsoft.Report.Print.StiPrinterSettings Titulos_Pagos_PrinterSettings;
		public Reports.Titulos_Pagos.LstFornDataSource LstForn;
		public Reports.Titulos_Pagos.FinanceiroDataSource Financeiro;
		public Reports.Titulos_Pagos.EmpresaDataSource Empresa;
		public Reports.Titulos_Pagos.Financeiro_ResumoDataSource Financeiro_Resumo;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentForn;

		#endregion Components

		#region Script

		#region Fields

		#endregion Fields

		#region Methods
        /// <summary>
        /// Page numbering for Page1's footer; the "#%#" marker with StoreToPrinted keeps the
        /// expression on the printed component so Text6_GetValue_End can fill it in, since the page
        /// total is only known after all pages exist.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns the final "page N of M" text from PageNofM once rendering has counted the pages.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
			return ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Sets a fixed hyperlink target on the footer credit text; it does not depend on any data.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
			e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Fixed two-line credit and version text; the \r\n splits it across two lines in the text
        /// box.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.4";
        }

        /// <summary>
        /// Store line for the footer, formatted as "CODLOJA - FANTASIA" from the current Empresa
        /// row.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        /// <summary>
        /// Prefixes the report's Time value with the "Emissão" label so the print time shows in the
        /// title band.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Títulos Pagos";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Builds the period subtitle: combo text, then both picker dates in dd/MM/yy form
			// (two-digit day, month and year), joined as "<type> De: <start> - Até: <end>". The
			// pickers' Value is read directly, so this reflects whatever the dialog held when the
			// title rendered.
			e.Value = ToString(sender, Data.Text, true) + " De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        /// <summary>
        /// Group condition for GroupHeaderBand1: consecutive Financeiro rows with the same DTPGTO
        /// share one day group, and a new group starts each time the value changes, so the data
        /// must arrive ordered by payment date for each day to appear once.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
			e.Value = Financeiro.DTPGTO;
        }

        /// <summary>
        /// Handlers Text15 through Text25 return the fixed column captions of the day group header,
        /// except Text16, which shows the group's date.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Fornecedor";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Nr. Título";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Dt.Emis.";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Label placed before Text16; the trailing "..:" leads into the date value shown
			// beside it.
			e.Value = "Dt.Pagamento..:";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Vlr. Título";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Vlr. Juros";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "St";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Forma Pagto.";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Shows the current day's DTPGTO; the value passes through CheckExcelValue and then
			// the component's own TextFormat, so changing how the date looks is done in that
			// format, not here.
			e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Financeiro.DTPGTO));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Oper Financeira";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Dt.Venc.";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Histórico";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Vlr. Pago";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Detail-row handlers from here to Text17 read the current Financeiro row: plain text
			// fields go through ToString, while dates, amounts and the supplier code go through
			// CheckExcelValue and the component's TextFormat.
			e.Value = ToString(sender, Financeiro.NRTITULO, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Text14.TextFormat.Format(CheckExcelValue(sender, Financeiro.DTEMISSAO));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Financeiro.VLRTITULO));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Financeiro.VLRJUROS));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = ToString(sender, Financeiro.STATUS, true);
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = ToString(sender, Financeiro.DESCRICAO, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Financeiro.CODFORN));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Supplier name is not a column of Financeiro itself; it is read through the Forn
			// child reference of the current row.
			e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, Financeiro.Forn.RAZAOSOCIAL));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// DESCRICAO1 and DESCRICAO are distinct columns shown in different texts; DESCRICAO
			// feeds Text21.
			e.Value = ToString(sender, Financeiro.DESCRICAO1, true);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, Financeiro.DTVENC));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = ToString(sender, Financeiro.HISTORICO, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Financeiro.VLRPAGO));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Day-group record count; the stored "{Count()}" expression is resolved later by
			// Text1_GetValue_End.
			e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(StiComponent sender)
        {
			// Converts the Text1_Count result to long and prefixes the label; for a day with three
			// paid titles the result is "Nr. de Registros: 3".
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Per-day sum of VLRTITULO; the expression has no band argument, so its scope comes
			// from where Text3 sits, the day footer beside the "Total Dia" label.
			e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string Text3_GetValue_End(StiComponent sender)
        {
			// Reads Text3_Sum, converts it to decimal and applies Text3's format; for two titles
			// of 100.00 and 50.50 the sum is 150.50 before formatting.
			return Text3.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text3_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Total Dia..:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Per-day sum of the amount actually paid; kept separate from VLRTITULO so title value
			// and paid value can differ, for example when interest is charged.
			e.Value = "#%#{Sum(Financeiro.VLRPAGO)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender)
        {
			return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Per-day interest total, resolved by Text40_GetValue_End like the other day sums.
			e.Value = "#%#{Sum(Financeiro.VLRJUROS)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
			return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Same expression and prefix as Text1, but with its own Text12_Count service; it
			// serves the grand footer, so it counts every record rather than one day's.
			e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void SystemText2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Grand total of VLRTITULO; naming DataBand1 in Sum makes it aggregate every detail
			// row of that band, not just one day group.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string SystemText2_GetValue_End(StiComponent sender)
        {
			// Converts the DataBand1-wide title sum to decimal and formats it with SystemText2's
			// format.
			return SystemText2.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText2_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Label for the grand-total line whose values come from SystemText1, SystemText2 and
			// SystemText3.
			e.Value = "Totalizador Geral..:";
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Grand total of VLRPAGO over all DataBand1 rows, completed by
			// SystemText1_GetValue_End.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRPAGO)}";
            e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(StiComponent sender)
        {
			return SystemText1.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText1_Sum.GetValue(), typeof(decimal), true)));
        }

        public void SystemText3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Grand total of VLRJUROS over all DataBand1 rows, completed by
			// SystemText3_GetValue_End.
			e.Value = "#%#{Sum(DataBand1,Financeiro.VLRJUROS)}";
            e.StoreToPrinted = true;
        }

        public string SystemText3_GetValue_End(StiComponent sender)
        {
			return SystemText3.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText3_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text41 through Text44 return the fixed captions of the summary section header.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Forma Pagto.";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Vlr. Título";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Resumo Geral";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = "Vlr. Pago";
        }

        /// <summary>
        /// Group condition for the summary: consecutive Financeiro_Resumo rows with the same
        /// DESCRICAO form one group, so the summary source must be ordered by that column for each
        /// description to appear once.
        /// </summary>
        public void GroupHeaderBand5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
			e.Value = Financeiro_Resumo.DESCRICAO;
        }

        private void Text45_Conditions(object sender, EventArgs e)
        {
			if ((Line % 2) == 1)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				((StiComponent)sender).Enabled = true;
			}
        }

        /// <summary>
        /// Summary description text, taken from the current Financeiro_Resumo row.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = ToString(sender, Financeiro_Resumo.DESCRICAO, true);
        }

        /// <summary>
        /// Same odd-line shading as Text45_Conditions, applied to the title-value column so the
        /// whole summary row is styled consistently.
        /// </summary>
        private void Text47_Conditions(object sender, EventArgs e)
        {
			if ((Line % 2) == 1)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				((StiComponent)sender).Enabled = true;
			}
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Sum of TOTALFORMA for the current summary group, finished by Text47_GetValue_End.
			e.Value = "#%#{Sum(Financeiro_Resumo.TOTALFORMA)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(StiComponent sender)
        {
			return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Same odd-line shading as Text45_Conditions, applied to the paid-value column.
        /// </summary>
        private void Text49_Conditions(object sender, EventArgs e)
        {
			if ((Line % 2) == 1)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				((StiComponent)sender).Enabled = true;
			}
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Sum of TOTALPAGO for the current summary group, finished by Text49_GetValue_End.
			e.Value = "#%#{Sum(Financeiro_Resumo.TOTALPAGO)}";
            e.StoreToPrinted = true;
        }

        public string Text49_GetValue_End(StiComponent sender)
        {
			return Text49.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text49_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Caption for the summary's closing totals line formed with Text78 and Text79.
			e.Value = "Total";
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Same expression as Text47, but accumulated by Text78_Sum; sitting in the closing
			// footer, it totals TOTALFORMA across every summary group rather than one.
			e.Value = "#%#{Sum(Financeiro_Resumo.TOTALFORMA)}";
            e.StoreToPrinted = true;
        }

        public string Text78_GetValue_End(StiComponent sender)
        {
			// Converts the closing TOTALFORMA total to decimal and applies Text78's format.
			return Text78.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text78_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Closing TOTALPAGO total across all summary groups, accumulated by its own Text79_Sum
			// service.
			e.Value = "#%#{Sum(Financeiro_Resumo.TOTALPAGO)}";
            e.StoreToPrinted = true;
        }

        public string Text79_GetValue_End(StiComponent sender)
        {
			// Converts the closing TOTALPAGO total to decimal and applies Text79's format.
			return Text79.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text79_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// When a supplier is picked in the "from" lookup, its key is copied into CodFornDe as
        /// text, so the text box holds the chosen lower bound.
        /// </summary>
        public void LkpCodFornDe_SelectedIndexChanged(object sender, EventArgs e)
        {
// SelectedKey is converted with ToString, so the box receives the key's text form, not the
// displayed supplier name.
CodFornDe.Text = LkpCodFornDe.SelectedKey.ToString();
        }

        /// <summary>
        /// Same as the "from" lookup, copying the selected key into CodFornAte as the upper
        /// supplier bound.
        /// </summary>
        public void LkpCodFornAte_SelectedIndexChanged(object sender, EventArgs e)
        {
CodFornAte.Text = LkpCodFornAte.SelectedKey.ToString();
        }

        public void ButtonControl1_Click(object sender, EventArgs e)
        {
// Opens the connections of the report's data dictionary when the button is clicked; the parameters
// typed into the dialog are already in its controls by then.
this.Dictionary.Connect();
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Page numbering for Page2's footer, using the same deferred PageNofM pattern as
			// Text6.
			e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(StiComponent sender)
        {
			// Returns the final page text for Page2, identical in form to Text6_GetValue_End.
			return ToString(sender, PageNofM, true);
        }
		#endregion Methods
		#endregion Script
		#endregion StiReport Designer generated code
    }
}
