/*
 * Keeps running totals for two nested report bands, a group header and a product band, using the
 * Stimulsoft begin, rendering and end events. A band's BeginRender resets each of its aggregates
 * and blanks the text it feeds. Rendering then adds the current Vda row's cost, sale or quantity
 * to those aggregates. EndRender binds each text to a getter delegate, so the text is filled from
 * the finished totals. Both bands follow the same begin, rendering, end order, and the report's
 * own end event fills one more text.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    
    public partial class Vendas_PDV___Operador_Itens_Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs at the start of each group, so totals from the previous group don't carry into this
        /// one; without the Init calls, sums would keep growing across groups.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {

                // Each aggregate is reset, then its display text is emptied, so nothing is shown
                // until EndRender binds the text again.
                this.Text20_Count.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text20)).TextValue = "";

                this.Text8_Sum.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text8)).TextValue = "";

                this.Text10_Sum1.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).TextValue = "";

                // Text10 has three aggregates, two on TOTCUSTO and one on TOTVENDA, so its text is
                // blanked once for each of them before the group starts.
                this.Text10_Sum2.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).TextValue = "";

                this.Text10_Sum3.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).TextValue = "";

                this.Text28_Sum.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text28)).TextValue = "";

                this.Text31_Sum1.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text31)).TextValue = "";

                this.Text31_Sum2.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text31)).TextValue = "";

                this.Text35_Sum.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text35)).TextValue = "";

        }

        /// <summary>
        /// Runs after the group's rows are processed. SetText stores a delegate rather than a
        /// value, so each text is filled from its aggregates once the group has ended.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text20)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text8)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text28)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text31)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text35)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text35_GetValue_End));

        }

        /// <summary>
        /// Same reset as the group header but for the product band's own aggregates, which are kept
        /// apart from the group-level ones so the two levels total independently.
        /// </summary>
        public void DBProduto__BeginRender(object sender, System.EventArgs e)
        {

                this.Text12_Count.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).TextValue = "";

                this.Text18_Sum.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text18)).TextValue = "";

                this.Text19_Sum1.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).TextValue = "";

                this.Text19_Sum2.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).TextValue = "";

                this.Text19_Sum3.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).TextValue = "";

                this.Text24_Sum.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text24)).TextValue = "";

                this.Text32_Sum1.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text32)).TextValue = "";

                this.Text32_Sum2.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text32)).TextValue = "";

                this.Text37_Sum.Init();
                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text37)).TextValue = "";

        }

        /// <summary>
        /// Binds the product band's texts to their end-of-band getters, mirroring
        /// GroupHeaderBand1__EndRender for the Text12 to Text37 aggregates.
        /// </summary>
        public void DBProduto__EndRender(object sender, System.EventArgs e)
        {

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text18)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text19_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text24)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text32)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));

                ((Stimulsoft.Report.Components.StiSimpleText)(this.Text37)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));

        }

        /// <summary>
        /// Called for each data row within the group and adds that row's values to every group
        /// aggregate reset in GroupHeaderBand1__BeginRender.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Passing null to a count aggregate adds one per row, with no field to read, so after
            // three rows Text20_Count holds 3.
            this.Text20_Count.CalcItem(null);
            this.Text8_Sum.CalcItem(Vda.TOTCUSTO);
            // Text10 takes cost, sale and cost again. Text31 takes sale and cost, so each of these
            // texts draws on more than one running total.
            this.Text10_Sum1.CalcItem(Vda.TOTCUSTO);
            this.Text10_Sum2.CalcItem(Vda.TOTVENDA);
            this.Text10_Sum3.CalcItem(Vda.TOTCUSTO);
            this.Text28_Sum.CalcItem(Vda.TOTVENDA);
            this.Text31_Sum1.CalcItem(Vda.TOTVENDA);
            this.Text31_Sum2.CalcItem(Vda.TOTCUSTO);
            this.Text35_Sum.CalcItem(Vda.TOTQTDE);

        }

        /// <summary>
        /// Per-row accumulation for the product band. It takes the same Vda fields in the same
        /// order as the group handler, so a product's totals and its group's totals grow from the
        /// same rows.
        /// </summary>
        public void DBProduto__Rendering(object sender, System.EventArgs e)
        {
            // Counts rows in the current product band; the TOTQTDE sum below adds up the
            // quantities instead.
            this.Text12_Count.CalcItem(null);
            this.Text18_Sum.CalcItem(Vda.TOTCUSTO);
            this.Text19_Sum1.CalcItem(Vda.TOTCUSTO);
            this.Text19_Sum2.CalcItem(Vda.TOTVENDA);
            this.Text19_Sum3.CalcItem(Vda.TOTCUSTO);
            this.Text24_Sum.CalcItem(Vda.TOTVENDA);
            this.Text32_Sum1.CalcItem(Vda.TOTVENDA);
            this.Text32_Sum2.CalcItem(Vda.TOTCUSTO);
            this.Text37_Sum.CalcItem(Vda.TOTQTDE);

        }

        /// <summary>
        /// Runs once when the whole report ends, binding Text6 to its end getter so it can reflect
        /// data from every band.
        /// </summary>
        public void Vendas_PDV___Operador_Itens_SintéticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));

        }
    }
}
