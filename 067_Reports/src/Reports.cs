/*
 * Accumulates report totals as bands render: each time a group header or data row renders, its
 * handler feeds the current VendasPdv row's VLRFORMAPGTO, VLRACRES and VLRDESC values into named
 * sum components. When rendering ends, Text6 is given a delegate that supplies its text.
 */
namespace Reports {
    using Stimulsoft.Report;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using System;
    
    
    public partial class Report : Stimulsoft.Report.StiReport {
        
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e) {
            this.Text3_Sum1.CalcItem(this.VendasPdv.VLRFORMAPGTO);
            this.Text3_Sum2.CalcItem(this.VendasPdv.VLRDESC);
            this.Text10_Sum.CalcItem(this.VendasPdv.VLRACRES);
            this.Text11_Sum.CalcItem(this.VendasPdv.VLRDESC);
            this.Text14_Sum1.CalcItem(this.VendasPdv.VLRFORMAPGTO);
            this.Text14_Sum2.CalcItem(this.VendasPdv.VLRACRES);
        }
        public void DataBand1__Rendering(object sender, System.EventArgs e) {
            // The count aggregate takes no value, so null here just adds one for each rendered
            // data row.
            this.Text12_Count.CalcItem(null);
            this.Text29_Sum1.CalcItem(this.VendasPdv.VLRFORMAPGTO);
            this.Text29_Sum2.CalcItem(this.VendasPdv.VLRACRES);
            this.Text30_Sum.CalcItem(this.VendasPdv.VLRFORMAPGTO);
            this.Text31_Sum.CalcItem(this.VendasPdv.VLRACRES);
            this.Text32_Sum.CalcItem(this.VendasPdv.VLRDESC);
        }
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e) {
            // Binding the delegate in EndRender means Text6's value is taken only after every band
            // has rendered.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
