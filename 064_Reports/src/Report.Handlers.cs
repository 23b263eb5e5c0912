/*
 * Restarts and completes the running totals that footer texts print for three group bands and the
 * data band. Each BeginRender calls Init on every sum or count service and blanks the text that
 * service feeds. The matching EndRender gives that same text a *_GetValue_End delegate through
 * SetText, so its value is computed from the services once the band's rows have passed. The
 * *__GetValue handlers give those texts a "#%#" expression with StoreToPrinted set, which keeps
 * the printed text open for that later SetText. The order matters: Init at the start of a band,
 * accumulation while its rows render, and SetText at its end.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Events;

    public partial class Report : StiReport
    {
        // The render handlers that InitializeComponent3 wires and no file of the folder holds. A group's
        // BeginRender starts the totals that its Rendering handler (Report.Events.cs) feeds, and its EndRender gives
        // the texts printed with those totals their values; the data band does the same for the report's totals.
        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            // Every service is restarted before its text is blanked. Without Init, a new group
            // would start from the previous group's sums and print them added together.
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text1_Count.Init();
            this.Text1.TextValue = "";
            this.Text11_Sum.Init();
            this.Text11.TextValue = "";
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            // Texts built from several totals (Text43, Text53, Text59) get each of their services
            // restarted, because the end value combines them and one stale sum would skew the
            // whole result.
            this.Text43_Sum1.Init();
            this.Text43_Sum2.Init();
            this.Text43.TextValue = "";
            this.Text53_Sum1.Init();
            this.Text53_Sum2.Init();
            this.Text53_Sum3.Init();
            this.Text53.TextValue = "";
            this.Text59_Sum1.Init();
            this.Text59_Sum2.Init();
            this.Text59.TextValue = "";
        }

        /// <summary>
        /// SetText stores a delegate rather than a value, so each footer text is computed when the
        /// engine calls it, from the services as they stand after the group's last row. Each text
        /// blanked in the BeginRender above gets its delegate here.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            this.Text51.SetText(new StiGetValue(this.Text51_GetValue_End));
            this.Text1.SetText(new StiGetValue(this.Text1_GetValue_End));
            this.Text11.SetText(new StiGetValue(this.Text11_GetValue_End));
            this.Text21.SetText(new StiGetValue(this.Text21_GetValue_End));
            this.Text43.SetText(new StiGetValue(this.Text43_GetValue_End));
            this.Text53.SetText(new StiGetValue(this.Text53_GetValue_End));
            this.Text59.SetText(new StiGetValue(this.Text59_GetValue_End));
        }

        /// <summary>
        /// Same pattern one grouping level up: these services and texts belong to GroupHeaderBand2
        /// and restart whenever that band starts a new group.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            this.Text35_Sum.Init();
            this.Text35.TextValue = "";
            this.Text36_Sum.Init();
            this.Text36.TextValue = "";
            this.Text39_Count.Init();
            this.Text39.TextValue = "";
            this.Text22_Sum1.Init();
            this.Text22_Sum2.Init();
            this.Text22.TextValue = "";
            this.Text54_Sum1.Init();
            this.Text54_Sum2.Init();
            this.Text54_Sum3.Init();
            this.Text54.TextValue = "";
            this.Text60_Sum1.Init();
            this.Text60_Sum2.Init();
            this.Text60.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            this.Text35.SetText(new StiGetValue(this.Text35_GetValue_End));
            this.Text36.SetText(new StiGetValue(this.Text36_GetValue_End));
            this.Text39.SetText(new StiGetValue(this.Text39_GetValue_End));
            this.Text22.SetText(new StiGetValue(this.Text22_GetValue_End));
            this.Text54.SetText(new StiGetValue(this.Text54_GetValue_End));
            this.Text60.SetText(new StiGetValue(this.Text60_GetValue_End));
        }

        /// <summary>
        /// GroupHeaderBand1's totals, restarted whenever its group changes. Text55 is the only text
        /// here that uses three services.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text40_Sum.Init();
            this.Text40.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text44_Count.Init();
            this.Text44.TextValue = "";
            this.Text30_Sum1.Init();
            this.Text30_Sum2.Init();
            this.Text30.TextValue = "";
            this.Text55_Sum1.Init();
            this.Text55_Sum2.Init();
            this.Text55_Sum3.Init();
            this.Text55.TextValue = "";
            this.Text61_Sum1.Init();
            this.Text61_Sum2.Init();
            this.Text61.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            this.Text40.SetText(new StiGetValue(this.Text40_GetValue_End));
            this.Text41.SetText(new StiGetValue(this.Text41_GetValue_End));
            this.Text44.SetText(new StiGetValue(this.Text44_GetValue_End));
            this.Text30.SetText(new StiGetValue(this.Text30_GetValue_End));
            this.Text55.SetText(new StiGetValue(this.Text55_GetValue_End));
            this.Text61.SetText(new StiGetValue(this.Text61_GetValue_End));
        }

        /// <summary>
        /// Restarted when DataBand1 begins rather than at a group change, so these services gather
        /// every row of the band and yield the report-wide totals.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text45_Sum1.Init();
            this.Text45_Sum2.Init();
            this.Text45.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text48_Sum.Init();
            this.Text48.TextValue = "";
            this.Text56_Sum1.Init();
            this.Text56_Sum2.Init();
            this.Text56_Sum3.Init();
            this.Text56.TextValue = "";
            this.Text62_Sum1.Init();
            this.Text62_Sum2.Init();
            this.Text62.TextValue = "";
        }

        /// <summary>
        /// Runs after the data band's last row, so the delegates set here read totals taken over
        /// all rows.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text45.SetText(new StiGetValue(this.Text45_GetValue_End));
            this.Text47.SetText(new StiGetValue(this.Text47_GetValue_End));
            this.Text48.SetText(new StiGetValue(this.Text48_GetValue_End));
            this.Text56.SetText(new StiGetValue(this.Text56_GetValue_End));
            this.Text62.SetText(new StiGetValue(this.Text62_GetValue_End));
        }

        // The texts of the gênero footer and of the report's totals (and the grupo footer's contribution margin),
        // which no file of the folder holds either: they follow the subgrupo and grupo footers' texts in Report.cs.
        public void Text60__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The "#%#" prefix marks the text as an expression whose value is supplied later.
            // StoreToPrinted keeps the rendered text so that GroupHeaderBand2__EndRender can
            // replace it through SetText.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text60_GetValue_End(StiComponent sender)
        {
            // Contribution margin of the group, computed as the first sum minus the second. For
            // example, 150 − 100 gives 50, which then passes through CheckExcelValue and the
            // text's own format.
            return Text60.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text60_Sum1.GetValue() - (decimal)Text60_Sum2.GetValue())));
        }

        public void Text40__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
            // Reads the single sum restarted in GroupHeaderBand1__BeginRender and casts the
            // service's result to decimal before formatting it.
            return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)Text40_Sum.GetValue()));
        }

        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(StiComponent sender)
        {
            return Text41.TextFormat.Format(CheckExcelValue(sender, (decimal)Text41_Sum.GetValue()));
        }

        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            // A plain caption, not deferred: it is built when the footer renders, from the gênero
            // code and description of the current row.
            e.Value = "Total Gênero..: " + ToString(sender, Produtos.CODGENERO, true) + " - " + ToString(sender, Produtos.Genero.DESCRICAO, true);
        }

        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(StiComponent sender)
        {
            // StiReport.ChangeType converts the count result to long before ToString. For example,
            // a group of 7 rows prints "Nr. de Registros: 7".
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text44_Count.GetValue(), typeof(long), true), true);
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The expression kept in the stored text. The value finally printed comes from
            // Text30_GetValue_End.
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(StiComponent sender)
        {
            // Markup over the group: (first sum / second sum − 1) × 100, rendered by ToString("N")
            // in the current culture. For example, 150 and 100 give 50. When the second sum is
            // zero, the string "0" plus a line break is formatted instead, because decimal
            // division by zero throws.
            return Text30.TextFormat.Format(CheckExcelValue(sender, (decimal)Text30_Sum2.GetValue() != 0 ? ((((decimal)Text30_Sum1.GetValue() / (decimal)Text30_Sum2.GetValue()) -1) * 100).ToString("N") : "0\r\n"));
        }

        public void Text55__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) - \r\n    Sum(Produtos.TOTALCUSTO)) / \r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text55_GetValue_End(StiComponent sender)
        {
            // Margin over the group: (first − second) / third × 100. For example, 150, 100 and 150
            // give 50 / 150 × 100 = 33.33. The zero test is on the third sum because that sum is
            // the divisor.
            return Text55.TextFormat.Format(CheckExcelValue(sender, (decimal)Text55_Sum3.GetValue() != 0 ? ((((decimal)Text55_Sum1.GetValue() - (decimal)Text55_Sum2.GetValue()) / (decimal)Text55_Sum3.GetValue()) * 100).ToString("N") : "0\r\n"));
        }

        public void Text61__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(StiComponent sender)
        {
            // Same subtraction as Text60_GetValue_End, but over the services that GroupHeaderBand1
            // restarts.
            return Text61.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text61_Sum1.GetValue() - (decimal)Text61_Sum2.GetValue())));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            // Report-wide row count, read from the counter restarted when DataBand1 begins.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Static caption beside the report totals, so it needs no deferred value.
            e.Value = "Total Geral..:";
        }

        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n((((Sum(Produtos.TOTALVENDA) / \r\n    Sum(Produtos.TOTALCUSTO)) -1))* \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(StiComponent sender)
        {
            // Report-wide markup. The guard on the second sum keeps a report whose cost total is
            // zero from dividing by zero.
            return Text45.TextFormat.Format(CheckExcelValue(sender, (decimal)Text45_Sum2.GetValue() != 0 ? ((((decimal)Text45_Sum1.GetValue() / (decimal)Text45_Sum2.GetValue()) -1) * 100).ToString("N") : "0\r\n"));
        }

        public void Text47__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(StiComponent sender)
        {
            // Report total of Text47's single sum, formatted with Text47's own format.
            return Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)Text47_Sum.GetValue()));
        }

        public void Text48__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(StiComponent sender)
        {
            // Report total of Text48's single sum, formatted with Text48's own format.
            return Text48.TextFormat.Format(CheckExcelValue(sender, (decimal)Text48_Sum.GetValue()));
        }

        public void Text56__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) - \r\n    Sum(Produtos.TOTALCUSTO)) / \r\n    Sum(Produtos.TOTALVENDA)) * \r\n    100).ToString(\"N\") : \"0\"}\r\n";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(StiComponent sender)
        {
            // Report-wide margin. For example, 1,000, 700 and 1,000 give (1,000 − 700) / 1,000 ×
            // 100 = 30.00.
            return Text56.TextFormat.Format(CheckExcelValue(sender, (decimal)Text56_Sum3.GetValue() != 0 ? ((((decimal)Text56_Sum1.GetValue() - (decimal)Text56_Sum2.GetValue()) / (decimal)Text56_Sum3.GetValue()) * 100).ToString("N") : "0\r\n"));
        }

        public void Text62__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(StiComponent sender)
        {
            // Report-wide contribution margin. For example, 1,000 − 700 = 300.
            return Text62.TextFormat.Format(CheckExcelValue(sender, ((decimal)Text62_Sum1.GetValue() - (decimal)Text62_Sum2.GetValue())));
        }
    }
}
