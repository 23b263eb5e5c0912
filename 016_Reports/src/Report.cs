/*
 * Builds a printed listing of a nine-level chart of accounts, where each account line shows its
 * own allocated amount plus the amounts of every account beneath it. A SQL query, installed when
 * the main source connects, returns one row per path down the account tree, with a name and an
 * amount for each level. Nine group header bands, one per level, break on those names ahead of a
 * data band. For levels one to eight, each group's BeginRender resets its sum accumulators, its
 * Rendering handler feeds them the deeper levels' amounts row by row, and its EndRender swaps the
 * deferred placeholder text for a total computed by the matching _End method. The page number and
 * the record count in the footers use the same deferred-text pattern, and a dialog form whose OK
 * button connects the dictionary sits beside the page.
 */
#region StiGenerator
using System;
using System.Drawing;
using System.ComponentModel;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	/// <summary>
	/// Holds both the event handlers that compute the report's values and the component tree that
	/// InitializeComponent builds; the handlers reach the components and data sources through the
	/// public fields declared further down.
	/// </summary>
	public class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Nothing can render until InitializeComponent has created the components, data sources
		/// and event wiring.
		/// </summary>
		public Report()
		{
			//
			// Required for Stimulsoft Reports.NET
			//
			InitializeComponent();
		}

		#region User private events
		/// <summary>
		/// Returns a deferred expression marker instead of the final text. StoreToPrinted keeps the
		/// printed copy so that ReportWordsToEnd__EndRender can fill in the text later, once the
		/// total page count is known.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Supplies the page text for the stored footer copies after the whole report has rendered,
		/// through the delegate bound in ReportWordsToEnd__EndRender.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, PageNofM, true);
		}
		/// <summary>
		/// Makes the footer credit text a link in viewers and exports that support links; the
		/// target is fixed.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.stimulsoft.com";
		}
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"(c) DRABERIX Solus Report
Report Version 1.0";
		}
		/// <summary>
		/// Joins two company columns with a dash. Empresa is not bound to any band, so the values
		/// come from that source's current row.
		/// </summary>
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
		}
		/// <summary>
		/// Prefixes the report's Time value with the issue label shown in the title band.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + ToString(sender, Time, true);
		}
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Relação - Plano de Contas";
		}
		/// <summary>
		/// Group condition for N1: the level-1 name with a constant suffix appended as plain text.
		/// A new N1 group therefore starts whenever the name differs from the previous row's, and
		/// an empty name yields the suffix alone.
		/// </summary>
		public void N1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N1+"<>''";
		}
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N1, true);
		}
		/// <summary>
		/// Placeholder for the level-1 total; the stored printed copy is overwritten by
		/// N1__EndRender once the whole group has been accumulated. The terms here mirror
		/// txt1_GetValue_End and are meant to stay in step with it.
		/// </summary>
		public void txt1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S1)+(Sum(LanveNex.S2))+(Sum(LanveNex.S3))+(Sum(LanveNex.S4))+(Sum(LanveNex.S5))+(Sum(LanveNex.S6))+(Sum(LanveNex.S7))+(Sum(LanveNex.S8))+Sum(LanveNex.S9)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Adds S1 to the eight accumulators, where Sum1 to Sum8 hold levels 2 to 9, converting
		/// each to decimal first. Example: S1 = 500 with two level-2 children of 120 and 80 and
		/// nothing deeper gives 500 + 200 = 700, which TextFormat then renders. S1 comes from the
		/// current row, and the query repeats the same S1 on every row of one level-1 account.
		/// </summary>
		public string txt1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt1.TextFormat.Format(CheckExcelValue(sender, LanveNex.S1 + (decimal)ChangeType(txt1_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum2.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum3.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum4.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum5.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum6.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum7.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt1_Sum8.GetValue(), typeof(decimal))));
		}
		/// <summary>
		/// Same key pattern as N1__GetValue, applied to the level-2 name.
		/// </summary>
		public void N2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N2+"<>''";
		}
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N2, true);
		}
		/// <summary>
		/// Runs before txt2 prints. When the current row's own level-2 amount is zero, it restyles
		/// the text and then disables the component so no total shows. The test reads S2 itself,
		/// not the rolled-up total, so a zero own amount hides the line's total even when deeper
		/// accounts carry amounts.
		/// </summary>
		private void txt2_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S2, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		/// <summary>
		/// Level-2 placeholder; its seven Sum terms correspond to txt2_Sum1 to txt2_Sum7 (levels 3
		/// to 9), which txt2_GetValue_End reads back.
		/// </summary>
		public void txt2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S2)+(Sum(LanveNex.S3))+(Sum(LanveNex.S4))+(Sum(LanveNex.S5))+(Sum(LanveNex.S6))+(Sum(LanveNex.S7))+(Sum(LanveNex.S8))+Sum(LanveNex.S9)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Example: S2 = 100 with two level-3 children of 30 and 20 and no deeper levels gives 100
		/// + 30 + 20 = 150.
		/// </summary>
		public string txt2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt2.TextFormat.Format(CheckExcelValue(sender, LanveNex.S2 + (decimal)ChangeType(txt2_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt2_Sum2.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt2_Sum3.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt2_Sum4.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt2_Sum5.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt2_Sum6.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt2_Sum7.GetValue(), typeof(decimal))));
		}
		/// <summary>
		/// Same key pattern for the level-3 name.
		/// </summary>
		public void N3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N3+"<>''";
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N3, true);
		}
		/// <summary>
		/// Same rule as txt2_Conditions, tested on the row's own S3.
		/// </summary>
		private void txt3_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S3, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		/// <summary>
		/// Level-3 placeholder with six sums, covering levels 4 to 9.
		/// </summary>
		public void txt3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S3)+(Sum(LanveNex.S4))+(Sum(LanveNex.S5))+(Sum(LanveNex.S6))+(Sum(LanveNex.S7))+(Sum(LanveNex.S8))+(Sum(LanveNex.S9))}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// S3 plus txt3_Sum1 to txt3_Sum6, which hold levels 4 to 9 in that order.
		/// </summary>
		public string txt3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt3.TextFormat.Format(CheckExcelValue(sender, LanveNex.S3 + (decimal)ChangeType(txt3_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt3_Sum2.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt3_Sum3.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt3_Sum4.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt3_Sum5.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt3_Sum6.GetValue(), typeof(decimal))));
		}
		public void N4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N4+"<>''";
		}
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N4, true);
		}
		/// <summary>
		/// Same rule as txt2_Conditions, tested on S4.
		/// </summary>
		private void txt4_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S4, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		/// <summary>
		/// Level-4 placeholder with five sums, covering levels 5 to 9.
		/// </summary>
		public void txt4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S4)+(Sum(LanveNex.S5))+(Sum(LanveNex.S6))+(Sum(LanveNex.S7))+(Sum(LanveNex.S8))+(Sum(LanveNex.S9))}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// S4 plus txt4_Sum1 to txt4_Sum5, which hold levels 5 to 9.
		/// </summary>
		public string txt4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt4.TextFormat.Format(CheckExcelValue(sender, LanveNex.S4 + (decimal)ChangeType(txt4_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt4_Sum2.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt4_Sum3.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt4_Sum4.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt4_Sum5.GetValue(), typeof(decimal))));
		}
		public void N5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N5+"<>''";
		}
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N5, true);
		}
		/// <summary>
		/// Same rule as txt2_Conditions, tested on S5.
		/// </summary>
		private void txt5_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S5, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		public void txt5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S5)+(Sum(LanveNex.S6))+(Sum(LanveNex.S7))+(Sum(LanveNex.S8))+(Sum(LanveNex.S9))}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// S5 plus txt5_Sum1 to txt5_Sum4, which hold levels 6 to 9.
		/// </summary>
		public string txt5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt5.TextFormat.Format(CheckExcelValue(sender, LanveNex.S5 + (decimal)ChangeType(txt5_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt5_Sum2.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt5_Sum3.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt5_Sum4.GetValue(), typeof(decimal))));
		}
		public void N6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N6+"<>''";
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N6, true);
		}
		/// <summary>
		/// Same rule as txt2_Conditions, tested on S6.
		/// </summary>
		private void txt6_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S6, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		public void txt6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S6)+(Sum(LanveNex.S7))+(Sum(LanveNex.S8))+(Sum(LanveNex.S9))}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// S6 plus txt6_Sum1 to txt6_Sum3, which hold levels 7 to 9.
		/// </summary>
		public string txt6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt6.TextFormat.Format(CheckExcelValue(sender, LanveNex.S6 + (decimal)ChangeType(txt6_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt6_Sum2.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt6_Sum3.GetValue(), typeof(decimal))));
		}
		public void N7__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N7+"<>''";
		}
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N7, true);
		}
		private void txt7_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S7, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		public void txt7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S7)+(Sum(LanveNex.S8))+(Sum(LanveNex.S9))}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// S7 plus txt7_Sum1 (level 8) and txt7_Sum2 (level 9).
		/// </summary>
		public string txt7_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt7.TextFormat.Format(CheckExcelValue(sender, LanveNex.S7 + (decimal)ChangeType(txt7_Sum1.GetValue(), typeof(decimal)) + (decimal)ChangeType(txt7_Sum2.GetValue(), typeof(decimal))));
		}
		public void N8__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N8+"<>''";
		}
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N8, true);
		}
		/// <summary>
		/// Same rule as txt2_Conditions, tested on S8.
		/// </summary>
		private void txt8_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S8, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		public void txt8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{(LanveNex.S8)+Sum(LanveNex.S9)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// The single accumulator txt8_Sum holds the summed level-9 amounts under this level-8
		/// account.
		/// </summary>
		public string txt8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txt8.TextFormat.Format(CheckExcelValue(sender, LanveNex.S8 + (decimal)ChangeType(txt8_Sum.GetValue(), typeof(decimal))));
		}
		public void N9__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = LanveNex.N9+"<>''";
		}
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, LanveNex.N9, true);
		}
		/// <summary>
		/// Same rule as txt2_Conditions, tested on S9.
		/// </summary>
		private void txt9_Conditions(object sender, System.EventArgs e)
		{
			if ((decimal)ChangeType(LanveNex.S9, typeof(decimal)) == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				((StiComponent)sender).Enabled = false;
			}
		}
		/// <summary>
		/// Level 9 is the deepest level, so its text is the row's own amount formatted at once,
		/// with no placeholder, accumulator or EndRender step.
		/// </summary>
		public void txt9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = txt9.TextFormat.Format(CheckExcelValue(sender, LanveNex.S9));
		}
		/// <summary>
		/// Deferred record count. DataBand1__EndRender replaces it with Text3_GetValue_End after
		/// every row has been counted.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros {Count()}";
			e.StoreToPrinted = true;
		}
		public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Converts the count accumulator to long and prefixes the same label the placeholder
			// uses.
			return "Nr. de Registros " + ToString(sender, (long)ChangeType(Text3_Count.GetValue(), typeof(long)), true);
		}
		#endregion User private events
		/// <summary>
		/// OK button of Form1; connects the report dictionary's data sources before the page
		/// renders.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			this.Dictionary.Connect();
		}
		/// <summary>
		/// Resets all eight level-1 accumulators and clears txt1 at the start of each level-1
		/// group, so a total covers only its own group's rows. The repeated clear of txt1 is the
		/// same assignment each time.
		/// </summary>
		public void N1__BeginRender(object sender, System.EventArgs e)
		{
			txt1_Sum1.Init();
			txt1.TextValue = "";
			txt1_Sum2.Init();
			txt1.TextValue = "";
			txt1_Sum3.Init();
			txt1.TextValue = "";
			txt1_Sum4.Init();
			txt1.TextValue = "";
			txt1_Sum5.Init();
			txt1.TextValue = "";
			txt1_Sum6.Init();
			txt1.TextValue = "";
			txt1_Sum7.Init();
			txt1.TextValue = "";
			txt1_Sum8.Init();
			txt1.TextValue = "";
		}
		/// <summary>
		/// Binds txt1's stored copy to txt1_GetValue_End after the group has rendered, so the
		/// printed total includes every row's contribution.
		/// </summary>
		public void N1__EndRender(object sender, System.EventArgs e)
		{
			txt1.SetText(new StiGetValue(txt1_GetValue_End));
		}
		/// <summary>
		/// Level-2 counterpart of N1__BeginRender, resetting txt2_Sum1 to txt2_Sum7.
		/// </summary>
		public void N2__BeginRender(object sender, System.EventArgs e)
		{
			txt2_Sum1.Init();
			txt2.TextValue = "";
			txt2_Sum2.Init();
			txt2.TextValue = "";
			txt2_Sum3.Init();
			txt2.TextValue = "";
			txt2_Sum4.Init();
			txt2.TextValue = "";
			txt2_Sum5.Init();
			txt2.TextValue = "";
			txt2_Sum6.Init();
			txt2.TextValue = "";
			txt2_Sum7.Init();
			txt2.TextValue = "";
		}
		public void N2__EndRender(object sender, System.EventArgs e)
		{
			txt2.SetText(new StiGetValue(txt2_GetValue_End));
		}
		/// <summary>
		/// Resets txt3_Sum1 to txt3_Sum6 for each new level-3 group.
		/// </summary>
		public void N3__BeginRender(object sender, System.EventArgs e)
		{
			txt3_Sum1.Init();
			txt3.TextValue = "";
			txt3_Sum2.Init();
			txt3.TextValue = "";
			txt3_Sum3.Init();
			txt3.TextValue = "";
			txt3_Sum4.Init();
			txt3.TextValue = "";
			txt3_Sum5.Init();
			txt3.TextValue = "";
			txt3_Sum6.Init();
			txt3.TextValue = "";
		}
		public void N3__EndRender(object sender, System.EventArgs e)
		{
			txt3.SetText(new StiGetValue(txt3_GetValue_End));
		}
		/// <summary>
		/// Resets txt4_Sum1 to txt4_Sum5 for each new level-4 group.
		/// </summary>
		public void N4__BeginRender(object sender, System.EventArgs e)
		{
			txt4_Sum1.Init();
			txt4.TextValue = "";
			txt4_Sum2.Init();
			txt4.TextValue = "";
			txt4_Sum3.Init();
			txt4.TextValue = "";
			txt4_Sum4.Init();
			txt4.TextValue = "";
			txt4_Sum5.Init();
			txt4.TextValue = "";
		}
		public void N4__EndRender(object sender, System.EventArgs e)
		{
			txt4.SetText(new StiGetValue(txt4_GetValue_End));
		}
		public void N5__BeginRender(object sender, System.EventArgs e)
		{
			txt5_Sum1.Init();
			txt5.TextValue = "";
			txt5_Sum2.Init();
			txt5.TextValue = "";
			txt5_Sum3.Init();
			txt5.TextValue = "";
			txt5_Sum4.Init();
			txt5.TextValue = "";
		}
		public void N5__EndRender(object sender, System.EventArgs e)
		{
			txt5.SetText(new StiGetValue(txt5_GetValue_End));
		}
		public void N6__BeginRender(object sender, System.EventArgs e)
		{
			txt6_Sum1.Init();
			txt6.TextValue = "";
			txt6_Sum2.Init();
			txt6.TextValue = "";
			txt6_Sum3.Init();
			txt6.TextValue = "";
		}
		public void N6__EndRender(object sender, System.EventArgs e)
		{
			txt6.SetText(new StiGetValue(txt6_GetValue_End));
		}
		public void N7__BeginRender(object sender, System.EventArgs e)
		{
			txt7_Sum1.Init();
			txt7.TextValue = "";
			txt7_Sum2.Init();
			txt7.TextValue = "";
		}
		public void N7__EndRender(object sender, System.EventArgs e)
		{
			txt7.SetText(new StiGetValue(txt7_GetValue_End));
		}
		/// <summary>
		/// Level 8 has a single accumulator to reset.
		/// </summary>
		public void N8__BeginRender(object sender, System.EventArgs e)
		{
			txt8_Sum.Init();
			txt8.TextValue = "";
		}
		public void N8__EndRender(object sender, System.EventArgs e)
		{
			txt8.SetText(new StiGetValue(txt8_GetValue_End));
		}
		/// <summary>
		/// Resets the row counter when the data band starts.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			Text3_Count.Init();
			Text3.TextValue = "";
		}
		/// <summary>
		/// Binds the footer count to Text3_GetValue_End once every row has passed through
		/// DataBand1__Rendering.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			Text3.SetText(new StiGetValue(Text3_GetValue_End));
		}
		/// <summary>
		/// Returns the amount only on the first row of an account, so an account repeated over
		/// several rows is counted once.
		/// </summary>
		private decimal FirstOfAccount(string labelColumn, decimal value)
		{
			// Position is the current row index in the LanveNex data, so the check looks at the
			// row printed just before this one.
			int position = LanveNex.Position;
			// Row 0 has no predecessor and always contributes. Otherwise the label column is
			// compared by value with the previous row, and the query's ORDER BY keeps repeats of
			// one account adjacent. Example for column N3: rows (A, 30), (A, 30), (B, 20) yield
			// 30, 0, 20, so the sum is 50 rather than 80.
			if (position > 0 && Equals(LanveNex.DataTable.Rows[position - 1][labelColumn], LanveNex[labelColumn]))
				return 0;
			return value;
		}
		/// <summary>
		/// This is called once per data row inside the N1 group and adds each deeper-level
		/// account's amount once. The order of the CalcItem calls must match the way txt1_Sum1..8 are read back,
		/// with Sum1 holding S2 and Sum8 holding S9.
		/// </summary>
		public void N1__Rendering(object sender, System.EventArgs e)
		{
			txt1_Sum1.CalcItem(FirstOfAccount("N2", LanveNex.S2));
			txt1_Sum2.CalcItem(FirstOfAccount("N3", LanveNex.S3));
			txt1_Sum3.CalcItem(FirstOfAccount("N4", LanveNex.S4));
			txt1_Sum4.CalcItem(FirstOfAccount("N5", LanveNex.S5));
			txt1_Sum5.CalcItem(FirstOfAccount("N6", LanveNex.S6));
			txt1_Sum6.CalcItem(FirstOfAccount("N7", LanveNex.S7));
			txt1_Sum7.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			// Level 9 is the deepest, and each row is a distinct path, so its amount is added
			// without the first-of-account check.
			txt1_Sum8.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Feeds txt2_Sum1 to txt2_Sum7 with levels 3 to 9 for each row while the level-2 group is
		/// open. The call order must match how txt2_GetValue_End and the placeholder read them
		/// back.
		/// </summary>
		public void N2__Rendering(object sender, System.EventArgs e)
		{
			txt2_Sum1.CalcItem(FirstOfAccount("N3", LanveNex.S3));
			txt2_Sum2.CalcItem(FirstOfAccount("N4", LanveNex.S4));
			txt2_Sum3.CalcItem(FirstOfAccount("N5", LanveNex.S5));
			txt2_Sum4.CalcItem(FirstOfAccount("N6", LanveNex.S6));
			txt2_Sum5.CalcItem(FirstOfAccount("N7", LanveNex.S7));
			txt2_Sum6.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			txt2_Sum7.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Feeds txt3_Sum1 to txt3_Sum6 with levels 4 to 9, each level counted once per account.
		/// </summary>
		public void N3__Rendering(object sender, System.EventArgs e)
		{
			txt3_Sum1.CalcItem(FirstOfAccount("N4", LanveNex.S4));
			txt3_Sum2.CalcItem(FirstOfAccount("N5", LanveNex.S5));
			txt3_Sum3.CalcItem(FirstOfAccount("N6", LanveNex.S6));
			txt3_Sum4.CalcItem(FirstOfAccount("N7", LanveNex.S7));
			txt3_Sum5.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			txt3_Sum6.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Feeds txt4_Sum1 to txt4_Sum5 with levels 5 to 9.
		/// </summary>
		public void N4__Rendering(object sender, System.EventArgs e)
		{
			txt4_Sum1.CalcItem(FirstOfAccount("N5", LanveNex.S5));
			txt4_Sum2.CalcItem(FirstOfAccount("N6", LanveNex.S6));
			txt4_Sum3.CalcItem(FirstOfAccount("N7", LanveNex.S7));
			txt4_Sum4.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			txt4_Sum5.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Feeds txt5_Sum1 to txt5_Sum4 with levels 6 to 9.
		/// </summary>
		public void N5__Rendering(object sender, System.EventArgs e)
		{
			txt5_Sum1.CalcItem(FirstOfAccount("N6", LanveNex.S6));
			txt5_Sum2.CalcItem(FirstOfAccount("N7", LanveNex.S7));
			txt5_Sum3.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			txt5_Sum4.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Feeds txt6_Sum1 to txt6_Sum3 with levels 7 to 9.
		/// </summary>
		public void N6__Rendering(object sender, System.EventArgs e)
		{
			txt6_Sum1.CalcItem(FirstOfAccount("N7", LanveNex.S7));
			txt6_Sum2.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			txt6_Sum3.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Feeds txt7_Sum1 with level 8, counted once per account, and txt7_Sum2 with level 9.
		/// </summary>
		public void N7__Rendering(object sender, System.EventArgs e)
		{
			txt7_Sum1.CalcItem(FirstOfAccount("N8", LanveNex.S8));
			txt7_Sum2.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Adds each row's level-9 amount. Each row is a distinct path, so no repeat check is
		/// needed.
		/// </summary>
		public void N8__Rendering(object sender, System.EventArgs e)
		{
			txt8_Sum.CalcItem(LanveNex.S9);
		}
		/// <summary>
		/// Counts each data row. CalcItem receives null because only the number of calls matters.
		/// </summary>
		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			Text3_Count.CalcItem(null);
		}
		/// <summary>
		/// Fires when the whole report has rendered, the point at which the total page count
		/// exists, and binds Text6's stored copies to Text6_GetValue_End.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			Text6.SetText(new StiGetValue(Text6_GetValue_End));
		}
		#region StiReport Designer generated code - do not modify
		#region Stimulsoft DataSources
		/// <summary>
		/// SQL source on LanveNexConnection whose command is set by GetLanveNex_SqlCommand. Each
		/// property converts the named column of the current row with ChangeType.
		/// </summary>
		public class LanveNexDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public LanveNexDataSource():base("LanveNexConnection", "LanveNex", "LanveNex", @"", false, false, 30)
			{}

			#region Rows
			public virtual string NIVEL
			{
				get
				{
					return (string)ChangeType(this["NIVEL"],typeof(string));
				}
			}
			public virtual string N1
			{
				get
				{
					return (string)ChangeType(this["N1"],typeof(string));
				}
			}
			/// <summary>
			/// Level-1 own amount; the same value repeats on every row that shares the level-1
			/// account.
			/// </summary>
			public virtual decimal S1
			{
				get
				{
					return (decimal)ChangeType(this["S1"],typeof(decimal));
				}
			}
			public virtual string N2
			{
				get
				{
					return (string)ChangeType(this["N2"],typeof(string));
				}
			}
			/// <summary>
			/// Level-2 own amount, repeated on every row under the same level-2 account, which is
			/// why FirstOfAccount filters it.
			/// </summary>
			public virtual decimal S2
			{
				get
				{
					return (decimal)ChangeType(this["S2"],typeof(decimal));
				}
			}
			public virtual string N3
			{
				get
				{
					return (string)ChangeType(this["N3"],typeof(string));
				}
			}
			public virtual decimal S3
			{
				get
				{
					return (decimal)ChangeType(this["S3"],typeof(decimal));
				}
			}
			public virtual string N4
			{
				get
				{
					return (string)ChangeType(this["N4"],typeof(string));
				}
			}
			public virtual decimal S4
			{
				get
				{
					return (decimal)ChangeType(this["S4"],typeof(decimal));
				}
			}
			public virtual string N5
			{
				get
				{
					return (string)ChangeType(this["N5"],typeof(string));
				}
			}
			public virtual decimal S5
			{
				get
				{
					return (decimal)ChangeType(this["S5"],typeof(decimal));
				}
			}
			public virtual string N6
			{
				get
				{
					return (string)ChangeType(this["N6"],typeof(string));
				}
			}
			public virtual decimal S6
			{
				get
				{
					return (decimal)ChangeType(this["S6"],typeof(decimal));
				}
			}
			public virtual string N7
			{
				get
				{
					return (string)ChangeType(this["N7"],typeof(string));
				}
			}
			public virtual decimal S7
			{
				get
				{
					return (decimal)ChangeType(this["S7"],typeof(decimal));
				}
			}
			public virtual string N8
			{
				get
				{
					return (string)ChangeType(this["N8"],typeof(string));
				}
			}
			public virtual decimal S8
			{
				get
				{
					return (decimal)ChangeType(this["S8"],typeof(decimal));
				}
			}
			public virtual string N9
			{
				get
				{
					return (string)ChangeType(this["N9"],typeof(string));
				}
			}
			public virtual decimal S9
			{
				get
				{
					return (decimal)ChangeType(this["S9"],typeof(decimal));
				}
			}
			#endregion Rows
		}

		/// <summary>
		/// Company source on the same connection, read only by the footer label Text15.
		/// </summary>
		public class EmpresaDataSource: Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource():base("LanveNexConnection", "Empresa", "Empresa", @"", true, false, 30)
			{}

			#region Rows
			public virtual string CODLOJA
			{
				get
				{
					return (string)ChangeType(this["CODLOJA"],typeof(string));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return (string)ChangeType(this["FANTASIA"],typeof(string));
				}
			}
			#endregion Rows
		}

		#endregion Stimulsoft DataSources
		#region StiReport Event delegates & links
		/// <summary>
		/// Sets the query each time the source connects. Each level k joins active child accounts
		/// of level k-1 by parent id and level number, plus a subquery that pre-sums allocations
		/// per account. Every output row is one path from an active level-1 account down as far as
		/// active descendants go, with nulls for the missing deeper levels. Grouping by every
		/// level's code and description gives one row per path, so each SUM returns the account's
		/// pre-summed total. The ORDER BY on all nine codes keeps one account's rows adjacent,
		/// which the group bands and FirstOfAccount rely on.
		/// </summary>
		public void GetLanveNex_SqlCommand(object sender, System.EventArgs e)
		{
			this.LanveNex.SqlCommand = @"SELECT
	P1.NIVEL,
	P1.CODPLANOCONTAS+' - '+P1.DESCRICAO AS N1, SUM(L1.VLRRATEIO) as S1,
	P2.CODPLANOCONTAS+' - '+P2.DESCRICAO AS N2, SUM(L2.VLRRATEIO) as S2,
	P3.CODPLANOCONTAS+' - '+P3.DESCRICAO AS N3, SUM(L3.VLRRATEIO) as S3,
	P4.CODPLANOCONTAS+' - '+P4.DESCRICAO AS N4, SUM(L4.VLRRATEIO) as S4,
	P5.CODPLANOCONTAS+' - '+P5.DESCRICAO AS N5, SUM(L5.VLRRATEIO) as S5,
	P6.CODPLANOCONTAS+' - '+P6.DESCRICAO AS N6, SUM(L6.VLRRATEIO) as S6,
	P7.CODPLANOCONTAS+' - '+P7.DESCRICAO AS N7, SUM(L7.VLRRATEIO) as S7,
	P8.CODPLANOCONTAS+' - '+P8.DESCRICAO AS N8, SUM(L8.VLRRATEIO) as S8,
	P9.CODPLANOCONTAS+' - '+P9.DESCRICAO AS N9, SUM(L9.VLRRATEIO) as S9

  FROM PLANO_CONTAS P1

LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L1 ON L1.IDPLANOCONTAS = P1.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P2 ON P2.SUP_ID = P1.IDPLANOCONTAS AND P2.NIVEL = 2 and P2.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L2 ON L2.IDPLANOCONTAS = P2.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P3 ON P3.SUP_ID = P2.IDPLANOCONTAS AND P3.NIVEL = 3 and P3.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L3 ON L3.IDPLANOCONTAS = P3.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P4 ON P4.SUP_ID = P3.IDPLANOCONTAS AND P4.NIVEL = 4 and P4.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L4 ON L4.IDPLANOCONTAS = P4.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P5 ON P5.SUP_ID = P4.IDPLANOCONTAS AND P5.NIVEL = 5 and P5.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L5 ON L5.IDPLANOCONTAS = P5.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P6 ON P6.SUP_ID = P5.IDPLANOCONTAS AND P6.NIVEL = 6 and P6.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L6 ON L6.IDPLANOCONTAS = P6.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P7 ON P7.SUP_ID = P6.IDPLANOCONTAS AND P7.NIVEL = 7 and P7.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L7 ON L7.IDPLANOCONTAS = P7.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P8 ON P8.SUP_ID = P7.IDPLANOCONTAS AND P8.NIVEL = 8 and P8.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L8 ON L8.IDPLANOCONTAS = P8.IDPLANOCONTAS
LEFT OUTER JOIN PLANO_CONTAS P9 ON P9.SUP_ID = P8.IDPLANOCONTAS AND P9.NIVEL = 9 and P9.INATIVO = 'N'
LEFT OUTER JOIN (SELECT IDPLANOCONTAS, SUM(VLRRATEIO) AS VLRRATEIO FROM LANC_FIN_RATEIOS GROUP BY IDPLANOCONTAS) L9 ON L9.IDPLANOCONTAS = P9.IDPLANOCONTAS

WHERE
   P1.NIVEL = 1 and
   P1.INATIVO = 'N'


GROUP BY 
  P1.NIVEL,
  P1.CODPLANOCONTAS, P1.DESCRICAO, 
  P2.CODPLANOCONTAS, P2.DESCRICAO, 
  P3.CODPLANOCONTAS, P3.DESCRICAO, 
  P4.CODPLANOCONTAS, P4.DESCRICAO, 
  P5.CODPLANOCONTAS, P5.DESCRICAO, 
  P6.CODPLANOCONTAS, P6.DESCRICAO, 
  P7.CODPLANOCONTAS, P7.DESCRICAO, 
  P8.CODPLANOCONTAS, P8.DESCRICAO, 
  P9.CODPLANOCONTAS, P9.DESCRICAO 

ORDER BY
  P1.CODPLANOCONTAS,
  P2.CODPLANOCONTAS,
  P3.CODPLANOCONTAS,
  P4.CODPLANOCONTAS,
  P5.CODPLANOCONTAS,
  P6.CODPLANOCONTAS,
  P7.CODPLANOCONTAS,
  P8.CODPLANOCONTAS,
  P9.CODPLANOCONTAS";
		}
		/// <summary>
		/// Reads the whole company table; the footer shows only the source's current row.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		#endregion StiReport Event delegates & links

		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		/// <summary>
		/// Level-1 group header. N2 to N9 follow in page order, and each holds a name text and a
		/// total text.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand N1;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText txt1;
		/// <summary>
		/// txt1_Sum1 to txt1_Sum8 accumulate levels 2 to 9, in that order, for the level-1 total.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum5;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum6;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum7;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt1_Sum8;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N2;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText txt2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum5;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum6;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt2_Sum7;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N3;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText txt3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt3_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt3_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt3_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt3_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt3_Sum5;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt3_Sum6;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N4;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText txt4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt4_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt4_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt4_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt4_Sum4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt4_Sum5;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N5;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiText txt5;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt5_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt5_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt5_Sum3;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt5_Sum4;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N6;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText txt6;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt6_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt6_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt6_Sum3;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N7;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText txt7;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt7_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt7_Sum2;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N8;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText txt8;
		/// <summary>
		/// Sole accumulator for level 8, holding level-9 amounts.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txt8_Sum;
		public Stimulsoft.Report.Components.StiGroupHeaderBand N9;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText txt9;
		/// <summary>
		/// Data band over LanveNex that drives the group headers; it holds no components of its
		/// own.
		/// </summary>
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text3;
		/// <summary>
		/// Row counter behind the footer's record count.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text3_Count;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		/// <summary>
		/// Dialog page listed with Page1 in Pages; its OK button connects the data.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		/// <summary>
		/// Main data source; the group keys, the totals and FirstOfAccount all read its current
		/// row.
		/// </summary>
		public Report.LanveNexDataSource LanveNex;
		public Report.EmpresaDataSource Empresa;

		/// <summary>
		/// Creates every component, lays it out in centimetres, parents each text to its band and
		/// each band to Page1, and wires every event handler above. A new accumulator follows the
		/// same pattern: it is created here and listed in AggregateFunctions, reset in a
		/// BeginRender handler, fed in a Rendering handler and read back in an _End method.
		/// </summary>
		private void InitializeComponent()
		{
			this.Empresa = new Report.EmpresaDataSource();
			this.LanveNex = new Report.LanveNexDataSource();
			this.NeedsCompiling = false;
			this.Text3_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.txt8_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt7_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt7_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt6_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt6_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt6_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt5_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt5_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt5_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt5_Sum4 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt4_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt4_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt4_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt4_Sum4 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt4_Sum5 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt3_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt3_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt3_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt3_Sum4 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt3_Sum5 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt3_Sum6 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum4 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum5 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum6 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt2_Sum7 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum4 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum5 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum6 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum7 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.txt1_Sum8 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new System.String[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Report.Dll"};
			this.ReportAlias = "Cadastro Plano Contas";
			this.ReportAuthor = "Ixvetix";
			this.ReportChanged = new System.DateTime(2011, 1, 13, 9, 14, 19, 0);
			this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
			this.ReportGuid = "a5c70f94c8114570bd28971a2410e63d";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "100ffca3e4f1462a8e8699159825e713";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7d;
			this.Page1.PageWidth = 21d;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 0, 1.8, 0.8);
			this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			this.Text6.Guid = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.2, 0.8);
			this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			this.Text7.Guid = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.1, 14, 0.6);
			this.Text15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text15.Name = "Text15";
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			this.Text15.Guid = null;
			this.Text15.Interaction = null;
			this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0.2, 4.4, 0.4);
			this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.Font = new System.Drawing.Font("Arial", 8f);
			this.Text13.Guid = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 8.4, 1);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
			this.Text5.Guid = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
			this.N1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N1.CanShrink = true;
			this.N1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 19, 0.8);
			this.N1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N1__GetValue);
			this.N1.Name = "N1";
			this.N1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.CanShrink = true;
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.4, 8.4, 0.4);
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 10f);
			this.Text1.Guid = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt1 = new Stimulsoft.Report.Components.StiText();
			this.txt1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.4, 2.8, 0.4);
			this.txt1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt1.Name = "txt1";
			this.txt1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt1__GetValue);
			this.txt1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
			this.txt1.Guid = null;
			this.txt1.Interaction = null;
			this.txt1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N1.Guid = null;
			this.N1.Interaction = null;
			this.N2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N2.CanShrink = true;
			this.N2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.4, 19, 0.8);
			this.N2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N2__GetValue);
			this.N2.Name = "N2";
			this.N2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.CanShrink = true;
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2, 0.2, 8.4, 0.4);
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Arial", 10f);
			this.Text2.Guid = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt2 = new Stimulsoft.Report.Components.StiText();
			this.txt2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt2.BeforePrint += new System.EventHandler(this.txt2_Conditions);
			this.txt2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt2.Name = "txt2";
			this.txt2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt2__GetValue);
			this.txt2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt2.Font = new System.Drawing.Font("Arial", 10f);
			this.txt2.Guid = null;
			this.txt2.Interaction = null;
			this.txt2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N2.Guid = null;
			this.N2.Interaction = null;
			this.N3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N3.CanShrink = true;
			this.N3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6, 19, 0.8);
			this.N3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N3__GetValue);
			this.N3.Name = "N3";
			this.N3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.CanShrink = true;
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0.2, 8.4, 0.4);
			this.Text4.Name = "Text4";
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.Font = new System.Drawing.Font("Arial", 10f);
			this.Text4.Guid = null;
			this.Text4.Interaction = null;
			this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt3 = new Stimulsoft.Report.Components.StiText();
			this.txt3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt3.BeforePrint += new System.EventHandler(this.txt3_Conditions);
			this.txt3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt3.Name = "txt3";
			this.txt3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt3__GetValue);
			this.txt3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt3.Font = new System.Drawing.Font("Arial", 10f);
			this.txt3.Guid = null;
			this.txt3.Interaction = null;
			this.txt3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N3.Guid = null;
			this.N3.Interaction = null;
			this.N4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N4.CanShrink = true;
			this.N4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7.6, 19, 0.8);
			this.N4.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N4__GetValue);
			this.N4.Name = "N4";
			this.N4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.CanShrink = true;
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4, 0.2, 8.4, 0.4);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Arial", 10f);
			this.Text8.Guid = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt4 = new Stimulsoft.Report.Components.StiText();
			this.txt4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt4.BeforePrint += new System.EventHandler(this.txt4_Conditions);
			this.txt4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt4.Name = "txt4";
			this.txt4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt4__GetValue);
			this.txt4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt4.Font = new System.Drawing.Font("Arial", 10f);
			this.txt4.Guid = null;
			this.txt4.Interaction = null;
			this.txt4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N4.Guid = null;
			this.N4.Interaction = null;
			this.N5 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N5.CanShrink = true;
			this.N5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.2, 19, 0.8);
			this.N5.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N5__GetValue);
			this.N5.Name = "N5";
			this.N5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.CanShrink = true;
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0.2, 8.4, 0.4);
			this.Text9.Name = "Text9";
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.Font = new System.Drawing.Font("Arial", 10f);
			this.Text9.Guid = null;
			this.Text9.Interaction = null;
			this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt5 = new Stimulsoft.Report.Components.StiText();
			this.txt5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt5.BeforePrint += new System.EventHandler(this.txt5_Conditions);
			this.txt5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt5.Name = "txt5";
			this.txt5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt5__GetValue);
			this.txt5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt5.Font = new System.Drawing.Font("Arial", 10f);
			this.txt5.Guid = null;
			this.txt5.Interaction = null;
			this.txt5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N5.Guid = null;
			this.N5.Interaction = null;
			this.N6 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N6.CanShrink = true;
			this.N6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10.8, 19, 0.8);
			this.N6.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N6__GetValue);
			this.N6.Name = "N6";
			this.N6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.CanShrink = true;
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.2, 8.4, 0.4);
			this.Text10.Name = "Text10";
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Arial", 10f);
			this.Text10.Guid = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt6 = new Stimulsoft.Report.Components.StiText();
			this.txt6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt6.BeforePrint += new System.EventHandler(this.txt6_Conditions);
			this.txt6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt6.Name = "txt6";
			this.txt6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt6__GetValue);
			this.txt6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt6.Font = new System.Drawing.Font("Arial", 10f);
			this.txt6.Guid = null;
			this.txt6.Interaction = null;
			this.txt6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N6.Guid = null;
			this.N6.Interaction = null;
			this.N7 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N7.CanShrink = true;
			this.N7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 12.4, 19, 0.8);
			this.N7.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N7__GetValue);
			this.N7.Name = "N7";
			this.N7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.CanShrink = true;
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2, 0.2, 8.4, 0.4);
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Arial", 10f);
			this.Text11.Guid = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt7 = new Stimulsoft.Report.Components.StiText();
			this.txt7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt7.BeforePrint += new System.EventHandler(this.txt7_Conditions);
			this.txt7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt7.Name = "txt7";
			this.txt7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt7__GetValue);
			this.txt7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt7.Font = new System.Drawing.Font("Arial", 10f);
			this.txt7.Guid = null;
			this.txt7.Interaction = null;
			this.txt7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N7.Guid = null;
			this.N7.Interaction = null;
			this.N8 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N8.CanShrink = true;
			this.N8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 14, 19, 0.8);
			this.N8.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N8__GetValue);
			this.N8.Name = "N8";
			this.N8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.CanShrink = true;
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.8, 0.2, 8.4, 0.4);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Arial", 10f);
			this.Text12.Guid = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt8 = new Stimulsoft.Report.Components.StiText();
			this.txt8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt8.BeforePrint += new System.EventHandler(this.txt8_Conditions);
			this.txt8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt8.Name = "txt8";
			this.txt8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt8__GetValue);
			this.txt8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt8.Font = new System.Drawing.Font("Arial", 10f);
			this.txt8.Guid = null;
			this.txt8.Interaction = null;
			this.txt8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N8.Guid = null;
			this.N8.Interaction = null;
			this.N9 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.N9.CanShrink = true;
			this.N9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 15.6, 19, 0.8);
			this.N9.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.N9__GetValue);
			this.N9.Name = "N9";
			this.N9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.N9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.CanShrink = true;
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.4, 0.2, 8.4, 0.4);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			this.Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.Font = new System.Drawing.Font("Arial", 10f);
			this.Text14.Guid = null;
			this.Text14.Interaction = null;
			this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.txt9 = new Stimulsoft.Report.Components.StiText();
			this.txt9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.2, 0.2, 2.2, 0.4);
			this.txt9.BeforePrint += new System.EventHandler(this.txt9_Conditions);
			this.txt9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.txt9.Name = "txt9";
			this.txt9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txt9__GetValue);
			this.txt9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Red, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.txt9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.txt9.Font = new System.Drawing.Font("Arial", 10f);
			this.txt9.Guid = null;
			this.txt9.Interaction = null;
			this.txt9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.txt9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.txt9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txt9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.N9.Guid = null;
			this.N9.Interaction = null;
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.CanShrink = true;
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 17.2, 19, 0.8);
			this.DataBand1.DataSourceName = "LanveNex";
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new System.String[0];
			this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.8, 19, 0.8);
			this.FooterBand1.Name = "FooterBand1";
			this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.4, 3.4, 0.4);
			this.Text3.Name = "Text3";
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.Font = new System.Drawing.Font("Arial", 8f);
			this.Text3.Guid = null;
			this.Text3.Interaction = null;
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1d, 1d, 1d, 1d);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "eec40f2a273d439282e0f858719d25c0";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(304, 168);
			this.Form1.Text = "Informe os Critérios - Cadastro Plano de Contas";
			this.Form1.Visible = false;
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 88, 96, 24);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(40, 88);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 88, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(160, 88);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 128, 136, 16);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Location = new System.Drawing.Point(8, 128);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(136, 16);
			this.LabelControl7.Text = "(c) DRABERIX Solus Report";
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.LabelControl7.Guid = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.ReportDescription = null;
			this.PrinterSettings = this.Report_PrinterSettings;
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.N1.Page = this.Page1;
			this.N1.Parent = this.Page1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.N1;
			this.txt1.Page = this.Page1;
			this.txt1.Parent = this.N1;
			this.N2.Page = this.Page1;
			this.N2.Parent = this.Page1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.N2;
			this.txt2.Page = this.Page1;
			this.txt2.Parent = this.N2;
			this.N3.Page = this.Page1;
			this.N3.Parent = this.Page1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.N3;
			this.txt3.Page = this.Page1;
			this.txt3.Parent = this.N3;
			this.N4.Page = this.Page1;
			this.N4.Parent = this.Page1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.N4;
			this.txt4.Page = this.Page1;
			this.txt4.Parent = this.N4;
			this.N5.Page = this.Page1;
			this.N5.Parent = this.Page1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.N5;
			this.txt5.Page = this.Page1;
			this.txt5.Parent = this.N5;
			this.N6.Page = this.Page1;
			this.N6.Parent = this.Page1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.N6;
			this.txt6.Page = this.Page1;
			this.txt6.Parent = this.N6;
			this.N7.Page = this.Page1;
			this.N7.Parent = this.Page1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.N7;
			this.txt7.Page = this.Page1;
			this.txt7.Parent = this.N7;
			this.N8.Page = this.Page1;
			this.N8.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.N8;
			this.txt8.Page = this.Page1;
			this.txt8.Parent = this.N8;
			this.N9.Page = this.Page1;
			this.N9.Parent = this.Page1;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.N9;
			this.txt9.Page = this.Page1;
			this.txt9.Parent = this.N9;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.FooterBand1;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.Form1;
			this.N1.BeginRender += new System.EventHandler(this.N1__BeginRender);
			this.N1.EndRender += new System.EventHandler(this.N1__EndRender);
			this.N2.BeginRender += new System.EventHandler(this.N2__BeginRender);
			this.N2.EndRender += new System.EventHandler(this.N2__EndRender);
			this.N3.BeginRender += new System.EventHandler(this.N3__BeginRender);
			this.N3.EndRender += new System.EventHandler(this.N3__EndRender);
			this.N4.BeginRender += new System.EventHandler(this.N4__BeginRender);
			this.N4.EndRender += new System.EventHandler(this.N4__EndRender);
			this.N5.BeginRender += new System.EventHandler(this.N5__BeginRender);
			this.N5.EndRender += new System.EventHandler(this.N5__EndRender);
			this.N6.BeginRender += new System.EventHandler(this.N6__BeginRender);
			this.N6.EndRender += new System.EventHandler(this.N6__EndRender);
			this.N7.BeginRender += new System.EventHandler(this.N7__BeginRender);
			this.N7.EndRender += new System.EventHandler(this.N7__EndRender);
			this.N8.BeginRender += new System.EventHandler(this.N8__BeginRender);
			this.N8.EndRender += new System.EventHandler(this.N8__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.N1.Rendering += new System.EventHandler(this.N1__Rendering);
			this.N2.Rendering += new System.EventHandler(this.N2__Rendering);
			this.N3.Rendering += new System.EventHandler(this.N3__Rendering);
			this.N4.Rendering += new System.EventHandler(this.N4__Rendering);
			this.N5.Rendering += new System.EventHandler(this.N5__Rendering);
			this.N6.Rendering += new System.EventHandler(this.N6__Rendering);
			this.N7.Rendering += new System.EventHandler(this.N7__Rendering);
			this.N8.Rendering += new System.EventHandler(this.N8__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			this.AggregateFunctions = new System.Object[] {
				this.txt1_Sum1,
				this.txt1_Sum2,
				this.txt1_Sum3,
				this.txt1_Sum4,
				this.txt1_Sum5,
				this.txt1_Sum6,
				this.txt1_Sum7,
				this.txt1_Sum8,
				this.txt2_Sum1,
				this.txt2_Sum2,
				this.txt2_Sum3,
				this.txt2_Sum4,
				this.txt2_Sum5,
				this.txt2_Sum6,
				this.txt2_Sum7,
				this.txt3_Sum1,
				this.txt3_Sum2,
				this.txt3_Sum3,
				this.txt3_Sum4,
				this.txt3_Sum5,
				this.txt3_Sum6,
				this.txt4_Sum1,
				this.txt4_Sum2,
				this.txt4_Sum3,
				this.txt4_Sum4,
				this.txt4_Sum5,
				this.txt5_Sum1,
				this.txt5_Sum2,
				this.txt5_Sum3,
				this.txt5_Sum4,
				this.txt6_Sum1,
				this.txt6_Sum2,
				this.txt6_Sum3,
				this.txt7_Sum1,
				this.txt7_Sum2,
				this.txt8_Sum,
				this.Text3_Count};
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text6,
				this.Text7,
				this.Text15});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text13,
				this.Text5});
			this.N1.Components.Clear();
			this.N1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text1,
				this.txt1});
			this.N2.Components.Clear();
			this.N2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text2,
				this.txt2});
			this.N3.Components.Clear();
			this.N3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text4,
				this.txt3});
			this.N4.Components.Clear();
			this.N4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text8,
				this.txt4});
			this.N5.Components.Clear();
			this.N5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text9,
				this.txt5});
			this.N6.Components.Clear();
			this.N6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text10,
				this.txt6});
			this.N7.Components.Clear();
			this.N7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text11,
				this.txt7});
			this.N8.Components.Clear();
			this.N8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text12,
				this.txt8});
			this.N9.Components.Clear();
			this.N9.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text14,
				this.txt9});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text3});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageFooterBand1,
				this.ReportTitleBand1,
				this.N1,
				this.N2,
				this.N3,
				this.N4,
				this.N5,
				this.N6,
				this.N7,
				this.N8,
				this.N9,
				this.DataBand1,
				this.FooterBand1});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.ButtonControl1,
				this.ButtonControl2,
				this.LabelControl7});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Page1,
				this.Form1});
			this.LanveNex.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("NIVEL", "NIVEL", "NIVEL", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N1", "N1", "N1", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S1", "S1", "S1", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N2", "N2", "N2", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S2", "S2", "S2", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N3", "N3", "N3", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S3", "S3", "S3", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N4", "N4", "N4", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S4", "S4", "S4", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N5", "N5", "N5", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S5", "S5", "S5", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N6", "N6", "N6", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S6", "S6", "S6", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N7", "N7", "N7", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S7", "S7", "S7", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N8", "N8", "N8", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S8", "S8", "S8", System.Type.GetType("System.Decimal")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("N9", "N9", "N9", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("S9", "S9", "S9", System.Type.GetType("System.Decimal"))});
			this.DataSources.Add(this.LanveNex);
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", System.Type.GetType("System.String")),
				new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", System.Type.GetType("System.String"))});
			this.DataSources.Add(this.Empresa);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=draberix;Password=<password>", false));
			#region Event linking
			this.LanveNex.Connecting += new System.EventHandler(this.GetLanveNex_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			#endregion Event linking
		}
		#endregion StiReport Designer generated code - do not modify
	}
}

#endregion StiGenerator
