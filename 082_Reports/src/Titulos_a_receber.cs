/*
 * Builds a Stimulsoft report of receivable titles. A dialog form collects date, client,
 * payment-form, financial-operation and title-status ranges, and the title band prints several of
 * those ranges back as text. Rows from the Financeiro source are grouped by year, month and due
 * date. GetValue handlers fill each cell from the current row, and the _Conditions handlers shade
 * odd rows using the report's Line counter. Footers show counts and sums through aggregate
 * services: a "#%#" placeholder is stored while rendering, and a matching _End method later
 * returns the final text.
 */
#region Reported assemblies
using System;
using System.Windows.Forms;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
#endregion Reported assemblies

namespace Reports
{
    public partial class Titulos_a_Receber : StiReport
    {
        /// <summary>
        /// Creates the report. The constructor does nothing besides calling InitializeComponent, so
        /// all page, band, data-source and form setup happens there.
        /// </summary>
        public Titulos_a_Receber()
        {
            // The handlers below read fields such as Financeiro, Empresa and DataInicial directly,
            // so those fields must be assigned before the report renders.
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		#region Components

		/// <summary>
		/// First page: title band, the three nested-looking group headers, the detail band, the
		/// group footers and the report footer declared below.
		/// </summary>
		public StiPage Page1;
		/// <summary>
		/// Page footer of the first page, holding the page counter (Text6), the fixed credit line
		/// (Text7) and the store line (Text35).
		/// </summary>
		public StiPageFooterBand PageFooterBand1;
		public StiText Text6;
		public StiText Text7;
		public StiText Text35;
		public StiReportTitleBand ReportTitleBand1;
		public StiText Text13;
		public StiText Text5;
		public StiText Text2;
		public StiText Text64;
		public StiText Text63;
		public StiText Text65;
		/// <summary>
		/// GroupHeaderBand3, GroupHeaderBand6 and GroupHeaderBand1 take their group keys from
		/// Financeiro.ANO, Financeiro.MES_INT and Financeiro.DTVENC in the handlers further down.
		/// </summary>
		public StiGroupHeaderBand GroupHeaderBand3;
		public StiGroupHeaderBand GroupHeaderBand6;
		public StiText Text57;
		public StiText Text58;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text15;
		public StiText Text22;
		public StiText Text24;
		public StiText Text16;
		public StiText Text23;
		public StiText Text25;
		public StiText Text26;
		public StiText Text28;
		public StiText Text32;
		public StiText Text19;
		public StiText Text29;
		public StiText Text30;
		/// <summary>
		/// Detail band: one print per Financeiro row. Each of its eleven text cells has both a
		/// value handler and an odd-row shading handler.
		/// </summary>
		public StiDataBand DataBand1;
		public StiText Text11;
		public StiText Text8;
		public StiText Text9;
		public StiText Text14;
		public StiText Text17;
		public StiText Text18;
		public StiText Text20;
		public StiText Text21;
		public StiText Text31;
		public StiText Text27;
		public StiText Text34;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text1;
        /// <summary>
        /// Aggregate services are paired with a footer text by name, for example Text1_Count with
        /// Text1. The _End methods read these services once the group has been rendered.
        /// </summary>
        public StiCountFunctionService Text1_Count;
        public StiText Text3;
        public StiSumDecimalFunctionService Text3_Sum;
        public StiText Text4;
		public StiText Text10;
        public StiSumDecimalFunctionService Text10_Sum;
        public StiGroupFooterBand GroupFooterBand5;
		public StiText Text55;
        public StiCountFunctionService Text55_Count;
        public StiText Text56;
        public StiSumDecimalFunctionService Text56_Sum;
		public StiText Text49;
		public StiText Text50;
        public StiSumDecimalFunctionService Text50_Sum;
        public StiGroupFooterBand GroupFooterBand8;
		public StiText Text59;
        public StiCountFunctionService Text59_Count;
        public StiText Text60;
        public StiSumDecimalFunctionService Text60_Sum;
        public StiText Text61;
		public StiText Text62;
        public StiSumDecimalFunctionService Text62_Sum;
        public StiFooterBand FooterBand1;
		public StiText Text12;
        public StiCountFunctionService Text12_Count;
        public StiSystemText SystemText2;
        public StiSumDecimalFunctionService SystemText2_Sum;
        public StiText Text33;
		public StiGroupHeaderBand GroupHeaderBand2;
		public StiText Text38;
		public StiText Text39;
		public StiText Text40;
		public StiGroupHeaderBand GroupHeaderBand5;
		public StiDataBand DataBand3;
		public StiGroupFooterBand GroupFooterBand2;
		public StiText Text36;
		public StiText Text37;
        public StiSumDecimalFunctionService Text37_Sum;
        public StiGroupFooterBand GroupFooterBand3;
		public StiText Text41;
		public StiText Text42;
        public StiSumDecimalFunctionService Text42_Sum;
        /// <summary>
        /// Watermark attached to Page1; no handler in this class touches it.
        /// </summary>
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Second page, with its own footer, title, group headers, detail band (DataBand5) and sum
        /// services. None of its components has a handler in this class.
        /// </summary>
        public StiPage Page2;
        public StiPageFooterBand PageFooterBand2;
        public StiText Text51;
        public StiText Text52;
        public StiText Text53;
        public StiReportTitleBand ReportTitleBand2;
        public StiText Text54;
        public StiText Text45;
        public StiText Text47;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiGroupHeaderBand GroupHeaderBand7;
        public StiText Text86;
        public StiText Text87;
        public StiText Text43;
        public StiSumDecimalFunctionService Text43_Sum;
        public StiGroupHeaderBand GroupHeaderBand8;
        public StiText Text88;
        public StiText Text93;
        public StiText Text48;
        public StiSumDecimalFunctionService Text48_Sum;
        public StiDataBand DataBand5;
        public StiText Text94;
        public StiText Text95;
        public StiGroupFooterBand GroupFooterBand6;
        public StiGroupFooterBand GroupFooterBand7;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text44;
        public StiText Text46;
        public StiSumDecimalFunctionService Text46_Sum;
        public StiWatermark Page2_Watermark;
        /// <summary>
        /// Filter dialog. Its date pickers and text boxes are read directly by the title handlers
        /// (Text2, Text63, Text64, Text65), so the form must have supplied values before the title
        /// band renders.
        /// </summary>
        public StiForm Form1;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl ClienteDe;
        public StiTextBoxControl ClienteAte;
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
        /// Range bounds for the title status, printed by Text63 next to the "Código Situação do
        /// Título" label.
        /// </summary>
        public StiTextBoxControl txtSitTituloDe;
        public StiTextBoxControl txtSitTituloAte;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiPrinterSettings Titulos_a_Receber_PrinterSettings;
		/// <summary>
		/// Typed data sources. Financeiro feeds the groups, rows and totals; Empresa feeds the
		/// store line in the page footer. Financeiro_Resumo is not read by any handler shown here.
		/// </summary>
		public Titulos_a_Receber.FinanceiroDataSource Financeiro;
        public Titulos_a_Receber.EmpresaDataSource Empresa;
        public Titulos_a_Receber.Financeiro_ResumoDataSource Financeiro_Resumo;
        #endregion Components
        #region methods
        /// <summary>
        /// Page-number cell. It stores the "#%#{PageNofM}" placeholder with StoreToPrinted set, so
        /// the real text is produced after pagination by Text6_GetValue_End.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Returns the final "page N of M" text from the PageNofM system value, once the total page
		/// count is known.
		/// </summary>
		public string Text6_GetValue_End(StiComponent sender)
		{
			return this.ToString((object)sender, (object)this.PageNofM, true);
		}
        /// <summary>
        /// Supplies a fixed hyperlink target for the credit line, so clicking it in a viewer opens
        /// that address.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
		/// <summary>
		/// Fixed two-line credit text; the embedded CR/LF splits it across two lines within the
		/// cell.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.5";
		}
        /// <summary>
        /// Gives the store line the same fixed hyperlink as Text7.
        /// </summary>
        public void Text35__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

