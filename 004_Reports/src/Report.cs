/*
 * Defines a Stimulsoft report that lists paid titles from the Financeiro source. Rows are grouped
 * by payment date (GroupHeaderBand1, on DTPGTO) and by chart-of-account id (GroupHeaderBand2, on
 * IDPLANOCONTAS), and each row shows supplier, title, dates, allocated value (VLRRATEIO) and paid
 * value (VLRPAGO). Text components get their content from __GetValue handlers that either read the
 * current Financeiro row or return fixed captions. Totals and counts run in three steps over
 * shared aggregate fields: a BeginRender handler calls Init and clears the text, a Rendering
 * handler calls CalcItem with the current row, and an EndRender handler swaps in a _GetValue_End
 * delegate that formats the accumulated result. A dialog form holds date and code range inputs,
 * but only the two dates are read here, in the title text.
 */
namespace Reports {
    
    
    public partial class Report : Stimulsoft.Report.StiReport {

		/// <summary>
		/// Relation objects for the supplier and chart-of-account lists; the row handlers read
		/// parent data through Financeiro.LstForn.RAZAOSOCIAL and
		/// Financeiro.LstPlanoContas.DESCRICAO.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentLstForn;

		public Stimulsoft.Report.Dictionary.StiDataRelation ParentLstPlanoContas;
        public Stimulsoft.Report.Components.StiPage Page1;

		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;

		public Stimulsoft.Report.Components.StiText Text6;

		public Stimulsoft.Report.Components.StiText Text7;

		public Stimulsoft.Report.Components.StiText Text41;

		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;

		public Stimulsoft.Report.Components.StiText Text13;

		public Stimulsoft.Report.Components.StiText Text5;

		public Stimulsoft.Report.Components.StiText Text2;

		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;

		public Stimulsoft.Report.Components.StiText Text24;

		public Stimulsoft.Report.Components.StiText Text16;

		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;

		public Stimulsoft.Report.Components.StiText Text42;

		public Stimulsoft.Report.Components.StiText Text15;

		public Stimulsoft.Report.Components.StiText Text22;

		public Stimulsoft.Report.Components.StiText Text23;

		public Stimulsoft.Report.Components.StiText Text26;

		public Stimulsoft.Report.Components.StiText Text28;

		public Stimulsoft.Report.Components.StiText Text29;

		public Stimulsoft.Report.Components.StiText Text32;

		public Stimulsoft.Report.Components.StiText Text35;

		public Stimulsoft.Report.Components.StiText Text30;

		public Stimulsoft.Report.Components.StiText Text37;

		public Stimulsoft.Report.Components.StiText Text19;

		public Stimulsoft.Report.Components.StiDataBand DataBand1;

		public Stimulsoft.Report.Components.StiText Text11;

		public Stimulsoft.Report.Components.StiText Text14;

		public Stimulsoft.Report.Components.StiText Text18;

		public Stimulsoft.Report.Components.StiText Text20;

		public Stimulsoft.Report.Components.StiText Text21;

		public Stimulsoft.Report.Components.StiText Text8;

		public Stimulsoft.Report.Components.StiText Text9;

		public Stimulsoft.Report.Components.StiText Text31;

		public Stimulsoft.Report.Components.StiText Text34;

		public Stimulsoft.Report.Components.StiText Text10;

		public Stimulsoft.Report.Components.StiText Text25;

		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;

		public Stimulsoft.Report.Components.StiText Text39;

		/// <summary>
		/// Each Sum or Count service is paired with the text of the same prefix. The band
		/// BeginRender, Rendering and _GetValue_End handlers further down drive its Init, CalcItem
		/// and GetValue calls.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum;

		public Stimulsoft.Report.Components.StiText Text40;

		public Stimulsoft.Report.Components.StiText Text27;

		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum;

		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;

		public Stimulsoft.Report.Components.StiText Text1;

		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;

		public Stimulsoft.Report.Components.StiText Text4;

		public Stimulsoft.Report.Components.StiText Text3;

		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum;

		public Stimulsoft.Report.Components.StiText Text36;

		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;

		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;

