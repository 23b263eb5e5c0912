/*
 * Collects per-group figures from the Mapa data source into aggregate services and then points the
 * matching report text boxes at end-of-render value getters, so the printed totals come from the
 * accumulated state. GroupHeaderBand1__Rendering runs as each group header renders and pushes the
 * current row's fields into the aggregate objects, and GroupHeaderBand1__EndRender afterwards
 * rebinds the texts whose getters read them. The aggregate fields and the Text components are
 * shared state between these two handlers. ReportWordsToEnd__EndRender applies the same rebinding
 * to one more text box.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Replaces each listed text's content with a StiGetValue delegate pointing at its
        /// Text*_GetValue_End method, so the value is taken from that method rather than from the
        /// value the text held when the band started. It must run after the Rendering handler has
        /// fed the aggregates, or the getters would read incomplete sums.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {			
			((Stimulsoft.Report.Components.StiSimpleText)this.Text46).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text47).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text50).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text51).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text52).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text53).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text53_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text54).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text54_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text55).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text56).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text57).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text58).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)this.Text65).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text65_GetValue_End));
        }

        /// <summary>
        /// Each CalcItem call adds the current Mapa row's field to one aggregate, once per rendered
        /// group header, so two headers give Text46_Sum two GTINICIAL items. Some fields feed
        /// several aggregates, such as TOTCANCEL into Text50_Sum4 and Text51_Sum, or TOTTA into
        /// Text54_Sum and Text58_Sum1; each aggregate keeps its own count, so changing one line
        /// does not change the other. Text50 and Text58 each draw on four separate aggregates,
        /// which their end-of-render getters read.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {			
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text46_Sum).CalcItem(this.Mapa.GTINICIAL);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text47_Sum).CalcItem(this.Mapa.GTTOTAL);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text50_Sum1).CalcItem(this.Mapa.GTTOTAL);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text50_Sum2).CalcItem(this.Mapa.GTINICIAL);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text50_Sum3).CalcItem(this.Mapa.TOTDESC);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text50_Sum4).CalcItem(this.Mapa.TOTCANCEL);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text51_Sum).CalcItem(this.Mapa.TOTCANCEL);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text52_Sum).CalcItem(this.Mapa.TOTISENTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text53_Sum).CalcItem(this.Mapa.TOTSUBSTRIB);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text54_Sum).CalcItem(this.Mapa.TOTTA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text55_Sum).CalcItem(this.Mapa.TOTTB);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text56_Sum).CalcItem(this.Mapa.TOTTC);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text57_Sum).CalcItem(this.Mapa.TOTTD);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text58_Sum1).CalcItem(this.Mapa.TOTTA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text58_Sum2).CalcItem(this.Mapa.TOTTB);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text58_Sum3).CalcItem(this.Mapa.TOTTC);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text58_Sum4).CalcItem(this.Mapa.TOTTD);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Text65_Sum).CalcItem(this.Mapa.TOTNTRIB);
        }

        /// <summary>
        /// Rebinds Text29 to Text29_GetValue_End when the ReportWordsToEnd component finishes
        /// rendering, following the same pattern as the group header's EndRender handler.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {			
			((Stimulsoft.Report.Components.StiSimpleText)this.Text29).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
        }
    }
}
