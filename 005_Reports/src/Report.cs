/*
 * Builds a sales report, per payment method, grouped first by sale date and then by point-of-sale
 * code, with subtotals per point of sale, per day and for the whole period. It also has a criteria
 * dialog (Form1) that collects a date range and a point-of-sale range. Pressing OK connects
 * VendasPdv, and its Connecting handler builds the SQL from those dialog controls. During
 * rendering, each total cell's aggregator is reset when its band's BeginRender fires and fed on
 * Rendering. At EndRender a placeholder value is replaced by a delegate that formats the finished
 * sum. The aggregator fields and dialog controls are the state shared between handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System.Data;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Engine;
using System.Xml;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Components.TextFormats;
namespace Reports
{
	///<summary>
	///Класс отчета.
	///</summary>
	public class Report:Stimulsoft.Report.StiReport
	{
		public StiPage Page1;
		public StiPageFooterBand PageFooterBand1;
		public StiText Text6;
		public StiText Text7;
		public StiText Text3;
		public StiReportTitleBand ReportTitleBand1;
		public StiText Text13;
		public StiText Text5;
		public StiText Text9;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text8;
		public StiText Text15;
		public StiGroupHeaderBand GroupHeaderBand2;
		public StiText Text10;
		public StiText Text19;
		public StiText Text48;
		public StiText Text50;
		public StiText Text1;
		public StiDataBand DataBand1;
		public StiText Text17;
		public StiText Text18;
		public StiText Text16;
		public StiText Text36;
		public StiText Text44;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text21;
		/// <summary>
		/// Accumulates SOMAVENDA for the point-of-sale footer (GroupFooterBand1). It is reset in
		/// GroupHeaderBand2__BeginRender and fed in GroupHeaderBand2__Rendering.
		/// </summary>
		public StiSumDecimalFunctionService Text21_Sum = new StiSumDecimalFunctionService();
		public StiText Text22;
		public StiSumDecimalFunctionService Text22_Sum = new StiSumDecimalFunctionService();
		public StiText Text24;
		/// <summary>
		/// Text24 shows a difference of two sums, so it needs this SOMAVENDA aggregator plus
		/// Text24_Sum2 for TOTACRES. Both must be reset and fed together or the net figure drifts.
		/// </summary>
		public StiSumDecimalFunctionService Text24_Sum1 = new StiSumDecimalFunctionService();
		public StiSumDecimalFunctionService Text24_Sum2 = new StiSumDecimalFunctionService();
		public StiText Text11;
		public StiGroupFooterBand GroupFooterBand2;
		public StiText Text28;
		public StiText Text29;
		/// <summary>
		/// Day-level counterpart of Text21_Sum, reset and fed by the GroupHeaderBand1 handlers and
		/// shown in GroupFooterBand2.
		/// </summary>
		public StiSumDecimalFunctionService Text29_Sum = new StiSumDecimalFunctionService();
		public StiText Text30;
		public StiSumDecimalFunctionService Text30_Sum = new StiSumDecimalFunctionService();
		public StiText Text32;
		public StiSumDecimalFunctionService Text32_Sum1 = new StiSumDecimalFunctionService();
		public StiSumDecimalFunctionService Text32_Sum2 = new StiSumDecimalFunctionService();
		public StiText Text33;
		public StiText Text35;
		public StiText Text14;
		public StiFooterBand FooterBand1;
		public StiText Text12;
		/// <summary>
		/// Counts rows for the period footer. DataBand1__Rendering feeds it null, because only the
		/// number of calls matters.
		/// </summary>
		public StiCountFunctionService Text12_Count = new StiCountFunctionService();
		public StiText Text2;
		public StiText Text37;
		/// <summary>
		/// Period-level SOMAVENDA total for FooterBand1, reset and fed by the DataBand1 handlers.
		/// </summary>
		public StiSumDecimalFunctionService Text37_Sum = new StiSumDecimalFunctionService();
		public StiText Text38;
		public StiSumDecimalFunctionService Text38_Sum = new StiSumDecimalFunctionService();
		public StiText Text40;
		public StiSumDecimalFunctionService Text40_Sum1 = new StiSumDecimalFunctionService();
		public StiSumDecimalFunctionService Text40_Sum2 = new StiSumDecimalFunctionService();
		public StiText Text41;
		public StiText Text43;
		public StiText Text20;
		public StiWatermark Page1_Watermark;
		public StiForm Form1;
		public StiLabelControl LabelControl5;
		public StiButtonControl ButtonControl1;
		public StiButtonControl ButtonControl2;
		/// <summary>
		/// The Value of this picker, and of DataFinal, is read twice: by Text9 for the title line
		/// and by GetVendasPdv_SqlCommand for the query filter.
		/// </summary>
		public StiDateTimePickerControl DataInicial;
		public StiDateTimePickerControl DataFinal;
		/// <summary>
		/// Raw text from this box, and from PdvFinal, is pasted into the query's point-of-sale
		/// bounds.
		/// </summary>
		public StiTextBoxControl PdvInicial;
		public StiTextBoxControl PdvFinal;
		public StiLabelControl LabelControl1;
		public StiLabelControl LabelControl2;
		public StiLabelControl LabelControl3;
		public StiLabelControl LabelControl4;
		public StiPrinterSettings Report_PrinterSettings;
		//DataSources
		public Report.VendasPdvDataSource VendasPdv;
		/// <summary>
		/// Its current row supplies the store code and name shown in the page footer by Text3.
		/// </summary>
		public Report.EmpresaDataSource Empresa;

		/// <summary>
		/// All layout, data sources and event wiring are set up in InitializeComponent and its
		/// continuation InitializeComponent2.
		/// </summary>
		public Report()
		{
			this.InitializeComponent();
		}


		/// <summary>
		/// Returns a placeholder marked StoreToPrinted instead of the page text. The real "page N
		/// of M" is filled in by Text6_GetValue_End, which is attached only at the report's
		/// EndRender, once the total page count is known.
		/// </summary>
		public void Text6__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Called after ReportWordsToEnd__EndRender has attached it with SetText. It converts the
		/// engine's PageNofM value to text.
		/// </summary>
		public string Text6_GetValue_End(StiComponent sender)
		{
			return this.ToString(sender, PageNofM, true);
		}

		public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text7__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
		}

		public void Text3__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Joins the store code and trade name with " - ". For example, CODLOJA "01" and
			// FANTASIA "Loja" give "01 - Loja".
			e.Value = this.ToString(sender, Empresa.CODLOJA, true) + @" - " + this.ToString(sender, Empresa.FANTASIA, true);
		}

		public void Text13__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Prefixes the engine's Time value with the issue label for the title band.
			e.Value = "Emissão: " + this.ToString(sender, Time, true);
		}

		public void Text5__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "PDV - Vendas Forma Pagto. Sintético";
		}

		public void Text9__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Both dialog dates are formatted with a two-digit year, unlike the query, which uses
			// a four-digit year.
			e.Value = @"Data De: " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + @" - Ate: " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
		}

		/// <summary>
		/// Supplies the grouping value for the outer group: rows sharing a DTEMISSAO value fall in
		/// one day section.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
		{
			e.Value = VendasPdv.DTEMISSAO;
		}

		public void Text8__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Text8 carries a date format service with pattern "d". The value goes through
			// CheckExcelValue before that format is applied.
			e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DTEMISSAO));
		}

		public void Text15__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Data de Venda..: ";
		}

		/// <summary>
		/// Inner grouping value: within a day, rows are grouped by point-of-sale code.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
		{
			e.Value = VendasPdv.CODPDV;
		}

		public void Text10__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, VendasPdv.CODPDV, true);
		}

		public void Text19__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Nr. PDV..:";
		}

		public void Text48__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Acréscimo";
		}

		public void Text50__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Venda Liq.";
		}

		public void Text1__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Venda Bruta";
		}

		public void Text17__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Gross amount for one payment method row, formatted by the number format set on
			// Text17 in InitializeComponent.
			e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.SOMAVENDA));
		}

		public void Text18__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Text18.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DESCRICAO));
		}

		public void Text16__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, VendasPdv.CODFORMA, true);
		}

		public void Text36__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Text36.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTACRES));
		}

		public void Text44__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Net amount for one row, computed per row rather than from aggregates. For example,
			// SOMAVENDA 120.00 and TOTACRES 20.00 give 100.00.
			e.Value = Text44.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.SOMAVENDA - VendasPdv.TOTACRES));
		}

		/// <summary>
		/// Emits a placeholder marked StoreToPrinted. The displayed total comes later from
		/// Text21_GetValue_End, once GroupHeaderBand2__EndRender has attached it.
		/// </summary>
		public void Text21__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text21_GetValue_End(StiComponent sender)
		{
			// Reads the accumulated sum, converts it to decimal and formats it with Text21's
			// number format.
			return Text21.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text21_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text22__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.TOTACRES)}";
			e.StoreToPrinted = true;
		}

		public string Text22_GetValue_End(StiComponent sender)
		{
			return Text22.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text22_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text24__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The placeholder expression spans lines. Text24_GetValue_End still computes the
			// difference from two separate aggregators rather than evaluating this text.
			e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \r\n Sum(VendasPdv.TOTACRES)\r\n}";
			e.StoreToPrinted = true;
		}

		public string Text24_GetValue_End(StiComponent sender)
		{
			// Subtracts the TOTACRES sum from the SOMAVENDA sum. If Rendering fed rows with sales
			// 100 and 50 and additions 5 and 0, the result is 150 − 5 = 145.
			return Text24.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text24_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text24_Sum2.GetValue(), typeof(decimal), true)));
		}

		public void Text11__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Pdv...:";
		}

		public void Text28__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Total Dia..: ";
		}

		public void Text29__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text29_GetValue_End(StiComponent sender)
		{
			// Day-level gross total, read from Text29_Sum after GroupHeaderBand1__EndRender
			// attached this delegate.
			return Text29.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text29_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text30__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.TOTACRES)}";
			e.StoreToPrinted = true;
		}

		public string Text30_GetValue_End(StiComponent sender)
		{
			return Text30.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text30_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text32__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \r\n Sum(VendasPdv.TOTACRES)\r\n}";
			e.StoreToPrinted = true;
		}

		public string Text32_GetValue_End(StiComponent sender)
		{
			// Day-level net total: the SOMAVENDA sum minus the TOTACRES sum, both fed by
			// GroupHeaderBand1__Rendering.
			return Text32.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text32_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text32_Sum2.GetValue(), typeof(decimal), true)));
		}

		public void Text33__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Acréscimos:";
		}

		public void Text35__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Total Líq..:";
		}

		public void Text14__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Dia";
		}

		public void Text12__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Placeholder for the row count. Text12_GetValue_End later produces the label followed
			// by the count.
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(StiComponent sender)
		{
			// The count is converted to long before formatting. For example, three DataBand1
			// Rendering calls yield "Nr. de Registros: 3".
			return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
		}

		public void Text2__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Total Periodo..:";
		}

		public void Text37__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text37_GetValue_End(StiComponent sender)
		{
			// Period gross total shown in FooterBand1, taken from Text37_Sum, which
			// DataBand1__Rendering feeds.
			return Text37.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text38__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.TOTACRES)}";
			e.StoreToPrinted = true;
		}

		public string Text38_GetValue_End(StiComponent sender)
		{
			return Text38.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text40__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \r\n Sum(VendasPdv.TOTACRES)\r\n}";
			e.StoreToPrinted = true;
		}

		public string Text40_GetValue_End(StiComponent sender)
		{
			// Period net total. For example, summed sales of 1000 and summed additions of 40 give
			// 960.
			return Text40.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text40_Sum2.GetValue(), typeof(decimal), true)));
		}

		public void Text41__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Acréscimos:";
		}

		public void Text43__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Total Líq..:";
		}

		public void Text20__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Período";
		}



		/// <summary>
		/// The OK button also carries DialogResult.OK. Connect raises VendasPdv's Connecting event,
		/// so the query is rebuilt from the dialog values at that moment.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			this.VendasPdv.Connect();
		}



		/// <summary>
		/// Starts a fresh point-of-sale subtotal. Each aggregator is re-initialised and its text
		/// cleared, so values from the previous group do not carry into the next footer.
		/// </summary>
		public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
		{
			this.Text21_Sum.Init();
			this.Text21.TextValue = "";
			this.Text22_Sum.Init();
			this.Text22.TextValue = "";
			this.Text24_Sum1.Init();
			this.Text24.TextValue = "";
			this.Text24_Sum2.Init();
			this.Text24.TextValue = "";
		}

		/// <summary>
		/// Swaps the placeholders of the three point-of-sale footer cells for delegates that format
		/// the finished sums.
		/// </summary>
		public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
		{
			this.Text21.SetText(new StiGetValue(Text21_GetValue_End));
			this.Text22.SetText(new StiGetValue(Text22_GetValue_End));
			this.Text24.SetText(new StiGetValue(Text24_GetValue_End));
		}

		/// <summary>
		/// Same reset as GroupHeaderBand2__BeginRender, but for the day-level aggregators shown in
		/// GroupFooterBand2.
		/// </summary>
		public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
		{
			this.Text29_Sum.Init();
			this.Text29.TextValue = "";
			this.Text30_Sum.Init();
			this.Text30.TextValue = "";
			this.Text32_Sum1.Init();
			this.Text32.TextValue = "";
			this.Text32_Sum2.Init();
			this.Text32.TextValue = "";
		}

		public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
		{
			this.Text29.SetText(new StiGetValue(Text29_GetValue_End));
			this.Text30.SetText(new StiGetValue(Text30_GetValue_End));
			this.Text32.SetText(new StiGetValue(Text32_GetValue_End));
		}

		/// <summary>
		/// Resets the period-level count and sums once DataBand1 begins. Their totals cover every
		/// row the band renders and are shown in FooterBand1.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			this.Text12_Count.Init();
			this.Text12.TextValue = "";
			this.Text37_Sum.Init();
			this.Text37.TextValue = "";
			this.Text38_Sum.Init();
			this.Text38.TextValue = "";
			this.Text40_Sum1.Init();
			this.Text40.TextValue = "";
			this.Text40_Sum2.Init();
			this.Text40.TextValue = "";
		}

		/// <summary>
		/// Attaches the final-value delegates for the period footer, including the row count.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			this.Text12.SetText(new StiGetValue(Text12_GetValue_End));
			this.Text37.SetText(new StiGetValue(Text37_GetValue_End));
			this.Text38.SetText(new StiGetValue(Text38_GetValue_End));
			this.Text40.SetText(new StiGetValue(Text40_GetValue_End));
		}



		public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
		{
			// Adds the current VendasPdv row to both point-of-sale sums. Text24 needs both
			// amounts, so the same two fields are also fed to Text24_Sum1 and Text24_Sum2.
			this.Text21_Sum.CalcItem(VendasPdv.SOMAVENDA);
			this.Text22_Sum.CalcItem(VendasPdv.TOTACRES);
			this.Text24_Sum1.CalcItem(VendasPdv.SOMAVENDA);
			this.Text24_Sum2.CalcItem(VendasPdv.TOTACRES);
		}

		public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
		{
			// Adds the current row to the day-level sums, in the same pattern as the point-of-sale
			// handler.
			this.Text29_Sum.CalcItem(VendasPdv.SOMAVENDA);
			this.Text30_Sum.CalcItem(VendasPdv.TOTACRES);
			this.Text32_Sum1.CalcItem(VendasPdv.SOMAVENDA);
			this.Text32_Sum2.CalcItem(VendasPdv.TOTACRES);
		}

		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			// Counts the row and adds its amounts to every period-level aggregator.
			this.Text12_Count.CalcItem(null);
			this.Text37_Sum.CalcItem(VendasPdv.SOMAVENDA);
			this.Text38_Sum.CalcItem(VendasPdv.TOTACRES);
			this.Text40_Sum1.CalcItem(VendasPdv.SOMAVENDA);
			this.Text40_Sum2.CalcItem(VendasPdv.TOTACRES);
		}

		/// <summary>
		/// Attached to the report's own EndRender, after all pages exist, so Text6 can resolve its
		/// page-of-pages text.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			this.Text6.SetText(new StiGetValue(Text6_GetValue_End));
		}

		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// Creates every band, text cell and dialog control, and sets their geometry and formats.
		/// The work is split across this method and InitializeComponent2, which it calls at its end
		/// to finish parenting and to wire events and data sources.
		/// </summary>
		private void InitializeComponent()
		{
			this.Empresa = new EmpresaDataSource();
			this.VendasPdv = new VendasPdvDataSource();
			this.NeedsCompiling = false;
			this.EngineVersion = StiEngineVersion.EngineV1;
			string[] referencedAssemblies = {@"System.Dll",@"System.Drawing.Dll",@"System.Windows.Forms.Dll",@"System.Data.Dll",@"System.Xml.Dll",@"Stimulsoft.Base.Dll",@"Stimulsoft.Controls.Dll",@"Stimulsoft.Report.Dll"};
			this.ReferencedAssemblies = referencedAssemblies;
			this.ReportAlias = "Simple List";
			this.ReportChanged = new System.DateTime(2011, 1, 20, 11, 58, 23, 500);
			this.ReportCreated = System.DateTime.Parse("2004-5-29 10:59", System.Globalization.DateTimeFormatInfo.InvariantInfo);
			this.ReportGuid = "942a10bb8c6d4481b309f0163895bc53";
			this.ReportName = "Report";
			this.ReportUnit = StiReportUnitType.Centimeters;
			this.ScriptLanguage = StiReportLanguageType.CSharp;
			this.Page1 = new StiPage();
			this.Page1.Guid = "d1417f04c3c944c8831f6ce617919c61";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageFooterBand1 = new StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6 = new StiText();
			this.Text6.ClientRectangle = new RectangleD(17, 0, 2, 0.8);
			this.Text6.DockStyle = StiDockStyle.Right;
			this.Text6.HorAlignment = StiTextHorAlignment.Right;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new StiGetValueEventHandler(Text6__GetValue);
			this.Text6.VertAlignment = StiVertAlignment.Center;
			this.Text6.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text6.Guid = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text7 = new StiText();
			this.Text7.ClientRectangle = new RectangleD(0, 0, 3.2, 0.8);
			this.Text7.DockStyle = StiDockStyle.Left;
			this.Text7.GetHyperlink += new StiValueEventHandler(Text7__GetHyperlink);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new StiGetValueEventHandler(Text7__GetValue);
			this.Text7.Type = StiSystemTextType.DataColumn;
			this.Text7.VertAlignment = StiVertAlignment.Center;
			this.Text7.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text7.Guid = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text3 = new StiText();
			this.Text3.ClientRectangle = new RectangleD(3.2, 0, 13.8, 0.8);
			this.Text3.DockStyle = StiDockStyle.Right;
			this.Text3.Guid = "26692c3af837465c88ea8ee40804765c";
			this.Text3.HorAlignment = StiTextHorAlignment.Center;
			this.Text3.Name = "Text3";
			this.Text3.GetValue += new StiGetValueEventHandler(Text3__GetValue);
			this.Text3.Type = StiSystemTextType.DataColumn;
			this.Text3.VertAlignment = StiVertAlignment.Center;
			this.Text3.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text3.Interaction = null;
			this.Text3.Margins = new StiMargins(0, 0, 0, 0);
			this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			this.ReportTitleBand1 = new StiReportTitleBand();
			this.ReportTitleBand1.ClientRectangle = new RectangleD(0, 0.4, 19, 1.6);
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.ReportTitleBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13 = new StiText();
			this.Text13.ClientRectangle = new RectangleD(15, 0.2, 4, 0.4);
			this.Text13.HorAlignment = StiTextHorAlignment.Right;
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new StiGetValueEventHandler(Text13__GetValue);
			this.Text13.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text13.Guid = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new StiMargins(0, 0, 0, 0);
			this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text5 = new StiText();
			this.Text5.ClientRectangle = new RectangleD(0.2, 0.2, 12.8, 0.8);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new StiGetValueEventHandler(Text5__GetValue);
			this.Text5.VertAlignment = StiVertAlignment.Center;
			this.Text5.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
			this.Text5.Guid = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text9 = new StiText();
			this.Text9.ClientRectangle = new RectangleD(0.2, 1, 11.8, 0.4);
			this.Text9.Name = "Text9";
			this.Text9.GetValue += new StiGetValueEventHandler(Text9__GetValue);
			this.Text9.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text9.Guid = null;
			this.Text9.Interaction = null;
			this.Text9.Margins = new StiMargins(0, 0, 0, 0);
			this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
			this.GroupHeaderBand1 = new StiGroupHeaderBand();
			this.GroupHeaderBand1.ClientRectangle = new RectangleD(0, 2.8, 19, 0.4);
			this.GroupHeaderBand1.GetValue += new StiValueEventHandler(GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.SortDirection = StiGroupSortDirection.None;
			this.GroupHeaderBand1.Border = new StiBorder(StiBorderSides.Top, System.Drawing.Color.Black, 1, StiPenStyle.DashDot, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand1.Brush = new StiSolidBrush(System.Drawing.Color.Silver);
			this.Text8 = new StiText();
			this.Text8.ClientRectangle = new RectangleD(2.8, 0, 2.4, 0.4);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new StiGetValueEventHandler(Text8__GetValue);
			this.Text8.VertAlignment = StiVertAlignment.Center;
			this.Text8.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text8.Guid = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new StiMargins(0, 0, 0, 0);
			this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextFormat = new StiDateFormatService("d", " ");
			this.Text8.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text15 = new StiText();
			this.Text15.ClientRectangle = new RectangleD(0.2, 0, 2.4, 0.4);
			this.Text15.Name = "Text15";
			this.Text15.GetValue += new StiGetValueEventHandler(Text15__GetValue);
			this.Text15.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text15.Guid = null;
			this.Text15.Interaction = null;
			this.Text15.Margins = new StiMargins(0, 0, 0, 0);
			this.Text15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			this.GroupHeaderBand2 = new StiGroupHeaderBand();
			this.GroupHeaderBand2.ClientRectangle = new RectangleD(0, 4, 19, 0.4);
			this.GroupHeaderBand2.GetValue += new StiValueEventHandler(GroupHeaderBand2__GetValue);
			this.GroupHeaderBand2.Name = "GroupHeaderBand2";
			this.GroupHeaderBand2.SortDirection = StiGroupSortDirection.None;
			this.GroupHeaderBand2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand2.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
			this.Text10 = new StiText();
			this.Text10.ClientRectangle = new RectangleD(2.8, 0, 1.6, 0.4);
			this.Text10.Name = "Text10";
			this.Text10.GetValue += new StiGetValueEventHandler(Text10__GetValue);
			this.Text10.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text10.Guid = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new StiMargins(0, 0, 0, 0);
			this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text19 = new StiText();
			this.Text19.ClientRectangle = new RectangleD(1, 0, 1.6, 0.4);
			this.Text19.Name = "Text19";
			this.Text19.GetValue += new StiGetValueEventHandler(Text19__GetValue);
			this.Text19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text19.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text19.Guid = null;
			this.Text19.Interaction = null;
			this.Text19.Margins = new StiMargins(0, 0, 0, 0);
			this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text19.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text48 = new StiText();
			this.Text48.ClientRectangle = new RectangleD(13.2, 0, 1.6, 0.4);
			this.Text48.HorAlignment = StiTextHorAlignment.Right;
			this.Text48.Name = "Text48";
			this.Text48.GetValue += new StiGetValueEventHandler(Text48__GetValue);
			this.Text48.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text48.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text48.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text48.Guid = null;
			this.Text48.Interaction = null;
			this.Text48.Margins = new StiMargins(0, 0, 0, 0);
			this.Text48.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text48.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text50 = new StiText();
			this.Text50.ClientRectangle = new RectangleD(15.2, 0, 2, 0.4);
			this.Text50.HorAlignment = StiTextHorAlignment.Right;
			this.Text50.Name = "Text50";
			this.Text50.GetValue += new StiGetValueEventHandler(Text50__GetValue);
			this.Text50.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text50.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text50.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text50.Guid = null;
			this.Text50.Interaction = null;
			this.Text50.Margins = new StiMargins(0, 0, 0, 0);
			this.Text50.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text50.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1 = new StiText();
			this.Text1.ClientRectangle = new RectangleD(10.8, 0, 2, 0.4);
			this.Text1.HorAlignment = StiTextHorAlignment.Right;
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new StiGetValueEventHandler(Text1__GetValue);
			this.Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text1.Guid = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new StiMargins(0, 0, 0, 0);
			this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand2.Guid = null;
			this.GroupHeaderBand2.Interaction = null;
			this.DataBand1 = new StiDataBand();
			this.DataBand1.ClientRectangle = new RectangleD(0, 5.2, 19, 0.6);
			this.DataBand1.DataSourceName = "VendasPdv";
			this.DataBand1.KeepGroupTogether = true;
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new string[0];
			this.DataBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17 = new StiText();
			this.Text17.ClientRectangle = new RectangleD(10.8, 0, 2, 0.4);
			this.Text17.HorAlignment = StiTextHorAlignment.Right;
			this.Text17.Name = "Text17";
			this.Text17.GetValue += new StiGetValueEventHandler(Text17__GetValue);
			this.Text17.Type = StiSystemTextType.DataColumn;
			this.Text17.VertAlignment = StiVertAlignment.Bottom;
			this.Text17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text17.Guid = null;
			this.Text17.Interaction = null;
			this.Text17.Margins = new StiMargins(0, 0, 0, 0);
			this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text17.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text18 = new StiText();
			this.Text18.ClientRectangle = new RectangleD(3.8, 0, 6.8, 0.4);
			this.Text18.Name = "Text18";
			this.Text18.GetValue += new StiGetValueEventHandler(Text18__GetValue);
			this.Text18.VertAlignment = StiVertAlignment.Center;
			this.Text18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text18.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text18.Guid = null;
			this.Text18.Interaction = null;
			this.Text18.Margins = new StiMargins(0, 0, 0, 0);
			this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text18.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text18.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text16 = new StiText();
			this.Text16.ClientRectangle = new RectangleD(3, 0, 0.8, 0.4);
			this.Text16.Name = "Text16";
			this.Text16.GetValue += new StiGetValueEventHandler(Text16__GetValue);
			this.Text16.VertAlignment = StiVertAlignment.Center;
			this.Text16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text16.Guid = null;
			this.Text16.Interaction = null;
			this.Text16.Margins = new StiMargins(0, 0, 0, 0);
			this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text16.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text36 = new StiText();
			this.Text36.ClientRectangle = new RectangleD(13.2, 0, 1.6, 0.4);
			this.Text36.HorAlignment = StiTextHorAlignment.Right;
			this.Text36.Name = "Text36";
			this.Text36.GetValue += new StiGetValueEventHandler(Text36__GetValue);
			this.Text36.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text36.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text36.Guid = null;
			this.Text36.Interaction = null;
			this.Text36.Margins = new StiMargins(0, 0, 0, 0);
			this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text36.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text36.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text44 = new StiText();
			this.Text44.ClientRectangle = new RectangleD(15.2, 0, 2, 0.4);
			this.Text44.HorAlignment = StiTextHorAlignment.Right;
			this.Text44.Name = "Text44";
			this.Text44.GetValue += new StiGetValueEventHandler(Text44__GetValue);
			this.Text44.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text44.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text44.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text44.Guid = null;
			this.Text44.Interaction = null;
			this.Text44.Margins = new StiMargins(0, 0, 0, 0);
			this.Text44.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text44.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text44.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			this.GroupFooterBand1 = new StiGroupFooterBand();
			this.GroupFooterBand1.ClientRectangle = new RectangleD(0, 6.6, 19, 0.8);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new StiBorder(StiBorderSides.Top | StiBorderSides.Bottom, System.Drawing.Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text21 = new StiText();
			this.Text21.ClientRectangle = new RectangleD(10.8, 0.2, 2, 0.4);
			this.Text21.HorAlignment = StiTextHorAlignment.Right;
			this.Text21.Name = "Text21";
			this.Text21.GetValue += new StiGetValueEventHandler(Text21__GetValue);
			this.Text21.Type = StiSystemTextType.DataColumn;
			this.Text21.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text21.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text21.Guid = null;
			this.Text21.Interaction = null;
			this.Text21.Margins = new StiMargins(0, 0, 0, 0);
			this.Text21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text21.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text21.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text22 = new StiText();
			this.Text22.ClientRectangle = new RectangleD(13.2, 0.2, 1.6, 0.4);
			this.Text22.HorAlignment = StiTextHorAlignment.Right;
			this.Text22.Name = "Text22";
			this.Text22.GetValue += new StiGetValueEventHandler(Text22__GetValue);
			this.Text22.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text22.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text22.Guid = null;
			this.Text22.Interaction = null;
			this.Text22.Margins = new StiMargins(0, 0, 0, 0);
			this.Text22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text22.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text22.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text24 = new StiText();
			this.Text24.ClientRectangle = new RectangleD(15.2, 0.2, 2, 0.4);
			this.Text24.HorAlignment = StiTextHorAlignment.Right;
			this.Text24.Name = "Text24";
			this.Text24.GetValue += new StiGetValueEventHandler(Text24__GetValue);
			this.Text24.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text24.Guid = null;
			this.Text24.Interaction = null;
			this.Text24.Margins = new StiMargins(0, 0, 0, 0);
			this.Text24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text24.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text11 = new StiText();
			this.Text11.ClientRectangle = new RectangleD(1, 0.2, 3, 0.4);
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new StiGetValueEventHandler(Text11__GetValue);
			this.Text11.Type = StiSystemTextType.DataColumn;
			this.Text11.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Text11.Guid = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			this.GroupFooterBand2 = new StiGroupFooterBand();
			this.GroupFooterBand2.ClientRectangle = new RectangleD(0, 8.2, 19, 1.6);
			this.GroupFooterBand2.Name = "GroupFooterBand2";
			this.GroupFooterBand2.Border = new StiBorder(StiBorderSides.Top | StiBorderSides.Bottom, System.Drawing.Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text28 = new StiText();
			this.Text28.ClientRectangle = new RectangleD(13.4, 0.2, 1.6, 0.4);
			this.Text28.Name = "Text28";
			this.Text28.GetValue += new StiGetValueEventHandler(Text28__GetValue);
			this.Text28.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text28.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text28.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text28.Guid = null;
			this.Text28.Interaction = null;
			this.Text28.Margins = new StiMargins(0, 0, 0, 0);
			this.Text28.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text28.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text29 = new StiText();
			this.Text29.ClientRectangle = new RectangleD(15.2, 0.2, 2, 0.4);
			this.Text29.HorAlignment = StiTextHorAlignment.Right;
			this.Text29.Name = "Text29";
			this.Text29.GetValue += new StiGetValueEventHandler(Text29__GetValue);
			this.Text29.Type = StiSystemTextType.DataColumn;
			this.Text29.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text29.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text29.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text29.Guid = null;
			this.Text29.Interaction = null;
			this.Text29.Margins = new StiMargins(0, 0, 0, 0);
			this.Text29.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text29.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text29.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text30 = new StiText();
			this.Text30.ClientRectangle = new RectangleD(10.4, 0.2, 2, 0.4);
			this.Text30.HorAlignment = StiTextHorAlignment.Right;
			this.Text30.Name = "Text30";
			this.Text30.GetValue += new StiGetValueEventHandler(Text30__GetValue);
			this.Text30.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text30.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text30.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text30.Guid = null;
			this.Text30.Interaction = null;
			this.Text30.Margins = new StiMargins(0, 0, 0, 0);
			this.Text30.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text30.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text30.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text32 = new StiText();
			this.Text32.ClientRectangle = new RectangleD(15.2, 1, 2, 0.4);
			this.Text32.HorAlignment = StiTextHorAlignment.Right;
			this.Text32.Name = "Text32";
			this.Text32.GetValue += new StiGetValueEventHandler(Text32__GetValue);
			this.Text32.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text32.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text32.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text32.Guid = null;
			this.Text32.Interaction = null;
			this.Text32.Margins = new StiMargins(0, 0, 0, 0);
			this.Text32.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text32.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text32.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text33 = new StiText();
			this.Text33.ClientRectangle = new RectangleD(8.4, 0.2, 1.8, 0.4);
			this.Text33.Name = "Text33";
			this.Text33.GetValue += new StiGetValueEventHandler(Text33__GetValue);
			this.Text33.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text33.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text33.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text33.Guid = null;
			this.Text33.Interaction = null;
			this.Text33.Margins = new StiMargins(0, 0, 0, 0);
			this.Text33.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text33.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text35 = new StiText();
			this.Text35.ClientRectangle = new RectangleD(13.4, 1, 1.6, 0.4);
			this.Text35.Name = "Text35";
			this.Text35.GetValue += new StiGetValueEventHandler(Text35__GetValue);
			this.Text35.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text35.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text35.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text35.Guid = null;
			this.Text35.Interaction = null;
			this.Text35.Margins = new StiMargins(0, 0, 0, 0);
			this.Text35.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text35.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text14 = new StiText();
			this.Text14.ClientRectangle = new RectangleD(1, 0.2, 3, 0.4);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += new StiGetValueEventHandler(Text14__GetValue);
			this.Text14.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text14.Guid = null;
			this.Text14.Interaction = null;
			this.Text14.Margins = new StiMargins(0, 0, 0, 0);
			this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooterBand2.Guid = null;
			this.GroupFooterBand2.Interaction = null;
			this.FooterBand1 = new StiFooterBand();
			this.FooterBand1.ClientRectangle = new RectangleD(0, 10.6, 19, 1.6);
			this.FooterBand1.Name = "FooterBand1";
			this.FooterBand1.Border = new StiBorder(StiBorderSides.Top | StiBorderSides.Bottom, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.FooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12 = new StiText();
			this.Text12.ClientRectangle = new RectangleD(0.2, 1, 3.6, 0.4);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new StiGetValueEventHandler(Text12__GetValue);
			this.Text12.VertAlignment = StiVertAlignment.Center;
			this.Text12.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
			this.Text12.Guid = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new StiMargins(0, 0, 0, 0);
			this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2 = new StiText();
			this.Text2.ClientRectangle = new RectangleD(12.8, 0.2, 2.2, 0.4);
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new StiGetValueEventHandler(Text2__GetValue);
			this.Text2.VertAlignment = StiVertAlignment.Center;
			this.Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text2.Guid = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text37 = new StiText();
			this.Text37.ClientRectangle = new RectangleD(15.2, 0.2, 2, 0.4);
			this.Text37.HorAlignment = StiTextHorAlignment.Right;
			this.Text37.Name = "Text37";
			this.Text37.GetValue += new StiGetValueEventHandler(Text37__GetValue);
			this.Text37.Type = StiSystemTextType.DataColumn;
			this.Text37.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text37.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text37.Guid = null;
			this.Text37.Interaction = null;
			this.Text37.Margins = new StiMargins(0, 0, 0, 0);
			this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text37.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text37.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text38 = new StiText();
			this.Text38.ClientRectangle = new RectangleD(10.4, 0.2, 2, 0.4);
			this.Text38.HorAlignment = StiTextHorAlignment.Right;
			this.Text38.Name = "Text38";
			this.Text38.GetValue += new StiGetValueEventHandler(Text38__GetValue);
			this.Text38.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text38.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text38.Guid = null;
			this.Text38.Interaction = null;
			this.Text38.Margins = new StiMargins(0, 0, 0, 0);
			this.Text38.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text38.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text38.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text40 = new StiText();
			this.Text40.ClientRectangle = new RectangleD(15.2, 1, 2, 0.4);
			this.Text40.HorAlignment = StiTextHorAlignment.Right;
			this.Text40.Name = "Text40";
			this.Text40.GetValue += new StiGetValueEventHandler(Text40__GetValue);
			this.Text40.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text40.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text40.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text40.Guid = null;
			this.Text40.Interaction = null;
			this.Text40.Margins = new StiMargins(0, 0, 0, 0);
			this.Text40.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text40.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text40.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text41 = new StiText();
			this.Text41.ClientRectangle = new RectangleD(8.4, 0.2, 1.8, 0.4);
			this.Text41.Name = "Text41";
			this.Text41.GetValue += new StiGetValueEventHandler(Text41__GetValue);
			this.Text41.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text41.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text41.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text41.Guid = null;
			this.Text41.Interaction = null;
			this.Text41.Margins = new StiMargins(0, 0, 0, 0);
			this.Text41.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text41.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text43 = new StiText();
			this.Text43.ClientRectangle = new RectangleD(13.4, 1, 1.6, 0.4);
			this.Text43.Name = "Text43";
			this.Text43.GetValue += new StiGetValueEventHandler(Text43__GetValue);
			this.Text43.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text43.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text43.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text43.Guid = null;
			this.Text43.Interaction = null;
			this.Text43.Margins = new StiMargins(0, 0, 0, 0);
			this.Text43.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text43.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text20 = new StiText();
			this.Text20.ClientRectangle = new RectangleD(1, 0.2, 3, 0.4);
			this.Text20.Name = "Text20";
			this.Text20.GetValue += new StiGetValueEventHandler(Text20__GetValue);
			this.Text20.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text20.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text20.Guid = null;
			this.Text20.Interaction = null;
			this.Text20.Margins = new StiMargins(0, 0, 0, 0);
			this.Text20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text20.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new StiMargins(1, 1, 1, 1);
			this.Page1_Watermark = new StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F, System.Drawing.FontStyle.Regular);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			this.Form1 = new StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "1c8286c40eb34eb9a1b768b50af801cb";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(232, 213);
			this.Form1.Text = "Informe os Critérios";
			this.LabelControl5 = new StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new RectangleD(8, 168, 152, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Guid = "65671e5e6b254dca9130cfc8659b9fd3";
			this.LabelControl5.Location = new System.Drawing.Point(8, 168);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.ButtonControl1 = new StiButtonControl();
			this.ButtonControl1.ClientRectangle = new RectangleD(8, 136, 96, 24);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Guid = "514ffb8a74904a619d8b33560030e7ec";
			this.ButtonControl1.Location = new System.Drawing.Point(8, 136);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);
			this.ButtonControl2 = new StiButtonControl();
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new RectangleD(112, 136, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Guid = "b8ed6a52f9924bd29f82365178cda251";
			this.ButtonControl2.Location = new System.Drawing.Point(112, 136);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.ButtonControl2.Image = null;
			this.DataInicial = new StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new RectangleD(88, 8, 120, 20);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Guid = "f822c4764dcc4fa1801be4fb4a4b0b8a";
			this.DataInicial.Location = new System.Drawing.Point(88, 8);
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = System.DateTime.Parse("01/01/1753 00:00:00", System.Globalization.DateTimeFormatInfo.InvariantInfo);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(120, 20);
			this.DataInicial.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.DataFinal = new StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new RectangleD(88, 40, 120, 20);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Guid = "ce44efd5d502475db21fcbfc93bd96d5";
			this.DataFinal.Location = new System.Drawing.Point(88, 40);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = System.DateTime.Parse("01/01/1753 00:00:00", System.Globalization.DateTimeFormatInfo.InvariantInfo);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(120, 20);
			this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.PdvInicial = new StiTextBoxControl();
			this.PdvInicial.BackColor = System.Drawing.SystemColors.Window;
			this.PdvInicial.ClientRectangle = new RectangleD(88, 72, 120, 20);
			this.PdvInicial.ForeColor = System.Drawing.Color.Black;
			this.PdvInicial.Guid = "523954e3c8fb4d729dadd727d0181a4c";
			this.PdvInicial.Location = new System.Drawing.Point(88, 72);
			this.PdvInicial.Name = "PdvInicial";
			this.PdvInicial.Size = new System.Drawing.Size(120, 20);
			this.PdvInicial.Text = "1";
			this.PdvInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.PdvFinal = new StiTextBoxControl();
			this.PdvFinal.BackColor = System.Drawing.SystemColors.Window;
			this.PdvFinal.ClientRectangle = new RectangleD(88, 104, 120, 20);
			this.PdvFinal.ForeColor = System.Drawing.Color.Black;
			this.PdvFinal.Guid = "ea7e98217ca949c394e44b247bd3d2e2";
			this.PdvFinal.Location = new System.Drawing.Point(88, 104);
			this.PdvFinal.Name = "PdvFinal";
			this.PdvFinal.Size = new System.Drawing.Size(120, 20);
			this.PdvFinal.Text = "99";
			this.PdvFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.LabelControl1 = new StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 72, 16);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Guid = "8e49f190a4a14b41b26e558b1e0f825c";
			this.LabelControl1.Location = new System.Drawing.Point(8, 8);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(72, 16);
			this.LabelControl1.Text = "Data Inicial : ";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.LabelControl2 = new StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 72, 16);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Guid = "a4fffd8912fb490abddfdcc497479518";
			this.LabelControl2.Location = new System.Drawing.Point(8, 40);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(72, 16);
			this.LabelControl2.Text = "Data Final : ";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.LabelControl3 = new StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 72, 16);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Guid = "71a97c3edde943db81be7378c5a89952";
			this.LabelControl3.Location = new System.Drawing.Point(8, 72);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(72, 16);
			this.LabelControl3.Text = "Pdv De :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.LabelControl4 = new StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 72, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Guid = "e424bae605244558b8eed353d4578d4d";
			this.LabelControl4.Location = new System.Drawing.Point(8, 104);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(72, 16);
			this.LabelControl4.Text = "Pdv Até :";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			this.Report_PrinterSettings = new StiPrinterSettings();
			this.ReportAuthor = null;
			this.ReportDescription = null;
			this.PrinterSettings = this.Report_PrinterSettings;
			//PageComponents 
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.ReportTitleBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeaderBand1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand1;
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.GroupHeaderBand2;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.GroupHeaderBand2;
			this.Text48.Page = this.Page1;
			this.Text48.Parent = this.GroupHeaderBand2;
			this.Text50.Page = this.Page1;
			this.Text50.Parent = this.GroupHeaderBand2;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.GroupHeaderBand2;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.DataBand1;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.DataBand1;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.DataBand1;
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.DataBand1;
			this.Text44.Page = this.Page1;
			this.InitializeComponent2();
		}

		/// <summary>
		/// Continues InitializeComponent. It assigns Page and Parent for the remaining components,
		/// attaches render handlers, registers aggregators and fills each band's component list.
		/// </summary>
		public void InitializeComponent2()
		{
			this.Text44.Parent = this.DataBand1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GroupFooterBand1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GroupFooterBand1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.GroupFooterBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GroupFooterBand1;
			this.GroupFooterBand2.Page = this.Page1;
			this.GroupFooterBand2.Parent = this.Page1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.GroupFooterBand2;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.GroupFooterBand2;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.GroupFooterBand2;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.GroupFooterBand2;
			this.Text33.Page = this.Page1;
			this.Text33.Parent = this.GroupFooterBand2;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.GroupFooterBand2;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupFooterBand2;
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.FooterBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.FooterBand1;
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.FooterBand1;
			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.FooterBand1;
			this.Text41.Page = this.Page1;
			this.Text41.Parent = this.FooterBand1;
			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.FooterBand1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.FooterBand1;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.Form1;
			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.Form1;
			this.PdvInicial.Page = this.Form1;
			this.PdvInicial.Parent = this.Form1;
			this.PdvFinal.Page = this.Form1;
			this.PdvFinal.Parent = this.Form1;
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.Form1;
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.Form1;
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.Form1;
			// These subscriptions tie the BeginRender, Rendering and EndRender handlers to their
			// bands. Removing one leaves a total either unreset, unfed or showing its placeholder.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// Hooked on the report rather than on a band, so it runs once after the whole document
			// is rendered.
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// Registers all thirteen aggregator fields declared on the class with the report.
			this.AggregateFunctions = new Stimulsoft.Report.Dictionary.StiAggregateFunctionService[]
			{this.Text21_Sum, this.Text22_Sum, this.Text24_Sum1, this.Text24_Sum2, this.Text29_Sum, this.Text30_Sum, this.Text32_Sum1, this.Text32_Sum2, this.Text12_Count, this.Text37_Sum, this.Text38_Sum, this.Text40_Sum1, this.Text40_Sum2};
			// Page1
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text6,
			this.Text7,
			this.Text3});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text13,
			this.Text5,
			this.Text9});
			this.GroupHeaderBand1.Components.Clear();
			// Day header: the label Text15 and the formatted date Text8.
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text8,
			this.Text15});
			this.GroupHeaderBand2.Components.Clear();
			// Point-of-sale header: the code, its label and the column captions for gross,
			// addition and net.
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text10,
			this.Text19,
			this.Text48,
			this.Text50,
			this.Text1});
			this.DataBand1.Components.Clear();
			// One row per payment method: code, description, gross, addition and net.
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text17,
			this.Text18,
			this.Text16,
			this.Text36,
			this.Text44});
			this.GroupFooterBand1.Components.Clear();
			// Point-of-sale subtotal cells, fed by the GroupHeaderBand2 aggregators.
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text21,
			this.Text22,
			this.Text24,
			this.Text11});
			this.GroupFooterBand2.Components.Clear();
			// Day subtotal cells, fed by the GroupHeaderBand1 aggregators.
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text28,
			this.Text29,
			this.Text30,
			this.Text32,
			this.Text33,
			this.Text35,
			this.Text14});
			this.FooterBand1.Components.Clear();
			// Period totals and the row count, fed by the DataBand1 aggregators.
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text12,
			this.Text2,
			this.Text37,
			this.Text38,
			this.Text40,
			this.Text41,
			this.Text43,
			this.Text20});
			this.Page1.Components.Clear();
			// Component order on the page: outer group header, inner group header, data band,
			// inner footer, outer footer, then the report footer.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.PageFooterBand1,
			this.ReportTitleBand1,
			this.GroupHeaderBand1,
			this.GroupHeaderBand2,
			this.DataBand1,
			this.GroupFooterBand1,
			this.GroupFooterBand2,
			this.FooterBand1});
			// Form1
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.LabelControl5,
			this.ButtonControl1,
			this.ButtonControl2,
			this.DataInicial,
			this.DataFinal,
			this.PdvInicial,
			this.PdvFinal,
			this.LabelControl1,
			this.LabelControl2,
			this.LabelControl3,
			this.LabelControl4});
			this.Pages.Clear();
			// The dialog Form1 is registered as a page alongside Page1.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] { this.Page1,this.Form1});
			// VendasPdv
			this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("SOMAVENDA", "SOMAVENDA", "SOMAVENDA", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORMA", "CODFORMA", "CODFORMA", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			// Six columns are declared here, and their names match the typed properties of
			// VendasPdvDataSource and the aliases in its query.
			this.DataSources.Add(this.VendasPdv);
			// Empresa
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			// Both data sources pass this connection name to their base constructors, so renaming
			// it here requires renaming it there.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", @"Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
			
			// Queries are assigned at connect time, not here, so the SQL reflects the dialog
			// values in effect when Connect runs.
			this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}
		/// <summary>
		/// Sums paid amount and addition per date, point of sale and payment method. The date
		/// bounds are formatted with a four-digit year, and any single quote in the point-of-sale
		/// texts is doubled before being placed inside quotes. The ORDER BY, date then point of
		/// sale, keeps each group's rows together, and both group headers set SortDirection to
		/// None.
		/// </summary>
		public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
		{
			this.VendasPdv.SqlCommand = @"select sum(vdaforma.vlrformapgto) as somavenda,
       sum(vdaforma.vlracres) as totacres,
       vda.dtemissao, vdaforma.codforma, vda.codpdv,
	   formapgto.descricao
  from vdaformapgto vdaforma

inner join vdapdv vda ON
      vda.idvdapdv = vdaforma.idvdapdv
inner join cdformapgto formapgto ON
      formapgto.codforma = vdaforma.codforma

where
  vda.dtemissao>='" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
  vda.dtemissao<='" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
  vda.codpdv>='" + this.ToString((object)this.PdvInicial.Text).Replace("'", "''") + @"' and
  vda.codpdv<='" + this.ToString((object)this.PdvFinal.Text).Replace("'", "''") + @"' and  
  vda.cancelado='N' and
  vda.codmovimento = 100 and
  vda.tipo = 1
	  
group by
   vda.dtemissao, vda.codpdv, vdaforma.codforma, formapgto.descricao
order by
   vda.dtemissao, vda.codpdv, vdaforma.codforma;";
		}

		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			// Reads store code and name with no filter. Text3 shows whichever row is current.
			this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		#endregion StiReport Designer generated code

		#region StiReport Designer database items

		/// <summary>
		/// Typed accessor over the sales query. Each property converts the current row's cell to
		/// the column type declared in InitializeComponent2.
		/// </summary>
		[Serializable()]
		public class VendasPdvDataSource:Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Runs against the LanveNexConnection database defined in the dictionary. The name must
			/// match that entry.
			/// </summary>
			public VendasPdvDataSource():
				base("LanveNexConnection","VendasPdv","VendasPdv","",false,
				false,30)
			{
			}
			public virtual decimal SOMAVENDA
			{
				get
				{
					// The cell is looked up by name, so the query alias must keep producing a
					// SOMAVENDA column. Text44 and the totals depend on this value.
					return (decimal)StiReport.ChangeType(this["SOMAVENDA"],typeof(decimal),true);
				}
			}
			public virtual decimal TOTACRES
			{
				get
				{
					return (decimal)StiReport.ChangeType(this["TOTACRES"],typeof(decimal),true);
				}
			}
			public virtual System.DateTime DTEMISSAO
			{
				get
				{
					return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"],typeof(System.DateTime),true);
				}
			}
			public virtual int CODFORMA
			{
				get
				{
					return (int)StiReport.ChangeType(this["CODFORMA"],typeof(int),true);
				}
			}
			public virtual int CODPDV
			{
				get
				{
					// Group value for the inner group header and the text shown in Text10.
					return (int)StiReport.ChangeType(this["CODPDV"],typeof(int),true);
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return (string)StiReport.ChangeType(this["DESCRICAO"],typeof(string),true);
				}
			}
		}

		/// <summary>
		/// Typed accessor over the store query, used only by the page footer.
		/// </summary>
		[Serializable()]
		public class EmpresaDataSource:Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Same base call as VendasPdvDataSource, differing only in the fifth argument, which
			/// is true here.
			/// </summary>
			public EmpresaDataSource():
				base("LanveNexConnection","Empresa","Empresa","",true,
				false,30)
			{
			}
			public virtual string CODLOJA
			{
				get
				{
					return (string)StiReport.ChangeType(this["CODLOJA"],typeof(string),true);
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return (string)StiReport.ChangeType(this["FANTASIA"],typeof(string),true);
				}
			}
		}
		#endregion StiReport Designer database items
	}
}
