/*
 * Event handlers of a Stimulsoft report that keep running totals and later fill in the text that
 * shows them. Each Rendering handler feeds the current Vda row into its set of aggregate services:
 * counts receive null, and sums receive TOTALCUSTO, TOTALVENDA or QTDE. The EndRender handlers
 * then attach StiGetValue delegates to text components, so those texts are computed after the band
 * has rendered and its aggregates have seen every row.
 */
namespace Reports {
    public partial class Report : Stimulsoft.Report.StiReport {
        /// <summary>
        /// Runs once the data band has finished. SetText is given a delegate instead of a string,
        /// so each of the six texts gets its value from the matching _GetValue_End method when it
        /// is evaluated. By then the totals built in DataBand1__Rendering are complete.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)Text23).SetText(new Stimulsoft.Report.Components.StiGetValue(Text23_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text26).SetText(new Stimulsoft.Report.Components.StiGetValue(Text26_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text27).SetText(new Stimulsoft.Report.Components.StiGetValue(Text27_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text45).SetText(new Stimulsoft.Report.Components.StiGetValue(Text45_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text46).SetText(new Stimulsoft.Report.Components.StiGetValue(Text46_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text47).SetText(new Stimulsoft.Report.Components.StiGetValue(Text47_GetValue_End));
        }
        
        /// <summary>
        /// Mirrors DataBand1__Rendering field for field, but feeds the group header's own aggregate
        /// objects, so the two sets of totals advance separately. The count takes no field value,
        /// which is why null is passed.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text33_Count).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text38_Sum1).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text38_Sum2).CalcItem(Vda.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text38_Sum3).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text41_Sum).CalcItem(Vda.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text42_Sum1).CalcItem(Vda.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text42_Sum2).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text35_Sum).CalcItem(Vda.QTDE);
        }
        /// <summary>
        /// Text27 and Text46 each draw on more than one field through numbered sub-aggregates. Any
        /// change to these field lists must keep each suffix matched to its field.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text23_Count).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text26_Sum).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text27_Sum1).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text27_Sum2).CalcItem(Vda.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text27_Sum3).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_Sum).CalcItem(Vda.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text46_Sum1).CalcItem(Vda.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text46_Sum2).CalcItem(Vda.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text47_Sum).CalcItem(Vda.QTDE);
        }
        /// <summary>
        /// Uses the same deferred binding as DataBand1__EndRender, but for Text6 alone.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiSimpleText)Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
