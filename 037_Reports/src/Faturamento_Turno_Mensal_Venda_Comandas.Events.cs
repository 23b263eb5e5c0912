/*
 * Builds the per-group and overall totals of a Stimulsoft report over the TotalComandasPdvTurno
 * data source. Totals are computed in three steps. A BeginRender handler resets a set of Sum
 * aggregates and blanks their text components. A Rendering handler feeds each row's fields into
 * the aggregates. An EndRender handler binds each component to a matching _GetValue_End method,
 * which reads the finished sums, combines them and formats the result. Meanwhile the __GetValue
 * handlers put a "#%#{...}" expression in place with StoreToPrinted set, so the printed component
 * keeps a slot that is filled once the totals are known. Plain fields such as descricao and
 * totvenda are formatted directly from the current row.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;

    public partial class Faturamento_Turno_Mensal_Venda_Comandas : StiReport
    {
        /// <summary>
        /// Formats the current row's totvenda directly with no aggregation, so the value shown is
        /// whatever row is current when the component renders.
        /// </summary>
        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, this.TotalComandasPdvTurno.totvenda));
        }

        public void Text66__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }

        /// <summary>
        /// Passes the fixed text "Integral" through the same Excel check and TextFormat as the
        /// data-bound fields, so it is formatted the same way in exports.
        /// </summary>
        public void Text68__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text68.TextFormat.Format(this.CheckExcelValue(sender, "Integral"));
        }

        /// <summary>
        /// The expression string is only a placeholder; StoreToPrinted keeps it attached to the
        /// printed copy, and the number actually shown comes from Text69_GetValue_End once
        /// DataBand3 ends.
        /// </summary>
        public void Text69__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{((Sum(TotalComandasPdvTurno.totvenda) - \r\n Sum(TotalComandasPdvTurno.totacres)) +\r\n Sum(TotalComandasPdvTurno.totdesc))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads three accumulated sums, converts each to decimal with ChangeType, and computes
        /// (Sum1 - Sum2) + Sum3, matching the placeholder formula for totvenda, totacres and
        /// totdesc; for example, 1000 - 50 + 30 gives 980 before formatting.
        /// </summary>
        public string Text69_GetValue_End(StiComponent sender)
        {
            return this.Text69.TextFormat.Format(this.CheckExcelValue(sender, 
                (((decimal)StiReport.ChangeType(this.Text69_Sum1.GetValue(), typeof(decimal), true)) - ((decimal)StiReport.ChangeType(this.Text69_Sum2.GetValue(), typeof(decimal), true))) + ((decimal)StiReport.ChangeType(this.Text69_Sum3.GetValue(), typeof(decimal), true))));
        }

        /// <summary>
        /// Deferred total of totdesc; resolved by Text70_GetValue_End after DataBand3 ends.
        /// </summary>
        public void Text70__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.totdesc)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the single accumulated sum to decimal and formats it through Text70's
        /// TextFormat.
        /// </summary>
        public string Text70_GetValue_End(StiComponent sender)
        {
            return this.Text70.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text70_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Deferred total of totvenda over the same range as Text69 and Text70.
        /// </summary>
        public void Text71__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.totvenda)}";
            e.StoreToPrinted = true;
        }

        public string Text71_GetValue_End(StiComponent sender)
        {
            return this.Text71.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text71_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Deferred count total of nrcuponscomandasfechadas.
        /// </summary>
        public void Text72__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.nrcuponscomandasfechadas)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Counts are turned into text with the report's ToString overload instead of the
        /// component's TextFormat, unlike the money totals beside them.
        /// </summary>
        public string Text72_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text72_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Deferred total of nrpessoas, resolved the same way as Text72.
        /// </summary>
        public void Text73__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.nrpessoas)}";
            e.StoreToPrinted = true;
        }

        public string Text73_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text73_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Average per comanda: zero when no closed coupons were summed, otherwise vlrtotalcomandas
        /// divided by qtdcomandas, with a divisor of 1 when qtdcomandas sums to zero.
        /// </summary>
        public void Text74__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.qtdcomandas)==0)?1:Sum(TotalComandasPdvTurno.qtdcomandas)))\r\n}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Sum2 is the guard, Sum4 is tested for zero and Sum5 is the divisor; Sum4 and Sum5
        /// accumulate the same field, so testing one and dividing by the other gives the same
        /// result. Example: Sum2 = 3, Sum3 = 500, Sum4 = Sum5 = 4 gives 125; Sum4 = Sum5 = 0 gives
        /// 500 / 1 = 500; Sum2 = 0 gives 0 whatever the others hold.
        /// </summary>
        public string Text74_GetValue_End(StiComponent sender)
        {
            return this.Text74.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(((decimal)StiReport.ChangeType(this.Text74_Sum2.GetValue(), typeof(decimal), true)) == 0M, 0, ((decimal)StiReport.ChangeType(this.Text74_Sum3.GetValue(), typeof(decimal), true)) / ((((decimal)StiReport.ChangeType(this.Text74_Sum4.GetValue(), typeof(decimal), true)) == 0M) ? 1M : ((decimal)StiReport.ChangeType(this.Text74_Sum5.GetValue(), typeof(decimal), true))))));
        }

        /// <summary>
        /// Same guarded average as Text74, but it divides vlrtotalcomandas by nrpessoas to give a
        /// value per person.
        /// </summary>
        public void Text75__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.nrpessoas)==0)?1:Sum(TotalComandasPdvTurno.nrpessoas)))\r\n}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Example: Sum2 = 2, Sum3 = 300, Sum4 = Sum5 = 6 gives 50; with nrpessoas summing to zero
        /// the whole 300 is shown, because the divisor falls back to 1.
        /// </summary>
        public string Text75_GetValue_End(StiComponent sender)
        {
            return this.Text75.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(((decimal)StiReport.ChangeType(this.Text75_Sum2.GetValue(), typeof(decimal), true)) == 0M, 0, ((decimal)StiReport.ChangeType(this.Text75_Sum3.GetValue(), typeof(decimal), true)) / ((((decimal)StiReport.ChangeType(this.Text75_Sum4.GetValue(), typeof(decimal), true)) == 0M) ? 1M : ((decimal)StiReport.ChangeType(this.Text75_Sum5.GetValue(), typeof(decimal), true))))));
        }

        /// <summary>
        /// Supplies the grouping value for GroupHeaderBand3, so consecutive rows with the same
        /// descricao fall into one group whose sums are reset in GroupHeaderBand3__BeginRender.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.TotalComandasPdvTurno.descricao;
        }

        /// <summary>
        /// Shows the group's descricao, formatted like the other data fields.
        /// </summary>
        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, this.TotalComandasPdvTurno.descricao));
        }

        /// <summary>
        /// Per-group counterpart of Text69; it uses the Text45 sums, which GroupHeaderBand3 resets
        /// at every new descricao, so the result covers one group only.
        /// </summary>
        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{((Sum(TotalComandasPdvTurno.totvenda) - \r\n Sum(TotalComandasPdvTurno.totacres)) +\r\n Sum(TotalComandasPdvTurno.totdesc))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same (Sum1 - Sum2) + Sum3 calculation as Text69_GetValue_End, read from the per-group
        /// sums.
        /// </summary>
        public string Text45_GetValue_End(StiComponent sender)
        {
            return this.Text45.TextFormat.Format(this.CheckExcelValue(sender, 
                (((decimal)StiReport.ChangeType(this.Text45_Sum1.GetValue(), typeof(decimal), true)) - ((decimal)StiReport.ChangeType(this.Text45_Sum2.GetValue(), typeof(decimal), true))) + ((decimal)StiReport.ChangeType(this.Text45_Sum3.GetValue(), typeof(decimal), true))));
        }

        public void Text48__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.totdesc)}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(StiComponent sender)
        {
            return this.Text48.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text48_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text52__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.totvenda)}";
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(StiComponent sender)
        {
            return this.Text52.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text52_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text55__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.nrcuponscomandasfechadas)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Like Text72, the per-group closed-coupon count goes through ToString rather than
        /// TextFormat.
        /// </summary>
        public string Text55_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text55_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text56__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(TotalComandasPdvTurno.nrpessoas)}";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, (decimal)StiReport.ChangeType(this.Text56_Sum.GetValue(), typeof(decimal), true), true);
        }

        /// <summary>
        /// Per-group copy of the Text74 average per comanda, with the same zero guards.
        /// </summary>
        public void Text57__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.qtdcomandas)==0)?1:Sum(TotalComandasPdvTurno.qtdcomandas)))\r\n}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same guard and divisor order as Text74_GetValue_End, read from the Text57 sums.
        /// </summary>
        public string Text57_GetValue_End(StiComponent sender)
        {
            return this.Text57.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(((decimal)StiReport.ChangeType(this.Text57_Sum2.GetValue(), typeof(decimal), true)) == 0M, 0, ((decimal)StiReport.ChangeType(this.Text57_Sum3.GetValue(), typeof(decimal), true)) / ((((decimal)StiReport.ChangeType(this.Text57_Sum4.GetValue(), typeof(decimal), true)) == 0M) ? 1M : ((decimal)StiReport.ChangeType(this.Text57_Sum5.GetValue(), typeof(decimal), true))))));
        }

        /// <summary>
        /// Per-group copy of the Text75 average per person.
        /// </summary>
        public void Text58__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{IIF(\r\n\t\tSum(TotalComandasPdvTurno.nrcuponscomandasfechadas) == 0,\r\n\t\t0,\r\n\t\tSum(TotalComandasPdvTurno.vlrtotalcomandas) / ((Sum(TotalComandasPdvTurno.nrpessoas)==0)?1:Sum(TotalComandasPdvTurno.nrpessoas)))\r\n}";
            e.StoreToPrinted = true;
        }

        public string Text58_GetValue_End(StiComponent sender)
        {
            return this.Text58.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(((decimal)StiReport.ChangeType(this.Text58_Sum2.GetValue(), typeof(decimal), true)) == 0M, 0, ((decimal)StiReport.ChangeType(this.Text58_Sum3.GetValue(), typeof(decimal), true)) / ((((decimal)StiReport.ChangeType(this.Text58_Sum4.GetValue(), typeof(decimal), true)) == 0M) ? 1M : ((decimal)StiReport.ChangeType(this.Text58_Sum5.GetValue(), typeof(decimal), true))))));
        }

        /// <summary>
        /// Calls Connect on the VendasPdv data source when the button is clicked; nothing else in
        /// this class depends on the call.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            this.VendasPdv.Connect();
        }

        /// <summary>
        /// Runs at the start of each GroupHeaderBand2 instance. Every Sum behind Text28 to Text50
        /// is re-initialised so totals do not carry over from the previous instance. Each paired
        /// TextValue is cleared, so no stale text shows before EndRender rebinds the component; the
        /// clear is repeated once per sum that feeds a component.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            this.Text28_Sum1.Init();
            this.Text28.TextValue = "";
            this.Text28_Sum2.Init();
            this.Text28.TextValue = "";
            this.Text28_Sum3.Init();
            this.Text28.TextValue = "";
            this.Text30_Sum.Init();
            this.Text30.TextValue = "";
            this.Text31_Sum.Init();
            this.Text31.TextValue = "";
            this.Text32_Sum.Init();
            this.Text32.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text49_Sum2.Init();
            this.Text49.TextValue = "";
            this.Text49_Sum3.Init();
            this.Text49.TextValue = "";
            this.Text49_Sum4.Init();
            this.Text49.TextValue = "";
            this.Text49_Sum5.Init();
            this.Text49.TextValue = "";
            this.Text50_Sum2.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum3.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum4.Init();
            this.Text50.TextValue = "";
            this.Text50_Sum5.Init();
            this.Text50.TextValue = "";
        }

        /// <summary>
        /// Binds each component to its _GetValue_End method only after the band has rendered, so
        /// the text is built from completed sums and not from a partial total.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            this.Text28.SetText(new StiGetValue(this.Text28_GetValue_End));
            this.Text30.SetText(new StiGetValue(this.Text30_GetValue_End));
            this.Text31.SetText(new StiGetValue(this.Text31_GetValue_End));
            this.Text32.SetText(new StiGetValue(this.Text32_GetValue_End));
            this.Text47.SetText(new StiGetValue(this.Text47_GetValue_End));
            this.Text49.SetText(new StiGetValue(this.Text49_GetValue_End));
            this.Text50.SetText(new StiGetValue(this.Text50_GetValue_End));
        }

        /// <summary>
        /// Resets the DataBand3 sums for Text69 to Text75 and blanks those components; these give
        /// the overall totals that the Text69 to Text75 placeholders refer to.
        /// </summary>
        public void DataBand3__BeginRender(object sender, EventArgs e)
        {
            this.Text69_Sum1.Init();
            this.Text69.TextValue = "";
            this.Text69_Sum2.Init();
            this.Text69.TextValue = "";
            this.Text69_Sum3.Init();
            this.Text69.TextValue = "";
            this.Text70_Sum.Init();
            this.Text70.TextValue = "";
            this.Text71_Sum.Init();
            this.Text71.TextValue = "";
            this.Text72_Sum.Init();
            this.Text72.TextValue = "";
            this.Text73_Sum.Init();
            this.Text73.TextValue = "";
            this.Text74_Sum2.Init();
            this.Text74.TextValue = "";
            this.Text74_Sum3.Init();
            this.Text74.TextValue = "";
            this.Text74_Sum4.Init();
            this.Text74.TextValue = "";
            this.Text74_Sum5.Init();
            this.Text74.TextValue = "";
            this.Text75_Sum2.Init();
            this.Text75.TextValue = "";
            this.Text75_Sum3.Init();
            this.Text75.TextValue = "";
            this.Text75_Sum4.Init();
            this.Text75.TextValue = "";
            this.Text75_Sum5.Init();
            this.Text75.TextValue = "";
        }

        /// <summary>
        /// Hands Text69 to Text75 their end-of-band value methods, which fill the slots left by the
        /// StoreToPrinted placeholders.
        /// </summary>
        public void DataBand3__EndRender(object sender, EventArgs e)
        {
            this.Text69.SetText(new StiGetValue(this.Text69_GetValue_End));
            this.Text70.SetText(new StiGetValue(this.Text70_GetValue_End));
            this.Text71.SetText(new StiGetValue(this.Text71_GetValue_End));
            this.Text72.SetText(new StiGetValue(this.Text72_GetValue_End));
            this.Text73.SetText(new StiGetValue(this.Text73_GetValue_End));
            this.Text74.SetText(new StiGetValue(this.Text74_GetValue_End));
            this.Text75.SetText(new StiGetValue(this.Text75_GetValue_End));
        }

        /// <summary>
        /// Resets the per-descricao sums for Text45 to Text58 each time GroupHeaderBand3 starts a
        /// new group; without this each group would add on to the previous group's totals.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            this.Text45_Sum1.Init();
            this.Text45.TextValue = "";
            this.Text45_Sum2.Init();
            this.Text45.TextValue = "";
            this.Text45_Sum3.Init();
            this.Text45.TextValue = "";
            this.Text48_Sum.Init();
            this.Text48.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text55_Sum.Init();
            this.Text55.TextValue = "";
            this.Text56_Sum.Init();
            this.Text56.TextValue = "";
            this.Text57_Sum2.Init();
            this.Text57.TextValue = "";
            this.Text57_Sum3.Init();
            this.Text57.TextValue = "";
            this.Text57_Sum4.Init();
            this.Text57.TextValue = "";
            this.Text57_Sum5.Init();
            this.Text57.TextValue = "";
            this.Text58_Sum2.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum3.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum4.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum5.Init();
            this.Text58.TextValue = "";
        }

        /// <summary>
        /// Resolves the per-group components once the group has finished, so each shows only its
        /// own group's sums.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            this.Text45.SetText(new StiGetValue(this.Text45_GetValue_End));
            this.Text48.SetText(new StiGetValue(this.Text48_GetValue_End));
            this.Text52.SetText(new StiGetValue(this.Text52_GetValue_End));
            this.Text55.SetText(new StiGetValue(this.Text55_GetValue_End));
            this.Text56.SetText(new StiGetValue(this.Text56_GetValue_End));
            this.Text57.SetText(new StiGetValue(this.Text57_GetValue_End));
            this.Text58.SetText(new StiGetValue(this.Text58_GetValue_End));
        }

        /// <summary>
        /// Feeds the current row into every GroupHeaderBand2 aggregate. The field order matches the
        /// formulas: Sum1 to Sum3 of Text28 take totvenda, totacres and totdesc, and Sum2 to Sum5
        /// of Text49 and Text50 take the guard count, the amount, the zero test and the divisor.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            this.Text28_Sum1.CalcItem(this.TotalComandasPdvTurno.totvenda);
            this.Text28_Sum2.CalcItem(this.TotalComandasPdvTurno.totacres);
            this.Text28_Sum3.CalcItem(this.TotalComandasPdvTurno.totdesc);
            this.Text30_Sum.CalcItem(this.TotalComandasPdvTurno.totdesc);
            this.Text31_Sum.CalcItem(this.TotalComandasPdvTurno.totvenda);
            this.Text32_Sum.CalcItem(this.TotalComandasPdvTurno.nrcuponscomandasfechadas);
            this.Text47_Sum.CalcItem(this.TotalComandasPdvTurno.nrpessoas);
            this.Text49_Sum2.CalcItem(this.TotalComandasPdvTurno.nrcuponscomandasfechadas);
            this.Text49_Sum3.CalcItem(this.TotalComandasPdvTurno.vlrtotalcomandas);
            this.Text49_Sum4.CalcItem(this.TotalComandasPdvTurno.qtdcomandas);
            this.Text49_Sum5.CalcItem(this.TotalComandasPdvTurno.qtdcomandas);
            this.Text50_Sum2.CalcItem(this.TotalComandasPdvTurno.nrcuponscomandasfechadas);
            this.Text50_Sum3.CalcItem(this.TotalComandasPdvTurno.vlrtotalcomandas);
            this.Text50_Sum4.CalcItem(this.TotalComandasPdvTurno.nrpessoas);
            this.Text50_Sum5.CalcItem(this.TotalComandasPdvTurno.nrpessoas);
        }
    }
}
