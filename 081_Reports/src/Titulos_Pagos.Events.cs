/*
 * Event handlers for a Stimulsoft report that lists paid titles and summarises Financeiro_Resumo
 * totals by year and month. Most handlers return fixed captions or current-row fields. Totals use
 * a two-phase pattern. A GetValue handler returns a "#%#" placeholder and sets StoreToPrinted. The
 * owning band's BeginRender resets the aggregator and clears the text, Rendering handlers feed it
 * one row at a time, and EndRender calls SetText with the matching _GetValue_End method to write
 * the finished N2-formatted sum. Conditions handlers stripe odd-numbered lines with a colored
 * background.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class Titulos_Pagos : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Gives the Text52 component a fixed hyperlink target, so clicking the footer text in a
        /// viewer follows that address.
        /// </summary>
        public void Text52__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (object)"http://www.draberix.example";
        }
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.4";
        }
        /// <summary>
        /// Same hyperlink as Text52, so the store caption below is clickable too.
        /// </summary>
        public void Text53__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (object)"http://www.draberix.example";
        }
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the Empresa fields CODLOJA and FANTASIA with " - ". The separator is always
            // emitted, so an empty field still leaves the dash, for example " - NAME".
            e.Value = ToString(sender, (object)Empresa.CODLOJA, true) + " - " + ToString(sender, (object)Empresa.FANTASIA, true);
        }
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value, passed through the report's ToString helper, with
            // the "Emissão: " label.
            e.Value = "Emissão: " + ToString(sender, (object)Time, true);
        }
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Títulos Pagos";
        }
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each date is turned into text with "dd/MM/yy" (two-digit day, month and year) before
            // ToString, so ToString receives an already-formatted string rather than a date.
            e.Value = "Data De: " + ToString(sender, (object)DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, (object)DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same caption as Text55, for a second header.
            e.Value = "Emissão: " + ToString(sender, (object)Time, true);
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title for the second section, which is paired with Text38 showing the same date
            // range as Text57.
            e.Value = "Títulos Recebidos";
        }
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + ToString(sender, (object)DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, (object)DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads ANO from the current Financeiro_Resumo row, so the caption shows the year of
            // whichever row is current when the header renders.
            e.Value = "Resumo " + ToString(sender, (object)Financeiro_Resumo.ANO, true);
        }
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Returns a "#%#" placeholder holding the total expression instead of a number,
            // because the sum is not known yet when the component renders. The real text is
            // written later by Text46_GetValue_End.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            // Keeps a handle on the printed copy of this component so that SetText in __EndRender
            // can replace the placeholder after the rows have been summed.
            e.StoreToPrinted = true;
        }
        public string Text46_GetValue_End(StiComponent sender)
        {
            // Final text for Text46. The accumulated Text46_Sum is converted to decimal, formatted
            // "{0:N2}", passed through CheckExcelValue and then through the component's
            // TextFormat. For example, rows of 100 and 250.5 give 350.5, which prints as "350.50"
            // plus a culture-dependent group separator for larger values.
            return Text46.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text46_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Pago";
        }
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same placeholder pattern as Text46, but over TOTALPAGO, resolved by
            // Text67_GetValue_End.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
            e.StoreToPrinted = true;
        }
        public string Text67_GetValue_End(StiComponent sender)
        {
            // Formats the TOTALPAGO sum in Text67_Sum as in Text46_GetValue_End.
            return Text67.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text67_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Month caption from the current Financeiro_Resumo row's MES field.
            e.Value = ToString(sender, (object)Financeiro_Resumo.MES, true);
        }
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Second TOTALFORMA total with its own aggregator, Text48_Sum. It is reset and
            // finalised together with Text46 in __BeginRender and __EndRender.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        public string Text48_GetValue_End(StiComponent sender)
        {
            // Same conversion and N2 formatting as Text46_GetValue_End, applied to Text48_Sum.
            return Text48.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text48_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTALPAGO counterpart of Text48, resolved by Text69_GetValue_End.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
            e.StoreToPrinted = true;
        }
        public string Text69_GetValue_End(StiComponent sender)
        {
            // Formats Text69_Sum the same way as the other totals.
            return Text69.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text69_Sum.GetValue(), typeof(decimal), true))));
        }
        private void Text94_Conditions(object sender, System.EventArgs e)
        {
            // Tests the low bit of Line, so only odd lines (1, 3, 5…) get the PapayaWhip
            // background, black text and 8.25pt Arial. Even lines keep the component's own style,
            // which produces alternating stripes.
            if ((Line & 1) == 1)
            {
                ((IStiTextBrush)sender).TextBrush = (StiBrush)new StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ((StiComponent)sender).Enabled = true;
            }
        }
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Description text of the current summary row, striped by Text94_Conditions.
            e.Value = ToString(sender, (object)Financeiro_Resumo.DESCRICAO, true);
        }
        private void Text95_Conditions(object sender, System.EventArgs e)
        {
            if ((Line & 1) == 1)
            {
                ((IStiTextBrush)sender).TextBrush = (StiBrush)new StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ((StiComponent)sender).Enabled = true;
            }
        }
        /// <summary>
        /// Unlike the totals, a per-row amount is formatted directly. The raw TOTALFORMA value goes
        /// through CheckExcelValue and Text95's own TextFormat, with no explicit "{0:N2}" step, so
        /// the component's format controls the decimals.
        /// </summary>
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text95.TextFormat.Format(CheckExcelValue(sender, Financeiro_Resumo.TOTALFORMA));
        }
        private void Text70_Conditions(object sender, System.EventArgs e)
        {
            if ((Line & 1) == 1)
            {
                ((IStiTextBrush)sender).TextBrush = (StiBrush)new StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ((StiComponent)sender).Enabled = true;
            }
        }
        /// <summary>
        /// Per-row TOTALPAGO, formatted the same way as Text95.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text70.TextFormat.Format(CheckExcelValue(sender, Financeiro_Resumo.TOTALPAGO));
        }
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral";
        }
        public void Text466__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTALFORMA, using the placeholder pattern. Text466_Sum is reset only
            // in __BeginRender, so it covers every row that the band containing it spans.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        public string Text466_GetValue_End(StiComponent sender)
        {
            // Formats Text466_Sum like the other N2 totals.
            return Text466.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text466_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of TOTALPAGO, resolved by Text71_GetValue_End.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
            e.StoreToPrinted = true;
        }
        public string Text71_GetValue_End(StiComponent sender)
        {
            // Formats Text71_Sum like the other N2 totals.
            return Text71.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text71_Sum.GetValue(), typeof(decimal), true))));
        }
        public void GroupHeaderBand7__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: a new year group starts whenever ANO changes between consecutive
            // rows.
            e.Value = Financeiro_Resumo.ANO;
        }
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Year caption for the second summary. Like Text86, it reads ANO from the row current
            // at render time.
            e.Value = "Resumo " + ToString(sender, (object)Financeiro_Resumo.ANO, true);
        }
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Year-level TOTALFORMA total. It is reset in GroupHeaderBand7__BeginRender, so each
            // year starts from zero.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        public string Text60_GetValue_End(StiComponent sender)
        {
            // Formats Text60_Sum for the year just finished.
            return Text60.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text60_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Pago";
        }
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Year-level TOTALPAGO total, reset per GroupHeaderBand7 like Text60.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
            e.StoreToPrinted = true;
        }
        public string Text62_GetValue_End(StiComponent sender)
        {
            // Formats Text62_Sum for the year just finished.
            return Text62.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text62_Sum.GetValue(), typeof(decimal), true))));
        }
        public void GroupHeaderBand8__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Month groups are keyed on the integer MES_INT, while Text63 displays the MES text.
            // Two rows with the same text but different integers therefore fall into separate
            // groups.
            e.Value = Financeiro_Resumo.MES_INT;
        }
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Month caption shown for each MES_INT group.
            e.Value = ToString(sender, (object)Financeiro_Resumo.MES, true);
        }
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Month-level TOTALFORMA total. It is reset in GroupHeaderBand8__BeginRender, so each
            // month starts from zero.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        public string Text64_GetValue_End(StiComponent sender)
        {
            // Formats Text64_Sum for the month just finished.
            return Text64.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text64_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Month-level TOTALPAGO total, reset per GroupHeaderBand8.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
            e.StoreToPrinted = true;
        }
        public string Text65_GetValue_End(StiComponent sender)
        {
            // Formats Text65_Sum for the month just finished.
            return Text65.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text65_Sum.GetValue(), typeof(decimal), true))));
        }
        private void Text68_Conditions(object sender, System.EventArgs e)
        {
            // Same odd-line striping rule as Text94_Conditions.
            if ((Line & 1) == 1)
            {
                ((IStiTextBrush)sender).TextBrush = (StiBrush)new StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ((StiComponent)sender).Enabled = true;
            }
        }
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, (object)Financeiro_Resumo.DESCRICAO, true);
        }
        private void Text72_Conditions(object sender, System.EventArgs e)
        {
            if ((Line & 1) == 1)
            {
                ((IStiTextBrush)sender).TextBrush = (StiBrush)new StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ((StiComponent)sender).Enabled = true;
            }
        }
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row TOTALFORMA, formatted through Text72's TextFormat as in Text95.
            e.Value = Text72.TextFormat.Format(CheckExcelValue(sender, Financeiro_Resumo.TOTALFORMA));
        }
        private void Text73_Conditions(object sender, System.EventArgs e)
        {
            if ((Line & 1) == 1)
            {
                ((IStiTextBrush)sender).TextBrush = (StiBrush)new StiSolidBrush(System.Drawing.Color.Black);
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                ((StiComponent)sender).Enabled = true;
            }
        }
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row TOTALPAGO, formatted through Text73's TextFormat.
            e.Value = Text73.TextFormat.Format(CheckExcelValue(sender, Financeiro_Resumo.TOTALPAGO));
        }
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral";
        }
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand TOTALFORMA for the second summary, scoped by GroupHeaderBand4's
            // Begin/EndRender.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
            e.StoreToPrinted = true;
        }
        public string Text75_GetValue_End(StiComponent sender)
        {
            // Formats Text75_Sum as decimal with N2.
            return Text75.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text75_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand TOTALPAGO for the second summary, scoped by GroupHeaderBand4.
            e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
            e.StoreToPrinted = true;
        }
        public string Text76_GetValue_End(StiComponent sender)
        {
            // Formats Text76_Sum as decimal with N2.
            return Text76.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text76_Sum.GetValue(), typeof(decimal), true))));
        }
        #region Events

        /// <summary>
        /// Resets the count and the three sums before the group's rows are processed. Without the
        /// Init calls, totals from the previous group would carry into this one. Clearing TextValue
        /// removes text left over from that earlier group.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text1_Count.Init();
            Text1.TextValue = "";
            Text3_Sum.Init();
            Text3.TextValue = "";
            Text36_Sum.Init();
            Text36.TextValue = "";
            Text40_Sum.Init();
            Text40.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the group's rows have been fed to the aggregators. SetText hands each
            // stored component the _GetValue_End method that formats its final total.
            Text1.SetText(Text1_GetValue_End);
            Text3.SetText(Text3_GetValue_End);
            Text36.SetText(Text36_GetValue_End);
            Text40.SetText(Text40_GetValue_End);
        }

        /// <summary>
        /// Same reset as GroupHeaderBand1, for the DataBand1 count and its three sums.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text12_Count.Init();
            Text12.TextValue = "";
            SystemText2_Sum.Init();
            SystemText2.TextValue = "";
            SystemText1_Sum.Init();
            SystemText1.TextValue = "";
            SystemText3_Sum.Init();
            SystemText3.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Writes the final DataBand1 count and sums into their stored components.
            Text12.SetText(Text12_GetValue_End);
            SystemText2.SetText(SystemText2_GetValue_End);
            SystemText1.SetText(SystemText1_GetValue_End);
            SystemText3.SetText(SystemText3_GetValue_End);
        }

        /// <summary>
        /// Starts fresh TOTALFORMA and TOTALPAGO sums for each GroupHeaderBand5 pass.
        /// </summary>
        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e)
        {
            Text47_Sum.Init();
            Text47.TextValue = "";
            Text49_Sum.Init();
            Text49.TextValue = "";
        }

        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e)
        {
            // Fills Text47 and Text49 once GroupHeaderBand5's rows are summed.
            Text47.SetText(Text47_GetValue_End);
            Text49.SetText(Text49_GetValue_End);
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Starts fresh sums for each GroupHeaderBand3 pass.
            Text78_Sum.Init();
            Text78.TextValue = "";
            Text79_Sum.Init();
            Text79.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // Fills Text78 and Text79 once GroupHeaderBand3's rows are summed.
            Text78.SetText(Text78_GetValue_End);
            Text79.SetText(Text79_GetValue_End);
        }

        public void __BeginRender(object sender, System.EventArgs e)
        {
            // Resets all six summary totals at once: Text46/67, Text48/69 and Text466/71. The
            // three pairs therefore share one lifetime, whichever band each component sits in.
            Text46_Sum.Init();
            Text46.TextValue = "";
            Text67_Sum.Init();
            Text67.TextValue = "";
            Text48_Sum.Init();
            Text48.TextValue = "";
            Text69_Sum.Init();
            Text69.TextValue = "";
            Text466_Sum.Init();
            Text466.TextValue = "";
            Text71_Sum.Init();
            Text71.TextValue = "";
        }

        public void __EndRender(object sender, System.EventArgs e)
        {
            // Replaces all six placeholders with their formatted totals. The order between them
            // does not matter, because each reads only its own aggregator.
            Text46.SetText(Text46_GetValue_End);
            Text67.SetText(Text67_GetValue_End);
            Text48.SetText(Text48_GetValue_End);
            Text69.SetText(Text69_GetValue_End);
            Text466.SetText(Text466_GetValue_End);
            Text71.SetText(Text71_GetValue_End);
        }

        public void GroupHeaderBand7__BeginRender(object sender, System.EventArgs e)
        {
            // Begins a new year: clears the year-level sums.
            Text60_Sum.Init();
            Text60.TextValue = "";
            Text62_Sum.Init();
            Text62.TextValue = "";
        }

        public void GroupHeaderBand7__EndRender(object sender, System.EventArgs e)
        {
            // Writes the finished year totals.
            Text60.SetText(Text60_GetValue_End);
            Text62.SetText(Text62_GetValue_End);
        }

        public void GroupHeaderBand8__BeginRender(object sender, System.EventArgs e)
        {
            // Begins a new month: clears the month-level sums.
            Text64_Sum.Init();
            Text64.TextValue = "";
            Text65_Sum.Init();
            Text65.TextValue = "";
        }

        public void GroupHeaderBand8__EndRender(object sender, System.EventArgs e)
        {
            // Writes the finished month totals.
            Text64.SetText(Text64_GetValue_End);
            Text65.SetText(Text65_GetValue_End);
        }

        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            // Clears the second summary's grand totals.
            Text75_Sum.Init();
            Text75.TextValue = "";
            Text76_Sum.Init();
            Text76.TextValue = "";
        }

        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            // Writes the second summary's grand totals.
            Text75.SetText(Text75_GetValue_End);
            Text76.SetText(Text76_GetValue_End);
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Called once per Financeiro row. CalcItem(null) adds one to the count without using a
            // value, so after 3 rows Text1_Count holds 3. The sums add the title, paid and
            // interest amounts of the current row.
            Text1_Count.CalcItem(null);
            Text3_Sum.CalcItem(Financeiro.VLRTITULO);
            Text36_Sum.CalcItem(Financeiro.VLRPAGO);
            Text40_Sum.CalcItem(Financeiro.VLRJUROS);
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Same per-row accumulation for DataBand1's count and sums.
            Text12_Count.CalcItem(null);
            SystemText2_Sum.CalcItem(Financeiro.VLRTITULO);
            SystemText1_Sum.CalcItem(Financeiro.VLRPAGO);
            SystemText3_Sum.CalcItem(Financeiro.VLRJUROS);
        }

        public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current Financeiro_Resumo row's TOTALFORMA and TOTALPAGO to the
            // GroupHeaderBand5 sums. Rows of 100 and 250.5, for example, leave 350.5 in
            // Text47_Sum.
            Text47_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
            Text49_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
        }

        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // Same accumulation for the GroupHeaderBand3 sums.
            Text78_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
            Text79_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
        }
        #endregion
    }
}
