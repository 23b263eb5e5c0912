/*
 * Defines a Stimulsoft report of point-of-sale sales from the VendasPdv data source. The rows are
 * grouped by movement date, by date plus operator, by PDV code and by payment form code. Subtotal
 * bands add cash-drawer figures read from related summary sources through data relations. The
 * engine calls each __GetValue handler while it renders that component. A handler that needs a
 * group total writes a #%#-prefixed expression and sets StoreToPrinted, and the matching
 * _GetValue_End method later turns the finished aggregate into the final text.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System;
using System.Resources;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    public partial class PDV___Vendas_por_Operador_Sintetico : Stimulsoft.Report.StiReport
    {

        #region StiReport Designer generated code - do not modify
		#region StiReport Designer generated fields - do not modify
		/// <summary>
		/// Relations from VendasPdv to its summary sources. The handlers read parent-row values
		/// through accessors such as VendasPdv.DescAcres, VendasPdv.Supr, VendasPdv.Sangr,
		/// VendasPdv.Abert, VendasPdv.Cancel, VendasPdv.TotRecargaPDV and
		/// VendasPdv.TotBaixaTituloPDV, and never query those sources directly.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotDia;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotBaixaTituloDia;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotRecargaDia;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotBaixaTituloOper;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotRecargaOper;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotBaixaTituloPDV;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotRecargaPDV;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotOperAbert;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotOperSangr;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotOperSupr;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotOperAcresDesc;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentDescAcres;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentCancel;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentSupr;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentSangr;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentAbert;
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text68;
		public Stimulsoft.Report.Components.StiText Text74;
		public Stimulsoft.Report.Components.StiText Text81;
		public Stimulsoft.Report.Components.StiText Text82;
		public Stimulsoft.Report.Components.StiText Text83;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
		public Stimulsoft.Report.Components.StiText Text17;
		/// <summary>
		/// Each _Sum field is an aggregate service that backs one deferred total. Its GetValue
		/// result is converted to decimal with ChangeType in the matching _GetValue_End method
		/// before it is formatted.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text84;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text84_Sum;
		public Stimulsoft.Report.Components.StiText Text85;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Components.StiText Text65;
		public Stimulsoft.Report.Components.StiText Text64;
		public Stimulsoft.Report.Components.StiText Text62;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
		public Stimulsoft.Report.Components.StiText Text63;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text70;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
		public Stimulsoft.Report.Components.StiText Text71;
		public Stimulsoft.Report.Components.StiText Text79;
		/// <summary>
		/// Text79 needs three separate sum services because its average expression names a sum
		/// three times: once as the numerator, once in the zero test and once as the divisor. Each
		/// occurrence is evaluated on its own service.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum3;
		public Stimulsoft.Report.Components.StiText Text80;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Components.StiText Text33;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Components.StiText Text67;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum;
		public Stimulsoft.Report.Components.StiText Text69;
		public Stimulsoft.Report.Components.StiText Text39;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text86;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text86_Sum;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
		public Stimulsoft.Report.Components.StiText Text77;
		public Stimulsoft.Report.Components.StiText Text73;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum3;
		public Stimulsoft.Report.Components.StiText Text78;
		public Stimulsoft.Report.Components.StiText Text72;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
		public Stimulsoft.Report.Components.StiText Text75;
		public Stimulsoft.Report.Components.StiText Text76;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text76_Sum;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Components.StiText Text60;
		public Stimulsoft.Report.Components.StiText Text61;
		public Stimulsoft.Report.Components.StiText Text66;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		/// <summary>
		/// Parameter dialog. Among its controls, only the DataInicial and DataFinal pickers are
		/// read by the handlers shown here, in the header text built by Text9__GetValue.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl OperadorInicial;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl OperadorFinal;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvInicial;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvFinal;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Print.StiPrinterSettings PDV___Vendas_por_Operador_Sintetico_PrinterSettings;
		/// <summary>
		/// Data sources for the report. DataBand1's SumIf and Sum aggregates and every group
		/// condition read VendasPdv, while Empresa supplies the store code and name printed by
		/// Text30.
		/// </summary>
		public VendasPdvDataSource VendasPdv;
		public AberturaDataSource Abertura;
		public SangriaDataSource Sangria;
		public SuprimentoDataSource Suprimento;
		public CancelamentoDataSource Cancelamento;
		public DescAcrescDataSource DescAcresc;
		public TotalCuponsDataSource TotalCupons;
		public TotalizadorDiaDataSource TotalizadorDia;
		public TotalizadorOperAcresDescDataSource TotalizadorOperAcresDesc;
		public TotalizadorOperSuprDataSource TotalizadorOperSupr;
		public TotalizadorOperSangrDataSource TotalizadorOperSangr;
		public TotalizadorOperAbertDataSource TotalizadorOperAbert;
		public EmpresaDataSource Empresa;
		public TotalizadorPDVRecargaDataSource TotalizadorPDVRecarga;
		public TotalizadorPDVBaixaTituloDataSource TotalizadorPDVBaixaTitulo;
		public TotalizadorOperRecargaDataSource TotalizadorOperRecarga;
		public TotalizadorOperBaixaTituloDataSource TotalizadorOperBaixaTitulo;
		public TotalizadorDiaRecargaDataSource TotalizadorDiaRecarga;
		public TotalizadorDiaBaixaTituloDataSource TotalizadorDiaBaixaTitulo;
		public TotalizadorPeriodoRecargaDataSource TotalizadorPeriodoRecarga;
		public TotalizadorPeriodoBaixaTituloDataSource TotalizadorPeriodoBaixaTitulo;
		public TotalizadorPeriodoDataSource TotalizadorPeriodo;
		#endregion StiReport Designer generated fields
        #region StiReport Designer generated methods - do not modify
        /// <summary>
        /// Every component field above is null until InitializeComponent has run, so the handlers
        /// below depend on this constructor call happening first.
        /// </summary>
        public PDV___Vendas_por_Operador_Sintetico()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page counter cannot be known while a page is still being built, so a deferred
        /// PageNofM placeholder is stored instead. Text6_GetValue_End replaces it once the page
        /// count exists.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
        }

		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Returns the engine's PageNofM text through the base ToString overload, with the
            // final flag set to true as in the other ToString calls.
            return base.ToString(sender, this.PageNofM, true);
        }

		/// <summary>
		/// Text7 and Text30 return the same fixed hyperlink target, so clicking either text opens
		/// the same destination.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// The embedded \n splits this footer text into two lines inside the one component.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\nReport Version 1.5";
        }

		public void Text30__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the current Empresa row's codloja and fantasia with " - ". Each part goes
            // through ToString, so a null part does not stop the concatenation.
            e.Value = ToString(sender, Empresa.codloja, true) + " - " + ToString(sender, Empresa.fantasia, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the engine's Time value with a fixed label, so the header shows the time
            // the report was rendered and not a data value.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Vendas por Operador Sintético";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both picker values are formatted as dd/MM/yy before concatenation, so the header
            // prints day-first dates with two-digit years whatever the machine's culture is. The
            // period shown is whatever the user chose in Form1, not the range found in the data.
            e.Value = "Data Movto. De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

		/// <summary>
		/// A new date group starts whenever VendasPdv.DTMOVTO differs from the previous row. Rows
		/// therefore need to arrive ordered by date, or the same date will produce more than one
		/// group.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.DTMOVTO;
        }

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Passes the raw DTMOVTO through CheckExcelValue and then through the component's own
            // TextFormat, so the date's display format is set on Text8 and not here.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, VendasPdv.DTMOVTO));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data de Venda..: ";
        }

		/// <summary>
		/// The key joins date and operator code. If CODOPER stays at 7 but DTMOVTO changes, the key
		/// still changes, so one operator working on two days gets two separate groups.
		/// </summary>
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.DTMOVTO + " + " + VendasPdv.CODOPER;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints operator code and name separated by " - ", both taken from the first row of
            // the current group.
            e.Value = ToString(sender, VendasPdv.CODOPER, true) + " - " + ToString(sender, VendasPdv.NOME, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador :";
        }

		/// <summary>
		/// Groups on CODPDV alone. A new PDV group opens at each change in that column, independent
		/// of the date and operator keys.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.CODPDV;
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, VendasPdv.CODPDV, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. PDV..:";
        }

        /// <summary>
        /// Fixed column headings printed in the PDV group header above the per-payment-form lines.
        /// </summary>
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recarga";
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma de Pagamento";
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód.";
        }

		/// <summary>
		/// Innermost grouping by payment form code. The footer of this group prints the per-form
		/// sums.
		/// </summary>
		public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.CODFORMA;
        }

		/// <summary>
		/// Deferred conditional sum: only rows of DataBand1 whose CODMOVIMENTO equals 100 add their
		/// SOMAVENDA. Rows with any other code contribute nothing, so a group with no such rows
		/// prints zero.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 100)}";
			e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the finished Text17_Sum to decimal and applies Text17's TextFormat. Until
            // this runs, the printed component holds only the placeholder.
            return Text17.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text17_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Mixes a per-row field with a group aggregate. DESCRICAO is taken from the current
            // row and the TOTALCUPOM sum from the group, followed by a trailing newline.
            e.Value = "#%#{VendasPdv.DESCRICAO} - {Sum(VendasPdv.TOTALCUPOM)}\n";
			e.StoreToPrinted = true;
        }

        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Example: DESCRICAO "DINHEIRO" with TOTALCUPOM rows 2 and 3 yields "DINHEIRO - 5"
            // plus a newline. The decimal is concatenated with its default string form, with no N2
            // formatting.
            return Text18.TextFormat.Format(CheckExcelValue(sender, VendasPdv.DESCRICAO + " - " + (decimal)ChangeType(Text18_Sum.GetValue(), typeof(decimal), true) + "\n"));
        }

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the payment form code of the current group through ToString, with no numeric
            // format applied.
            e.Value = ToString(sender, VendasPdv.CODFORMA, true);
        }

        /// <summary>
        /// Same pattern as Text17, but it keeps only rows whose CODMOVIMENTO equals 110. This gives
        /// a second per-form total next to the first.
        /// </summary>
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 110)}";
			e.StoreToPrinted = true;
        }

        public string Text84_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text84.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text84_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Not deferred: it formats the current row's SOMAVENDA directly, so it shows a single
            // row's value and not a group total.
            e.Value = Text85.TextFormat.Format(CheckExcelValue(sender, VendasPdv.SOMAVENDA));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pdv..: ";
        }

        /// <summary>
        /// Deferred group sum of SOMAVENDA, formatted with two decimals and group separators by N2.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
			e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Format("{0:N2}") runs before TextFormat, so TextFormat receives an already formatted
            // string and cannot reformat the number. Changing the display means editing the N2
            // pattern here and in the placeholder.
            return Text21.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text21_Sum.GetValue(), typeof(decimal), true))));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The deferred net total subtracts the related TOTACRES and adds TOTDESC. The two
            // relation values come from the DescAcres parent row current when the footer renders.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)) - \n VendasPdv.DescAcres.TOTACRES +\n VendasPdv.DescAcres.TOTDESC)}";
			e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Example: a sales sum of 500.00 with TOTACRES 10.00 and TOTDESC 5.00 gives 500 - 10 +
            // 5 = 495.00. Only the sum is aggregated; the two relation values are single row
            // values.
            return Text24.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text24_Sum.GetValue(), typeof(decimal), true) - VendasPdv.DescAcres.TOTACRES + VendasPdv.DescAcres.TOTDESC)));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Pdv:";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.....:";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the TOTALSUPRIMENTO value from the Supr parent row, formatted N2 before
            // TextFormat is applied.
            e.Value = Text54.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.Supr.TOTALSUPRIMENTO)));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Suprimento:";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sangria........:";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows TOTALSANGRIA from the Sangr parent row, formatted like the other single-value
            // cash-drawer fields.
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.Sangr.TOTALSANGRIA)));
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.:";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows TOTCANCEL from the Cancel parent row. This value is printed for reference and
            // is not part of the Text62 drawer total.
            e.Value = Text64.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.Cancel.TOTCANCEL)));
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The deferred drawer total aggregates only SOMAVENDA. The other five terms are single
            // values read from related rows when the footer renders.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)) +\n\n (VendasPdv.Abert.TOTALABERTURA + \n  VendasPdv.Supr.TOTALSUPRIMENTO) -\n  VendasPdv.Sangr.TOTALSANGRIA + \n  VendasPdv.TotRecargaPDV.TOTAL + \n  VendasPdv.TotBaixaTituloPDV.TOTAL)}";
			e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Example: sales 1000.00, TOTALABERTURA 100.00, TOTALSUPRIMENTO 50.00, TOTALSANGRIA
            // 200.00, recarga 30.00 and baixa 20.00 give 1000 + 150 - 200 + 30 + 20 = 1000.00. The
            // parentheses only group the first two additions, so sangria alone is subtracted.
            return Text62.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text62_Sum.GetValue(), typeof(decimal), true) + (VendasPdv.Abert.TOTALABERTURA + VendasPdv.Supr.TOTALSUPRIMENTO) - VendasPdv.Sangr.TOTALSANGRIA + VendasPdv.TotRecargaPDV.TOTAL + VendasPdv.TotBaixaTituloPDV.TOTAL)));
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the acréscimo total from the DescAcres parent row. This is the same value
            // that Text24 subtracts from the net total.
            e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.DescAcres.TOTACRES)));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTALCUPOM over DataBand1, printed next to the "No.  Cupons:" label.
            e.Value = "#%#{Sum(DataBand1,VendasPdv.TOTALCUPOM)}";
			e.StoreToPrinted = true;
        }

        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Unlike its neighbours, this result goes through plain ToString with no TextFormat or
            // N2. The count prints in the decimal's default form, for example 12 rather than
            // 12.00.
            return ToString(sender, (decimal)ChangeType(Text70_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "No.  Cupons:";
        }

        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average per coupon. A TOTALCUPOM sum of zero is replaced by 1 as the divisor, so the
            // division never divides by zero. Three trailing newlines are appended to the text.
            e.Value = "#%#{Format(\"{0:N2}\", (Sum(VendasPdv.SOMAVENDA)\n/\n  ((Sum(VendasPdv.TOTALCUPOM)==0?1:Sum(VendasPdv.TOTALCUPOM)))))}\n\n\n";
			e.StoreToPrinted = true;
        }

        public string Text79_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Example: a SOMAVENDA sum of 150.00 over a TOTALCUPOM sum of 3 gives 50.00. If the
            // coupon sum is 0, the divisor becomes 1 and the result equals the sales sum, 150.00.
            return Text79.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", (decimal)ChangeType(Text79_Sum1.GetValue(), typeof(decimal), true) / ((decimal)ChangeType(Text79_Sum2.GetValue(), typeof(decimal), true) == 0 ? 1 : (decimal)ChangeType(Text79_Sum3.GetValue(), typeof(decimal), true))) + "\n\n\n"));
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the discount total from the DescAcres parent row. This is the value that
            // Text24 adds back into the net total.
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.DescAcres.TOTDESC)));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos:";
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints TOTALABERTURA from the Abert parent row with N2 formatting.
            e.Value = Text52.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", VendasPdv.Abert.TOTALABERTURA)));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Recarga de Celular:";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador de Baixa de Títulos:";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF prints 0 when TotalizadorPDVRecarga's TOTAL is null, and otherwise the related
            // TotRecargaPDV.TOTAL. A PDV with no recharge row therefore shows zero instead of an
            // empty field.
            e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(TotalizadorPDVRecarga, "TOTAL"), 0d, VendasPdv.TotRecargaPDV.TOTAL)));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same null guard for the title-settlement total. The null check names the column
            // "Total", while the value printed is read through TotBaixaTituloPDV.TOTAL.
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, IIF(Stimulsoft.Report.Dictionary.StiFunctionsPrintState.IsNull(TotalizadorPDVBaixaTitulo, "Total"), 0d, VendasPdv.TotBaixaTituloPDV.TOTAL)));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Oper..:";
        }

        /// <summary>
        /// Deferred operator-level sales sum, built with the same N2 expression as Text21. It is
        /// evaluated on its own service, Text44_Sum, inside the operator footer.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:N2}\", Sum(VendasPdv.SOMAVENDA))}";
			e.StoreToPrinted = true;
        }

        #endregion StiReport Designer generated methods
		#endregion StiReport Designer generated code
    }
}