		/// <summary>
		/// Joins the store code and trade name with " - ". For example, CODLOJA 12 and FANTASIA
		/// "Centro" give "12 - Centro". A null field is converted by ToString, so it does not throw
		/// here.
		/// </summary>
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((this.ToString(sender, (object)Empresa.CODLOJA, true) + " - ")
				+ this.ToString(sender, (object)Empresa.FANTASIA, true)));
		}

		/// <summary>
		/// Prints "Emissão: " followed by the report's Time value, which is the moment the report
		/// was run rather than anything taken from the data.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + this.ToString(sender, (object)this.Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Títulos a Receber";
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Formats both picker dates as dd/MM/yy before ToString, so the title shows two-digit
			// years. That differs from Text4, which prints four-digit years.
			e.Value = (((("Data De: " + this.ToString(sender, (object)this.DataInicial.Value.ToString("dd/MM/yy"), true))
				+ (" - Até: " + this.ToString(sender, (object)this.DataFinal.Value.ToString("dd/MM/yy"), true)))));
		}

		public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Echoes the payment-form range exactly as typed into FormaDe and FormaAte. No
			// trimming or validation is applied, so empty boxes print as empty text after the
			// labels.
			e.Value = (((("Forma de pagamento De: " + this.ToString(sender, (object)this.FormaDe.Text, true))
				+ (" - Até: " + this.ToString(sender, (object)this.FormaAte.Text, true)))));
		}

		public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Echoes the title-status range from txtSitTituloDe and txtSitTituloAte in the same
			// "De ... - Até ..." layout as the other filter lines.
			e.Value = (((("Código Situação do Título De: " + this.ToString(sender, (object)this.txtSitTituloDe.Text, true))
				+ (" - Até: " + this.ToString(sender, (object)this.txtSitTituloAte.Text, true)))));
		}

		public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Echoes the financial-operation range from OpeFinDe and OpeFinAte.
			e.Value = (((("Operação Financeira De: " + this.ToString(sender, (object)this.OpeFinDe.Text, true))
				+ (" - Até: " + this.ToString(sender, (object)this.OpeFinAte.Text, true)))));
		}

		/// <summary>
		/// Group key for GroupHeaderBand3. A new group starts whenever ANO differs from the
		/// previous row's value, so rows must arrive ordered by year for each year to appear only
		/// once.
		/// </summary>
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Financeiro.ANO;
		}

		/// <summary>
		/// Groups by the integer month MES_INT rather than by the MES text shown in Text58.
		/// Ordering and group breaks therefore follow the numeric month.
		/// </summary>
		public void GroupHeaderBand6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Financeiro.MES_INT;
		}

		/// <summary>
		/// Fixed label printed next to the month/year value in Text58.
		/// </summary>
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Mês............:";
		}

		/// <summary>
		/// Builds the month line as MES, a slash, then ANO, and then applies the cell's TextFormat.
		/// CheckExcelValue passes the value through the Excel-export value check before formatting.
		/// </summary>
		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, (((Financeiro.MES + "/") + Financeiro.ANO)))));
		}

		/// <summary>
		/// Innermost group key shown here. Each distinct due date gets its own header and its own
		/// Totalizadores footer (Text4), so rows sharing one DTVENC must be adjacent.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Financeiro.DTVENC;
		}

		/// <summary>
		/// Column captions of the detail header. Each fixed string lines up above the data cell
		/// filled by the matching handler, for example "Nr. Título" above Text11.
		/// </summary>
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cliente";
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Nr. Título";
		}

		/// <summary>
		/// Label for the due date shown on the group header by Text16.
		/// </summary>
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Dt.Vencimento..:";
		}

		/// <summary>
		/// Due date of the current group, formatted by the cell's own TextFormat. Because it sits
		/// in the DTVENC group header, every row of the group has this same value.
		/// </summary>
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.DTVENC)));
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Dt.Emis.";
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Inicial";
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Título";
		}

		/// <summary>
		/// Short caption "St" for the STATUS column filled by Text20.
		/// </summary>
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "St";
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Oper. Finan.";
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Forma Pagto.";
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Histórico";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Dt.Vencto.";
		}

        /// <summary>
        /// Zebra shading. Line is the running row number within the band, and Line &amp; 1 tests
        /// its lowest bit, so rows 1, 3 and 5 take the PapayaWhip fill, black text and 6.75 pt
        /// Arial, while rows 2 and 4 keep the cell's default style. This handler and the ten that
        /// follow are identical, so a style change has to be repeated in all eleven.
        /// </summary>
        private void Text11_Conditions(object sender, EventArgs e)
        {
            // When the test fails nothing is set, so even rows depend entirely on the design-time
            // appearance of the cell.
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// The title number goes through ToString with no TextFormat, so any number or date format
		/// set on the cell is not applied to it.
		/// </summary>
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)Financeiro.NRTITULO, true);
		}
        private void Text8_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// The client code uses the TextFormat path, unlike the title number, so the cell's format
		/// settings decide how it is printed.
		/// </summary>
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.CODCLI)));
		}
        private void Text9_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// Client corporate name, passed through CheckExcelValue and the cell's TextFormat.
		/// </summary>
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.RAZAOSOCIAL)));
		}
        private void Text14_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// Issue date, formatted by the cell's TextFormat. The date pattern comes from the cell,
		/// not from this code.
		/// </summary>
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.DTEMISSAO)));
		}
        private void Text17_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// Initial value of the title. Its formatting comes from the cell, and it is summed per due
		/// date by Text10.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.VLRINICIAL)));
		}
        private void Text18_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// Current title value, which Text3, Text56 and the report footer add up.
		/// </summary>
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.VLRTITULO)));
		}
        private void Text20_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// Status printed as plain text under the "St" caption, with no formatting applied.
		/// </summary>
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)Financeiro.STATUS, true);
		}
        private void Text21_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// DESCRICAO and DESCRICAO1, in Text21 and Text31, appear under the "Oper. Finan." and
		/// "Forma Pagto." captions respectively.
		/// </summary>
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)Financeiro.DESCRICAO, true);
		}
        private void Text31_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)Financeiro.DESCRICAO1, true);
		}
        private void Text27_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// History text, printed as is through ToString.
		/// </summary>
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)Financeiro.HISTORICO, true);
		}
        private void Text34_Conditions(object sender, EventArgs e)
        {
            if (
                ((Line & 1) == 1))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", (float)6.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;


            }

        }
        
		/// <summary>
		/// Repeats the row's due date under "Dt.Vencto." even though the group header already shows
		/// it, so each row stays readable on its own.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue(sender, Financeiro.DTVENC)));
		}

		/// <summary>
		/// Row-count footer for the due-date group. The placeholder is stored with StoreToPrinted,
		/// and the visible text is replaced by Text1_GetValue_End after the group's rows have been
		/// counted.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Converts the Text1_Count result to long and prefixes the label. For a group of 7 rows it
		/// returns "Nr. de Registros: 7".
		/// </summary>
		public string Text1_GetValue_End(StiComponent sender)
		{
			return "Nr. de Registros: " + this.ToString((object)sender, (object)(long)StiReport.ChangeType(this.Text1_Count.GetValue(), typeof(long), true), true);
		}

		/// <summary>
		/// Placeholder for the group sum of VLRTITULO, resolved later by Text3_GetValue_End.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Reads Text3_Sum, converts it to decimal and formats it with the cell's TextFormat. For
		/// rows of 100.00 and 250.50 the sum is 350.50 before formatting.
		/// </summary>
		public string Text3_GetValue_End(StiComponent sender)
		{
			return (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue((object)sender, (decimal)StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true))));
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Caption of the due-date footer, with DTVENC formatted as dd/MM/yyyy. Since the
			// footer closes a single due-date group, the date is the one shared by all its rows.
			e.Value = (((("Totalizadores " + this.ToString(sender, (object)this.Format(
                "{0:dd/MM/yyyy}",
				Financeiro.DTVENC), true)) + ":")));
		}

		/// <summary>
		/// Deferred sum of VLRINICIAL for the same group as Text3.
		/// </summary>
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Financeiro.VLRINICIAL)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Same conversion path as Text3_GetValue_End, but reading Text10_Sum, so the initial
		/// values get their own total.
		/// </summary>
		public string Text10_GetValue_End(StiComponent sender)
		{
			return (((Stimulsoft.Report.Components.StiComponent)(sender)).TextFormat.Format((object)this.CheckExcelValue((object)sender, (decimal)StiReport.ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true))));
		}

		/// <summary>
		/// Row count for GroupFooterBand5. It reuses the Text1 pattern, but because the footer
		/// belongs to a different group, the count covers that group's rows.
		/// </summary>
		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Converts Text55_Count to long in the same way as Text1_GetValue_End. ChangeType is
		/// called with its third argument set to true.
		/// </summary>
		public string Text55_GetValue_End(StiComponent sender)
		{
			return "Nr. de Registros: " + this.ToString((object)sender, (object)(long)StiReport.ChangeType(this.Text55_Count.GetValue(), typeof(long), true), true);
		}

		/// <summary>
		/// Deferred VLRTITULO sum for GroupFooterBand5. The text stays a "#%#" placeholder until
		/// the engine substitutes the Text56_Sum result.
		/// </summary>
		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Financeiro.VLRTITULO)}";
			e.StoreToPrinted = true;
		}
        #endregion methods
        #endregion
    }
}
