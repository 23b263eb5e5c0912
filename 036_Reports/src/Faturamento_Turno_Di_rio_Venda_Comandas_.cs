/*
 * Builds a daily sales-by-comanda revenue report with Stimulsoft. A title band shows the store
 * code and name and the selected date range. A master band lists ComandasPdv rows grouped by
 * dtmovto, a detail band lists ComandasPdvTurno rows, and a totals band reads
 * TotalComandasPdvTurno. Each text component gets its value from a __GetValue handler that reads
 * the current row of one data source. Page numbers and grand totals are deferred: the handler
 * emits an expression, and a matching _GetValue_End method later builds the text from aggregate
 * services that the BeginRender handlers reset. The pintar flag alternates per master row to shade
 * every other row, and is saved and restored with the report state.
 */
using System; 
using System.Drawing; 
using System.Drawing.Imaging; 
using System.Drawing.Printing; 
using System.Data; 
using Stimulsoft.Report; 
using Stimulsoft.Report.Dialogs; 
using Stimulsoft.Report.Components; 
using Stimulsoft.Report.Events;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Класс, описывающий отчет.
    /// </summary>
    public partial class Faturamento_Turno_Diário_Venda_Comandas_ : StiReport
    {
        #region Fields
        public StiDataRelation ParentComandasPdvRel;
        /// <summary>
        /// Row-shading phase. MasterBand_BeforePrint flips it and MasterBand_Conditions reads it,
        /// so it must return to the same value whenever the engine restores a saved state.
        /// </summary>
        public bool pintar;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text44;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text9;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiHeaderBand HeaderBand1;
        public StiText Text15;
        public StiText Text4;
        public StiText Text10;
        public StiText Text19;
        public StiText Text11;
        public StiText Text26;
        public StiText Text27;
        public StiText Text35;
        public StiDataBand MasterBand;
        public StiText Text8;
        public StiText Text22;
        public StiText Text23;
        public StiText Text18;
        public StiText Text14;
        public StiText Text36;
        public StiText Text42;
        public StiText Text16;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// Counts master rows for the "Qtde. de Dias" footer. MasterBand__BeginRender resets it and
        /// Text12_GetValue_End reads it.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiText Text20;
        public StiDataBand DetailDataBand;
        public StiText Text33;
        public StiText Text21;
        public StiText Text38;
        public StiText Text39;
        public StiText Text43;
        public StiText Text45;
        public StiText Text51;
        public StiText Text52;
        public StiHeaderBand HeaderBand2;
        public StiText Text28;
        /// <summary>
        /// These three sums over the totals band are combined in Text28_GetValue_End as Sum1 - Sum2
        /// + Sum3. That mirrors the totvenda, totacres and totdesc expression in Text28__GetValue.
        /// </summary>
        public StiSumDecimalFunctionService Text28_Sum1;
        public StiSumDecimalFunctionService Text28_Sum2;
        public StiSumDecimalFunctionService Text28_Sum3;
        public StiText Text30;
        public StiSumDecimalFunctionService Text30_Sum;
        public StiText Text31;
        public StiSumDecimalFunctionService Text31_Sum;
        public StiText Text32;
        public StiSumDecimalFunctionService Text32_Sum;
        public StiText Text47;
        public StiSumDecimalFunctionService Text47_Sum;
        public StiText Text49;
        /// <summary>
        /// These four sums feed the per-comanda grand average. Sum2 is tested for zero closed
        /// coupons, Sum3 is the comanda value, Sum4 is tested for a zero divisor and Sum5 is the
        /// divisor.
        /// </summary>
        public StiSumDecimalFunctionService Text49_Sum2;
        public StiSumDecimalFunctionService Text49_Sum3;
        public StiSumDecimalFunctionService Text49_Sum4;
        public StiSumDecimalFunctionService Text49_Sum5;
        public StiText Text50;
        /// <summary>
        /// Same four-part layout as the Text49 sums, but the divisor is counted in nrpessoas
        /// instead of qtdcomandas.
        /// </summary>
        public StiSumDecimalFunctionService Text50_Sum2;
        public StiSumDecimalFunctionService Text50_Sum3;
        public StiSumDecimalFunctionService Text50_Sum4;
        public StiSumDecimalFunctionService Text50_Sum5;
        public StiText Text67;
        public StiDataBand TotalizadorDataBand;
        public StiText Text54;
        public StiText Text55;
        public StiText Text58;
        public StiText Text59;
        public StiText Text61;
        public StiText Text62;
        public StiText Text64;
        public StiText Text65;
        public StiFooterBand FooterBand2;
        public StiText Text37;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiLabelControl LabelControl5;
        public StiGroupBoxControl GroupBoxControl1;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPrinterSettings Faturamento_Turno_Diário_Venda_Comandas__PrinterSettings;
        /// <summary>
        /// Typed data sources. Each handler below reads the current row of one of them, so a
        /// component only shows meaningful values while its band iterates that source.
        /// </summary>
        public Faturamento_Turno_Diário_Venda_Comandas_.ComandasPdvDataSource ComandasPdv;
        public Faturamento_Turno_Diário_Venda_Comandas_.EmpresaDataSource Empresa;
        public Faturamento_Turno_Diário_Venda_Comandas_.TotalVendasDataSource TotalVendas;
        public Faturamento_Turno_Diário_Venda_Comandas_.ComandasPdvTurnoDataSource ComandasPdvTurno;
        public Faturamento_Turno_Diário_Venda_Comandas_.TotalComandasPdvTurnoDataSource TotalComandasPdvTurno;

        #endregion Fields

        /// <summary>
        /// Конструктор.
        /// </summary>
        public Faturamento_Turno_Diário_Venda_Comandas_()
        {
            InitializeComponent();
        }

    
        /// <summary>
        /// Pushes pintar alongside the base state under the same state name. A later RestoreState
        /// then resumes the shading in the same phase instead of starting a render pass on the
        /// opposite shade.
        /// </summary>
        public override void SaveState(String stateName)
        {
            base.SaveState(stateName);
			States.PushBool(stateName, this, "pintar", this.pintar);
        }

        /// <summary>
        /// Pops pintar with the same state name and key that SaveState pushed, so the two methods
        /// must stay in step.
        /// </summary>
        public override void RestoreState(String stateName)
        {
            base.RestoreState(stateName);
			this.pintar = States.PopBool(stateName, this, "pintar");
        }
		
		
		/// <summary>
		/// The value is an expression kept on the printed component (StoreToPrinted) rather than
		/// final text, because the page total is only known after pagination. Text6_GetValue_End
		/// then formats PageNofM.
		/// </summary>
		public void Text6__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;;
		}

		public string Text6_GetValue_End(StiComponent sender)
		{
			return this.ToString(sender, this.PageNofM, true);
		}

		public void Text44__GetHyperlink(object sender, StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}


		public void Text44__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.3";
		}

		public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}


		public void Text7__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
		}

		public void Text13__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}

		public void Text5__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Faturamento Turno Diário Venda-Comandas ";
		}

		public void Text9__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Each date is formatted as dd/MM/yy before ToString, so the day comes first and the
			// year has two digits.
			e.Value = "Data De: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
		}

		/// <summary>
		/// Groups the master rows by ComandasPdv.dtmovto, and the group header repeats whenever
		/// that value changes.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
		{
			e.Value = ComandasPdv.dtmovto;
		}

		public void Text15__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Data Movto";
		}

		public void Text4__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "* Qtd. Cupons";
		}

		public void Text10__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Qtd. Pessoas";
		}

		public void Text19__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio\r\n(Comanda)";
		}

		public void Text11__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio\r\n(Pessoas)";
		}

		public void Text26__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Venda Bruta";
		}

		public void Text27__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Venda Liq.";
		}

		public void Text35__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Desconto";
		}

		/// <summary>
		/// Applied as a band condition. When pintar is set it applies a gray brush and leaves the band enabled.
		/// </summary>
		private void MasterBand_Conditions(object sender, EventArgs e)
        {
			// When pintar is set, the band gets a Gainsboro fill and stays enabled. When pintar is
			// clear nothing changes, so the band keeps its designed background. Together with the
			// toggle in MasterBand_BeforePrint, this shades alternate rows.
			if (this.pintar)
			{
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Gainsboro);
				((StiComponent)sender).Enabled = true;
				return;
			}
        }

		public void Text8__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdv.dtmovto));
		}

		public void Text22__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.ComandasPdv.nrcuponscomandasfechadas, true);
		}

		public void Text23__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.ComandasPdv.nrpessoas, true);
		}

		public void Text18__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Average per comanda is vlrtotalcomandas / qtdcomandas, with a zero count replaced by
			// 1. The result is forced to 0 when nrcuponscomandasfechadas is 0. Example: 300 over 4
			// comandas gives 75; 300 with 0 comandas but 2 closed coupons shows 300.
			e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.ComandasPdv.nrcuponscomandasfechadas == 0, 0, this.ComandasPdv.vlrtotalcomandas / (this.ComandasPdv.qtdcomandas == 0 ? 1 : this.ComandasPdv.qtdcomandas))));
		}

		public void Text14__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Same rules as Text18 but divided by nrpessoas: 300 over 6 people gives 50, and 0
			// people divides by 1.
			e.Value = this.Text14.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.ComandasPdv.nrcuponscomandasfechadas == 0, 0, this.ComandasPdv.vlrtotalcomandas / (this.ComandasPdv.nrpessoas == 0 ? 1 : this.ComandasPdv.nrpessoas))));
		}

		public void Text36__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Computes totvenda - totacres + totdesc. For example, 1000 sold with a 50 surcharge
			// and a 30 discount gives 980, while Text16 shows the 1000 unchanged.
			e.Value = this.Text36.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdv.totvenda - this.ComandasPdv.totacres + this.ComandasPdv.totdesc));
		}

		public void Text42__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdv.totdesc));
		}

		public void Text16__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdv.totvenda));
		}

		/// <summary>
		/// Flipped once per master row before it prints. Since pintar starts false, the rows
		/// alternate between shaded and plain.
		/// </summary>
		public void MasterBand_BeforePrint(object sender, EventArgs e)
		{
			this.pintar = !this.pintar;
		}
		
		public void Text12__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Deferred count of master rows. MasterBand__EndRender points Text12 at
			// Text12_GetValue_End, which replaces this expression once the band has finished.
			e.Value = "#%#Qtde. de Dias: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(StiComponent sender)
		{
			// Converts the aggregate's result to long before formatting, so the day count prints
			// as a whole number.
			return "Qtde. de Dias: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
		}
		
		public void Text20__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Totalizadores..:";
		}

		public void Text33__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text33.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdvTurno.descricao));
		}

		public void Text21__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Same formula as Text36, applied to the current ComandasPdvTurno row: totvenda -
			// totacres + totdesc.
			e.Value = this.Text21.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdvTurno.totvenda - this.ComandasPdvTurno.totacres + this.ComandasPdvTurno.totdesc));
		}

		public void Text38__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.ComandasPdvTurno.nrcuponscomandasfechadas, true);
		}

		public void Text39__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.ComandasPdvTurno.nrpessoas, true);
		}

		public void Text43__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Per-row averages for ComandasPdvTurno follow the same zero rules as Text18 and
			// Text14: 0 without closed coupons, and a divisor of 1 when the count is zero.
			e.Value = this.Text43.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.ComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, this.ComandasPdvTurno.vlrtotalcomandas / (this.ComandasPdvTurno.qtdcomandas == 0 ? 1 : this.ComandasPdvTurno.qtdcomandas))));
		}

		public void Text45__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.ComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, this.ComandasPdvTurno.vlrtotalcomandas / (this.ComandasPdvTurno.nrpessoas == 0 ? 1 : this.ComandasPdvTurno.nrpessoas))));
		}

		public void Text51__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text51.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdvTurno.totdesc));
		}

		public void Text52__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text52.TextFormat.Format(this.CheckExcelValue(sender, this.ComandasPdvTurno.totvenda));
		}
		
		public void Text28__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Expression text only. The number finally shown comes from Text28_GetValue_End, whose
			// order of minus and plus must match this expression.
			e.Value = "#%#{((Sum(TotalComandasPdvTurno.totvenda) -\r\n  Sum(TotalComandasPdvTurno.totacres)) + \r\n Sum(TotalComandasPdvTurno.totdesc))}";
			e.StoreToPrinted = true;
		}

		public string Text28_GetValue_End(StiComponent sender)
		{
 			// Each sum is converted to decimal before combining, so the totals 1000, 50 and 30
 			// give 1000 - 50 + 30 = 980.
 			return this.Text28.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text28_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(this.Text28_Sum2.GetValue(), typeof(decimal), true) + (decimal)StiReport.ChangeType(this.Text28_Sum3.GetValue(), typeof(decimal), true)));
		}

		public void Text30__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.totdesc)}";
			e.StoreToPrinted = true;
		}

		public string Text30_GetValue_End(StiComponent sender)
		{
 			return this.Text30.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text30_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text31__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.totvenda)}";
			e.StoreToPrinted = true;
		}

		public string Text31_GetValue_End(StiComponent sender)
		{
 			return this.Text31.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text31_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text32__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.nrcuponscomandasfechadas)}";
			e.StoreToPrinted = true;
		}

		public string Text32_GetValue_End(StiComponent sender)
		{
 			// Coupon and people totals are converted to decimal and printed through ToString
 			// without TextFormat, unlike the money totals, which go through TextFormat.Format.
 			return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text32_Sum.GetValue(), typeof(decimal), true), true);
		}

		public void Text47__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.nrpessoas)}";
			e.StoreToPrinted = true;
		}

		public string Text47_GetValue_End(StiComponent sender)
		{
 			return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true), true);
		}

		public void Text49__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Grand average per comanda, built from sums over the whole totals band rather than
			// from one row's values.
			e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.qtdcomandas)==0)?1:Sum(TotalComandasPdvTurno.qtdcomandas)))\r\n}";
			e.StoreToPrinted = true;
		}

		public string Text49_GetValue_End(StiComponent sender)
		{
 			// Example: with 0 closed coupons in total the result is 0. A value of 900 over 12
 			// comandas gives 75, and 900 with 0 comandas divides by 1 and shows 900.
 			return this.Text49.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((decimal)StiReport.ChangeType(this.Text49_Sum2.GetValue(), typeof(decimal), true) == 0, 0, (decimal)StiReport.ChangeType(this.Text49_Sum3.GetValue(), typeof(decimal), true) / ((decimal)StiReport.ChangeType(this.Text49_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : (decimal)StiReport.ChangeType(this.Text49_Sum5.GetValue(), typeof(decimal), true)))));
		}

		public void Text50__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Grand average per person, using the same zero rules as Text49 but dividing by the
			// summed nrpessoas.
			e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.nrpessoas)==0)?1:Sum(TotalComandasPdvTurno.nrpessoas)))\r\n}";
			e.StoreToPrinted = true;
		}

		public string Text50_GetValue_End(StiComponent sender)
		{
 			// Example: 900 over 18 people gives 50. With 0 people the divisor becomes 1, and with
 			// 0 closed coupons the result is 0.
 			return this.Text50.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((decimal)StiReport.ChangeType(this.Text50_Sum2.GetValue(), typeof(decimal), true) == 0, 0, (decimal)StiReport.ChangeType(this.Text50_Sum3.GetValue(), typeof(decimal), true) / ((decimal)StiReport.ChangeType(this.Text50_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : (decimal)StiReport.ChangeType(this.Text50_Sum5.GetValue(), typeof(decimal), true)))));
		}

		public void Text67__GetValue(object sender, StiGetValueEventArgs e)
		{
			// A constant label routed through TextFormat and CheckExcelValue in the same way as
			// the data cells.
			e.Value = this.Text67.TextFormat.Format(this.CheckExcelValue(sender, "Integral"));
		}

		public void Text54__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text54.TextFormat.Format(this.CheckExcelValue(sender, this.TotalComandasPdvTurno.descricao));
		}

		public void Text55__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Same formula as Text36, applied to each TotalComandasPdvTurno row: totvenda -
			// totacres + totdesc.
			e.Value = this.Text55.TextFormat.Format(this.CheckExcelValue(sender, this.TotalComandasPdvTurno.totvenda - this.TotalComandasPdvTurno.totacres + this.TotalComandasPdvTurno.totdesc));
		}

		public void Text58__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.TotalComandasPdvTurno.nrcuponscomandasfechadas, true);
		}

		public void Text59__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.TotalComandasPdvTurno.nrpessoas, true);
		}

		public void Text61__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text61.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.TotalComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, this.TotalComandasPdvTurno.vlrtotalcomandas / (this.TotalComandasPdvTurno.qtdcomandas == 0 ? 1 : this.TotalComandasPdvTurno.qtdcomandas))));
		}

		public void Text62__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text62.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.TotalComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, this.TotalComandasPdvTurno.vlrtotalcomandas / (this.TotalComandasPdvTurno.nrpessoas == 0 ? 1 : this.TotalComandasPdvTurno.nrpessoas))));
		}

		public void Text64__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text64.TextFormat.Format(this.CheckExcelValue(sender, this.TotalComandasPdvTurno.totdesc));
		}

		public void Text65__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text65.TextFormat.Format(this.CheckExcelValue(sender, this.TotalComandasPdvTurno.totvenda));
		}

		public void Text37__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.Text37.TextFormat.Format(this.CheckExcelValue(sender, "* Qtd. de cupons gerados a partir de comandas"));
		}


        /// <summary>
        /// The dialog button connects ComandasPdv only; this handler does not touch the other data
        /// sources.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            ((StiDataSource)this.ComandasPdv).Connect();
        }


        /// <summary>
        /// Resets the day counter and clears Text12 at the start of the master band, so each render
        /// counts from zero.
        /// </summary>
        public void MasterBand__BeginRender(object sender, EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
        }

        /// <summary>
        /// After the band's rows are done, Text12 is pointed at Text12_GetValue_End so its text
        /// comes from the finished count.
        /// </summary>
        public void MasterBand__EndRender(object sender, EventArgs e)
        {
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
        }

        /// <summary>
        /// Resets every sum behind the totals texts and clears their text before the totals band
        /// renders, so values from an earlier pass are not added in. Text28, Text49 and Text50 are
        /// cleared once per sum they own.
        /// </summary>
        public void TotalizadorDataBand__BeginRender(object sender, EventArgs e)
        {
            this.Text28_Sum1.Init();
            this.Text28.TextValue = "";
            this.Text28_Sum2.Init();
            this.Text28.TextValue = "";
            this.Text28_Sum3.Init();
            this.Text28.TextValue = "";
            this.Text30_Sum.Init();
            this.Text30.TextValue = "";
            this.Text31_Sum.Init();
            this.Text31.TextValue = "";
            this.Text32_Sum.Init();
            this.Text32.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text49_Sum2.Init();
            this.Text49.TextValue = "";
            this.Text49_Sum3.Init();
            this.Text49.TextValue = "";
            this.Text49_Sum4.Init();
            this.Text49.TextValue = "";
            this.Text49_Sum5.Init();
            this.Text49.TextValue = "";
            this.Text50_Sum2.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum3.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum4.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum5.Init();
            this.Text50.TextValue = "";
        }
    }
}
