/*
 * Computes the total fields of a Stimulsoft report over Produtos rows, and builds the data band's
 * sort order from a dialog. Each total field has a pair of methods: __GetValue puts a formula
 * string in e.Value and sets StoreToPrinted, and _GetValue_End reads the field's aggregate
 * services, repeats the arithmetic in decimal and formats the result. A band's BeginRender calls
 * Init on its aggregates and blanks their text, and its EndRender passes each _GetValue_End to
 * SetText, so the printed values cover only what was aggregated between those two events. Form1's
 * list boxes let the user pick columns, and ButtonControl1_Click turns the picks into
 * DataBand1.Sort.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class Vendas_PDV___Grupo_Analítico : StiReport
    {
        /// <summary>
        /// Gives the percentage field its formula text; the number that is printed comes from
        /// Text39_GetValue_End, which GroupHeaderBand1__EndRender passes to SetText.
        /// </summary>
        public void Text39__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) /\r\n Sum(Produtos.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"100\"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns "100" when Text39_Sum1 is zero, which also keeps the division below from running
        /// in that case. Otherwise it returns (Sum2 / Sum3 - 1) * 100 with the "N" format, then
        /// with the field's TextFormat. Example: Sum2 = 150 and Sum3 = 100 give (1.5 - 1) * 100 =
        /// 50, which is "50.00" under the invariant culture.
        /// </summary>
        public string Text39_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text39_Sum1;
            decimal num22 = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            decimal num;
            if (num22 != 0)
            {
                StiAggregateFunctionService function2 = Text39_Sum2;
                decimal num23 = (decimal)ChangeType(function2.GetValue(), typeof(decimal), true);
                StiAggregateFunctionService function3 = Text39_Sum3;
                decimal num24 = (decimal)ChangeType(function3.GetValue(), typeof(decimal), true);
                // Only Sum1 is tested for zero, so this line depends on Sum3 being nonzero
                // whenever Sum1 is.
                num = ((num23 / num24) - 1) * 100;
                return Text39.TextFormat.Format(CheckExcelValue(sender, num.ToString("N")));
            }

            // The fallback is a fixed string, so it is never run through the "N" format the way
            // the computed branch is.
            return Text39.TextFormat.Format(CheckExcelValue(sender, "100"));
        }

        /// <summary>
        /// Gives this field its formula text: the summed net sales (TOTALVENDA less TOTDESCONTO)
        /// minus the summed TOTALCUSTO.
        /// </summary>
        public void Text48__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns Sum1 minus Sum2. The result is passed as a decimal rather than a preformatted
        /// string, so only the field's TextFormat decides how it looks. Example: 300 - 180 gives
        /// 120.
        /// </summary>
        public string Text48_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text48_Sum1;
            decimal num4 = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            StiAggregateFunctionService function2 = Text48_Sum2;
            decimal num5 = (decimal)ChangeType(function2.GetValue(), typeof(decimal), true);
            decimal num = num4 - num5;
            return Text48.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Margin over net sales: (net sales - cost) / net sales * 100. The zero test reads the
            // current row's TOTALCUSTO, not a sum; Text25_GetValue_End tests the summed net sales.
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n  (((Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) - \r\n     Sum(Produtos.TOTALCUSTO)) / \r\n     Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO)) * \r\n     100).ToString(\"N\") : \"0\"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns "0" when Text25_Sum3 is zero, which guards the division. Otherwise it returns
        /// (Sum1 - Sum2) / Sum3 * 100 with the "N" format. Example: Sum1 = 200, Sum2 = 150 and Sum3
        /// = 200 give 50 / 200 * 100 = 25.
        /// </summary>
        public string Text25_GetValue_End(StiComponent sender)
        {
            decimal num = (decimal)ChangeType(Text25_Sum3.GetValue(), typeof(decimal), true);
            var num2 = new decimal(0);
            decimal num4;
            if (num != num2)
            {
                StiAggregateFunctionService function = Text25_Sum1;
                decimal num5 = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
                StiAggregateFunctionService function2 = Text25_Sum2;
                decimal num6 = (decimal)ChangeType(function2.GetValue(), typeof(decimal), true);
                // num held the summed net sales and now holds profit, Sum1 minus Sum2.
                num = num5 - num6;
                StiAggregateFunctionService function3 = Text25_Sum3;
                // Sum3 is read a second time here, after the zero test, and that second read
                // becomes the divisor.
                num6 = (decimal)ChangeType(function3.GetValue(), typeof(decimal), true);
                num4 = (num / num6) * 100;
                return Text25.TextFormat.Format(CheckExcelValue(sender, num4.ToString("N")));
            }

            return Text25.TextFormat.Format(CheckExcelValue(sender, "0"));
        }

        public void Text57__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Sums TOTALQTDE for the group header band and formats the total with the field's
        /// TextFormat. The data band's grand total in Text58_GetValue_End does the same.
        /// </summary>
        public string Text57_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text57_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text57.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text63__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns the summed discount, TOTDESCONTO, with the field's TextFormat applied.
        /// </summary>
        public string Text63_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text63_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text63.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text64__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns the summed net sales with the field's TextFormat applied; the subtraction of the
        /// discount happens inside the aggregate.
        /// </summary>
        public string Text64_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text64_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text64.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the count to long and puts the same "Nr. de Registros: " prefix that the
        /// formula text carries in front of it. The count is not passed through a TextFormat.
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text12_Count;
            long num = (long)ChangeType(function.GetValue(), typeof(long), true);
            string text = "Nr. de Registros: " + ToString(sender, num, true);
            return text;
        }

        /// <summary>
        /// A fixed label: no aggregate or StoreToPrinted is used, so this text is set at once and
        /// never replaced later.
        /// </summary>
        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..........:";
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns the summed TOTALCUSTO for the whole data band, reset in DataBand1__BeginRender.
        /// </summary>
        public string Text30_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text30_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text30.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text38__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Returns the summed gross TOTALVENDA. Unlike Text64 and Text66, the discount is not taken
        /// out.
        /// </summary>
        public string Text38_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text38_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text38.TextFormat.Format(CheckExcelValue(sender, num));
        }

        /// <summary>
        /// Grand-total copy of Text39's percentage, with its own three aggregates kept by
        /// DataBand1's render events.
        /// </summary>
        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) /\r\n Sum(Produtos.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"100\"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Works exactly like Text39_GetValue_End, but on Text41's own aggregates. It returns "100"
        /// when Sum1 is zero, and otherwise (Sum2 / Sum3 - 1) * 100 with the "N" format.
        /// </summary>
        public string Text41_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text41_Sum1;
            decimal num22 = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            decimal num;
            if (num22 != 0)
            {
                StiAggregateFunctionService function2 = Text41_Sum2;
                decimal num23 = (decimal)ChangeType(function2.GetValue(), typeof(decimal), true);
                StiAggregateFunctionService function3 = Text41_Sum3;
                decimal num24 = (decimal)ChangeType(function3.GetValue(), typeof(decimal), true);
                num = ((num23 / num24) - 1) * 100;
                return Text41.TextFormat.Format(CheckExcelValue(sender, num.ToString("N")));
            }

            return Text41.TextFormat.Format(CheckExcelValue(sender, "100"));
        }

        public void Text54__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Grand-total difference, Sum1 minus Sum2, formatted by Text54's TextFormat. It matches
        /// Text48 at the group header level.
        /// </summary>
        public string Text54_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text54_Sum1;
            decimal num19 = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            StiAggregateFunctionService function2 = Text54_Sum2;
            decimal num20 = (decimal)ChangeType(function2.GetValue(), typeof(decimal), true);
            var num21 = num19 - num20;
            return Text54.TextFormat.Format(CheckExcelValue(sender, num21));
        }

        public void Text40__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n  (((Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO) - \r\n     Sum(Produtos.TOTALCUSTO)) / \r\n     Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO)) * \r\n     100).ToString(\"N\") : \"0\"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Grand-total copy of Text25_GetValue_End. It returns "0" when Sum3 is zero, otherwise
        /// (Sum1 - Sum2) / Sum3 * 100. Here the difference is kept in its own variable num7, so num
        /// still holds the value that was tested.
        /// </summary>
        public string Text40_GetValue_End(StiComponent sender)
        {
            decimal num = (decimal)ChangeType(Text40_Sum3.GetValue(), typeof(decimal), true);
            var num2 = new decimal(0);
            decimal num4;
            if (num != num2)
            {
                StiAggregateFunctionService function = Text40_Sum1;
                decimal num5 = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
                StiAggregateFunctionService function2 = Text40_Sum2;
                decimal num6 = (decimal)ChangeType(function2.GetValue(), typeof(decimal), true);
                var num7 = num5 - num6;
                StiAggregateFunctionService function3 = Text40_Sum3;
                num6 = (decimal)ChangeType(function3.GetValue(), typeof(decimal), true);
                num4 = (num7 / num6) * 100;
                return Text40.TextFormat.Format(CheckExcelValue(sender, num4.ToString("N")));
            }

            return Text40.TextFormat.Format(CheckExcelValue(sender, "0"));
        }

        public void Text58__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Grand-total quantity, reset in DataBand1__BeginRender and set in DataBand1__EndRender.
        /// </summary>
        public string Text58_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text58_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text58.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text65__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Grand-total discount for the data band, matching Text63 at the group header level.
        /// </summary>
        public string Text65_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text65_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text65.TextFormat.Format(CheckExcelValue(sender, num));
        }

        public void Text66__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA - Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Grand-total net sales for the data band, matching Text64 at the group header level.
        /// </summary>
        public string Text66_GetValue_End(StiComponent sender)
        {
            StiAggregateFunctionService function = Text66_Sum;
            decimal num = (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
            return Text66.TextFormat.Format(CheckExcelValue(sender, num));
        }

        /// <summary>
        /// Moves every entry from lbAvailableColumns to lbSortingColumns. The items are added first
        /// and the source list is cleared afterwards, so nothing is lost between the two steps.
        /// </summary>
        public void btLeftAll_Click(object sender, EventArgs e)
        {
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        /// <summary>
        /// Moves the selected entry from lbAvailableColumns to the end of lbSortingColumns, then
        /// keeps a selection in the source list so the button can be pressed again and again.
        /// </summary>
        public void btLeft_Click(object sender, EventArgs e)
        {
            if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0)
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is saved before removal because removing the item changes
                // SelectedIndex.
                int selectedIndex = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // Selects the item that moved up into the freed slot. If the removed item was the
                // last one, the new last item is selected instead. Example: with [A, B, C] and C
                // selected, the count drops to 2 and index 2 is out of range, so index 1 (B) is
                // selected.
                if (lbAvailableColumns.Items.Count > 0)
                {
                    if (selectedIndex < lbAvailableColumns.Items.Count)
                    {
                        lbAvailableColumns.SelectedIndex = selectedIndex;
                        return;
                    }

                    lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Mirror of btLeft_Click: it moves the selected entry from lbSortingColumns back to
        /// lbAvailableColumns and reselects the same index, or the last item when that index is
        /// gone.
        /// </summary>
        public void btRight_Click(object sender, EventArgs e)
        {
            if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0)
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int selectedIndex = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (selectedIndex < lbSortingColumns.Items.Count)
                    {
                        lbSortingColumns.SelectedIndex = selectedIndex;
                        return;
                    }

                    lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Returns every chosen column to lbAvailableColumns and empties lbSortingColumns.
        /// </summary>
        public void btRightAll_Click(object sender, EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        /// <summary>
        /// Builds DataBand1.Sort as pairs of a direction followed by a column name. CODGENERO
        /// always comes first and CODGRUPO second, followed by every chosen column in list order. A
        /// single radio button, rbAscending, sets the direction for all chosen columns. Example:
        /// the list [CODGRUPO, PRODUTO] with descending gives ASC, CODGENERO, DESC, CODGRUPO, DESC,
        /// CODGRUPO, DESC, PRODUTO.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            Dictionary.Connect();
            // The size is two slots for each chosen column plus four for the fixed CODGENERO and
            // CODGRUPO pairs. This fits exactly only when each of those two names appears at most
            // once in the list, as the load handler gives it.
            DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2 + 4];
            var num = 0;
            var num2 = 0;
            var num3 = 0;
            // This loop writes only the direction of the CODGENERO pair; the name is written once
            // after the loop.
            foreach (string text in lbSortingColumns.Items)
            {
                if (text == "CODGENERO")
                {
                    if (rbAscending.Checked)
                    {
                        DataBand1.Sort[num++] = "ASC";
                    }
                    else
                    {
                        DataBand1.Sort[num++] = "DESC";
                    }

                    num2++;
                }
            }

            // When CODGENERO was not chosen, it still leads the sort, in ascending order.
            if (num2 == 0)
            {
                DataBand1.Sort[num++] = "ASC";
            }

            DataBand1.Sort[num++] = "CODGENERO";
            foreach (string text in lbSortingColumns.Items)
            {
                if (text == "CODGRUPO")
                {
                    if (rbAscending.Checked)
                    {
                        DataBand1.Sort[num++] = "ASC";
                    }
                    else
                    {
                        DataBand1.Sort[num++] = "DESC";
                    }

                    num3++;
                }
            }

            // When CODGRUPO was not chosen, it defaults to ascending in the same way.
            if (num3 == 0)
            {
                DataBand1.Sort[num++] = "ASC";
            }

            DataBand1.Sort[num++] = "CODGRUPO";
            // Every chosen column gets a pair here, CODGENERO and CODGRUPO included, so a chosen
            // one appears twice in the sort.
            foreach (string text in lbSortingColumns.Items)
            {
                if (rbAscending.Checked)
                {
                    DataBand1.Sort[num++] = "ASC";
                }
                else
                {
                    DataBand1.Sort[num++] = "DESC";
                }

                DataBand1.Sort[num++] = text;
            }

            // Setting DialogResult to OK before Close lets the code that opened the dialog tell a
            // confirmed choice from a cancelled one.
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();
        }

        /// <summary>
        /// Refills lbAvailableColumns with the seven Produtos column names each time the form
        /// loads, so the choices always start from the same set.
        /// </summary>
        public void Form1_LoadForm(object sender, EventArgs e)
        {
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("CODGENERO");
            lbAvailableColumns.Items.Add("CODGRUPO");
            lbAvailableColumns.Items.Add("PRODUTO");
            lbAvailableColumns.Items.Add("CODBARRA");
            lbAvailableColumns.Items.Add("TOTALCUSTO");
            lbAvailableColumns.Items.Add("TOTALVENDA");
            lbAvailableColumns.Items.Add("TOTALQTDE");
        }

        /// <summary>
        /// Resets each aggregate behind the fields listed here and blanks their text, so each
        /// render of GroupHeaderBand2 starts its totals from zero. A field with several aggregates,
        /// such as Text53 or Text24, is blanked once for each of them.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            var function = Text51_Sum;
            function.Init();
            Text51.TextValue = "";
            var function2 = Text1_Count;
            function2.Init();
            Text1.TextValue = "";
            var function3 = Text11_Sum;
            function3.Init();
            Text11.TextValue = "";
            var function4 = Text21_Sum;
            function4.Init();
            Text21.TextValue = "";
            var function5 = Text53_Sum1;
            function5.Init();
            Text53.TextValue = "";
            var function6 = Text53_Sum2;
            function6.Init();
            Text53.TextValue = "";
            var function7 = Text53_Sum3;
            function7.Init();
            Text53.TextValue = "";
            var function8 = Text24_Sum1;
            function8.Init();
            Text24.TextValue = "";
            var function9 = Text24_Sum2;
            function9.Init();
            Text24.TextValue = "";
            var function10 = Text24_Sum3;
            function10.Init();
            Text24.TextValue = "";
            var function11 = Text47_Sum1;
            function11.Init();
            Text47.TextValue = "";
            var function12 = Text47_Sum2;
            function12.Init();
            Text47.TextValue = "";
            var function13 = Text56_Sum;
            function13.Init();
            Text56.TextValue = "";
            var function14 = Text61_Sum;
            function14.Init();
            Text61.TextValue = "";
            var function15 = Text62_Sum;
            function15.Init();
            Text62.TextValue = "";
        }

        /// <summary>
        /// Hands each field its _GetValue_End method, so the stored formula text is replaced by the
        /// computed total once the band has finished rendering.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            Text51.SetText(Text51_GetValue_End);
            Text1.SetText(Text1_GetValue_End);
            Text11.SetText(Text11_GetValue_End);
            Text21.SetText(Text21_GetValue_End);
            Text53.SetText(Text53_GetValue_End);
            Text24.SetText(Text24_GetValue_End);
            Text47.SetText(Text47_GetValue_End);
            Text56.SetText(Text56_GetValue_End);
            Text61.SetText(Text61_GetValue_End);
            Text62.SetText(Text62_GetValue_End);
        }

        /// <summary>
        /// Resets the aggregates of the Text35 through Text64 totals whenever GroupHeaderBand1
        /// begins rendering. This must run before rows are aggregated, or the totals would carry
        /// over values from the previous render.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            var function = Text35_Sum;
            function.Init();
            Text35.TextValue = "";
            var function2 = Text36_Sum;
            function2.Init();
            Text36.TextValue = "";
            var function3 = Text39_Sum1;
            function3.Init();
            Text39.TextValue = "";
            var function4 = Text39_Sum2;
            function4.Init();
            Text39.TextValue = "";
            var function5 = Text39_Sum3;
            function5.Init();
            Text39.TextValue = "";
            var function6 = Text48_Sum1;
            function6.Init();
            Text48.TextValue = "";
            var function7 = Text48_Sum2;
            function7.Init();
            Text48.TextValue = "";
            var function8 = Text25_Sum1;
            function8.Init();
            Text25.TextValue = "";
            var function9 = Text25_Sum2;
            function9.Init();
            Text25.TextValue = "";
            var function10 = Text25_Sum3;
            function10.Init();
            Text25.TextValue = "";
            var function11 = Text57_Sum;
            function11.Init();
            Text57.TextValue = "";
            var function12 = Text63_Sum;
            function12.Init();
            Text63.TextValue = "";
            var function13 = Text64_Sum;
            function13.Init();
            Text64.TextValue = "";
        }

        /// <summary>
        /// Replaces the stored text of GroupHeaderBand1's fields with their computed values. Text39
        /// and Text25 get their guarded percentages, and Text48 gets its difference.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            Text35.SetText(Text35_GetValue_End);
            Text36.SetText(Text36_GetValue_End);
            Text39.SetText(Text39_GetValue_End);
            Text48.SetText(Text48_GetValue_End);
            Text25.SetText(Text25_GetValue_End);
            Text57.SetText(Text57_GetValue_End);
            Text63.SetText(Text63_GetValue_End);
            Text64.SetText(Text64_GetValue_End);
        }

        /// <summary>
        /// Resets the grand-total aggregates at the start of DataBand1, so the count and sums cover
        /// only the rows of this band's run.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            var function = Text12_Count;
            function.Init();
            Text12.TextValue = "";
            var function2 = Text30_Sum;
            function2.Init();
            Text30.TextValue = "";
            var function3 = Text38_Sum;
            function3.Init();
            Text38.TextValue = "";
            var function4 = Text41_Sum1;
            function4.Init();
            Text41.TextValue = "";
            var function5 = Text41_Sum2;
            function5.Init();
            Text41.TextValue = "";
            var function6 = Text41_Sum3;
            function6.Init();
            Text41.TextValue = "";
            var function7 = Text54_Sum1;
            function7.Init();
            Text54.TextValue = "";
            var function8 = Text54_Sum2;
            function8.Init();
            Text54.TextValue = "";
            var function9 = Text40_Sum1;
            function9.Init();
            Text40.TextValue = "";
            var function10 = Text40_Sum2;
            function10.Init();
            Text40.TextValue = "";
            var function11 = Text40_Sum3;
            function11.Init();
            Text40.TextValue = "";
            var function12 = Text58_Sum;
            function12.Init();
            Text58.TextValue = "";
            var function13 = Text65_Sum;
            function13.Init();
            Text65.TextValue = "";
            var function14 = Text66_Sum;
            function14.Init();
            Text66.TextValue = "";
        }

        /// <summary>
        /// Sets the grand-total fields from their _GetValue_End methods after every data row has
        /// been aggregated, including the record count in Text12.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            Text12.SetText(Text12_GetValue_End);
            Text30.SetText(Text30_GetValue_End);
            Text38.SetText(Text38_GetValue_End);
            Text41.SetText(Text41_GetValue_End);
            Text54.SetText(Text54_GetValue_End);
            Text40.SetText(Text40_GetValue_End);
            Text58.SetText(Text58_GetValue_End);
            Text65.SetText(Text65_GetValue_End);
            Text66.SetText(Text66_GetValue_End);
        }
    }
}
