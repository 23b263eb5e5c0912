/*
 * Drives a Stimulsoft report over recarga rows and its filter dialog. Conditions handlers restyle
 * a text box when the current row's cancelado flag is true. GetValue handlers produce each box's
 * text from the current row. Totals work in two phases: a band's BeginRender resets its aggregates
 * and blanks their boxes, rows accumulate while the band renders, and EndRender hands each box an
 * _End method that turns the accumulated count or sum into text. btnOk_Click rebuilds the
 * filtroSQL and filtro strings from the checked dialog options and then calls Dictionary.Connect.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Runs each time the box is rendered. Only when the current row is cancelled does it set
        /// red text on a transparent background in Arial 8 and force the component enabled. For
        /// other rows nothing is changed here. The sender must implement IStiTextBrush, IStiBrush
        /// and IStiFont and be a StiComponent, or a cast throws InvalidCastException.
        /// </summary>
        private void Text42_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Passes the current row's nome_operadora through the report's ToString helper, so the
            // box shows that field as it stands.
            e.Value = this.ToString(sender, this.recarga.nome_operadora, true);
        }
        
        /// <summary>
        /// Applies the same red-on-cancel styling as Text42_Conditions, here to the box showing the
        /// face value.
        /// </summary>
        private void Text43_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats face with the C2 currency pattern, which gives two decimals in the current
            // culture's currency style, so 15 prints as $15.00 under en-US.
            e.Value = this.ToString(sender, this.Format("{0:C2}", this.recarga.face), true);
        }
        
        /// <summary>
        /// Applies the same cancelled-row styling, here to the box showing preco.
        /// </summary>
        private void Text44_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same C2 currency formatting as Text43, applied to preco instead of face.
            e.Value = this.ToString(sender, this.Format("{0:C2}", this.recarga.preco), true);
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the box showing nome_produto.
        /// </summary>
        private void Text45_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows nome_produto of the current row with no formatting applied.
            e.Value = this.ToString(sender, this.recarga.nome_produto, true);
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the S/N flag box, so a cancelled row's S is also
        /// printed in red.
        /// </summary>
        private void Text46_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF maps cancelado to a single letter: true gives S and false gives N.
            e.Value = this.ToString(sender, this.IIF(this.recarga.cancelado, "S", "N"), true);
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the purchase timestamp box.
        /// </summary>
        private void Text47_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // No format string is given, so the date and time print in whatever form the ToString
            // helper produces by default.
            e.Value = this.ToString(sender, this.recarga.datahora_compra, true);
        }
        
        /// <summary>
        /// The value is the designer expression text marked with #%#, not a computed number.
        /// StoreToPrinted keeps the rendered box, so its final text can come from
        /// Text48_GetValue_End once the Text48_Count aggregate has seen the rows.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text48_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType converts the aggregate's object result to long before printing. A count
            // of 12 therefore yields "Nr. de Registros 12".
            return "Nr. de Registros " + this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(Text48_Count.GetValue(), typeof(long), true)))
                        , true);
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the box that holds the cancelled face total.
        /// </summary>
        private void Text103_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text103__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SumIf adds face only for rows where cancelado is true. With rows face 10 cancelled,
            // 20 not, and 5 cancelled, the total is 15.
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }
        
        public string Text103_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the Text103_Sum result to decimal and formats it as C2, so 15 prints as
            // $15.00 under en-US.
            return this.ToString(sender, this.Format("{0:C2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text103_Sum.GetValue(), typeof(decimal), true))))
                        , true);
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the box that holds the cancelled preco total.
        /// </summary>
        private void Text104_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text104__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same cancelled-only SumIf as Text103, but over preco instead of face.
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }
        
        public string Text104_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text104_Sum to decimal and applies C2, the same way Text103_GetValue_End
            // does.
            return this.ToString(sender, this.Format("{0:C2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text104_Sum.GetValue(), typeof(decimal), true))))
                        , true);
        }
        
        public void Text105__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Constant caption; it returns the same text however many rows are cancelled.
            e.Value = "Total Canceladas";
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the box that holds the confirmed face total.
        /// </summary>
        private void Text106_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text106__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The negated condition sums face over rows that are not cancelled. With the rows from
            // the Text103 example (10 cancelled, 20 not, 5 cancelled), the total is 20.
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }
        
        public string Text106_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text106_Sum to decimal and formats it as C2.
            return this.ToString(sender, this.Format("{0:C2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text106_Sum.GetValue(), typeof(decimal), true))))
                        , true);
        }
        
        /// <summary>
        /// Applies the cancelled-row styling to the box that holds the confirmed preco total.
        /// </summary>
        private void Text107_Conditions(object sender, System.EventArgs e)
        {
            if (this.recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text107__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sums preco over rows whose cancelado is false.
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }
        
        public string Text107_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text107_Sum to decimal and formats it as C2.
            return this.ToString(sender, this.Format("{0:C2}", ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text107_Sum.GetValue(), typeof(decimal), true))))
                        , true);
        }
        
        public void Text108__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Constant caption, the counterpart of Total Canceladas.
            e.Value = "Total Confirmadas";
        }
        
        public void Recargas_BeforePrint(object sender, System.EventArgs e)
        {
            // Read each time the band is about to print, so the Recargas band follows the checkbox
            // state at render time. With chkExibirRecargas unchecked, the band is disabled.
            this.Recargas.Enabled = this.chkExibirRecargas.Checked;
        }
        
        public void btnOk_Click(object sender, System.EventArgs e)
        {
            // Both strings are cleared first, so clauses from an earlier click never pile up. In
            // C#, appending to a null string gives just the appended text.
            this.filtroSQL = null;
            this.filtro = null;
            // When none of the three options is checked, both strings stay null.
            if (((this.chkPdv.Checked || this.chkOperadora.Checked) 
                        || this.chkOpCaixa.Checked))
            {
                if (this.chkPdv.Checked)
                {
                    // An empty pdv value becomes "0" in the text box itself, so the clause always
                    // has a value and the user sees the 0.
                    if (string.IsNullOrEmpty(this.txtPdv.Text))
                    {
                        this.txtPdv.Text = "0";
                    }
                    // The combo text sits in the comparison-operator position of the clause. A
                    // clause is added only when that text matches one of the combo's items, so an
                    // unmatched entry adds nothing even though chkPdv is checked.
                    if (this.cbbPdv.Items.Contains(this.cbbPdv.Text))
                    {
                        // Doubling single quotes keeps the value inside the SQL string literal.
                        // For example, operator "=" with value 12 adds " AND rv.cod_pdv = '12' "
                        // and filtro "   Pdv = 12". Every clause starts with AND and ends with a
                        // space, so clauses join in any combination.
                        this.filtroSQL = (this.filtroSQL + (" AND rv.cod_pdv " + this.cbbPdv.Text + " \'" + this.txtPdv.Text.Replace("\'", "\'\'") + "\' "));
                        this.filtro = (this.filtro + ("   Pdv " + this.cbbPdv.Text + " " + this.txtPdv.Text));
                    }
                }
                if (this.chkOpCaixa.Checked)
                {
                    // The SQL clause uses the combo's SelectedKey, while the filtro text uses
                    // SelectedItem. With nothing selected, Convert.ToString of null gives an empty
                    // string, so the clause compares against ''.
                    this.filtroSQL = (this.filtroSQL + (" AND rv.id_operador_caixa = \'" + System.Convert.ToString(this.cbbOpCaixa.SelectedKey).Replace("\'", "\'\'") + "\' "));
                    this.filtro = (this.filtro + ("   Operador = " + this.cbbOpCaixa.SelectedItem));
                }
                if (this.chkOperadora.Checked)
                {
                    // Clauses are appended in a fixed order: pdv, then caixa operator, then
                    // operadora. With all three checked, the result is " AND rv.cod_pdv = '12'
                    // AND rv.id_operador_caixa = '3'  AND oper.cod_operadora = '7' ".
                    this.filtroSQL = (this.filtroSQL + (" AND oper.cod_operadora = \'" + System.Convert.ToString(this.cbbOperadora.SelectedKey).Replace("\'", "\'\'") + "\' "));
                    this.filtro = (this.filtro + (" Operadora = " + this.cbbOperadora.SelectedItem));
                }
            }
            // Runs only after both strings are final. It also runs when no option is checked and
            // both are null.
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Keeps the pdv operator combo and value box editable only while the pdv filter is
        /// checked.
        /// </summary>
        public void chkPdv_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbbPdv.Enabled = this.chkPdv.Checked;
            this.txtPdv.Enabled = this.chkPdv.Checked;
        }
        
        /// <summary>
        /// Enables the caixa operator combo only while its checkbox is checked.
        /// </summary>
        public void chkOpCaixa_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbbOpCaixa.Enabled = this.chkOpCaixa.Checked;
        }
        
        /// <summary>
        /// Enables the operadora combo only while its checkbox is checked.
        /// </summary>
        public void chkOperadora_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbbOperadora.Enabled = this.chkOperadora.Checked;
        }
        
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // The clock is read once, so both bounds share the same calendar day even if midnight
            // passes between the two assignments.
            System.DateTime now = System.DateTime.Now;
            // The start bound is midnight of today. Loading at 14:30 sets it to 00:00:00 of that
            // day.
            this.dtpDataDe.Value = new System.DateTime(((int)(Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(now))), ((int)(Stimulsoft.Report.Dictionary.StiFunctionsDate.Month(now))), ((int)(Stimulsoft.Report.Dictionary.StiFunctionsDate.Day(now))), 0, 0, 0, 0);
            // The end bound is 23:59:59 of the same day with zero milliseconds. Together the two
            // bounds cover the whole current day.
            this.dtpDataAte.Value = new System.DateTime(((int)(Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(now))), ((int)(Stimulsoft.Report.Dictionary.StiFunctionsDate.Month(now))), ((int)(Stimulsoft.Report.Dictionary.StiFunctionsDate.Day(now))), 23, 59, 59, 0);
        }
        
        /// <summary>
        /// Runs before the group's rows are rendered. Each Init zeroes one aggregate (four sums and
        /// two counts), and each box is blanked so it shows nothing until its total is known.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text26_Sum.Init();
            this.Text26.TextValue = "";
            this.Text49_Sum.Init();
            this.Text49.TextValue = "";
            this.Text50_Count.Init();
            this.Text50.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text53_Count.Init();
            this.Text53.TextValue = "";
        }
        
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the group's rows. Each box receives a delegate to its _End method, which
            // reads the aggregate accumulated since BeginRender, so the printed totals cover only
            // this group.
            this.Text26.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text26_GetValue_End));
            this.Text49.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text49_GetValue_End));
            this.Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text50_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
            this.Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text53_GetValue_End));
        }
        
        /// <summary>
        /// Resets this data band's six aggregates (four sums and two counts) and blanks their
        /// boxes, the same way GroupHeaderBand1 does.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text2_Sum.Init();
            this.Text2.TextValue = "";
            this.Text3_Sum.Init();
            this.Text3.TextValue = "";
            this.Text19_Count.Init();
            this.Text19.TextValue = "";
            this.Text20_Sum.Init();
            this.Text20.TextValue = "";
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            this.Text22_Count.Init();
            this.Text22.TextValue = "";
        }
        
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binds each of the data band's totals to its _End method once the band has finished
            // rendering.
            this.Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
            this.Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
            this.Text19.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text19_GetValue_End));
            this.Text20.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
            this.Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
            this.Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
        }
        
        /// <summary>
        /// Resets the second group's six aggregates so its totals start from zero for each new
        /// group.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text86_Sum.Init();
            this.Text86.TextValue = "";
            this.Text87_Sum.Init();
            this.Text87.TextValue = "";
            this.Text88_Count.Init();
            this.Text88.TextValue = "";
            this.Text89_Sum.Init();
            this.Text89.TextValue = "";
            this.Text90_Sum.Init();
            this.Text90.TextValue = "";
            this.Text91_Count.Init();
            this.Text91.TextValue = "";
        }
        
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Supplies the second group's final totals through their _End methods.
            this.Text86.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text86_GetValue_End));
            this.Text87.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text87_GetValue_End));
            this.Text88.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text88_GetValue_End));
            this.Text89.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text89_GetValue_End));
            this.Text90.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text90_GetValue_End));
            this.Text91.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text91_GetValue_End));
        }
        
        /// <summary>
        /// Same reset for DataBand4's four sums and two counts.
        /// </summary>
        public void DataBand4__BeginRender(object sender, System.EventArgs e)
        {
            this.Text93_Sum.Init();
            this.Text93.TextValue = "";
            this.Text94_Sum.Init();
            this.Text94.TextValue = "";
            this.Text95_Count.Init();
            this.Text95.TextValue = "";
            this.Text96_Sum.Init();
            this.Text96.TextValue = "";
            this.Text97_Sum.Init();
            this.Text97.TextValue = "";
            this.Text98_Count.Init();
            this.Text98.TextValue = "";
        }
        
        public void DataBand4__EndRender(object sender, System.EventArgs e)
        {
            // Binds DataBand4's six boxes to their _End methods after the band's rows are done.
            this.Text93.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text93_GetValue_End));
            this.Text94.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text94_GetValue_End));
            this.Text95.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text95_GetValue_End));
            this.Text96.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text96_GetValue_End));
            this.Text97.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text97_GetValue_End));
            this.Text98.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text98_GetValue_End));
        }
        
        /// <summary>
        /// Resets GroupHeaderBand6's aggregates at the start of each group.
        /// </summary>
        public void GroupHeaderBand6__BeginRender(object sender, System.EventArgs e)
        {
            this.Text64_Sum.Init();
            this.Text64.TextValue = "";
            this.Text65_Sum.Init();
            this.Text65.TextValue = "";
            this.Text66_Count.Init();
            this.Text66.TextValue = "";
            this.Text67_Sum.Init();
            this.Text67.TextValue = "";
            this.Text68_Sum.Init();
            this.Text68.TextValue = "";
            this.Text69_Count.Init();
            this.Text69.TextValue = "";
        }
        
        public void GroupHeaderBand6__EndRender(object sender, System.EventArgs e)
        {
            // Binds GroupHeaderBand6's totals to their _End methods at the end of each group.
            this.Text64.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text64_GetValue_End));
            this.Text65.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text65_GetValue_End));
            this.Text66.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text66_GetValue_End));
            this.Text67.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text67_GetValue_End));
            this.Text68.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text68_GetValue_End));
            this.Text69.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text69_GetValue_End));
        }
        
        /// <summary>
        /// Resets GroupHeaderBand5's aggregates at the start of each group.
        /// </summary>
        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e)
        {
            this.Text71_Sum.Init();
            this.Text71.TextValue = "";
            this.Text72_Sum.Init();
            this.Text72.TextValue = "";
            this.Text73_Count.Init();
            this.Text73.TextValue = "";
            this.Text74_Sum.Init();
            this.Text74.TextValue = "";
            this.Text75_Sum.Init();
            this.Text75.TextValue = "";
            this.Text76_Count.Init();
            this.Text76.TextValue = "";
        }
        
        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e)
        {
            // Binds GroupHeaderBand5's totals to their _End methods at the end of each group.
            this.Text71.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text71_GetValue_End));
            this.Text72.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text72_GetValue_End));
            this.Text73.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text73_GetValue_End));
            this.Text74.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text74_GetValue_End));
            this.Text75.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text75_GetValue_End));
            this.Text76.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text76_GetValue_End));
        }
        
        /// <summary>
        /// This group keeps a single count, which is zeroed and its box blanked at the start of
        /// each group.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text31_Count.Init();
            this.Text31.TextValue = "";
        }
        
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // Fills the group's count box from Text31_GetValue_End after the group's rows.
            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
        }
        
        /// <summary>
        /// Zeroes the single count of GroupHeaderBand4 and blanks its box.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            this.Text38_Count.Init();
            this.Text38.TextValue = "";
        }
        
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            // Fills Text38 from its _End method, so it shows the count for this group only.
            this.Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
        }
    }
}
#pragma warning restore 1591
