/*
 * Event handlers for a Stimulsoft report that keep running totals of VendasPdv sales fields
 * (SOMAVENDA, TOTDESC, TOTACRES, TOTTAXAADM). DataBand1 resets its accumulators when it begins,
 * feeds them each row while rendering, and at its end attaches delegates that display the finished
 * values. The group header feeds a separate set of accumulators from the same fields. The order is
 * Begin, then Rendering per row, then End.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Design;

namespace Reports
{
	/// <summary>
	/// Summary description for PDV___Vendas_por_Administradoras_Resumo_Data.
	/// </summary>
	public partial class PDV___Vendas_por_Administradoras_Resumo_Data : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Resets each accumulator so the band's totals start from zero, and blanks the paired text
		/// boxes until the end delegates fill them.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			Text12_Count.Init();
			Text12.TextValue = "";

			Text37_Sum1.Init();
			Text37.TextValue = "";

			Text37_Sum2.Init();
			Text37.TextValue = "";

			Text38_Sum.Init();
			Text38.TextValue = "";

			Text39_Sum.Init();
			Text39.TextValue = "";

			Text40_Sum1.Init();
			Text40.TextValue = "";

			Text40_Sum2.Init();
			Text40.TextValue = "";

			Text4_Sum.Init();
			Text4.TextValue = "";

			Text10_Sum.Init();
			Text10.TextValue = "";

			Text11_Sum.Init();
			Text11.TextValue = "";


		}

		/// <summary>
		/// Attaches StiGetValue delegates instead of values, so each text box gets its total from
		/// its _GetValue_End method after every row has been added.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			Text12.SetText(new StiGetValue(this.Text12_GetValue_End));

			Text37.SetText(new StiGetValue(this.Text37_GetValue_End));

			Text38.SetText(new StiGetValue(this.Text38_GetValue_End));

			Text39.SetText(new StiGetValue(this.Text39_GetValue_End));

			Text40.SetText(new StiGetValue(this.Text40_GetValue_End));

			Text4.SetText(new StiGetValue(this.Text4_GetValue_End));

			Text10.SetText(new StiGetValue(this.Text10_GetValue_End));

			Text11.SetText(new StiGetValue(this.Text11_GetValue_End));


		}

		/// <summary>
		/// Adds the current row's fields to the group-level accumulators, in parallel with the
		/// band-level ones.
		/// </summary>
		public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
		{
			Text46_Sum.CalcItem(VendasPdv.SOMAVENDA);

			Text29_Sum1.CalcItem(VendasPdv.SOMAVENDA);

			Text29_Sum2.CalcItem(VendasPdv.TOTDESC);

			Text30_Sum.CalcItem(VendasPdv.TOTACRES);

			Text31_Sum.CalcItem(VendasPdv.TOTDESC);

			Text32_Sum1.CalcItem(VendasPdv.SOMAVENDA);

			Text32_Sum2.CalcItem(VendasPdv.TOTACRES);

			Text27_Sum.CalcItem((VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM));

			Text36_Sum.CalcItem(VendasPdv.TOTTAXAADM);

			Text44_Sum.CalcItem(VendasPdv.SOMAVENDA);

			Text51_Count.CalcItem(null);


		}

		/// <summary>
		/// Runs once per row, adding that row's fields to the accumulators reset in
		/// DataBand1__BeginRender.
		/// </summary>
		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			Text12_Count.CalcItem(null);

			Text37_Sum1.CalcItem(VendasPdv.SOMAVENDA);

			Text37_Sum2.CalcItem(VendasPdv.TOTDESC);

			Text38_Sum.CalcItem(VendasPdv.TOTACRES);

			Text39_Sum.CalcItem(VendasPdv.TOTDESC);

			Text40_Sum1.CalcItem(VendasPdv.SOMAVENDA);

			Text40_Sum2.CalcItem(VendasPdv.TOTACRES);

			// Accumulates the net of the administration fee, e.g. SOMAVENDA 100 and TOTTAXAADM 3
			// add 97.
			Text4_Sum.CalcItem((VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM));

			Text10_Sum.CalcItem(VendasPdv.TOTTAXAADM);

			Text11_Sum.CalcItem(VendasPdv.SOMAVENDA);


		}

		/// <summary>
		/// Text6 is likewise filled through a deferred delegate when this end-render event fires.
		/// </summary>
		public void PDV___Vendas_por_Administradoras_Resumo_DataWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			Text6.SetText(new StiGetValue(this.Text6_GetValue_End));


		}
	}
}
