/*
 * Totals are kept for a sales report grouped by data, comanda and movimento: for each group and
 * the data band, per-row Rendering handlers feed Vda.TOTALITEM, Vda.QTDE or a row count into
 * aggregate services. BeginRender handlers reset those aggregates and clear their text boxes
 * before a group's rows arrive. EndRender handlers attach deferred value getters, so each total
 * text is filled in only after all of its rows have been accumulated. The order of the three
 * handlers therefore matters: reset, accumulate per row, then publish.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Collections.Generic;
    using Stimulsoft.Report;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components.Table;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Striped;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.BarCodes;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Map;
    using Stimulsoft.Report.Gauge;
    
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify

        #region Display Page Methods
        #endregion

        #region Events Handlers
        /// <summary>
        /// Text19 and Text22 receive deferred getters here. They show the TOTALITEM and QTDE sums
        /// that GHeaderMovimento__Rendering accumulates. No BeginRender handler for this header
        /// appears here, so nothing in this code resets those two sums.
        /// </summary>
        public void GHeaderMovimento__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text19).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text19_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text22).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
        }

        /// <summary>
        /// Each sum must start at zero for every comanda group. Without Init, the totals of the
        /// previous comanda would carry into the next one.
        /// </summary>
        public void GHeaderComanda__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text24_Sum).Init();
            // The text is cleared so no stale total shows before EndRender supplies the deferred
            // value.
            this.Text24.TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text25_Sum).Init();
            this.Text25.TextValue = "";
        }

        /// <summary>
        /// SetText takes a getter rather than a value, so the text is resolved after the group's
        /// last row has been added.
        /// </summary>
        public void GHeaderComanda__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text24).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text25).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
        }

        /// <summary>
        /// Text16 and Text18 are reset here so that each data group sums only its own rows.
        /// </summary>
        public void GHeaderData__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text16_Sum).Init();
            this.Text16.TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text18_Sum).Init();
            this.Text18.TextValue = "";
        }

        public void GHeaderData__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text16).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text18).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
        }

        /// <summary>
        /// These five aggregates are reset once before the data band renders, so their totals cover
        /// that band's rows only.
        /// </summary>
        public void DataBandDados__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).Init();
            // Text12 uses a count aggregate, unlike the sum aggregates around it.
            this.Text12.TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum).Init();
            this.Text8.TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text10_Sum).Init();
            this.Text10.TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text55_Sum).Init();
            this.Text55.TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum).Init();
            this.Text57.TextValue = "";
        }

        /// <summary>
        /// The band totals are published through deferred getters. For example, two rows with
        /// TOTALITEM 10 and 15 give Text8 a total of 25 and Text12 a count of 2.
        /// </summary>
        public void DataBandDados__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text8).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text10).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text55).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)Text57).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
        }

        /// <summary>
        /// This handler runs for each row rendered under the movimento group. It adds the row's
        /// TOTALITEM to Text19_Sum and its QTDE to Text22_Sum.
        /// </summary>
        public void GHeaderMovimento__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text19_Sum).CalcItem(Vda.TOTALITEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text22_Sum).CalcItem(Vda.QTDE);
        }

        /// <summary>
        /// The values added here are the same per-row values as in the movimento handler, but they
        /// go into the comanda-level sums.
        /// </summary>
        public void GHeaderComanda__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text24_Sum).CalcItem(Vda.TOTALITEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text25_Sum).CalcItem(Vda.QTDE);
        }

        /// <summary>
        /// The date-level sums accumulate here, and GHeaderData__BeginRender resets them.
        /// </summary>
        public void GHeaderData__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text16_Sum).CalcItem(Vda.TOTALITEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text18_Sum).CalcItem(Vda.QTDE);
        }

        /// <summary>
        /// CalcItem(null) adds one to the count for each row, whatever the row's values. Text8,
        /// Text55 and Text57 all receive TOTALITEM, so they accumulate the same total.
        /// </summary>
        public void DataBandDados__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text8_Sum).CalcItem(Vda.TOTALITEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text10_Sum).CalcItem(Vda.QTDE);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text55_Sum).CalcItem(Vda.TOTALITEM);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum).CalcItem(Vda.TOTALITEM);
        }

        /// <summary>
        /// Text6 is filled with a deferred getter at the end of the report-level component's
        /// rendering.
        /// </summary>
        public void Rotatividade_de_Comandas___AnalíticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion
        #endregion

    }
}
