/*
 * Supplies the event handlers of a Stimulsoft report built on Debitos and Creditos data, filling
 * detail cells and the count and money totals around them. Detail cells read the current Debitos
 * row and turn it into text, either through ToString or through the cell's TextFormat after
 * CheckExcelValue. Each total follows the same order: a band's BeginRender resets its aggregator
 * and blanks the cell, Rendering or group-header handlers feed it values, and an EndRender hands
 * the cell a SetText delegate that formats the finished aggregate. Dialog handlers choose whether
 * the item bands print, copy a lookup key into a text box and connect the data dictionary.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using Stimulsoft.Base.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using Stimulsoft.Controls;
    using Stimulsoft.Controls.Win.DotNetBar;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Design;
    using Stimulsoft.Report.Components;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Events

        #region Variables



        #endregion

        #region Methods

        /// <summary>
        /// Text71, Text73 and Text78 go through ToString with its third argument true. The numeric
        /// cells Text72 and Text74 to Text77 pass the column through CheckExcelValue first and
        /// leave the layout to their own TextFormat.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Debitos.DESCRICAO1, true);
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text72.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.QTDE));
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Debitos.UNIDADE, true);
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text74.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.PRECOVENDA));
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text75.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.TOTALITEM));
        }

        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text76.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.VLRACRES));
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text77.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.VLRDESC));
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Debitos.TOTALITEMLIQ, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // With StoreToPrinted set, the printed cell keeps this "#%#" placeholder instead of a
            // final figure. The delegate that GroupHeaderBand3__EndRender installs with SetText
            // supplies the real text once the count is complete.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType turns the aggregate into a long before ToString, so a group of 4 titles
            // gives "Nr. de Registros: 4".
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text16_Count.GetValue(), typeof(long), true), true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total:";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred pattern as Text16; the figure shown comes from Text30_Sum through
            // Text30_GetValue_End, not from evaluating this expression here.
            e.Value = "#%#{Sum(Debitos.VLRINICIAL)}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The sum is converted to decimal before formatting, so TextFormat always receives a
            // decimal; titles of 150.00 and 49.90 reach it as 199.90.
            return this.Text30.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(this.Text30_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text31 and Text32 repeat Text30's pattern with VLRTITULO and VLRJUROS and their own
        /// aggregators.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Debitos.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text31.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(this.Text31_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Debitos.VLRJUROS)}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text32.TextFormat.Format(this.CheckExcelValue(sender, StiReport.ChangeType(this.Text32_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Page1_BeforePrint(object sender, System.EventArgs e)
        {
          // The chained assignment gives all three item bands the checkbox state, so unchecking
          // chkItens hides the items' header, rows and footer together before the page prints.
          GroupHeaderBandItens.Enabled = GroupFooterBandItens.Enabled = DataBandItens.Enabled = chkItens.Checked;
        }

        public void LkpCodCliDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
          // Choosing a lookup entry writes its key, turned into a string, into the CodCliDe box.
          CodCliDe.Text = LkpCodCliDe.SelectedKey.ToString();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
          // Connects the report dictionary's data sources when the dialog button is clicked.
          Dictionary.Connect();
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets Text37's credit sum, Text20's sum and both of Text46's sums, and blanks each
            // cell so no earlier figure remains until its end delegate fills it.
            this.Text20_Sum.Init();
            this.Text20.TextValue = "";
            this.Text37_Sum.Init();
            this.Text37.TextValue = "";
            this.Text46_Sum1.Init();
            this.Text46.TextValue = "";
            this.Text46_Sum2.Init();
            this.Text46.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Only Text37 is finished here. Text20 and Text46 are completed later in
            // ReportWordsToEnd__EndRender, because GroupHeaderBand1__BeginRender still feeds
            // Text20_Sum and Text46_Sum2.
            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Starts a fresh count and credit sum for each GroupHeaderBand2 group, so Text1 and
            // Text4 show per-group figures fed by GroupHeaderBand2__Rendering.
            this.Text1_Count.Init();
            this.Text1.TextValue = "";
            this.Text4_Sum.Init();
            this.Text4.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Installed after the group has rendered, when Text1_Count and Text4_Sum hold the
            // group's final values.
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            this.Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text4_GetValue_End));
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the debit footer's count and three sums; GroupHeaderBand1__BeginRender feeds
            // them and GroupHeaderBand3__EndRender finishes them.
            this.Text16_Count.Init();
            this.Text16.TextValue = "";
            this.Text30_Sum.Init();
            this.Text30.TextValue = "";
            this.Text31_Sum.Init();
            this.Text31.TextValue = "";
            this.Text32_Sum.Init();
            this.Text32.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // Each of the four cells receives its _End delegate, which converts and formats its
            // aggregate as Text16_GetValue_End and Text30_GetValue_End do.
            this.Text16.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
            this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
            this.Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
        }

        /// <summary>
        /// This runs once per credit row. Text46 collects the credits here and the debits, like
        /// Text20, once per debit title in GroupHeaderBand1__BeginRender.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // The same credit value goes into Text37's sum and into Text46's first sum, so both
            // include every credit row; two rows of 80 and 20 add 100 to each.
            this.Text37_Sum.CalcItem(this.Creditos.vlrtitulo);
            this.Text46_Sum1.CalcItem(this.Creditos.vlrtitulo);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Passing null still advances the count by one per group row, while the sum adds the
            // current credit's vlrtitulo.
            this.Text1_Count.CalcItem(null);
            this.Text4_Sum.CalcItem(this.Creditos.vlrtitulo);
        }

        /// <summary>
        /// The debits are counted and summed once per title in GroupHeaderBand1__BeginRender, not
        /// here on each of the title's item rows.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs as each debit title (idref) starts: the title's rows repeat it once per sale item,
        /// so the footer's count and totals, the period's debits and the balance take its values
        /// here, once. The count ignores the item value, so CalcItem(null) still adds one.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // A title with three item rows and VLRTITULO 100 adds 100 to Text31_Sum, Text20_Sum
            // and Text46_Sum2 and 1 to the count, rather than 300 and 3.
            this.Text16_Count.CalcItem(null);
            this.Text30_Sum.CalcItem(this.Debitos.VLRINICIAL);
            this.Text31_Sum.CalcItem(this.Debitos.VLRTITULO);
            this.Text32_Sum.CalcItem(this.Debitos.VLRJUROS);
            this.Text20_Sum.CalcItem(this.Debitos.VLRTITULO);
            this.Text46_Sum2.CalcItem(this.Debitos.VLRTITULO);
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs when ReportWordsToEnd finishes rendering, after the debit and credit bands have
            // fed their sums. Only at this point do Text6, Text20 and Text46 receive the delegates
            // that format their final figures.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
            this.Text20.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
        }

        #endregion
        #endregion
    }
}
