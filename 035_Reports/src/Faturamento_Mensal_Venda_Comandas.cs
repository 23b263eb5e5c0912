/*
 * Builds a monthly sales and command-ticket (comanda) report, grouped by year, on the Stimulsoft
 * report engine. Each text box gets its value from a handler that reads the current VendasPdv row,
 * the Empresa row or the dialog's year pickers. The title band shows the store, the time of issue
 * and the chosen year range. The group header is keyed on VendasPdv.ano and repeats the year and
 * column captions, and the data band prints one row of values per record. The group footer and the
 * footer band print totals through a two-step pattern: the __GetValue handler stores an expression
 * with StoreToPrinted, and the matching _GetValue_End method later builds the final text from the
 * sum services.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Controls.Win.DataVisualization;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report.Blocks;

namespace Reports
{
    public partial class Faturamento_Mensal_Venda_Comandas : Stimulsoft.Report.StiReport
    {
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text2;
		/// <summary>
		/// The four sum services feed the row percentage in Text2_GetValue_End. Following the
		/// stored expression, Sum2 and Sum3 are the sums tested for zero, and Sum4 and Sum5 form
		/// the divisor.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum5;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter1;
		public Stimulsoft.Report.Components.StiText Text28;
		/// <summary>
		/// Each footer total needs one sum service per Sum() in its expression, so a two-operand
		/// total like Text28 has _Sum1 and _Sum2. The numbering follows the order in which the
		/// operands appear in the stored expression.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum2;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum2;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
		public Stimulsoft.Report.Components.StiText Text33;
		/// <summary>
		/// Text33 needs five services: Sum1 to Sum3 are the sale, surcharge and discount terms of
		/// the numerator, Sum4 is the zero test on the coupon count, and Sum5 is the coupon count
		/// used as the divisor.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum5;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text49_Sum5;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum5;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
		/// <summary>
		/// Totals on this band repeat the group footer's expressions, but they run over every row
		/// the data band prints rather than over one year group.
		/// </summary>
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum2;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
		public Stimulsoft.Report.Components.StiText Text39;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum2;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum5;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum4;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum5;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		/// <summary>
		/// Only the year part of these two pickers is read here, by Text9 for the title band.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl AnoDe;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl AnoAte;
		public Stimulsoft.Report.Print.StiPrinterSettings Faturamento_Mensal_Venda_Comandas_PrinterSettings;
		/// <summary>
		/// These are the two data sources the handlers read. Fields are taken from the current
		/// VendasPdv row for data cells and from Empresa for the store heading.
		/// </summary>
		public VendasPdvDataSource VendasPdv;
		public EmpresaDataSource Empresa;

		/// <summary>
		/// The handlers dereference fields such as the sum services and the data sources. They rely
		/// on InitializeComponent having assigned those fields before the report renders.
		/// </summary>
		public Faturamento_Mensal_Venda_Comandas()
        {
            this.InitializeComponent();
		}

		#region Event Handlers

		/// <summary>
		/// Stores a page-number expression instead of a final string. The page count is known only
		/// after every page exists, so the text is finished later by Text6_GetValue_End.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Renders PageNofM once paging is complete. This replaces the placeholder that was kept by
		/// StoreToPrinted.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, PageNofM , true);
		}

		/// <summary>
		/// Supplies a fixed hyperlink target for Text44. The handler below supplies its fixed
		/// two-line caption.
		/// </summary>
		public void Text44__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.com.br";
		}
		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
		}

		/// <summary>
		/// Joins the store code and trade name from the current Empresa row with " - ", for example
		/// "3 - Loja Centro".
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Empresa.CODLOJA , true) + " - " + ToString(sender, Empresa.FANTASIA , true);
		}

		/// <summary>
		/// Time is the report's own render time, so the caption reflects when the report was
		/// generated, not any data value.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + ToString(sender, Time , true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Faturamento Mensal Venda-Comandas";
		}

		/// <summary>
		/// Formats both pickers with "yyyy", so any month or day chosen in them never shows. A
		/// range of 2022 to 2023 prints "Ano De: 2022 - Até: 2023".
		/// </summary>
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ano De: " + ToString(sender, AnoDe.Value.ToString("yyyy") , true) + " - Até: " + ToString(sender, AnoAte.Value.ToString("yyyy") , true);
		}

		/// <summary>
		/// Sets the grouping condition to the year. Rows are grouped by consecutive equal
		/// VendasPdv.ano values, and a new header and footer open whenever the year changes.
		/// </summary>
		public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = VendasPdv.ano;
		}
		/// <summary>
		/// Prints the group's year through Text26's own TextFormat.
		/// </summary>
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text26.TextFormat.Format(CheckExcelValue(sender, VendasPdv.ano ));
		}

		/// <summary>
		/// From here to Text55 the handlers return fixed captions for the header band. Changing a
		/// caption does not change which value is printed beneath it.
		/// </summary>
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ano...:";
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Mês";
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Venda Bruta";
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Venda Liq.";
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Acréscimo";
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Desconto";
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtd. Cupons";
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio\r\nVenda";
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Partic %";
		}

		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtd. Pessoas";
		}

		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtd. Comanda";
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio Comanda";
		}

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cupom Médio Pessoas";
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Venda Comandas";
		}

		/// <summary>
		/// Gross sale is net sale plus discount. For example, totvenda 900 and totdesc 100 give
		/// 1000.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, (VendasPdv.totvenda+VendasPdv.totdesc) ));
		}

		/// <summary>
		/// Month number of the current row, formatted through Text8's TextFormat.
		/// </summary>
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, VendasPdv.mes ));
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, VendasPdv.totacres ));
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, VendasPdv.totdesc ));
		}

		/// <summary>
		/// Subtracts surcharge from the sale total. For example, totvenda 900 and totacres 50 print
		/// 850.
		/// </summary>
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text24.TextFormat.Format(CheckExcelValue(sender, (VendasPdv.totvenda -VendasPdv.totacres )));
		}

		/// <summary>
		/// The coupon count goes through ToString rather than TextFormat.Format, so it prints
		/// without the currency-style formatting of the neighbouring cells.
		/// </summary>
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, VendasPdv.totnrcupons , true);
		}

		/// <summary>
		/// Average coupon value is (sale minus surcharge plus discount) divided by the coupon
		/// count. For example, (900 - 50 + 100) / 10 = 95. The count is cast to decimal so the
		/// division keeps its cents.
		/// </summary>
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, (VendasPdv.totvenda -VendasPdv.totacres +VendasPdv.totdesc)/(decimal)VendasPdv.totnrcupons ));
		}

		/// <summary>
		/// Stores the row's share of gross sales as an expression to be finished later. It has to
		/// be deferred because the divisor is a sum that only becomes complete after the rows are
		/// printed.
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{100*(VendasPdv.totvenda +
VendasPdv.totdesc)/
(decimal)IIF(((Sum(VendasPdv.totvenda)+Sum(VendasPdv.totdesc))==0m),1m,
(decimal)Sum(VendasPdv.totvenda)+Sum(VendasPdv.totdesc)
)
}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Computes 100 × the row's (totvenda + totdesc) divided by the summed gross, with a
		/// divisor of 1 when that sum is zero. For example, a row gross of 1000 against a total of
		/// 4000 gives 25. With a zero total, the raw row gross times 100 is shown.
		/// </summary>
		public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text2.TextFormat.Format(CheckExcelValue(sender, (100*(VendasPdv.totvenda +VendasPdv.totdesc)/((decimal)IIF((((decimal)Text2_Sum2.GetValue())+((decimal)Text2_Sum3.GetValue()))==0m,1m,((decimal)Text2_Sum4.GetValue())+((decimal)Text2_Sum5.GetValue()))) )));
		}

		/// <summary>
		/// Shows the number of people for the row as a plain string, without TextFormat.
		/// </summary>
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, VendasPdv.nrpessoas , true);
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, VendasPdv.qtdcomandas , true);
		}

		/// <summary>
		/// Average per comanda. The result is 0 when no closed comanda coupons exist; otherwise the
		/// comanda total is divided by the comanda count, which is replaced by 1 when it is zero or
		/// negative. For example, 600 / 12 = 50.
		/// </summary>
		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text43.TextFormat.Format(CheckExcelValue(sender, IIF(VendasPdv.nrcuponscomandasfechadas==0,0,VendasPdv.vlrtotalcomandas/(VendasPdv.qtdcomandas <=0?1:VendasPdv.qtdcomandas)) ));
		}

		/// <summary>
		/// Same rule as Text43 but divides by the number of people. For example, 600 / 20 = 30. A
		/// zero or negative count of people counts as 1.
		/// </summary>
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, IIF(VendasPdv.nrcuponscomandasfechadas==0,0,VendasPdv.vlrtotalcomandas/(VendasPdv.nrpessoas <=0?1:VendasPdv.nrpessoas)) ));
		}

		/// <summary>
		/// Raw total value of comandas for the row, printed through Text56's TextFormat.
		/// </summary>
		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text56.TextFormat.Format(CheckExcelValue(sender, VendasPdv.vlrtotalcomandas ));
		}

		/// <summary>
		/// The group total of gross sale is stored as an expression so that it is evaluated only
		/// after every row of the year has been summed.
		/// </summary>
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totvenda) + 
 Sum(VendasPdv.totdesc)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Adds the two separate sums, totvenda (Sum1) and totdesc (Sum2). For example, 3600 + 400
		/// prints 4000.
		/// </summary>
		public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text28.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text28_Sum1.GetValue())+((decimal)Text28_Sum2.GetValue())));
		}

		/// <summary>
		/// The surcharge total for the group follows the same two-step pattern with a single sum
		/// service.
		/// </summary>
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totacres)}";
			e.StoreToPrinted = true;
		}
		public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text29.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text29_Sum.GetValue())));
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totdesc)}";
			e.StoreToPrinted = true;
		}
		public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text30.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text30_Sum.GetValue())));
		}

		/// <summary>
		/// Net sale total for the group: the sum of sales minus the sum of surcharges.
		/// </summary>
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totvenda) - 
 Sum(VendasPdv.totacres)
}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Sum1 carries totvenda and Sum2 carries totacres. For example, 3600 - 200 = 3400.
		/// </summary>
		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text31.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text31_Sum1.GetValue())-((decimal)Text31_Sum2.GetValue())));
		}

		/// <summary>
		/// The coupon count total for the group is deferred like the other totals.
		/// </summary>
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totnrcupons)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// The summed coupon count is printed with ToString rather than TextFormat, matching the
		/// per-row count in Text11.
		/// </summary>
		public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, ((decimal)Text32_Sum.GetValue()) , true);
		}

		/// <summary>
		/// The average coupon for the group is computed from totals, not by averaging the row
		/// averages. Rows with many coupons therefore weigh more.
		/// </summary>
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{((Sum(VendasPdv.totvenda) - 
   Sum(VendasPdv.totacres) +
   Sum(VendasPdv.totdesc)) /
(   
(Sum(VendasPdv.totnrcupons) == 0)?1:Sum(VendasPdv.totnrcupons)
)
 
)
}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// (Sum1 - Sum2 + Sum3) / Sum5, where Sum4 == 0 switches the divisor to 1. For example,
		/// (3600 - 200 + 400) / 40 = 95. If no coupons were summed, the numerator itself is shown.
		/// </summary>
		public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text33.TextFormat.Format(CheckExcelValue(sender, ((((decimal)Text33_Sum1.GetValue())-((decimal)Text33_Sum2.GetValue()))+((decimal)Text33_Sum3.GetValue()))/((((decimal)Text33_Sum4.GetValue())==0m?1m:((decimal)Text33_Sum5.GetValue())))));
		}

		/// <summary>
		/// A fixed caption for the group footer's total row.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizador Mês..:";
		}

		/// <summary>
		/// The number of people is totalled over the group and printed as a plain number through
		/// the _End method.
		/// </summary>
		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.nrpessoas)}";
			e.StoreToPrinted = true;
		}
		public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, ((decimal)Text47_Sum.GetValue()) , true);
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.qtdcomandas)}";
			e.StoreToPrinted = true;
		}
		public string Text48_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ToString(sender, ((decimal)Text48_Sum.GetValue()) , true);
		}

		/// <summary>
		/// The group average per comanda also comes from totals. It is 0 when no closed comanda
		/// coupons exist in the group; otherwise the summed comanda value is divided by the summed
		/// comanda count, or by 1 when that count is zero.
		/// </summary>
		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{IIF(
		Sum(VendasPdv.nrcuponscomandasfechadas) == 0,
		0,
		Sum(VendasPdv.vlrtotalcomandas) / ((Sum(VendasPdv.qtdcomandas)==0)?1:Sum(VendasPdv.qtdcomandas)))
}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Sum2 is the closed-coupon test, Sum3 is the comanda value, Sum4 tests the count and Sum5
		/// is the divisor. For example, 2400 / 48 = 50.
		/// </summary>
		public string Text49_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text49.TextFormat.Format(CheckExcelValue(sender, ((((decimal)Text49_Sum2.GetValue())==0m?0m:((decimal)Text49_Sum3.GetValue())/(((decimal)Text49_Sum4.GetValue())==0m?1m:((decimal)Text49_Sum5.GetValue()))))));
		}

		/// <summary>
		/// The same as Text49, except the summed number of people is the divisor.
		/// </summary>
		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{IIF(
		Sum(VendasPdv.nrcuponscomandasfechadas) == 0,
		0,
		Sum(VendasPdv.vlrtotalcomandas) / ((Sum(VendasPdv.nrpessoas)==0)?1:Sum(VendasPdv.nrpessoas)))
}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// For example, with closed coupons present, 2400 / 80 people = 30. A people sum of zero
		/// divides by 1 instead.
		/// </summary>
		public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text50.TextFormat.Format(CheckExcelValue(sender, ((((decimal)Text50_Sum2.GetValue())==0m?0m:((decimal)Text50_Sum3.GetValue())/(((decimal)Text50_Sum4.GetValue())==0m?1m:((decimal)Text50_Sum5.GetValue()))))));
		}

		/// <summary>
		/// Group total of the comanda value, deferred so that the sum covers every row in the year.
		/// </summary>
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.vlrtotalcomandas)}";
			e.StoreToPrinted = true;
		}
		public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text57.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text57_Sum.GetValue())));
		}

		/// <summary>
		/// Footer-band counterpart of Text28: gross sale summed over all printed rows rather than
		/// one year.
		/// </summary>
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totvenda) + 
 Sum(VendasPdv.totdesc)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Adds the overall sums of totvenda and totdesc, in the same way as the group footer but
		/// across every group.
		/// </summary>
		public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text37.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text37_Sum1.GetValue())+((decimal)Text37_Sum2.GetValue())));
		}

		/// <summary>
		/// Overall surcharge total for the footer band, using a single sum service.
		/// </summary>
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totacres)}";
			e.StoreToPrinted = true;
		}
		public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text38.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text38_Sum.GetValue())));
		}

		/// <summary>
		/// Overall discount total, stored with StoreToPrinted so that it is resolved only after the
		/// last row has been summed.
		/// </summary>
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(VendasPdv.totdesc)}";
			e.StoreToPrinted = true;
		}
        #endregion
    }
}
