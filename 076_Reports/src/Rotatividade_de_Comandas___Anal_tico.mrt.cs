/*
 * Accumulates report totals for a Stimulsoft report from the current Vda row: item totals,
 * quantities, people counts and a row count. The data band's aggregates follow a fixed cycle: they
 * are reset at BeginRender, fed once per row in Rendering, then written out at EndRender. The two
 * group header handlers feed their own separate aggregates.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using System;
    
    
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Resets each aggregate and blanks its text box, so totals from an earlier pass of the
        /// band do not carry over. This must run before the first row's Rendering call.
        /// </summary>
        public void DataBandDados__BeginRender(object sender, System.EventArgs e)
        {
            Text8_Sum.Init();
            Text8.TextValue = "";
            Text10_Sum.Init();
            Text10.TextValue = "";
            Text12_Count.Init();
            Text12.TextValue = "";
            Text11_Sum.Init();
            Text11.TextValue = "";
            Text55_Sum.Init();
            Text55.TextValue = "";
            Text57_Sum.Init();
            Text57.TextValue = "";
        }
        
        public void DataBandDados__EndRender(object sender, System.EventArgs e)
        {
            // Passing a getter delegate defers the value: the text is taken from
            // Text8_GetValue_End once all rows have been summed.
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
            Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
            Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
            Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
        }
        
        public void GHeaderComanda__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current row's values to this group header's own sums, independently of the
            // data band totals.
            Text19_Sum.CalcItem(Vda.TOTALITEM);
            Text22_Sum.CalcItem(Vda.QTDE);
            Text1_Sum.CalcItem(Vda.Inner.NRPESSOAS);
        }
        
        public void GHeaderData__Rendering(object sender, System.EventArgs e)
        {
            Text16_Sum.CalcItem(Vda.TOTALITEM);
            Text18_Sum.CalcItem(Vda.QTDE);
            Text2_Sum.CalcItem(Vda.Inner.NRPESSOAS);
        }
        
        public void DataBandDados__Rendering(object sender, System.EventArgs e)
        {
            Text8_Sum.CalcItem(Vda.TOTALITEM);
            Text10_Sum.CalcItem(Vda.QTDE);
            // The count ignores its argument, so null is passed; five rendered rows give 5.
            Text12_Count.CalcItem(null);
            Text11_Sum.CalcItem(Vda.Inner.NRPESSOAS);
            Text55_Sum.CalcItem(Vda.TOTALITEM);
            Text57_Sum.CalcItem(Vda.TOTALITEM);
        }

        public void Rotatividade_de_Comandas___AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text6 likewise takes its text from a deferred getter when this end-render event
            // fires.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