		public Stimulsoft.Report.Components.StiText Text12;

		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;

		public Stimulsoft.Report.Components.StiText Text33;

		public Stimulsoft.Report.Components.StiText Text17;

		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;

		public Stimulsoft.Report.Components.StiText Text38;

		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;

		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Parameter dialog. DataInicial and DataFinal feed the date-range line, each lookup box
        /// writes its selected key into the matching code text box, and ButtonControl1 connects the
        /// data dictionary.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;

		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;

		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornDe;

		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornDe;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornAte;

		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornAte;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPlanoContaDe;

		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodPlanoContaDe;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodPlanoContaAte;

		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodPlanoContaAte;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaDe;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl FormaAte;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl OpeFinDe;

		public Stimulsoft.Report.Dialogs.StiTextBoxControl OpeFinAte;

		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;

		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;

		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

		/// <summary>
		/// Every data-band handler reads the current row of Financeiro, and Empresa supplies the
		/// store code and trade name shown by Text41.
		/// </summary>
		public Report.FinanceiroDataSource Financeiro;

		public Report.LstPlanoContasDataSource LstPlanoContas;

		public Report.LstFornDataSource LstForn;

		public Report.EmpresaDataSource Empresa;

		// Constructor of the class
		public Report() {
            // Builds the bands, texts, aggregates and data sources. Every handler below
            // dereferences these fields, so they stay null until this call has run.
            InitializeComponent();
		}
	
