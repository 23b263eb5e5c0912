/*
 * Computes the totals of a sales report over the Vda data source: a record count, summed TOTVENDA
 * and TOTCUSTO, their difference, and a markup percentage. Each total is held in an aggregate
 * service that goes through a fixed cycle. A band's BeginRender handler resets the service with
 * Init and clears the related text. The band's Rendering handler feeds it the current TOTVENDA or
 * TOTCUSTO value through CalcItem. The band's EndRender handler then binds the text component to a
 * matching _GetValue_End method through SetText. Each band touches only its own named
 * accumulators.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Returns the GroupHeaderBand2 difference: summed TOTVENDA (Text52_Sum1) minus summed
		/// TOTCUSTO (Text52_Sum2). Both are converted to decimal by ChangeType, passed through
		/// CheckExcelValue and formatted with Text52's TextFormat. Sums of 900 and 700 give 200.
		/// </summary>
		public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text52.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum1).GetValue(), typeof(decimal), true) - (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum2).GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Fixed label with no aggregate, so no _GetValue_End method or EndRender binding is
		/// involved.
		/// </summary>
		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizadores Data:";
		}

		/// <summary>
		/// Sets the count expression as the cell's value and marks it with StoreToPrinted, so the
		/// printed cell keeps it until DataBand1__EndRender binds Text12_GetValue_End to supply the
		/// final text.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Reads Text12_Count, which DataBand1__Rendering advances with CalcItem(null), so it
		/// counts CalcItem calls rather than any field. The value is converted to long; after three
		/// calls the cell reads "Nr. de Registros: 3".
		/// </summary>
		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + ToString(sender, (long)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).GetValue(), typeof(long), true), true);
		}

		/// <summary>
		/// Cost total expression; the figure shown comes from Text31_GetValue_End once DataBand1
		/// ends.
		/// </summary>
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Reads the TOTCUSTO sum gathered for DataBand1 and formats it with Text31's own
		/// TextFormat, so the display format comes from the component and not from this code.
		/// </summary>
		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text31.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text31_Sum).GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// The stored text mirrors the markup formula that Text33_GetValue_End computes from the
		/// Text33 accumulators.
		/// </summary>
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Vda.TOTCUSTO != 0 ? \n (((Sum(Vda.TOTVENDA) /\n Sum(Vda.TOTCUSTO)) -1) * \n 100).ToString(\"N\") : \"0\"}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// ToString("N") makes the markup a string before CheckExcelValue and TextFormat see it,
		/// and the zero branch is also a string, so both branches hand text rather than a number to
		/// the formatter.
		/// </summary>
		public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Average margin is markup over cost: (Sum1 sales / Sum2 cost - 1) * 100. Sales of 150
			// on a cost of 100 give (1.5 - 1) * 100 = 50, printed with the "N" format. When the
			// summed cost is zero, the cell shows "0" and no division is done.
			return Text33.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum2).GetValue(), typeof(decimal), true) != 0 ? ((((decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum1).GetValue(), typeof(decimal), true) / (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum2).GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0"));
		}

		/// <summary>
		/// Fixed caption beside the markup cell.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "%Marg Média..:";
		}

		/// <summary>
		/// Fixed caption for the totals row.
		/// </summary>
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Totalizadores..:";
		}

		/// <summary>
		/// Sales total expression; its final value is supplied by Text10_GetValue_End.
		/// </summary>
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.TOTVENDA)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Same pattern as Text31, but over TOTVENDA through Text10_Sum.
		/// </summary>
		public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text10.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text10_Sum).GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Expression for sales minus cost; Text8_GetValue_End produces the shown value.
		/// </summary>
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Vda.TOTVENDA) -\n Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Subtracts Text8_Sum2 (fed TOTCUSTO) from Text8_Sum1 (fed TOTVENDA) for DataBand1. Sales
		/// of 150 on a cost of 100 give 50, and cost above sales gives a negative figure.
		/// </summary>
		public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text8.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum1).GetValue(), typeof(decimal), true) - (decimal)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum2).GetValue(), typeof(decimal), true)));
		}

		/// <summary>
		/// Dialog button handler that calls Connect on the report's dictionary.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			Dictionary.Connect();
		}

		/// <summary>
		/// Runs before GroupHeader2 is rendered. Init resets each accumulator so this band's totals
		/// start from zero instead of carrying over from its previous rendering. Each TextValue is
		/// cleared so no earlier text remains. Text18 and Text24 each own two accumulators, so
		/// their text is cleared after each of the two Init calls.
		/// </summary>
		public void GroupHeader2__BeginRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text16_Sum).Init();
			Text16.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text18_Sum1).Init();
			Text18.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text18_Sum2).Init();
			Text18.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text22_Sum).Init();
			Text22.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text24_Sum1).Init();
			Text24.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text24_Sum2).Init();
			Text24.TextValue = "";
		}

		/// <summary>
		/// Binds each group total cell to its _GetValue_End method. The delegate reads the
		/// accumulators as they stand when it is evaluated, after this band's Rendering calls have
		/// fed them.
		/// </summary>
		public void GroupHeader2__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Text16).SetText(new Stimulsoft.Report.Components.StiGetValue(Text16_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text18).SetText(new Stimulsoft.Report.Components.StiGetValue(Text18_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text22).SetText(new Stimulsoft.Report.Components.StiGetValue(Text22_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text24).SetText(new Stimulsoft.Report.Components.StiGetValue(Text24_GetValue_End));
		}

		/// <summary>
		/// Same reset for GroupHeader1's accumulators. Text38, Text39, Text43 and Text44 are
		/// separate from GroupHeader2's, so the two groups keep independent totals.
		/// </summary>
		public void GroupHeader1__BeginRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text38_Sum).Init();
			Text38.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text39_Sum1).Init();
			Text39.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text39_Sum2).Init();
			Text39.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text43_Sum).Init();
			Text43.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum1).Init();
			Text44.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum2).Init();
			Text44.TextValue = "";
		}

		/// <summary>
		/// Binds GroupHeader1's total cells to their _GetValue_End methods once the band has
		/// finished rendering.
		/// </summary>
		public void GroupHeader1__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Text38).SetText(new Stimulsoft.Report.Components.StiGetValue(Text38_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text39).SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text43).SetText(new Stimulsoft.Report.Components.StiGetValue(Text43_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text44).SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
		}

		/// <summary>
		/// Reset for GroupHeaderBand2. Text52_Sum1 and Text52_Sum2 are the pair that
		/// Text52_GetValue_End subtracts.
		/// </summary>
		public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text47_Sum).Init();
			Text47.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text48_Sum1).Init();
			Text48.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text48_Sum2).Init();
			Text48.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text51_Sum).Init();
			Text51.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum1).Init();
			Text52.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum2).Init();
			Text52.TextValue = "";
		}

		/// <summary>
		/// Binds GroupHeaderBand2's total cells, including Text52, to their _GetValue_End methods.
		/// </summary>
		public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Text47).SetText(new Stimulsoft.Report.Components.StiGetValue(Text47_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text48).SetText(new Stimulsoft.Report.Components.StiGetValue(Text48_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text51).SetText(new Stimulsoft.Report.Components.StiGetValue(Text51_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text52).SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
		}

		/// <summary>
		/// Resets DataBand1's totals: the record counter and the sums read by Text31, Text33,
		/// Text10 and Text8.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).Init();
			Text12.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text31_Sum).Init();
			Text31.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum1).Init();
			Text33.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum2).Init();
			Text33.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text10_Sum).Init();
			Text10.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum1).Init();
			Text8.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum2).Init();
			Text8.TextValue = "";
		}

		/// <summary>
		/// Binds after DataBand1 finishes, so Text12, Text31, Text33, Text10 and Text8 reflect
		/// every CalcItem call this band made since its BeginRender.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text31).SetText(new Stimulsoft.Report.Components.StiGetValue(Text31_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text33).SetText(new Stimulsoft.Report.Components.StiGetValue(Text33_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text10).SetText(new Stimulsoft.Report.Components.StiGetValue(Text10_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text8).SetText(new Stimulsoft.Report.Components.StiGetValue(Text8_GetValue_End));
		}

		/// <summary>
		/// Adds the current Vda values to GroupHeader2's accumulators. In each pair, Sum1 takes
		/// TOTVENDA and Sum2 takes TOTCUSTO; swapping them would flip the sign of the differences
		/// and invert the ratios.
		/// </summary>
		public void GroupHeader2__Rendering(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text16_Sum).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text18_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text18_Sum2).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text22_Sum).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text24_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text24_Sum2).CalcItem(Vda.TOTCUSTO);
		}

		/// <summary>
		/// Same feeding for GroupHeader1, with the same Sum1 = TOTVENDA and Sum2 = TOTCUSTO
		/// pairing.
		/// </summary>
		public void GroupHeader1__Rendering(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text38_Sum).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text39_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text39_Sum2).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text43_Sum).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum2).CalcItem(Vda.TOTCUSTO);
		}

		/// <summary>
		/// Same feeding for GroupHeaderBand2. Two calls with sales 500 and 400 and costs 300 and
		/// 400 leave Text52_Sum1 at 900 and Text52_Sum2 at 700.
		/// </summary>
		public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text47_Sum).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text48_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text48_Sum2).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text51_Sum).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum2).CalcItem(Vda.TOTCUSTO);
		}

		/// <summary>
		/// Feeds DataBand1's totals. The counter receives null because only the call itself is
		/// counted.
		/// </summary>
		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).CalcItem(null);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text31_Sum).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Sum2).CalcItem(Vda.TOTCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text10_Sum).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum1).CalcItem(Vda.TOTVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum2).CalcItem(Vda.TOTCUSTO);
		}

		/// <summary>
		/// Binds Text6 to Text6_GetValue_End when this component finishes rendering. No Init or
		/// CalcItem step for Text6 appears here.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
		}
	}
}
