/*
 * Drives a Stimulsoft report's running totals and the list boxes of its column-sorting dialog. For
 * GroupHeaderBand1 and DataBand1, BeginRender resets each sum and blanks its text, Rendering adds
 * the current Vendas values to the sums, and EndRender attaches the Text*_GetValue_End delegates
 * that turn the finished sums into text. The sums and texts are shared fields, so each band's
 * handlers must run in that order.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Stimulsoft.Report;

    public partial class Report : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// Copies the whole sorting list into the available list before clearing it, because
        /// clearing first would leave nothing to copy. AddRange does not check for duplicates, so
        /// an item already in both lists appears twice.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Clearing first keeps a repeated load from listing the five column labels twice.
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("Total de Venda");
            lbAvailableColumns.Items.Add("Código Genero");
            lbAvailableColumns.Items.Add("Nome Genero");
            lbAvailableColumns.Items.Add("Código Grupo");
            lbAvailableColumns.Items.Add("Nome Grupo");
        }

        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Each Init restarts a sum so that a new group does not carry the previous group's
            // totals. Text35, Text28 and Text32 each own several sums, so each of these texts is
            // blanked once per sum.
            Text35_Sum1.Init();
            Text35.TextValue = "";
            Text35_Sum2.Init();
            Text35.TextValue = "";
            Text21_Sum.Init();
            Text21.TextValue = "";
            Text22_Sum.Init();
            Text22.TextValue = "";
            Text23_Sum.Init();
            Text23.TextValue = "";
            Text28_Sum1.Init();
            Text28.TextValue = "";
            Text28_Sum2.Init();
            Text28.TextValue = "";
            Text28_Sum3.Init();
            Text28.TextValue = "";
            Text28_Sum4.Init();
            Text28.TextValue = "";
            Text32_Sum1.Init();
            Text32.TextValue = "";
            Text32_Sum2.Init();
            Text32.TextValue = "";
            Text32_Sum3.Init();
            Text32.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // SetText installs a value delegate rather than a string, so each text is filled from
            // the sums after Rendering has added to them, not from the blank set in BeginRender.
            Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text35_GetValue_End));
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
            Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
            Text23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
            Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
            Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Does the same reset as the group header, for the sums behind Text29, Text30, Text31,
            // Text37 and Text36.
            Text29_Sum.Init();
            Text29.TextValue = "";
            Text30_Sum.Init();
            Text30.TextValue = "";
            Text31_Sum.Init();
            Text31.TextValue = "";
            Text37_Sum1.Init();
            Text37.TextValue = "";
            Text37_Sum2.Init();
            Text37.TextValue = "";
            Text37_Sum3.Init();
            Text37.TextValue = "";
            Text37_Sum4.Init();
            Text37.TextValue = "";
            Text36_Sum1.Init();
            Text36.TextValue = "";
            Text36_Sum2.Init();
            Text36.TextValue = "";
            Text36_Sum3.Init();
            Text36.TextValue = "";
            Text36_Sum4.Init();
            Text36.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Does the group header's end step for the data band's five texts.
            Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
            Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
            Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
            Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
            Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Each sum takes one Vendas field: TOTALVENDA, Dados.TOTALCOMPRA or DIFERENCA. Several
            // sums of one text may read the same field; for example, Text35_Sum1 and Text35_Sum2
            // both add TOTALVENDA.
            Text35_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text35_Sum2.CalcItem(Vendas.TOTALVENDA);
            Text21_Sum.CalcItem(Vendas.TOTALVENDA);
            Text22_Sum.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text23_Sum.CalcItem(Vendas.DIFERENCA);
            Text28_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text28_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text28_Sum3.CalcItem(Vendas.TOTALVENDA);
            Text28_Sum4.CalcItem(Vendas.TOTALVENDA);
            Text32_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text32_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text32_Sum3.CalcItem(Vendas.Dados.TOTALCOMPRA);
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Text29, Text30 and Text31 each sum a single field, while Text37 and Text36 mix
            // TOTALVENDA and Dados.TOTALCOMPRA across their four sums.
            Text29_Sum.CalcItem(Vendas.TOTALVENDA);
            Text30_Sum.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text31_Sum.CalcItem(Vendas.DIFERENCA);
            Text37_Sum1.CalcItem(Vendas.TOTALVENDA);
            Text37_Sum2.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text37_Sum3.CalcItem(Vendas.TOTALVENDA);
            Text37_Sum4.CalcItem(Vendas.TOTALVENDA);
            Text36_Sum1.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text36_Sum2.CalcItem(Vendas.TOTALVENDA);
            Text36_Sum3.CalcItem(Vendas.Dados.TOTALCOMPRA);
            Text36_Sum4.CalcItem(Vendas.Dados.TOTALCOMPRA);
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Only Text26 gets a deferred value here, and no sum is reset or fed for it in this
            // handler.
            Text26.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text26_GetValue_End));
        }
    }
}
