/*
 * Event handlers for a Stimulsoft report that build up sums and counts while bands render, then
 * attach a value getter to one text after rendering ends. Each rendering handler takes the current
 * Produtos row and adds its TOTALVENDA or TOTALCUSTO to text components' accumulators through
 * CalcItem. The three group handlers and the data band handler feed separate sets of texts.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Runs each time a header of this group renders, so every call adds one row's values.
		/// Texts with numbered items, such as Text43, keep separate sale and cost accumulators.
		/// </summary>
		public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
		{
			this.Text51_Sum.CalcItem(this.Produtos.TOTALVENDA);
			// The count item gets null because it counts calls rather than summing a field.
			this.Text1_Count.CalcItem(null);
			this.Text11_Sum.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text21_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text43_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text43_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text53_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text53_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			// Text53 has a third accumulator that takes TOTALVENDA again, in addition to Sum1.
			this.Text53_Sum3.CalcItem(this.Produtos.TOTALVENDA);
			this.Text59_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text59_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
		}

		/// <summary>
		/// Follows the same pattern as GroupHeaderBand3, but for another group level.
		/// </summary>
		public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
		{
			this.Text35_Sum.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text36_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text39_Count.CalcItem(null);
			this.Text22_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text22_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text54_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text54_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text54_Sum3.CalcItem(this.Produtos.TOTALVENDA);
			this.Text60_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text60_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
		}

		public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
		{
			this.Text40_Sum.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text41_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text44_Count.CalcItem(null);
			this.Text30_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text30_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text55_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text55_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text55_Sum3.CalcItem(this.Produtos.TOTALVENDA);
			this.Text61_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text61_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
		}

		/// <summary>
		/// Runs once per DataBand1 row, so these totals take in every detail row.
		/// </summary>
		public void DataBand1__Rendering(object sender, EventArgs e)
		{
			this.Text12_Count.CalcItem(null);
			this.Text45_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text45_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text47_Sum.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text48_Sum.CalcItem(this.Produtos.TOTALVENDA);
			this.Text56_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text56_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
			this.Text56_Sum3.CalcItem(this.Produtos.TOTALVENDA);
			this.Text62_Sum1.CalcItem(this.Produtos.TOTALVENDA);
			this.Text62_Sum2.CalcItem(this.Produtos.TOTALCUSTO);
		}

		/// <summary>
		/// After rendering ends, Text6 gets a getter delegate rather than fixed text, so
		/// Text6_GetValue_End supplies its value against the finished report.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
		{
			((StiText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
		}
	}
}
