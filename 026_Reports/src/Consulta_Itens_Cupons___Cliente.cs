/*
 * Feeds the report's running totals from render events. Each group header and each data row adds
 * Venda.TOTALITEM to one set of sums. A second set of sums gets the amount only when CANCELADO1's
 * text matches ToString("S"). After rendering ends, Text6 is given its value through
 * Text6_GetValue_End.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;


#endregion

namespace Reports
{
	public partial class Consulta_Itens_Cupons___Cliente : Stimulsoft.Report.StiReport
	{
		#region StiReport Designer generated code - do not modify

		#region StiReport Event

		public void GroupHeader2__Rendering(object sender, System.EventArgs e)
		{
			Text34_Count.CalcItem(null);
			Text3_Sum.CalcItem((object)Venda.TOTALITEM);
			// Flagged rows feed both the unconditional sum and the conditional one, so the totals
			// hold all items and the flagged subset.
			if((Venda.CANCELADO1.ToString()== ToString("S")))
			{
				Text37_Sum.CalcItem((object)Venda.TOTALITEM);
			}
			Text40_Sum1.CalcItem((object)Venda.TOTALITEM);
			if((Venda.CANCELADO1.ToString()== ToString("S")))
			{
				Text40_Sum2.CalcItem((object)Venda.TOTALITEM);
			}
		}

		#endregion StiReport Event

		#region StiReport Event

		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			// Each rendered row adds its TOTALITEM to Text33_Sum and Text45_Sum1, and to
			// Text42_Sum and Text45_Sum2 only when flagged.
			Text33_Sum.CalcItem((object)Venda.TOTALITEM);
			if((Venda.CANCELADO1.ToString()== ToString("S")))
			{
				Text42_Sum.CalcItem((object)Venda.TOTALITEM);
			}
			Text45_Sum1.CalcItem((object)Venda.TOTALITEM);
			if((Venda.CANCELADO1.ToString()== ToString("S")))
			{
				Text45_Sum2.CalcItem((object)Venda.TOTALITEM);
			}
		}


		#endregion StiReport Event

		#region StiReport Event

		public void Consulta_Itens_Cupons___ClienteWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			// Runs once rendering has ended, so Text6_GetValue_End sees totals gathered from every
			// band.
			this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
		}

		#endregion StiReport Event

		#endregion StiReport Designer generated code
	}
}
