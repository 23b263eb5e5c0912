/*
 * Event handlers for the report, split into this partial class: one feeds current values into
 * summary items as group headers render, the other sets two texts once rendering ends.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Blocks;


namespace Reports
{
	public partial class Report : StiReport
	{
		/// <summary>
		/// Each group header render adds Formas.SOMAVENDA to two items and Formas.TOTACRES to one.
		/// </summary>
		public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
		{
					((TextPercVendliq_Sum1)).CalcItem(Formas.SOMAVENDA);
		((TextPercVendliq_Sum2)).CalcItem(Formas.TOTACRES);
		((Text21_Sum)).CalcItem(Formas.SOMAVENDA);
		}
		/// <summary>
		/// Text6 and Text85 get their value getters only after rendering ends.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
					((Text6)).SetText(new StiGetValue(Text6_GetValue_End));
		((Text85)).SetText(new StiGetValue(Text85_GetValue_End));
		}
	}
}
