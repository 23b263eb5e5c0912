/*
 * Builds a Stimulsoft report of sales per year and month, with a header showing the store, the
 * print time and the selected year range, and a footer showing page numbering. Each `__GetValue`
 * handler supplies one component's text from the current row of `VendasPdv`, `ComandasPdvTurno` or
 * `TotalComandasPdvTurno`, and the group-header handlers return the year that each group breaks
 * on. Totals work in two steps: a handler first returns a `#%#{...}` placeholder with
 * `StoreToPrinted` set, and the matching `_End` method then formats the final figure from that
 * text's Sum services. Row-level and total-level averages use the same formula: value of comandas
 * divided by a count, with zero guards on both the count and the closed-coupon number.
 */
namespace Reports
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	public partial class Faturamento_Turno_Mensal_Venda_Comandas : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Data relations between the report's sources; no handler here reads them directly, so
		/// rows reach the handlers only through the data-source fields.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotCmdPdvTurnoVendasAno;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentName1;
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentComandasPdvRel;
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiDataBand MasterBand;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter1;
		public Stimulsoft.Report.Components.StiDataBand DetailDataBand;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text60;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Components.StiText Text61;
		public Stimulsoft.Report.Components.StiText Text62;
		public Stimulsoft.Report.Components.StiText Text64;
		public Stimulsoft.Report.Components.StiText Text65;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
		public Stimulsoft.Report.Components.StiText Text28;
		/// <summary>
		/// These three Sum services feed `Text28_GetValue_End` in the order the terms appear in
		/// `Text28`'s expression: `Sum1` is `totvenda`, `Sum2` is `totacres` and `Sum3` is
		/// `totdesc`.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum3;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
		public Stimulsoft.Report.Components.StiText Text49;
		/// <summary>
		/// Used by `Text49_GetValue_End` in expression order: `Sum2` is the closed-coupon count
		/// tested against zero, `Sum3` is the comanda value (the numerator), and `Sum4` and `Sum5`
		/// are the same `qtdcomandas` total, once for the zero test and once as the divisor.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum5;
		public Stimulsoft.Report.Components.StiText Text50;
		/// <summary>
		/// Same layout as the `Text49` sums, except that `Sum4` and `Sum5` total `nrpessoas`, so
		/// `Text50` divides by people rather than by comandas.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum5;
		public Stimulsoft.Report.Components.StiText Text67;
		public Stimulsoft.Report.Components.StiDataBand DataBand2;
		public Stimulsoft.Report.Components.StiText Text33;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
		public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
		public Stimulsoft.Report.Components.StiText Text66;
		public Stimulsoft.Report.Components.StiText Text68;
		public Stimulsoft.Report.Components.StiText Text69;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum3;
		public Stimulsoft.Report.Components.StiText Text70;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
		public Stimulsoft.Report.Components.StiText Text71;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text71_Sum;
		public Stimulsoft.Report.Components.StiText Text72;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;
		public Stimulsoft.Report.Components.StiText Text73;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum;
		public Stimulsoft.Report.Components.StiText Text74;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text74_Sum5;
		public Stimulsoft.Report.Components.StiText Text75;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text75_Sum5;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum3;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum5;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum5;
		public Stimulsoft.Report.Components.StiDataBand DataBand3;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		/// <summary>
		/// Dialog pickers whose values only reach the header as four-digit years through
		/// `ToString("yyyy")` in `Text9`; no handler here filters rows by them.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl AnoDe;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl AnoAte;
		public Stimulsoft.Report.Print.StiPrinterSettings Faturamento_Turno_Mensal_Venda_Comandas_PrinterSettings;
		/// <summary>
		/// Current-row accessors read by the handlers. Empresa feeds only the header line, and the
		/// other four drive the bands and group keys.
		/// </summary>
		public Faturamento_Turno_Mensal_Venda_Comandas.VendasPdvDataSource VendasPdv;
		public Faturamento_Turno_Mensal_Venda_Comandas.EmpresaDataSource Empresa;
		public Faturamento_Turno_Mensal_Venda_Comandas.ComandasPdvTurnoDataSource ComandasPdvTurno;
		public Faturamento_Turno_Mensal_Venda_Comandas.TotalComandasPdvTurnoDataSource TotalComandasPdvTurno;
		public Faturamento_Turno_Mensal_Venda_Comandas.VendasAnoDataSource VendasAno;

		/// <summary>
		/// Runs `InitializeComponent` so that the component and data-source fields are set before
		/// the engine calls any handler.
		/// </summary>
		public Faturamento_Turno_Mensal_Venda_Comandas()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Page numbering cannot be known until every page exists, so this handler emits the
		/// `PageNofM` placeholder and `Text6_GetValue_End` supplies the real text afterwards.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			// Keeps the placeholder on the printed component so that the end-of-render pass has
			// something to replace.
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Called at the end of rendering, when `PageNofM` holds the final count, for example "Page
		/// 3 of 7" style text rather than a partial count.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, this.PageNofM, true);
		}
		public void Text44__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}
		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
		}
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Joins store code and trade name with " - ", e.g. a code of 12 and the name "Centro"
			// give "12 - Centro".
			e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
		}
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// `Time` is the report's render time, so the stamp reflects when the report was
			// produced, not the selected years.
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Faturamento Turno Mensal Venda-Comandas";
		}
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Only the year part of each picker is shown; months and days picked in the dialog do
			// not appear.
			e.Value = "Ano De: " + this.ToString(sender, AnoDe.Value.ToString("yyyy"), true) + " - Até: " + this.ToString(sender, AnoAte.Value.ToString("yyyy"), true);
		}
		/// <summary>
		/// Group key for this band. A new group starts each time `VendasAno.ano` changes between
		/// consecutive rows, so rows must arrive ordered by year for one group per year.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = VendasAno.ano;
		}
		/// <summary>
		/// Same break rule as above but keyed on `VendasPdv.ano`, which also drives the year label
		/// in `Text26`.
		/// </summary>
		public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = VendasPdv.ano;
		}
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text26.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.ano));
		}
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ano...:";
		}
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Mês";
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtd. Cupons";
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtd. Pessoas";
		}
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio\r\n(Comanda)";
		}
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio\r\n(Pessoas)";
		}
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Venda Bruta";
		}
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Venda Liq.";
		}
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Desconto";
		}
		/// <summary>
		/// Paints the sender's background Gainsboro and forces it enabled; the handler makes no
		/// test of its own, so every call applies both changes.
		/// </summary>
		private void MasterBand_Conditions(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
			((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
		}
		/// <summary>
		/// Gross value for a month row: `totvenda - totacres + totdesc`. Example: a sale of 1000
		/// with 50 added and 100 discounted gives 1000 - 50 + 100 = 1050.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, (VendasPdv.totvenda - VendasPdv.totacres + VendasPdv.totdesc)));
		}
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Maps `mes` 1 to 12 onto labels such as "3-Março". The number prefix makes the label
			// show its month number, and any value outside 1 to 12 matches none of the pairs.
			e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(VendasPdv.mes == 1, "1-Janeiro", VendasPdv.mes == 2, "2-Fevereiro", VendasPdv.mes == 3, "3-Março", VendasPdv.mes == 4, "4-Abril", VendasPdv.mes == 5, "5-Maio", VendasPdv.mes == 6, "6-Junho", VendasPdv.mes == 7, "7-Julho", VendasPdv.mes == 8, "8-Agosto", VendasPdv.mes == 9, "9-Setembro", VendasPdv.mes == 10, "10-Outubro", VendasPdv.mes == 11, "11-Novembro", VendasPdv.mes == 12, "12-Dezembro")));
		}
		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.totdesc));
		}
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.totvenda));
		}
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Counts are passed through `ToString` without `TextFormat`, so they print
			// unformatted, unlike the money columns.
			e.Value = this.ToString(sender, VendasPdv.nrcuponscomandasfechadas, true);
		}
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, VendasPdv.nrpessoas, true);
		}
		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Average per comanda: `vlrtotalcomandas / qtdcomandas`, or 0 when no closed coupons
			// exist. `IIF` is an ordinary call, so both branches are computed first, and the
			// divisor guard is what keeps a count of zero or below out of the division. Example:
			// 900 over 30 comandas gives 30; with 0 comandas the divisor becomes 1 and the result
			// is 900 unless the closed-coupon count is 0.
			e.Value = Text43.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(VendasPdv.nrcuponscomandasfechadas == 0, 0, (VendasPdv.vlrtotalcomandas / (VendasPdv.qtdcomandas <= 0 ? 1 : VendasPdv.qtdcomandas)))));
		}
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same as the per-comanda average but divided by `nrpessoas`, e.g. 900 over 45 people
			// gives 20, still 0 when there are no closed coupons.
			e.Value = Text46.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(VendasPdv.nrcuponscomandasfechadas == 0, 0, (VendasPdv.vlrtotalcomandas / (VendasPdv.nrpessoas <= 0 ? 1 : VendasPdv.nrpessoas)))));
		}
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text2.TextFormat.Format(this.CheckExcelValue(sender, ComandasPdvTurno.descricao));
		}
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Gross value per detail row, computed with the same `totvenda - totacres + totdesc`
			// rule as the month rows.
			e.Value = Text25.TextFormat.Format(this.CheckExcelValue(sender, (ComandasPdvTurno.totvenda - ComandasPdvTurno.totacres + ComandasPdvTurno.totdesc)));
		}
		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, ComandasPdvTurno.nrcuponscomandasfechadas, true);
		}
		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, ComandasPdvTurno.nrpessoas, true);
		}
		public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Per-comanda average for a detail row. This guard only replaces exactly 0 with 1, so
			// a negative `qtdcomandas` is used as the divisor as is.
			e.Value = Text61.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(ComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, (ComandasPdvTurno.vlrtotalcomandas / (ComandasPdvTurno.qtdcomandas == 0 ? 1 : ComandasPdvTurno.qtdcomandas)))));
		}
		public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Per-person average for a detail row, with the same zero-only divisor guard and the 0
			// result when there are no closed coupons.
			e.Value = Text62.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(ComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, (ComandasPdvTurno.vlrtotalcomandas / (ComandasPdvTurno.nrpessoas == 0 ? 1 : ComandasPdvTurno.nrpessoas)))));
		}
		public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text64.TextFormat.Format(this.CheckExcelValue(sender, ComandasPdvTurno.totdesc));
		}
		public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text65.TextFormat.Format(this.CheckExcelValue(sender, ComandasPdvTurno.totvenda));
		}
		/// <summary>
		/// Group key for the totals section: rows of `TotalComandasPdvTurno` break into a new group
		/// whenever `ano` changes.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = TotalComandasPdvTurno.ano;
		}
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Deferred group total of gross value. Because a sum of differences equals the
			// difference of sums, this matches adding `Text21` over the group's rows, e.g. rows of
			// 1050 and 500 give 1550.
			e.Value = "#%#{((Sum(TotalComandasPdvTurno.totvenda) - \r\n Sum(TotalComandasPdvTurno.totacres)) +\r\n Sum(TotalComandasPdvTurno.totdesc))}";
			e.StoreToPrinted = true;
		}
		public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Each Sum service result is converted to decimal before the arithmetic, so totals
			// that are empty or of another numeric type still combine as decimals.
			return Text28.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum1.GetValue(), typeof(decimal), true)) - ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum2.GetValue(), typeof(decimal), true)) + ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text28_Sum3.GetValue(), typeof(decimal), true)))));
		}
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.totdesc)}";
			e.StoreToPrinted = true;
		}
		public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The discount total is returned as a formatted decimal, in the same way as `Text31`
			// below does for `totvenda`.
			return Text30.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text30_Sum.GetValue(), typeof(decimal), true))));
		}
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.totvenda)}";
			e.StoreToPrinted = true;
		}
		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text31.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text31_Sum.GetValue(), typeof(decimal), true))));
		}
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.nrcuponscomandasfechadas)}";
			e.StoreToPrinted = true;
		}
		public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Coupon-count total, printed through `ToString` without `TextFormat`, like the
			// per-row counts.
			return this.ToString(sender, Stimulsoft.Report.StiReport.ChangeType(Text32_Sum.GetValue(), typeof(decimal), true), true);
		}
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Mês..:";
		}
		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(TotalComandasPdvTurno.nrpessoas)}";
			e.StoreToPrinted = true;
		}
		public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, Stimulsoft.Report.StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true), true);
		}
		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The group average is a ratio of sums, not an average of row averages. Rows of 600
			// over 20 and 300 over 10 give 900 / 30 = 30.
			e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.qtdcomandas)==0)?1:Sum(TotalComandasPdvTurno.qtdcomandas)))\r\n}";
			e.StoreToPrinted = true;
		}
		public string Text49_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Mirrors the placeholder expression. It returns 0 when the closed-coupon total is 0,
			// otherwise the value total divided by the comanda total, with a total of 0 replaced
			// by 1 so the division cannot fault.
			return Text49.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((decimal)Stimulsoft.Report.StiReport.ChangeType(Text49_Sum2.GetValue(), typeof(decimal), true) == 0, 0, ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text49_Sum3.GetValue(), typeof(decimal), true) / (((decimal)Stimulsoft.Report.StiReport.ChangeType(Text49_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text49_Sum5.GetValue(), typeof(decimal), true))))))));
		}
		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.nrpessoas)==0)?1:Sum(TotalComandasPdvTurno.nrpessoas)))\r\n}";
			e.StoreToPrinted = true;
		}
		public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Per-person version of `Text49`, e.g. 900 value over 60 people gives 15. A people
			// total of 0 again becomes a divisor of 1, and a closed-coupon total of 0 gives 0.
			return Text50.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((decimal)Stimulsoft.Report.StiReport.ChangeType(Text50_Sum2.GetValue(), typeof(decimal), true) == 0, 0, ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text50_Sum3.GetValue(), typeof(decimal), true) / (((decimal)Stimulsoft.Report.StiReport.ChangeType(Text50_Sum4.GetValue(), typeof(decimal), true) == 0 ? 1 : ((decimal)Stimulsoft.Report.StiReport.ChangeType(Text50_Sum5.GetValue(), typeof(decimal), true))))))));
		}
		public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Formats a constant label, so this text is the same on every band instance.
			e.Value = Text67.TextFormat.Format(this.CheckExcelValue(sender, "Integral"));
		}
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text33.TextFormat.Format(this.CheckExcelValue(sender, TotalComandasPdvTurno.descricao));
		}
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Per-row gross value in the totals section, the term that the `Text28` group total
			// accumulates.
			e.Value = Text21.TextFormat.Format(this.CheckExcelValue(sender, (TotalComandasPdvTurno.totvenda - TotalComandasPdvTurno.totacres + TotalComandasPdvTurno.totdesc)));
		}
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, TotalComandasPdvTurno.nrcuponscomandasfechadas, true);
		}
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, TotalComandasPdvTurno.nrpessoas, true);
		}
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Row average per comanda in the totals section, with the same zero guards as the
			// detail rows. Summing these values does not give the `Text49` total, which divides
			// the group's sums instead.
			e.Value = Text36.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(TotalComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, (TotalComandasPdvTurno.vlrtotalcomandas / (TotalComandasPdvTurno.qtdcomandas == 0 ? 1 : TotalComandasPdvTurno.qtdcomandas)))));
		}
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Row average per person, guarded like `Text38`'s sibling handlers: a people count of
			// 0 becomes 1, and no closed coupons gives 0.
			e.Value = Text38.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(TotalComandasPdvTurno.nrcuponscomandasfechadas == 0, 0, (TotalComandasPdvTurno.vlrtotalcomandas / (TotalComandasPdvTurno.nrpessoas == 0 ? 1 : TotalComandasPdvTurno.nrpessoas)))));
		}
		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Discount for the current totals row. The group's `Text30` total adds this same
			// column.
			e.Value = Text41.TextFormat.Format(this.CheckExcelValue(sender, TotalComandasPdvTurno.totdesc));
		}
	}
}
