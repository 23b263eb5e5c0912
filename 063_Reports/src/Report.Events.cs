/*
 * Supplies the Stimulsoft event handlers for a report over recarga records: fixed captions, group
 * keys, data-bound text, and aggregate fields that count and sum recarga.face and recarga.preco
 * separately for cancelled and non-cancelled records. Each aggregate text field works as a pair of
 * methods. The __GetValue handler stores an expression string with StoreToPrinted set, and the
 * matching _GetValue_End method builds the displayed text from the accumulated Sum or Count
 * object. Two operator summaries shade alternate groups through the shared pintar flag: one groups
 * by nome_operadora over all records, the other by nome_operadora inside each cod_pdv. A band's
 * BeforePrint resets the flag and each operator group header's AfterPrint flips it. A separate
 * listing groups by cod_pdv and then id_operador_caixa, and shows cancelled NSUs in red.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Reports
{
	/// <summary>
	/// Summary of Report.
	/// </summary>
	public partial class Report : Stimulsoft.Report.StiReport
	{
        /// <summary>
        /// Fixed captions for the overall operator summary. Vlr. Venda, Vlr. Custo and Qtde appear
        /// twice, once under Confirmadas and once under Canceladas, matching the !recarga.cancelado
        /// and recarga.cancelado filters used by the aggregates further down.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Venda";
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Custo";
        }

        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Confirmadas";
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Venda";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Custo";
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Canceladas";
        }

        /// <summary>
        /// Caption over the operator name column, filled per group by Text92.
        /// </summary>
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operadora";
        }

        /// <summary>
        /// Title of the summary section that the pintar striping below applies to.
        /// </summary>
        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RESUMO POR OPERADORA";
        }

        /// <summary>
        /// Resets the stripe flag before the summary's column header prints, so the first operator
        /// group always starts from false however earlier output left pintar. Without this reset
        /// the shading pattern would depend on what printed before the summary.
        /// </summary>
        public void ColumnHeaderBand2_BeforePrint(object sender, System.EventArgs e)
        {
            this.pintar = false;
        }

        /// <summary>
        /// Group key for the overall summary: records with the same nome_operadora text fall into
        /// one group, so operators are told apart by name, not by an id.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.recarga.nome_operadora;
        }

        /// <summary>
        /// Flips pintar once per operator group, after its header has printed. Starting from false,
        /// components evaluated in the first group see true, in the second false, in the third
        /// true, so shading alternates group by group.
        /// </summary>
        public void GroupHeaderBand2_AfterPrint(object sender, System.EventArgs e)
        {
            this.pintar = !this.pintar;
        }

        /// <summary>
        /// Acts only when pintar is true: black Arial 8 text on a Linen background. When pintar is
        /// false nothing is assigned, so the component keeps its designed appearance. Text87 to
        /// Text92 carry the same rule, so every cell that has it shades in the same groups.
        /// </summary>
        private void Text86_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Sums recarga.face over the non-cancelled records of the range. The string is only the
        /// expression text; with StoreToPrinted set, the shown value is produced by
        /// Text86_GetValue_End from Text86_Sum.
        /// </summary>
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the accumulated total from Text86_Sum, converts it to Decimal through ChangeType,
        /// and formats it with C2, currency with two decimals. For example, 1234.5 prints as
        /// 1234.50 with the current culture's currency symbol and separators.
        /// </summary>
        public string Text86_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text86_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Same Linen striping rule as Text86_Conditions, keyed on pintar.
        /// </summary>
        private void Text87_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Like Text86 but sums recarga.preco, the second money column of the Confirmadas block.
        /// </summary>
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text87_Sum the same way as Text86, as two-decimal currency.
        /// </summary>
        public string Text87_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text87_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Same striping rule, applied to the confirmed count cell.
        /// </summary>
        private void Text88_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Counts non-cancelled records instead of summing a column. Example: an operator group of
        /// 5 records with 2 cancelled shows 3 here and 2 in Text91.
        /// </summary>
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(!recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Count results are converted to Int64 and written without currency formatting.
        /// </summary>
        public string Text88_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text88_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Same striping rule for the first cell of the Canceladas block.
        /// </summary>
        private void Text89_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Sums recarga.face over cancelled records only, so Text86 and Text89 split the group's
        /// face total. Example: face values 10, 20 and 15 with the 20 cancelled give 25 in Text86
        /// and 20 here.
        /// </summary>
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same Decimal conversion and C2 formatting as Text86_GetValue_End, reading Text89_Sum.
        /// </summary>
        public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text89_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Same striping rule for the cancelled preco cell.
        /// </summary>
        private void Text90_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Cancelled counterpart of Text87: sums recarga.preco where recarga.cancelado is true.
        /// </summary>
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text90_Sum as two-decimal currency.
        /// </summary>
        public string Text90_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text90_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Same striping rule for the cancelled count cell.
        /// </summary>
        private void Text91_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Counts only cancelled records; added to Text88 it gives the number of records in the
        /// range.
        /// </summary>
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text91_Count to Int64 and writes it as plain digits.
        /// </summary>
        public string Text91_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text91_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Striping for the operator name cell, so the name shades together with its figures.
        /// </summary>
        private void Text92_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Operator name for the summary row, taken from the current record of the group.
        /// </summary>
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender,recarga.nome_operadora,	true);
        }

        /// <summary>
        /// Same six formulas as Text86 to Text91, but without striping conditions. The range they
        /// cover comes from the band holding the component, not from the expression, which carries
        /// no group reference.
        /// </summary>
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text93_Sum as two-decimal currency.
        /// </summary>
        public string Text93_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text93_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Sums recarga.preco for non-cancelled records in this band's range.
        /// </summary>
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text94_Sum as two-decimal currency.
        /// </summary>
        public string Text94_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text94_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Counts non-cancelled records in this band's range.
        /// </summary>
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(!recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text95_Count to Int64 for display.
        /// </summary>
        public string Text95_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text95_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Sums recarga.face for cancelled records in this band's range.
        /// </summary>
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text96_Sum as two-decimal currency.
        /// </summary>
        public string Text96_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text96_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Sums recarga.preco for cancelled records in this band's range.
        /// </summary>
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text97_Sum as two-decimal currency.
        /// </summary>
        public string Text97_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text97_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Counts cancelled records in this band's range.
        /// </summary>
        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text98_Count to Int64 for display.
        /// </summary>
        public string Text98_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text98_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Caption beside the Text93 to Text98 totals.
        /// </summary>
        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        /// <summary>
        /// Outer group key of the per-PDV summary: one group per cod_pdv value, with
        /// GroupHeaderBand6 nesting operator groups inside it.
        /// </summary>
        public void GroupHeaderBand5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.recarga.cod_pdv;
        }

        /// <summary>
        /// Captions for the per-PDV summary, laid out like the overall summary's: a Confirmadas
        /// block and a Canceladas block with the same three columns each.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Venda";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Custo";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Confirmadas";
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Venda";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Custo";
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Canceladas";
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operadora";
        }

        /// <summary>
        /// Heading naming the current PDV, for example cod_pdv 7 gives "Pdv 7".
        /// </summary>
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pdv "+this.ToString(sender,recarga.cod_pdv,	true);
        }

        /// <summary>
        /// Title of the per-PDV section, whose striping is driven by GroupHeaderBand5 and
        /// GroupHeaderBand6.
        /// </summary>
        public void Text102__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RESUMO DO PDV POR OPERADORA";
        }

        /// <summary>
        /// Resets pintar at the start of each PDV group. Every PDV's operator list then restarts
        /// its striping instead of continuing from where the previous PDV stopped.
        /// </summary>
        public void GroupHeaderBand5_BeforePrint(object sender, System.EventArgs e)
        {
            this.pintar = false;
        }

        /// <summary>
        /// Inner group key: operator name within the current cod_pdv group.
        /// </summary>
        public void GroupHeaderBand6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.recarga.nome_operadora;
        }

        /// <summary>
        /// Flips pintar after each operator header inside a PDV, giving the alternating pattern
        /// used by GroupFooterBand3_Conditions.
        /// </summary>
        public void GroupHeaderBand6_AfterPrint(object sender, System.EventArgs e)
        {
            this.pintar = !this.pintar;
        }

        /// <summary>
        /// Shades the whole footer band Linen when pintar is true. Unlike the Text86 rule it
        /// changes only the background, leaving text color and font as designed.
        /// </summary>
        private void GroupFooterBand3_Conditions(object sender, System.EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// Confirmed face sum for the per-PDV operator rows; its scope comes from the holding band.
        /// </summary>
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text64_Sum as two-decimal currency.
        /// </summary>
        public string Text64_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text64_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Confirmed preco sum for the per-PDV operator rows.
        /// </summary>
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text65_Sum as two-decimal currency.
        /// </summary>
        public string Text65_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text65_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Number of non-cancelled records in the range.
        /// </summary>
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(!recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text66_Count to Int64 for display.
        /// </summary>
        public string Text66_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text66_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Cancelled face sum; with Text64 it adds up to the full face total of the range.
        /// </summary>
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text67_Sum as two-decimal currency.
        /// </summary>
        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text67_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Cancelled preco sum; with Text65 it adds up to the full preco total.
        /// </summary>
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text68_Sum as two-decimal currency.
        /// </summary>
        public string Text68_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text68_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Number of cancelled records in the range.
        /// </summary>
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text69_Count to Int64 for display.
        /// </summary>
        public string Text69_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text69_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Operator name for a per-PDV summary row.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender,recarga.nome_operadora,	true);
        }

        /// <summary>
        /// Text71 to Text76 repeat the Text64 to Text69 formulas for a further band. The label
        /// Text77 places them as the PDV's totals.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text71_Sum as two-decimal currency.
        /// </summary>
        public string Text71_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text71_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Confirmed preco sum for the PDV total line.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,!recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text72_Sum as two-decimal currency.
        /// </summary>
        public string Text72_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text72_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Confirmed record count for the PDV total line.
        /// </summary>
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(!recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text73_Count to Int64 for display.
        /// </summary>
        public string Text73_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text73_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Cancelled face sum for the PDV total line.
        /// </summary>
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.face,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text74_Sum as two-decimal currency.
        /// </summary>
        public string Text74_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text74_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Cancelled preco sum for the PDV total line.
        /// </summary>
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Format(\"{0:C2}\", SumIf(recarga.preco,recarga.cancelado))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats Text75_Sum as two-decimal currency.
        /// </summary>
        public string Text75_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.Format("{0:C2}",((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text75_Sum.GetValue(),typeof(System.Decimal),true)))),	true);
        }

        /// <summary>
        /// Cancelled record count for the PDV total line.
        /// </summary>
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{CountIf(recarga.cancelado)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts Text76_Count to Int64 for display.
        /// </summary>
        public string Text76_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text76_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Label of a PDV's total line, for example cod_pdv 7 gives "Total do Pdv 7:".
        /// </summary>
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total do Pdv "+this.ToString(sender,recarga.cod_pdv,	true)+":";
        }

        /// <summary>
        /// Page numbering; as with the aggregates, StoreToPrinted defers the final text to
        /// Text4_GetValue_End.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Builds the page text from the report's PageNofM value.
        /// </summary>
        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender,this.PageNofM,	true);
        }

        /// <summary>
        /// Fixed hyperlink target for the credit text; it does not depend on any record.
        /// </summary>
        public void Text18__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Credit text split over two lines by the embedded carriage return and line feed.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        /// <summary>
        /// Prefixes the report's Time value with "Emissão: ".
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: "+this.ToString(sender,this.Time,	true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recargas";
        }

        /// <summary>
        /// Period line: dtpDataDe and dtpDataAte are both formatted as day/month/year with 24-hour
        /// time and seconds, joined by " a ", and filtro is appended after a space.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "De "+this.ToString(sender,dtpDataDe.Value.ToString("dd/MM/yyyy HH:mm:ss"),	true)+" a "+this.ToString(sender,dtpDataAte.Value.ToString("dd/MM/yyyy HH:mm:ss"),	true)+" "+this.ToString(sender,filtro,	true);
        }

        /// <summary>
        /// Outer group of the record listing, one group per cod_pdv.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.recarga.cod_pdv;
        }

        /// <summary>
        /// Heading of each PDV group in the listing.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV: "+this.ToString(sender,recarga.cod_pdv,	true);
        }

        /// <summary>
        /// Count(GroupHeaderBand3) counts the records in the current PDV group. The stored string
        /// keeps the "Recargas: " prefix as expression text only.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Recargas: {Count(GroupHeaderBand3)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// The prefix is written again here because the final text is built in code from
        /// Text31_Count, not from the expression string.
        /// </summary>
        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Recargas: "+this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text31_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Groups by id_operador_caixa, while Text32 shows recarga.nome. Two operators sharing a
        /// name still get separate groups, because the key is the id.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.recarga.id_operador_caixa;
        }

        /// <summary>
        /// Operator heading, taken from the group's current record.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador: "+this.ToString(sender,recarga.nome,	true);
        }

        /// <summary>
        /// Column captions for the record rows of the listing.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NSU";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operadora";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço Custo";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço Venda";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Produto";
        }

        /// <summary>
        /// Same pattern as Text31, counting records within the current operator group instead of
        /// the PDV group.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Recargas: {Count(GroupHeaderBand4)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Rebuilds "Recargas: " plus the Int64 count from Text38_Count.
        /// </summary>
        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Recargas: "+this.ToString(sender,((System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text38_Count.GetValue(),typeof(System.Int64),true))),	true);
        }

        /// <summary>
        /// Caption over the cancellation column.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelada";
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Recarga";
        }


        /// <summary>
        /// Marks cancelled records: when recarga.cancelado is true, the NSU prints in red Arial 8
        /// on a transparent background. It reads each record's own flag, not pintar, so it is
        /// unaffected by the summary striping.
        /// </summary>
        private void Text41_Conditions(object sender, System.EventArgs e)
        {
            if (recarga.cancelado)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        /// <summary>
        /// NSU of the current record, the cell coloured by Text41_Conditions.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender,recarga.nsu,	true);
        }
	}
}
