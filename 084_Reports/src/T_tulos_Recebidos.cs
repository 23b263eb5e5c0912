    /*
     * Builds a Stimulsoft report with page headers, a summary grouped by year and by month, and
     * totals at several group levels. Row data comes from the Financeiro and Financeiro_Resumo
     * sources, and the header data comes from Empresa and the DataInicial and DataFinal values.
     * Each total follows the same three-step cycle: a band's BeginRender resets the aggregators
     * and clears their text boxes, its Rendering handler adds the current row with CalcItem, and
     * its EndRender hands each box a delegate that formats the finished aggregate. The GetValue
     * handlers put a placeholder in each total box and set StoreToPrinted, so the printed
     * component is kept until its final text is supplied. Conditions handlers shade alternate
     * rows.
     */
    #region StiReport Designer generated code - do not modify
    #region StiAssemblyInfo
#pragma warning disable CS1591
    #endregion StiAssemblyInfo

    #region StiUsing
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    #endregion StiUsing

    #region StiConnectionNamespace
    namespace Reports
    {
        #region StiConnectionClass
        public partial class Títulos_Recebidos : StiReport
        {
            #region StiVariables
            #endregion StiVariables

            #region StiResources
            #endregion StiResources

            #region StiConstructor
            #region StiTextObjectsEvents
            #region Text57.Conditions
            private void Text57_Conditions(object sender, EventArgs e)
            {
                // Line is the report's running row counter, so the remainder 1 selects every other
                // row. The component is also re-enabled, so the shaded row stays visible even if
                // another rule turned it off.
                if ((this.Line % 2) == 1) 
                {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
                    ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((StiComponent)sender).Enabled = true;
                }
            }
            #endregion Text57.Conditions

            #region Text57.GetValue
            /// <summary>
            /// Text57's value is not known while the row prints. This handler only stores a
            /// "#%#{...}" placeholder, and the real total is filled in later by Text57_GetValue_End
            /// when GroupHeaderBand5 finishes.
            /// </summary>
            public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Sum(Financeiro_Resumo.TOTALFORMA)}";
                // StoreToPrinted keeps a reference to the printed copy of the component, so
                // SetText in GroupHeaderBand5__EndRender can still write into it after it is
                // placed on the page.
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Delegate passed to SetText once the group ends. It reads the accumulated sum of
            /// TOTALFORMA and turns it into the box's final text.
            /// </summary>
            public string Text57_GetValue_End(StiComponent sender)
            {
                // The raw aggregate is converted to decimal, checked by CheckExcelValue for
                // export, and then formatted only by Text57's own TextFormat. No "{0:N2}" step is
                // applied here, unlike Text32 and the other summary totals.
                return Text57.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text57_Sum.GetValue(), typeof(decimal), true)));
            }
            #endregion Text57.GetValue

            #region Text62.Conditions
            /// <summary>
            /// Same odd-row shading as Text57, applied to the paid-total box so that both columns
            /// of a row match.
            /// </summary>
            private void Text62_Conditions(object sender, EventArgs e)
            {
                if ((this.Line % 2) == 1) 
                {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
                    ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((StiComponent)sender).Enabled = true;
                }
            }
            #endregion Text62.Conditions

            #region Text62.GetValue
            /// <summary>
            /// Deferred placeholder for the sum of TOTALPAGO in the same group as Text57.
            /// Text62_GetValue_End supplies the real value when GroupHeaderBand5 ends.
            /// </summary>
            public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Sum(Financeiro_Resumo.TOTALPAGO)}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Same conversion and formatting path as Text57_GetValue_End, but it reads the
            /// Text62_Sum aggregator, which is fed TOTALPAGO.
            /// </summary>
            public string Text62_GetValue_End(StiComponent sender)
            {
                return Text62.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text62_Sum.GetValue(), typeof(decimal), true)));
            }
            #endregion Text62.GetValue

            #region Text58.GetValue
            /// <summary>
            /// Fixed caption placed beside the totals in Text59 and Text61.
            /// </summary>
            public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Total";
            }
            #endregion Text58.GetValue

            #region Text59.GetValue
            /// <summary>
            /// Uses the same placeholder expression as Text57, but it is backed by the separate
            /// Text59_Sum aggregator. That aggregator is reset by GroupHeaderBand3, so it totals a
            /// different span of rows.
            /// </summary>
            public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Sum(Financeiro_Resumo.TOTALFORMA)}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Converts the Text59_Sum aggregate to decimal and formats it with Text59's
            /// TextFormat. It runs from GroupHeaderBand3__EndRender.
            /// </summary>
            public string Text59_GetValue_End(StiComponent sender)
            {
                return Text59.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text59_Sum.GetValue(), typeof(decimal), true)));
            }
            #endregion Text59.GetValue

            #region Text61.GetValue
            /// <summary>
            /// Deferred paid total paired with Text59. It is tied to Text61_Sum and is reset and
            /// finalised by GroupHeaderBand3.
            /// </summary>
            public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Sum(Financeiro_Resumo.TOTALPAGO)}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Final text for Text61, taken from the TOTALPAGO sum collected between
            /// GroupHeaderBand3's BeginRender and EndRender.
            /// </summary>
            public string Text61_GetValue_End(StiComponent sender)
            {
                return Text61.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text61_Sum.GetValue(), typeof(decimal), true)));
            }
            #endregion Text61.GetValue
            #endregion StiTextObjectsEvents

            #region StiProperties
            #endregion StiProperties

            #region StiDataSourcesConnect
            #region StiDataConnect
            #region DataConnect
            #region DataConnect
            #endregion DataConnect            
            #endregion DataConnect
            #endregion StiDataConnect

            #region StiConnectComponents
            #endregion StiConnectComponents
            #endregion StiDataSourcesConnect

            #region StiEvents
            #region StiButtonsControlsEvents
            #region ButtonControl1.Click
            /// <summary>
            /// Click handler for a dialog button. It opens the data connections registered in the
            /// report dictionary, so the data sources can be read after the dialog.
            /// </summary>
            public void ButtonControl1_Click(object sender, System.EventArgs e)
            {
                Dictionary.Connect();
            }
            #endregion ButtonControl1.Click
            #endregion StiButtonsControlsEvents
            #region StiScriptEvents
            #endregion StiScriptEvents
            #endregion StiEvents
            #endregion StiConstructor

            #region Text37.GetValue
            /// <summary>
            /// Page counter. It is deferred because the total page count is only known after the
            /// last page is rendered.
            /// </summary>
            public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{PageNofM}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Called from Títulos_RecebidosWordsToEnd__EndRender, after all pages exist. At that
            /// point PageNofM can give both the current page and the total page count.
            /// </summary>
            public string Text37_GetValue_End(StiComponent sender)
            {
                // ToString with the sender lets the report apply the component's own conversion
                // rules to the page text.
                return ToString(sender, PageNofM, true);
            }
            #endregion Text37.GetValue

            #region Text52.GetHyperlink
            /// <summary>
            /// Hyperlink target for the footer text in Text52. Clicking the box in a viewer or an
            /// export opens this address.
            /// </summary>
            public void Text52__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
            {
                e.Value = "http://www.draberix.example";
            }
            #endregion Text52.GetHyperlink

            #region Text52.GetValue
            /// <summary>
            /// Static two-line footer text. The CR LF pair splits it across two lines inside one
            /// component.
            /// </summary>
            public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.8";
            }
            #endregion Text52.GetValue

            #region Text53.GetHyperlink
            /// <summary>
            /// Same hyperlink target as Text52, attached to the store caption box.
            /// </summary>
            public void Text53__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
            {
                e.Value = "http://www.draberix.example";
            }
            #endregion Text53.GetHyperlink

            #region Text53.GetValue
            /// <summary>
            /// Heading built from the Empresa source as "code - trade name". Each part goes through
            /// ToString, so a missing value becomes text instead of breaking the concatenation.
            /// </summary>
            public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
            }
            #endregion Text53.GetValue

            #region Text54.GetValue
            /// <summary>
            /// Issue stamp. Time is the report's current time when the component is evaluated,
            /// converted with the report's ToString rules.
            /// </summary>
            public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Emissão: " + ToString(sender, Time, true);
            }
            #endregion Text54.GetValue

            #region Text30.GetValue
            /// <summary>
            /// Fixed report title.
            /// </summary>
            public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Títulos Recebidos";
            }
            #endregion Text30.GetValue

            #region Text31.GetValue
            /// <summary>
            /// Shows the period of the report. Each bound is formatted as a two-digit day, a
            /// two-digit month and a two-digit year. In this custom format the slash is the current
            /// culture's date separator.
            /// </summary>
            public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
            }
            #endregion Text31.GetValue

            #region GroupHeaderBand7.GetValue
            /// <summary>
            /// Group condition for GroupHeaderBand7. A new year group starts whenever
            /// Financeiro_Resumo.ANO changes from the previous row, so rows of the same year must
            /// arrive next to each other.
            /// </summary>
            public void GroupHeaderBand7__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
            {
                e.Value = Financeiro_Resumo.ANO;
            }
            #endregion GroupHeaderBand7.GetValue

            #region Text86.GetValue
            /// <summary>
            /// Year heading of the summary, with the ANO value appended to the word "Resumo".
            /// </summary>
            public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Resumo " + ToString(sender, Financeiro_Resumo.ANO, true);
            }
            #endregion Text86.GetValue

            #region Text87.GetValue
            /// <summary>
            /// Column caption over the title-value totals.
            /// </summary>
            public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Vlr. Título";
            }
            #endregion Text87.GetValue

            #region Text32.GetValue
            /// <summary>
            /// Year-level TOTALFORMA total. It is deferred and then reset and finalised by
            /// GroupHeaderBand7.
            /// </summary>
            public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Unlike the Text57 family, this total is first formatted with "{0:N2}" and then
            /// passed through TextFormat. For example, 1234.5 becomes "1,234.50" under an en-US
            /// culture and "1.234,50" under pt-BR.
            /// </summary>
            public string Text32_GetValue_End(StiComponent sender)
            {
                return Text32.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text32_Sum.GetValue(), typeof(decimal), true))));
            }
            #endregion Text32.GetValue

            #region Text66.GetValue
            /// <summary>
            /// Column caption over the paid-value totals.
            /// </summary>
            public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Vlr. Pago";
            }
            #endregion Text66.GetValue

            #region Text67.GetValue
            /// <summary>
            /// Year-level TOTALPAGO total, paired with Text32 and driven by the same
            /// GroupHeaderBand7 cycle.
            /// </summary>
            public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Same two-decimal formatting as Text32_GetValue_End, but it reads Text67_Sum.
            /// </summary>
            public string Text67_GetValue_End(StiComponent sender)
            {
                return Text67.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text67_Sum.GetValue(), typeof(decimal), true))));
            }
            #endregion Text67.GetValue

            #region GroupHeaderBand8.GetValue
            /// <summary>
            /// Month grouping uses the numeric MES_INT rather than the MES text. A group breaks on
            /// a change of month number, while Text88 shows the readable month.
            /// </summary>
            public void GroupHeaderBand8__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
            {
                // Because this group sits inside the year grouping, the same month number in two
                // different years still starts a new group when ANO changes.
                e.Value = Financeiro_Resumo.MES_INT;
            }
            #endregion GroupHeaderBand8.GetValue

            #region Text88.GetValue
            /// <summary>
            /// Month heading text for the current month group.
            /// </summary>
            public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = ToString(sender, Financeiro_Resumo.MES, true);
            }
            #endregion Text88.GetValue

            #region Text34.GetValue
            /// <summary>
            /// Month-level TOTALFORMA total, reset and finalised by GroupHeaderBand8.
            /// </summary>
            public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Formats the month's TOTALFORMA sum with two decimals and then with Text34's
            /// TextFormat.
            /// </summary>
            public string Text34_GetValue_End(StiComponent sender)
            {
                return Text34.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text34_Sum.GetValue(), typeof(decimal), true))));
            }
            #endregion Text34.GetValue

            #region Text69.GetValue
            /// <summary>
            /// Month-level TOTALPAGO total, paired with Text34.
            /// </summary>
            public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Formats the month's TOTALPAGO sum with two decimals and then with Text69's
            /// TextFormat.
            /// </summary>
            public string Text69_GetValue_End(StiComponent sender)
            {
                return Text69.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text69_Sum.GetValue(), typeof(decimal), true))));
            }
            #endregion Text69.GetValue

            #region Text94.Conditions
            /// <summary>
            /// Odd-row shading for a summary detail row. It uses 8.25 pt Arial, which is larger
            /// than the 6.75 pt used for Text57 and Text62.
            /// </summary>
            private void Text94_Conditions(object sender, EventArgs e)
            {
                // Same parity rule as the other Conditions handlers. Text94, Text95 and Text70
                // share it, so the description and both values on one row shade together.
                if ((this.Line % 2) == 1) 
                {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
                    ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((StiComponent)sender).Enabled = true;
                }
            }
            #endregion Text94.Conditions

            #region Text94.GetValue
            /// <summary>
            /// Description of the current summary row.
            /// </summary>
            public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = ToString(sender, Financeiro_Resumo.DESCRICAO, true);
            }
            #endregion Text94.GetValue

            #region Text95.Conditions
            /// <summary>
            /// Row shading for the TOTALFORMA value column, matching Text94.
            /// </summary>
            private void Text95_Conditions(object sender, EventArgs e)
            {
                if ((this.Line % 2) == 1) 
                {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
                    ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((StiComponent)sender).Enabled = true;
                }
            }
            #endregion Text95.Conditions

            #region Text95.GetValue
            /// <summary>
            /// Per-row value with no aggregation. The current TOTALFORMA passes through
            /// CheckExcelValue and then Text95's TextFormat. Its figures are what Text34, Text32
            /// and the other TOTALFORMA totals add up.
            /// </summary>
            public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = Text95.TextFormat.Format(CheckExcelValue(sender, Financeiro_Resumo.TOTALFORMA));
            }
            #endregion Text95.GetValue

            #region Text70.Conditions
            /// <summary>
            /// Row shading for the TOTALPAGO value column, matching Text94 and Text95.
            /// </summary>
            private void Text70_Conditions(object sender, EventArgs e)
            {
                if ((this.Line % 2) == 1) 
                {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
                    ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.PapayaWhip);
                    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ((StiComponent)sender).Enabled = true;
                }
            }
            #endregion Text70.Conditions

            #region Text70.GetValue
            /// <summary>
            /// Per-row TOTALPAGO value, formatted like Text95.
            /// </summary>
            public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = Text70.TextFormat.Format(CheckExcelValue(sender, Financeiro_Resumo.TOTALPAGO));
            }
            #endregion Text70.GetValue

            #region Text35.GetValue
            /// <summary>
            /// Caption for the overall totals in Text46 and Text71.
            /// </summary>
            public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "Total Geral";
            }
            #endregion Text35.GetValue

            #region Text46.GetValue
            /// <summary>
            /// Overall TOTALFORMA total, tied to Text46_Sum. GroupHeaderBand4 resets and finalises
            /// it, so it spans whatever rows that band covers.
            /// </summary>
            public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALFORMA))}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Applies two-decimal formatting and Text46's TextFormat to the overall TOTALFORMA
            /// sum.
            /// </summary>
            public string Text46_GetValue_End(StiComponent sender)
            {
                return Text46.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text46_Sum.GetValue(), typeof(decimal), true))));
            }
            #endregion Text46.GetValue

            #region Text71.GetValue
            /// <summary>
            /// Overall TOTALPAGO total, paired with Text46.
            /// </summary>
            public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
            {
                e.Value = "#%#{Format(\"{0:N2}\", Sum(Financeiro_Resumo.TOTALPAGO))}";
                e.StoreToPrinted = true;
            }

            /// <summary>
            /// Applies two-decimal formatting and Text71's TextFormat to the overall TOTALPAGO sum.
            /// </summary>
            public string Text71_GetValue_End(StiComponent sender)
            {
                return Text71.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", ChangeType(Text71_Sum.GetValue(), typeof(decimal), true))));
            }
            #endregion Text71.GetValue

            #region GroupHeaderBand1.BeginRender
            /// <summary>
            /// Starts a fresh GroupHeaderBand1 group. It resets one row count and three sums, and
            /// blanks their boxes so a new group does not show the previous group's figures.
            /// </summary>
            public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
            {
                // Init must run before the first CalcItem of the group. If it is skipped, counts
                // and sums carry on from the previous group.
                Text25_Count.Init();
                Text25.TextValue = "";
                Text26_Sum.Init();
                Text26.TextValue = "";
                Text28_Sum.Init();
                Text28.TextValue = "";
                Text29_Sum.Init();
                Text29.TextValue = "";
            }
            #endregion GroupHeaderBand1.BeginRender

            #region GroupHeaderBand1.EndRender
            /// <summary>
            /// Runs after the last row of the group has been added. Each box gets a delegate that
            /// formats its finished aggregate.
            /// </summary>
            public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
            {
                // The _End delegates read the aggregators directly, so they must be set only after
                // Rendering has finished collecting the group's rows.
                Text25.SetText(new StiGetValue(Text25_GetValue_End));
                Text26.SetText(new StiGetValue(Text26_GetValue_End));
                Text28.SetText(new StiGetValue(Text28_GetValue_End));
                Text29.SetText(new StiGetValue(Text29_GetValue_End));
            }
            #endregion GroupHeaderBand1.EndRender

            #region GroupHeaderBand2.BeginRender
            /// <summary>
            /// Reset cycle for GroupHeaderBand2. It has the same shape as GroupHeaderBand1 but uses
            /// its own aggregators and boxes, so the two group levels keep separate totals.
            /// </summary>
            public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
            {
                Text1_Count.Init();
                Text1.TextValue = "";
                Text3_Sum.Init();
                Text3.TextValue = "";
                Text36_Sum.Init();
                Text36.TextValue = "";
                Text38_Sum.Init();
                Text38.TextValue = "";
            }
            #endregion GroupHeaderBand2.BeginRender

            #region GroupHeaderBand2.EndRender
            /// <summary>
            /// Gives the GroupHeaderBand2 totals their formatting delegates once that group has
            /// ended.
            /// </summary>
            public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
            {
                Text1.SetText(new StiGetValue(Text1_GetValue_End));
                Text3.SetText(new StiGetValue(Text3_GetValue_End));
                Text36.SetText(new StiGetValue(Text36_GetValue_End));
                Text38.SetText(new StiGetValue(Text38_GetValue_End));
            }
            #endregion GroupHeaderBand2.EndRender

            #region DataBand1.BeginRender
            /// <summary>
            /// Reset for the totals tied to DataBand1: a row count and three sums held in Text12
            /// and the SystemText boxes.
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
            #endregion DataBand1.BeginRender

            #region DataBand1.EndRender
            /// <summary>
            /// Attaches the final-value delegates for DataBand1's count and sums after the band has
            /// rendered.
            /// </summary>
            public void DataBand1__EndRender(object sender, System.EventArgs e)
            {
                Text12.SetText(new StiGetValue(Text12_GetValue_End));
                SystemText2.SetText(new StiGetValue(SystemText2_GetValue_End));
                SystemText1.SetText(new StiGetValue(SystemText1_GetValue_End));
                SystemText3.SetText(new StiGetValue(SystemText3_GetValue_End));
            }
            #endregion DataBand1.EndRender

            #region GroupHeaderBand5.BeginRender
            /// <summary>
            /// Resets the Text57 and Text62 sums for a new GroupHeaderBand5 group and blanks their
            /// boxes.
            /// </summary>
            public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e)
            {
                Text57_Sum.Init();
                Text57.TextValue = "";
                Text62_Sum.Init();
                Text62.TextValue = "";
            }
            #endregion GroupHeaderBand5.BeginRender

            #region GroupHeaderBand5.EndRender
            /// <summary>
            /// Supplies the final text for Text57 and Text62 through their _End delegates.
            /// </summary>
            public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e)
            {
                Text57.SetText(new StiGetValue(Text57_GetValue_End));
                Text62.SetText(new StiGetValue(Text62_GetValue_End));
            }
            #endregion GroupHeaderBand5.EndRender

            #region GroupHeaderBand3.BeginRender
            /// <summary>
            /// Resets the Text59 and Text61 sums at the start of a GroupHeaderBand3 group.
            /// </summary>
            public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
            {
                Text59_Sum.Init();
                Text59.TextValue = "";
                Text61_Sum.Init();
                Text61.TextValue = "";
            }
            #endregion GroupHeaderBand3.BeginRender

            #region GroupHeaderBand3.EndRender
            /// <summary>
            /// Supplies the final text for Text59 and Text61.
            /// </summary>
            public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
            {
                Text59.SetText(new StiGetValue(Text59_GetValue_End));
                Text61.SetText(new StiGetValue(Text61_GetValue_End));
            }
            #endregion GroupHeaderBand3.EndRender

            #region GroupHeaderBand7.BeginRender
            /// <summary>
            /// Resets the year totals each time GroupHeaderBand7 begins a new ANO value.
            /// </summary>
            public void GroupHeaderBand7__BeginRender(object sender, System.EventArgs e)
            {
                Text32_Sum.Init();
                Text32.TextValue = "";
                Text67_Sum.Init();
                Text67.TextValue = "";
            }
            #endregion GroupHeaderBand7.BeginRender

            #region GroupHeaderBand7.EndRender
            /// <summary>
            /// Finalises the year totals. They are written with two decimals by Text32_GetValue_End
            /// and Text67_GetValue_End.
            /// </summary>
            public void GroupHeaderBand7__EndRender(object sender, System.EventArgs e)
            {
                Text32.SetText(new StiGetValue(Text32_GetValue_End));
                Text67.SetText(new StiGetValue(Text67_GetValue_End));
            }
            #endregion GroupHeaderBand7.EndRender

            #region GroupHeaderBand8.BeginRender
            /// <summary>
            /// Resets the month totals each time GroupHeaderBand8 begins a new MES_INT value.
            /// </summary>
            public void GroupHeaderBand8__BeginRender(object sender, System.EventArgs e)
            {
                Text34_Sum.Init();
                Text34.TextValue = "";
                Text69_Sum.Init();
                Text69.TextValue = "";
            }
            #endregion GroupHeaderBand8.BeginRender

            #region GroupHeaderBand8.EndRender
            /// <summary>
            /// Finalises the month totals in Text34 and Text69.
            /// </summary>
            public void GroupHeaderBand8__EndRender(object sender, System.EventArgs e)
            {
                Text34.SetText(new StiGetValue(Text34_GetValue_End));
                Text69.SetText(new StiGetValue(Text69_GetValue_End));
            }
            #endregion GroupHeaderBand8.EndRender

            #region GroupHeaderBand4.BeginRender
            /// <summary>
            /// Resets the overall totals in Text46 and Text71.
            /// </summary>
            public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
            {
                Text46_Sum.Init();
                Text46.TextValue = "";
                Text71_Sum.Init();
                Text71.TextValue = "";
            }
            #endregion GroupHeaderBand4.BeginRender

            #region GroupHeaderBand4.EndRender
            /// <summary>
            /// Finalises the overall totals in Text46 and Text71.
            /// </summary>
            public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
            {
                Text46.SetText(new StiGetValue(Text46_GetValue_End));
                Text71.SetText(new StiGetValue(Text71_GetValue_End));
            }
            #endregion GroupHeaderBand4.EndRender

            #region GroupHeaderBand1.Rendering
            /// <summary>
            /// Adds the current Financeiro row to GroupHeaderBand1's aggregators: one count plus
            /// its paid, title and interest values.
            /// </summary>
            public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
            {
                // A count aggregator ignores the value passed in, so null is enough. Each call
                // adds one. For example, three calls between Init and EndRender give a count of 3.
                Text25_Count.CalcItem(null);
                Text26_Sum.CalcItem(Financeiro.VLRPAGO);
                Text28_Sum.CalcItem(Financeiro.VLRTITULO);
                Text29_Sum.CalcItem(Financeiro.VLRJUROS);
            }
            #endregion GroupHeaderBand1.Rendering

            #region GroupHeaderBand2.Rendering
            /// <summary>
            /// Adds the current Financeiro row to GroupHeaderBand2's count and to its sums of
            /// VLRPAGO, VLRTITULO and VLRJUROS.
            /// </summary>
            public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
            {
                Text1_Count.CalcItem(null);
                Text3_Sum.CalcItem(Financeiro.VLRPAGO);
                Text36_Sum.CalcItem(Financeiro.VLRTITULO);
                Text38_Sum.CalcItem(Financeiro.VLRJUROS);
            }
            #endregion GroupHeaderBand2.Rendering

            #region DataBand1.Rendering
            /// <summary>
            /// Adds the current Financeiro row to DataBand1's count and to its three sums.
            /// </summary>
            public void DataBand1__Rendering(object sender, System.EventArgs e)
            {
                Text12_Count.CalcItem(null);
                SystemText2_Sum.CalcItem(Financeiro.VLRPAGO);
                SystemText1_Sum.CalcItem(Financeiro.VLRTITULO);
                SystemText3_Sum.CalcItem(Financeiro.VLRJUROS);
            }
            #endregion DataBand1.Rendering

            #region GroupHeaderBand5.Rendering
            /// <summary>
            /// Adds the current Financeiro_Resumo row's TOTALFORMA and TOTALPAGO to the Text57 and
            /// Text62 sums.
            /// </summary>
            public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e)
            {
                Text57_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
                Text62_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
            }
            #endregion GroupHeaderBand5.Rendering

            #region GroupHeaderBand3.Rendering
            /// <summary>
            /// Adds the current summary row to the Text59 and Text61 sums.
            /// </summary>
            public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
            {
                Text59_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
                Text61_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
            }
            #endregion GroupHeaderBand3.Rendering

            #region GroupHeaderBand7.Rendering
            /// <summary>
            /// Adds the current summary row to the year totals. For example, rows with TOTALFORMA
            /// 100 and 50.25 in one year give a Text32 total of 150.25.
            /// </summary>
            public void GroupHeaderBand7__Rendering(object sender, System.EventArgs e)
            {
                Text32_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
                Text67_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
            }
            #endregion GroupHeaderBand7.Rendering

            #region GroupHeaderBand8.Rendering
            /// <summary>
            /// Adds the current summary row to the month totals in Text34 and Text69.
            /// </summary>
            public void GroupHeaderBand8__Rendering(object sender, System.EventArgs e)
            {
                Text34_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
                Text69_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
            }
            #endregion GroupHeaderBand8.Rendering

            #region GroupHeaderBand4.Rendering
            /// <summary>
            /// Adds the current summary row to the overall totals in Text46 and Text71.
            /// </summary>
            public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
            {
                Text46_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
                Text71_Sum.CalcItem(Financeiro_Resumo.TOTALPAGO);
            }
            #endregion GroupHeaderBand4.Rendering
            #region Títulos_RecebidosWordsToEnd.EndRender
            /// <summary>
            /// Runs once the whole report has rendered, which is the only point where page-based
            /// values such as the page count are final.
            /// </summary>
            public void Títulos_RecebidosWordsToEnd__EndRender(object sender, System.EventArgs e)
            {
                // Text10 and Text37 are filled here and not in a band's EndRender, because their
                // values depend on the full set of pages.
                Text10.SetText(new StiGetValue(Text10_GetValue_End));
                Text37.SetText(new StiGetValue(Text37_GetValue_End));
            }
            #endregion Títulos_RecebidosWordsToEnd.EndRender
        }
        #endregion StiConnectionClass
    }
    #endregion StiConnectionNamespace
#pragma warning restore CS1591
    #endregion StiReport Designer generated code - do not modify