		/// <summary>
		/// Stores a placeholder for the page counter and marks it StoreToPrinted, so the printed
		/// component keeps it until ReportWordsToEnd__EndRender swaps in Text6_GetValue_End. By
		/// then PageNofM is known for the whole report.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Late value for Text6, which converts PageNofM to a string.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return base.ToString(sender, this.PageNofM, true);
		}

		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
			e.Value = "http://www.vendor.example";
		}
		
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = @"(c) Vendor Solus Report
Report Version 1.0";
		}
		
		/// <summary>
		/// Joins store code and trade name with a dash. For example, CODLOJA 3 and FANTASIA
		/// "Centro" give "3 - Centro".
		/// </summary>
		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = base.ToString(sender, this.Empresa.CODLOJA, true) + (" - " + base.ToString(sender, this.Empresa.FANTASIA, true));
		}
		
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Emissão: " + base.ToString(sender, this.Time, true);
		}
		
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Títulos Pagos por Plano Contas";
		}
		
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			// Formats each dialog date as a two-digit day, month and year separated by slashes,
			// then joins both dates into the range caption.
			e.Value = "Data De: " + base.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + (" - Até: " + base.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true));
		}
		
		/// <summary>
		/// Group condition: consecutive rows with the same DTPGTO form one day group, whose
		/// aggregates are reset in GroupHeaderBand1__BeginRender.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
			e.Value = this.Financeiro.DTPGTO;
		}
		
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Dt.Pagamento..:";
		}
		
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text16.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.DTPGTO));
		}
		
		/// <summary>
		/// Second group condition: an account group starts whenever IDPLANOCONTAS changes, and its
		/// sums are reset in GroupHeaderBand2__BeginRender.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
			e.Value = this.Financeiro.IDPLANOCONTAS;
		}
		
		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			// Builds the group caption from id, code and the related account's description before
			// formatting. For example, id 12, code "3.1" and description "Rent" give "12  -  3.1 -
			// Rent".
			e.Value = this.Text42.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.IDPLANOCONTAS + ("  -  " + (this.Financeiro.CODPLANOCONTAS + (" - " + this.Financeiro.LstPlanoContas.DESCRICAO)))));
		}
		
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Fornecedor";
		}
		
		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Nr. Título";
		}
		
		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Dt.Emis.";
		}
		
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Vlr. Rateio";
		}
		
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "St";
		}
		
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Forma Pagto.";
		}
		
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Oper Financeira";
		}
		
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Dt.Venc.";
		}
		
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Histórico";
		}
		
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Plano Conta ..:";
		}
		
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Vlr. Pago";
		}
		
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = base.ToString(sender, this.Financeiro.NRTITULO, true);
		}
		
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text14.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.DTEMISSAO));
		}
		
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text18.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.VLRRATEIO));
		}
		
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = base.ToString(sender, this.Financeiro.STATUS, true);
		}
		
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = base.ToString(sender, this.Financeiro.DESCRICAO, true);
		}
		
		private void Text8_Conditions(object sender, System.EventArgs e) {
			if ((((this.Line & 1) 
						== 1) 
						== true)) {
				((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
				((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
				((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
				((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
			}
		}
		
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text8.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.CODFORN));
		}
		
		/// <summary>
		/// Same odd-line rule as Text8_Conditions, so the supplier name is shaded on the same rows
		/// as the supplier code.
		/// </summary>
		private void Text9_Conditions(object sender, System.EventArgs e) {
			if ((((this.Line & 1) 
						== 1) 
						== true)) {
				((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
				((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
				((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
				((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
			}
		}
		
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			// RAZAOSOCIAL is read through the supplier row related to the current Financeiro row,
			// not from Financeiro's own columns.
			e.Value = this.Text9.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.LstForn.RAZAOSOCIAL));
		}
		
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = base.ToString(sender, this.Financeiro.DESCRICAO1, true);
		}
		
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text34.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.DTVENC));
		}
		
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = base.ToString(sender, this.Financeiro.HISTORICO, true);
		}
		
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = this.Text25.TextFormat.Format(base.CheckExcelValue(sender, this.Financeiro.VLRPAGO));
		}
		
		/// <summary>
		/// Account-group total of VLRRATEIO. The placeholder is stored with the printed component
		/// and replaced by Text39_GetValue_End when GroupHeaderBand2__EndRender runs.
		/// </summary>
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{Sum(Financeiro.VLRRATEIO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {			
			// Converts the accumulated sum to decimal and formats it with Text39's TextFormat. For
			// example, CalcItem calls with 100.00 and 50.25 since the last Init give 150.25.
			return this.Text39.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text39_Sum.GetValue(), typeof(decimal), true)))));
		}
		
		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total Plano Conta..:";
		}
		
		/// <summary>
		/// Account-group total of VLRPAGO, resolved through Text27_GetValue_End in the same way as
		/// Text39.
		/// </summary>
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{Sum(Financeiro.VLRPAGO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {			
			return this.Text27.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text27_Sum.GetValue(), typeof(decimal), true)))));
		}
		
		/// <summary>
		/// Row count for the day group. The placeholder is replaced in GroupHeaderBand1__EndRender.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// The replacement text replaces the whole placeholder, so the caption is written again
		/// here. Three CalcItem calls since the last Init give "Nr. de Registros: 3".
		/// </summary>
		public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return "Nr. de Registros: " + base.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text1_Count.GetValue(), typeof(long), true))), true);
		}
		
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Total Dia..:";
		}
		
		/// <summary>
		/// Day totals of VLRRATEIO and, in Text36, of VLRPAGO. They use the same
		/// placeholder-then-delegate cycle, driven by the GroupHeaderBand1 handlers.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{Sum(Financeiro.VLRRATEIO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {			
			return this.Text3.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true)))));
		}
		
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{Sum(Financeiro.VLRPAGO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {			
			return this.Text36.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text36_Sum.GetValue(), typeof(decimal), true)))));
		}
		
		/// <summary>
		/// Report-wide count, plus the report-wide sums in Text17 and Text38. These are reset only
		/// in DataBand1__BeginRender, so they cover every row of the run.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		
		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return "Nr. de Registros: " + base.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true))), true);
		}
		
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "Totalizador Geral..:";
		}
		
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{Sum(Financeiro.VLRRATEIO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {			
			return this.Text17.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true)))));
		}
		
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
			e.Value = "#%#{Sum(Financeiro.VLRPAGO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {			
			return this.Text38.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true)))));
		}
		
		public void LkpCodFornDe_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Copies the lookup's selected key into CodFornDe as text, so the text box holds the
			// supplier key rather than the display text.
			this.CodFornDe.Text = ((object)(this.LkpCodFornDe.SelectedKey)).ToString();
		}
		
		public void LkpCodFornAte_SelectedIndexChanged(object sender, System.EventArgs e) {
			this.CodFornAte.Text = ((object)(this.LkpCodFornAte.SelectedKey)).ToString();
		}
		
		public void LkpCodPlanoContaDe_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Same key-to-text copy for the lower chart-of-account bound; the Ate handlers copy
			// the upper bounds in the same way.
			this.CodPlanoContaDe.Text = ((object)(this.LkpCodPlanoContaDe.SelectedKey)).ToString();
		}
		
		public void LkpCodPlanoContaAte_SelectedIndexChanged(object sender, System.EventArgs e) {
			this.CodPlanoContaAte.Text = ((object)(this.LkpCodPlanoContaAte.SelectedKey)).ToString();
		}
		
		public void ButtonControl1_Click(object sender, System.EventArgs e) {
			// Connects the report dictionary's data sources when the dialog's button is clicked.
			this.Dictionary.Connect();
		}
		
		/// <summary>
		/// Resets the account-group sums and clears their texts before a new IDPLANOCONTAS group
		/// renders. Without Init, the sums would carry over from the previous account.
		/// </summary>
		public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e) {
			this.Text39_Sum.Init();
			this.Text39.TextValue = "";
			this.Text27_Sum.Init();
			this.Text27.TextValue = "";
		}
		
		/// <summary>
		/// Points each account total at its _GetValue_End delegate, so the stored placeholder is
		/// replaced by the group's accumulated sum.
		/// </summary>
		public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e) {
			this.Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
			this.Text27.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text27_GetValue_End));
		}
		
		/// <summary>
		/// Day-group reset covering the count as well as both sums. Without it, a day's total would
		/// include earlier days.
		/// </summary>
		public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e) {
			this.Text1_Count.Init();
			this.Text1.TextValue = "";
			this.Text3_Sum.Init();
			this.Text3.TextValue = "";
			this.Text36_Sum.Init();
			this.Text36.TextValue = "";
		}
		
		public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e) {
			this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
			this.Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
			this.Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
		}
		
		/// <summary>
		/// Resets the report-wide count and sums when DataBand1 begins rendering, so FooterBand1
		/// totals start from zero.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e) {
			this.Text12_Count.Init();
			this.Text12.TextValue = "";
			this.Text17_Sum.Init();
			this.Text17.TextValue = "";
			this.Text38_Sum.Init();
			this.Text38.TextValue = "";
		}
		
		/// <summary>
		/// Binds the report-wide texts to their late delegates after DataBand1 finishes, when all
		/// rows have been added.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e) {
			this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
			this.Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text17_GetValue_End));
			this.Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
		}

		/// <summary>
		/// Adds the current row's VLRRATEIO and VLRPAGO to the account-group sums. Each call adds
		/// one row, so the totals equal the rows passed here since the last Init.
		/// </summary>
		public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e) {
			this.Text39_Sum.CalcItem(this.Financeiro.VLRRATEIO);
			this.Text27_Sum.CalcItem(this.Financeiro.VLRPAGO);
		}
		
		public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e) {
			// CalcItem(null) counts the row without reading a value, while the two sums add the
			// row's amounts to the day totals.
			this.Text1_Count.CalcItem(null);
			this.Text3_Sum.CalcItem(this.Financeiro.VLRRATEIO);
			this.Text36_Sum.CalcItem(this.Financeiro.VLRPAGO);
		}
		
		public void DataBand1__Rendering(object sender, System.EventArgs e) {
			// Same accumulation for the report-wide count and sums, which are never reset between
			// groups.
			this.Text12_Count.CalcItem(null);
			this.Text17_Sum.CalcItem(this.Financeiro.VLRRATEIO);
			this.Text38_Sum.CalcItem(this.Financeiro.VLRPAGO);
		}

		/// <summary>
		/// Swaps Text6 to its late delegate at the end of rendering, so the page counter is filled
		/// in only after PageNofM is final.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e) {
			this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
		}
    }

}
