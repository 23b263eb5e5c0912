/*
 * Runs a Stimulsoft report that shows rows and totals drawn from the Produtos data source, with a
 * dialog where the user picks sort columns and a direction before the report is built. The dialog
 * handlers move column labels between two list boxes. ButtonControl1_Click turns the chosen labels
 * into the DataBand1.Sort array of direction and field pairs, and fills colunasOrdenacao and
 * tipoOrdenacao with readable text. Totals follow the same cycle in three bands: BeginRender calls
 * Init on each aggregate and blanks its text box, Rendering calls CalcItem with the current row's
 * field, and EndRender installs a _GetValue_End delegate through SetText that formats the finished
 * aggregate. Each __GetValue handler supplies the expression text the box holds until then.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using System;

    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : StiReport
    {
        /// <summary>
        /// Gives totComissLiq a placeholder holding the TOTVLRCOMIS_LIQUIDO sum expression, kept on
        /// the printed component by StoreToPrinted. Its final text comes from
        /// totComissLiq_GetValue_End, which CabecalhoGrupo__EndRender installs.
        /// </summary>
        public void totComissLiq__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_LIQUIDO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the sum that CabecalhoGrupo__Rendering has built up since the last
        /// CabecalhoGrupo__BeginRender. It converts the sum to decimal, passes it through
        /// CheckExcelValue and formats it with the text box's own TextFormat, so the display format
        /// is set on the component rather than here.
        /// </summary>
        public string totComissLiq_GetValue_End(StiComponent sender)
        {
            return this.totComissLiq.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.totComissLiq_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Placeholder for the record-count line; Text12_GetValue_End later rebuilds both the label
        /// and the number.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros do Vendedor: {Count(DataBand1,Produtos.CODBARRA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Text12_Count is reset in CabecalhoGrupo__BeginRender but advanced once per
        /// DataBand1__Rendering, so the number is the count of DataBand1 rows since that reset. For
        /// example, five rows give "Nr. de Registros do Vendedor: 5". The prefix is repeated here
        /// because the whole string is replaced, not just the number.
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            return ("Nr. de Registros do Vendedor: " + ToString(sender, ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true));
        }

        /// <summary>
        /// Text28 and Text41 carry the same TOTDESCONTO sum expression. Text28 is reset and fed by
        /// the CabecalhoGrupo handlers, Text41 by the DataBand1 handlers.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same decimal conversion and TextFormat path as totComissLiq_GetValue_End, applied to
        /// Text28_Sum.
        /// </summary>
        public string Text28_GetValue_End(StiComponent sender)
        {
            return this.Text28.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text28_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text42 pairs with Text45 on TOTBRUTO, in the CabecalhoGrupo and DataBand1 cycles
        /// respectively.
        /// </summary>
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(StiComponent sender)
        {
            return this.Text42.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text42_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text53 pairs with Text54 on TOTACRESCIMO, split between the same two cycles.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO)}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(StiComponent sender)
        {
            return this.Text53.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text53_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text20 pairs with Text26 on TOTALQTDE. The quantity goes through the same decimal
        /// conversion as the money totals, so any fractional part reaches TextFormat intact.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(StiComponent sender)
        {
            return this.Text20.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text20_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Fixed label text. Unlike the aggregate boxes it sets no StoreToPrinted, and no
        /// _GetValue_End method or EndRender handler in this class replaces it.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }

        /// <summary>
        /// Text38 sums TOTVENDALIQ in the DataBand1 cycle, while totVdaLiq sums the same field in
        /// the CabecalhoGrupo cycle.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVENDALIQ)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(StiComponent sender)
        {
            return this.Text38.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text40 sums TOTVLRCOMIS_BRUTO in the DataBand1 cycle; totComissBruto is its
        /// CabecalhoGrupo counterpart.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_BRUTO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(StiComponent sender)
        {
            return this.Text40.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text17 shares its expression with totComissLiq. The two differ only in which band's
        /// BeginRender resets their sum: DataBand1 for Text17, CabecalhoGrupo for totComissLiq.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTVLRCOMIS_LIQUIDO)}";
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(StiComponent sender)
        {
            return this.Text17.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Counts distinct CODVENDEDOR values. The CountDistinct aggregate receives the code once
        /// per DataBand1 row, so a repeated code adds nothing.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Vendedores: {CountDistinct(Produtos.CODVENDEDOR)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same prefix-plus-number shape as Text12_GetValue_End. With rows whose codes are 10, 10
        /// and 12 since the reset, the text reads "Nr. de Vendedores: 2".
        /// </summary>
        public string Text21_GetValue_End(StiComponent sender)
        {
            return ("Nr. de Vendedores: " + ToString(sender, ChangeType(this.Text21_CountDistinct.GetValue(), typeof(long), true), true));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTDESCONTO)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(StiComponent sender)
        {
            return this.Text41.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text41_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTBRUTO)}";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(StiComponent sender)
        {
            return this.Text45.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTACRESCIMO)}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(StiComponent sender)
        {
            return this.Text54.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text54_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text26_GetValue_End(StiComponent sender)
        {
            return this.Text26.TextFormat.Format(base.CheckExcelValue(sender, ChangeType(this.Text26_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Moves every available label into the sort list in one step. AddRange runs before Clear
        /// because clearing first would leave nothing to copy.
        /// </summary>
        public void btLeftAll_Click(object sender, EventArgs e)
        {
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }

        /// <summary>
        /// Moves the one selected label into the sort list and keeps a selection in the source
        /// list, so repeated clicks can walk down it.
        /// </summary>
        public void btLeft_Click(object sender, EventArgs e)
        {
            if ((this.lbAvailableColumns.SelectedItem != null) && (this.lbAvailableColumns.Items.Count > 0))
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The index is saved before Remove, because the removal shifts the items that
                // index refers to.
                int selectedIndex = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                if (this.lbAvailableColumns.Items.Count > 0)
                {
                    // If the removed item was not the last, the item that slid into its place
                    // becomes selected; otherwise the new last item is. Example: with three items
                    // and index 2 removed, two remain, 2 is not less than 2, so index 1 is
                    // selected.
                    if (selectedIndex < this.lbAvailableColumns.Items.Count)
                    {
                        this.lbAvailableColumns.SelectedIndex = selectedIndex;
                    }
                    else
                    {
                        this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of btLeft_Click: it returns the selected label from the sort list to the
        /// available list and uses the same rule to keep a selection.
        /// </summary>
        public void btRight_Click(object sender, EventArgs e)
        {
            if ((this.lbSortingColumns.SelectedItem != null) && (this.lbSortingColumns.Items.Count > 0))
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                int selectedIndex = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if (this.lbSortingColumns.Items.Count > 0)
                {
                    if (selectedIndex < this.lbSortingColumns.Items.Count)
                    {
                        this.lbSortingColumns.SelectedIndex = selectedIndex;
                    }
                    else
                    {
                        this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of btLeftAll_Click. Labels returned this way are appended after the ones still
        /// available, so the order set in Form1_LoadForm is not restored.
        /// </summary>
        public void btRightAll_Click(object sender, EventArgs e)
        {
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }

        /// <summary>
        /// Builds the DataBand1 sort from the chosen labels in list order. It also records a
        /// readable column list in colunasOrdenacao and the direction name in tipoOrdenacao.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            this.Dictionary.Connect();
            int index = 0;
            if (this.lbSortingColumns.Items.Count > 0)
            {
                int num2 = this.lbSortingColumns.Items.Count;
                // Sort is a flat array of direction and field pairs: two slots per chosen label
                // plus two for the leading CODVENDEDOR key. Choosing "Cliente" then "Quantidade"
                // with descending checked gives ASC, CODVENDEDOR, DESC, CLIENTE, DESC, TOTALQTDE.
                this.DataBand1.Sort = new string[(num2 * 2) + 2];
                // In this branch CODVENDEDOR always sorts first and always ascending, whatever
                // rbAscending says. Every chosen column follows the single radio-button direction.
                this.DataBand1.Sort[index++] = "ASC";
                this.DataBand1.Sort[index++] = "CODVENDEDOR";
                foreach (string str in this.lbSortingColumns.Items)
                {
                    // The direction slot is written as ASC, then flipped to DESC inside the
                    // matching case. Index moves past that slot only inside a case, and each case
                    // writes exactly two slots. Every label added by Form1_LoadForm has a case,
                    // which fills the array to its full length.
                    this.DataBand1.Sort[index] = "ASC";
                    string str2 = str;
                    switch (str2)
                    {
                        // Each case maps a display label to a Produtos field name. A label added
                        // in Form1_LoadForm needs a matching case here too, spelled exactly the
                        // same.
                        case "Data":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "DHEMISSAO";
                            break;

                        case "Código do Cliente":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "CODCLI";
                            break;

                        case "Cliente":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "CLIENTE";
                            break;

                        case "Código de barra":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "CODBARRA";
                            break;

                        case "Descrição":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "PRODUTO";
                            break;

                        case "Unidade":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "UNIDADE";
                            break;

                        case "Quantidade":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "TOTALQTDE";
                            break;

                        case "Valor Acréscimo":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "TOTACRESCIMO";
                            break;

                        case "Valor Desconto":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "TOTDESCONTO";
                            break;

                        case "Valor Líquido":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "TOTVENDALIQ";
                            break;

                        case "% Comissão":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "COMISSAO";
                            break;

                        case "Comissão Bruta":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "TOTVLRCOMIS_BRUTO";
                            break;

                        case "Desconto Forma":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "DESC_COMISSAO";
                            break;

                        case "Comissão Líquida":
                            if (!this.rbAscending.Checked)
                            {
                                this.DataBand1.Sort[index] = "DESC";
                            }
                            index++;
                            this.DataBand1.Sort[index++] = "TOTVLRCOMIS_LIQUIDO";
                            break;
                    }
                    // Adds each label followed by ", "; the trailing separator is trimmed after
                    // the loop.
                    this.colunasOrdenacao = this.colunasOrdenacao + str + ", ";
                }
                // Drops the last two characters, the final ", ". Labels "Data" and "Cliente" give
                // "Data, Cliente, " and then "Data, Cliente". This branch runs only with at least
                // one label, so there is always a separator to remove.
                this.colunasOrdenacao = StiFunctionsStrings.Substring(this.colunasOrdenacao, 0, (int)StiFunctionsStrings.Length(this.colunasOrdenacao) - 2);
            }
            else
            {
                // With no column chosen, the sort is CODVENDEDOR then DHEMISSAO. Here both keys
                // take the rbAscending direction, unlike the other branch, where CODVENDEDOR stays
                // ascending.
                this.DataBand1.Sort = new string[4];
                this.DataBand1.Sort[index++] = this.rbAscending.Checked ? "ASC" : "DESC";
                this.DataBand1.Sort[index++] = "CODVENDEDOR";
                this.DataBand1.Sort[index++] = this.rbAscending.Checked ? "ASC" : "DESC";
                this.DataBand1.Sort[index++] = "DHEMISSAO";
                this.colunasOrdenacao = "Data de emissão";
            }
            // Set after both branches, so tipoOrdenacao always matches the radio button at the
            // moment of the click.
            this.tipoOrdenacao = this.rbAscending.Checked ? "Ascendente" : "Descendente";
        }

        /// <summary>
        /// Refills the available list from scratch on each load. The labels must match the case
        /// strings in ButtonControl1_Click exactly, accents included, or a chosen column gets no
        /// sort entry.
        /// </summary>
        public void Form1_LoadForm(object sender, EventArgs e)
        {
            this.lbAvailableColumns.Items.Clear();
            this.lbAvailableColumns.Items.Add("Data");
            this.lbAvailableColumns.Items.Add("Código do Cliente");
            this.lbAvailableColumns.Items.Add("Cliente");
            this.lbAvailableColumns.Items.Add("Código de barra");
            this.lbAvailableColumns.Items.Add("Descrição");
            this.lbAvailableColumns.Items.Add("Unidade");
            this.lbAvailableColumns.Items.Add("Quantidade");
            this.lbAvailableColumns.Items.Add("Valor Acréscimo");
            this.lbAvailableColumns.Items.Add("Valor Desconto");
            this.lbAvailableColumns.Items.Add("Valor Líquido");
            this.lbAvailableColumns.Items.Add("% Comissão");
            this.lbAvailableColumns.Items.Add("Comissão Bruta");
            this.lbAvailableColumns.Items.Add("Desconto Forma");
            this.lbAvailableColumns.Items.Add("Comissão Líquida");
        }

        /// <summary>
        /// Starts the Agrupamento cycle: each aggregate is reset and its text blanked, so totals
        /// begin at zero each time this band starts. Text57_Count2 is reset here but advanced in
        /// DataBand1__Rendering, not in Agrupamento__Rendering.
        /// </summary>
        public void Agrupamento__BeginRender(object sender, EventArgs e)
        {
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
            this.Text39_Sum.Init();
            this.Text39.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text57_Count2.Init();
            this.Text57.TextValue = "";
            this.Text58_Sum.Init();
            this.Text58.TextValue = "";
            this.Text59_Sum.Init();
            this.Text59.TextValue = "";
            this.Text60_Sum.Init();
            this.Text60.TextValue = "";
            this.Text18_Sum.Init();
            this.Text18.TextValue = "";
        }

        /// <summary>
        /// Installs the delegates that produce the final text of the Agrupamento totals from the
        /// aggregates reset in Agrupamento__BeginRender.
        /// </summary>
        public void Agrupamento__EndRender(object sender, EventArgs e)
        {
            this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            this.Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
            this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
            this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
            this.Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
            this.Text59.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text59_GetValue_End));
            this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
            this.Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
        }

        /// <summary>
        /// Resets the CabecalhoGrupo totals. Text12_Count is reset here but is advanced once per
        /// DataBand1 row, which makes it a row count for each CabecalhoGrupo span.
        /// </summary>
        public void CabecalhoGrupo__BeginRender(object sender, EventArgs e)
        {
            this.totVdaLiq_Sum.Init();
            this.totVdaLiq.TextValue = "";
            this.totComissBruto_Sum.Init();
            this.totComissBruto.TextValue = "";
            this.totComissLiq_Sum.Init();
            this.totComissLiq.TextValue = "";
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text28_Sum.Init();
            this.Text28.TextValue = "";
            this.Text42_Sum.Init();
            this.Text42.TextValue = "";
            this.Text53_Sum.Init();
            this.Text53.TextValue = "";
            this.Text20_Sum.Init();
            this.Text20.TextValue = "";
        }

        /// <summary>
        /// Installs the _GetValue_End delegates for the totals reset in
        /// CabecalhoGrupo__BeginRender, including the totComissLiq and Text12 methods above.
        /// </summary>
        public void CabecalhoGrupo__EndRender(object sender, EventArgs e)
        {
            this.totVdaLiq.SetText(new Stimulsoft.Report.Components.StiGetValue(this.totVdaLiq_GetValue_End));
            this.totComissBruto.SetText(new Stimulsoft.Report.Components.StiGetValue(this.totComissBruto_GetValue_End));
            this.totComissLiq.SetText(new Stimulsoft.Report.Components.StiGetValue(this.totComissLiq_GetValue_End));
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
            this.Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
            this.Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text53_GetValue_End));
            this.Text20.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
        }

        /// <summary>
        /// Resets the DataBand1 totals, including the distinct-code count of Text21.
        /// DataBand1__Rendering feeds these.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text38_Sum.Init();
            this.Text38.TextValue = "";
            this.Text40_Sum.Init();
            this.Text40.TextValue = "";
            this.Text17_Sum.Init();
            this.Text17.TextValue = "";
            this.Text21_CountDistinct.Init();
            this.Text21.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
            this.Text54_Sum.Init();
            this.Text54.TextValue = "";
            this.Text26_Sum.Init();
            this.Text26.TextValue = "";
        }

        /// <summary>
        /// Gives each DataBand1 total box its _GetValue_End delegate. That delegate replaces the
        /// expression placeholder with the formatted aggregate.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            this.Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
            this.Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
            this.Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text17_GetValue_End));
            this.Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
            this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
            this.Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text54_GetValue_End));
            this.Text26.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text26_GetValue_End));
        }

        /// <summary>
        /// Adds the current Produtos row's values to the Agrupamento sums once per render of that
        /// band. Each sum is independent, so the order of these calls does not affect any result.
        /// </summary>
        public void Agrupamento__Rendering(object sender, EventArgs e)
        {
            this.Text25_Sum.CalcItem(this.Produtos.TOTVENDALIQ);
            this.Text39_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_BRUTO);
            this.Text47_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_LIQUIDO);
            this.Text58_Sum.CalcItem(this.Produtos.TOTDESCONTO);
            this.Text59_Sum.CalcItem(this.Produtos.TOTBRUTO);
            this.Text60_Sum.CalcItem(this.Produtos.TOTACRESCIMO);
            this.Text18_Sum.CalcItem(this.Produtos.TOTALQTDE);
        }

        /// <summary>
        /// Runs once per DataBand1 row. It feeds the DataBand1 totals and also the two counts that
        /// Agrupamento and CabecalhoGrupo reset.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // The Count aggregates receive null because they tally calls rather than a field
            // value.
            this.Text57_Count2.CalcItem(null);
            this.Text12_Count.CalcItem(null);
            this.Text38_Sum.CalcItem(this.Produtos.TOTVENDALIQ);
            this.Text40_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_BRUTO);
            this.Text17_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_LIQUIDO);
            this.Text21_CountDistinct.CalcItem(this.Produtos.CODVENDEDOR);
            this.Text41_Sum.CalcItem(this.Produtos.TOTDESCONTO);
            this.Text45_Sum.CalcItem(this.Produtos.TOTBRUTO);
            this.Text54_Sum.CalcItem(this.Produtos.TOTACRESCIMO);
            this.Text26_Sum.CalcItem(this.Produtos.TOTALQTDE);
        }

        /// <summary>
        /// Adds the current row's values to the CabecalhoGrupo sums. The matching row count,
        /// Text12_Count, is advanced in DataBand1__Rendering instead.
        /// </summary>
        public void CabecalhoGrupo__Rendering(object sender, EventArgs e)
        {
            this.totVdaLiq_Sum.CalcItem(this.Produtos.TOTVENDALIQ);
            this.totComissBruto_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_BRUTO);
            this.totComissLiq_Sum.CalcItem(this.Produtos.TOTVLRCOMIS_LIQUIDO);
            this.Text28_Sum.CalcItem(this.Produtos.TOTDESCONTO);
            this.Text42_Sum.CalcItem(this.Produtos.TOTBRUTO);
            this.Text53_Sum.CalcItem(this.Produtos.TOTACRESCIMO);
            this.Text20_Sum.CalcItem(this.Produtos.TOTALQTDE);
        }
    }
}
