/*
 * Computes and prints the values of a Stimulsoft report that lists the items sold per operator,
 * and drives its criteria dialog. The dialog fills its list of sortable columns when it loads. Its
 * OK handler turns the chosen columns into DBProduto.Sort and into the sort text printed in the
 * title. GetVda_SqlCommand turns the dialog's ranges into the SQL parameters of Vda. Row texts
 * compute cost, margin and contribution from the current Vda row, while totals live in two sets of
 * aggregates, one per operator and one for the report; each set is reset by a BeginRender handler,
 * fed by a Rendering handler and read by the _GetValue_End callbacks that the EndRender handler
 * installs.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The part of "Vendas PDV - Operador Itens Analítico" that its folder came without (it held only
    /// InitializeComponent2): the fields, the constructor, the handlers that InitializeComponent2 and
    /// InitializeComponent wire, and the Vda / Empresa data sources with their SQL. One line per item sold,
    /// grouped per operator, with the operator's and the report's cost, sales, margin and contribution totals;
    /// written after its Sintético twin (054), whose dialog and bands it shares.
    /// </summary>
    public partial class Vendas_PDV___Operador_Itens_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>The sort description printed in the title, set by ButtonControl1_Click.</summary>
        public string txtOrder;
        /// <summary>
        /// Report components, created and named in InitializeComponent; the handlers below read
        /// them or replace their texts.
        /// </summary>
        public StiPage Page1;
        public StiWatermark Page1_Watermark;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text15;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text53;
        public StiText Text55;
        public StiText Text56;
        public StiText Text54;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text9;
        public StiText Text16;
        public StiText Text2;
        public StiText Text4;
        public StiText Text11;
        public StiText Text14;
        public StiText Text17;
        public StiText Text30;
        public StiText Text42;
        public StiText Text28;
        public StiText Text35;
        public StiText Text38;
        public StiDataBand DBProduto;
        public StiText Text1;
        public StiText Text3;
        public StiText Text32;
        public StiText Text37;
        public StiText Text39;
        public StiText Text23;
        public StiText Text25;
        public StiText Text26;
        public StiText Text29;
        public StiText Text45;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text21;
        public StiText Text22;
        public StiText Text31;
        public StiText Text10;
        public StiSystemText SystemText1;
        public StiText Text8;
        public StiText Text27;
        public StiText Text20;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiText Text34;
        public StiText Text36;
        public StiText Text18;
        public StiText Text19;
        public StiSystemText SystemText2;
        public StiText Text24;
        public StiText Text33;
        // The operator's totals (started again by GroupHeaderBand1__BeginRender) and the report's (DBProduto__BeginRender).
        public StiSumDecimalFunctionService Text31_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text10_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService SystemText1_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService SystemText1_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService SystemText1_Sum3 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text8_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text8_Sum2 = new StiSumDecimalFunctionService();
        public StiCountFunctionService Text20_Count = new StiCountFunctionService();
        public StiCountFunctionService Text12_Count = new StiCountFunctionService();
        public StiSumDecimalFunctionService Text18_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text19_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService SystemText2_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService SystemText2_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService SystemText2_Sum3 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text24_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text24_Sum2 = new StiSumDecimalFunctionService();
        /// <summary>
        /// Dialog controls: the De/Ate boxes and the two date pickers give both the SQL ranges of
        /// GetVda_SqlCommand and the criteria line of the title, while lbSortingColumns and the two
        /// radio buttons give the sort.
        /// </summary>
        public StiForm Form1;
        public StiLabelControl LabelControl5;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl CodBarraDe;
        public StiTextBoxControl CodBarraAte;
        public StiTextBoxControl CodPdvDe;
        public StiTextBoxControl CodPdvAte;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl CodOperDe;
        public StiTextBoxControl CodOperAte;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiTextBoxControl CodGrupoDe;
        public StiTextBoxControl CodGrupoAte;
        public StiTextBoxControl CodSubgrupoDe;
        public StiTextBoxControl CodSubgrupoAte;
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl11;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl13;
        public StiTextBoxControl CodGeneroDe;
        public StiTextBoxControl CodGeneroAte;
        public StiLabelControl LabelControl14;
        public StiLabelControl LabelControl15;
        public StiGroupBoxControl GroupBoxControl1;
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiPrinterSettings Vendas_PDV___Operador_Itens_Analítico_PrinterSettings;
        /// <summary>
        /// The two SQL sources created in InitializeComponent; every per-item text and every
        /// aggregate reads the current row of Vda.
        /// </summary>
        public VdaDataSource Vda;
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Builds the report's components, bands and dialog through InitializeComponent before
        /// anything can be rendered.
        /// </summary>
        public Vendas_PDV___Operador_Itens_Analítico()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The #%# prefix and StoreToPrinted leave this text open on the rendered page so that
        /// Text6_GetValue_End can supply the final page counter later.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called once rendering is over, when the total page count exists, so PageNofM yields the
        /// final page-of-pages text.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Lists every filter of the dialog in the title: the dates as dd/MM/yyyy, and the code
        /// boxes exactly as typed, not as Code() converts them for the query.
        /// </summary>
        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"Data Movto : De " + this.DataInicial.Value.ToString("dd/MM/yyyy") + @" a " + this.DataFinal.Value.ToString("dd/MM/yyyy") +
                @" / PDV : De " + this.CodPdvDe.Text + @" a " + this.CodPdvAte.Text + @" / Operador : De " + this.CodOperDe.Text + @" a " + this.CodOperAte.Text +
                @" / Cód.Barra : De " + this.CodBarraDe.Text + @" a " + this.CodBarraAte.Text + @" / Gênero : De " + this.CodGeneroDe.Text + @" a " + this.CodGeneroAte.Text +
                @" / Grupo : De " + this.CodGrupoDe.Text + @" a " + this.CodGrupoAte.Text + @" / SubGrupo : De " + this.CodSubgrupoDe.Text + @" a " + this.CodSubgrupoAte.Text;
        }

        /// <summary>
        /// txtOrder is set only by ButtonControl1_Click, so the title shows the sort of the last
        /// OK.
        /// </summary>
        public void Text54__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.txtOrder, true);
        }

        /// <summary>
        /// Group key: a new operator group starts whenever CODOPER changes between consecutive
        /// rows, which is why the SQL orders by VDA.CODOPER first.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.Vda.CODOPER;
        }

        /// <summary>
        /// Cost of the item line, unit cost times quantity: 12,50 × 4 gives 50,00, formatted with
        /// Text25's number format.
        /// </summary>
        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text25.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.PRECOCUSTO * this.Vda.QTDE));
        }

        /// <summary>The item's margin over its cost: sale 150 on cost 100 gives 50,00; no cost gives 0.</summary>
        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            decimal custo = this.Vda.PRECOCUSTO * this.Vda.QTDE;
            // A negative margin shows as such: a sale of 80 on a cost of 100 gives (0,8 − 1) × 100
            // = -20,00.
            e.Value = this.Text29.TextFormat.Format(this.CheckExcelValue(sender, custo != 0 ? ((this.Vda.TOTALITEM / custo) - 1) * 100 : 0));
        }

        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Contribution of the item, sales minus cost: 150 − 12,50 × 8 = 50,00; it turns
            // negative when the item is sold below cost.
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, this.Vda.TOTALITEM - this.Vda.PRECOCUSTO * this.Vda.QTDE));
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Takes NOME from the current Vda row; for example, CAIXA 1 prints "Total do Operador
            // CAIXA 1:".
            e.Value = @"Total do Operador " + this.ToString(sender, this.Vda.NOME, true) + @":";
        }

        // The totals: each prints a placeholder, completed by its _GetValue_End once its rows are summed.
        public void Total__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Operator cost total (the sum of PRECOCUSTO × QTDE); the next line gives the operator
        /// sales total.
        /// </summary>
        public string Text31_GetValue_End(StiComponent sender) { return this.Text31.TextFormat.Format(Value(this.Text31_Sum)); }
        public string Text10_GetValue_End(StiComponent sender) { return this.Text10.TextFormat.Format(Value(this.Text10_Sum)); }
        /// <summary>
        /// Operator contribution, group sales minus group cost: 370 − 300 = 70,00. Its two sums
        /// receive the same values as Text10 and Text31.
        /// </summary>
        public string Text8_GetValue_End(StiComponent sender) { return this.Text8.TextFormat.Format(Value(this.Text8_Sum1) - Value(this.Text8_Sum2)); }
        /// <summary>
        /// Row counts, Text20 per operator and Text12 for the report; each count grows by one on
        /// every CalcItem call.
        /// </summary>
        public string Text20_GetValue_End(StiComponent sender) { return @"Nr. de Registros: " + this.Text20_Count.GetValue(); }
        public string Text12_GetValue_End(StiComponent sender) { return @"Nr. de Registros: " + this.Text12_Count.GetValue(); }
        /// <summary>
        /// Report-level counterparts of the operator totals: cost, sales and, two lines down,
        /// contribution.
        /// </summary>
        public string Text18_GetValue_End(StiComponent sender) { return this.Text18.TextFormat.Format(Value(this.Text18_Sum)); }
        public string Text19_GetValue_End(StiComponent sender) { return this.Text19.TextFormat.Format(Value(this.Text19_Sum)); }
        public string Text24_GetValue_End(StiComponent sender) { return this.Text24.TextFormat.Format(Value(this.Text24_Sum1) - Value(this.Text24_Sum2)); }

        /// <summary>
        /// The operator's margin is that of its totals (Sum1 the cost as the zero guard, Sum2 the sales, Sum3 the
        /// cost): items 150/100 and 220/200 give 370 / 300 = 23,33, not the mean of 50 and 10.
        /// </summary>
        public string SystemText1_GetValue_End(StiComponent sender)
        {
            return this.SystemText1.TextFormat.Format(Value(this.SystemText1_Sum1) != 0 ? ((Value(this.SystemText1_Sum2) / Value(this.SystemText1_Sum3)) - 1) * 100 : 0);
        }

        /// <summary>
        /// Same formula over the report's sums, so the report margin weights each operator by its
        /// cost: 370/300 and 110/100 give 480 / 400 = 20,00, not the mean of 23,33 and 10.
        /// </summary>
        public string SystemText2_GetValue_End(StiComponent sender)
        {
            return this.SystemText2.TextFormat.Format(Value(this.SystemText2_Sum1) != 0 ? ((Value(this.SystemText2_Sum2) / Value(this.SystemText2_Sum3)) - 1) * 100 : 0);
        }

        /// <summary>
        /// Converts whatever the aggregate's GetValue returns into decimal through ChangeType, so
        /// the formulas above can subtract and divide the sums.
        /// </summary>
        private static decimal Value(StiAggregateFunctionService total)
        {
            return (decimal)StiReport.ChangeType(total.GetValue(), typeof(decimal), true);
        }

        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            // Resets the eight operator aggregates so that one operator's sums do not carry into
            // the next. Any aggregate added to GroupHeaderBand1__Rendering must also be added
            // here, or it keeps accumulating across operators.
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] {
                this.Text31_Sum, this.Text10_Sum, this.SystemText1_Sum1, this.SystemText1_Sum2, this.SystemText1_Sum3, this.Text8_Sum1, this.Text8_Sum2, this.Text20_Count })
                total.Init();
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            // Computes the line cost once and feeds it to every cost sum, and the item total to
            // every sales sum; the count takes null because only the number of calls matters.
            decimal custo = this.Vda.PRECOCUSTO * this.Vda.QTDE;
            this.Text31_Sum.CalcItem(custo);
            this.Text10_Sum.CalcItem(this.Vda.TOTALITEM);
            this.SystemText1_Sum1.CalcItem(custo);
            this.SystemText1_Sum2.CalcItem(this.Vda.TOTALITEM);
            this.SystemText1_Sum3.CalcItem(custo);
            this.Text8_Sum1.CalcItem(this.Vda.TOTALITEM);
            this.Text8_Sum2.CalcItem(custo);
            this.Text20_Count.CalcItem(null);
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            // Points each operator total at its callback. The callbacks read the aggregates at the
            // moment they are called, so this must follow the group's Rendering calls.
            this.Text31.SetText(new StiGetValue(this.Text31_GetValue_End));
            this.Text10.SetText(new StiGetValue(this.Text10_GetValue_End));
            this.SystemText1.SetText(new StiGetValue(this.SystemText1_GetValue_End));
            this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
            this.Text20.SetText(new StiGetValue(this.Text20_GetValue_End));
        }

        public void DBProduto__BeginRender(object sender, EventArgs e)
        {
            // The same reset for the eight report-level aggregates; they are not tied to the
            // operator group, so they accumulate across operators.
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] {
                this.Text12_Count, this.Text18_Sum, this.Text19_Sum, this.SystemText2_Sum1, this.SystemText2_Sum2, this.SystemText2_Sum3, this.Text24_Sum1, this.Text24_Sum2 })
                total.Init();
        }

        public void DBProduto__Rendering(object sender, EventArgs e)
        {
            // Feeds the report totals the same cost and sales values that
            // GroupHeaderBand1__Rendering gives the operator totals.
            decimal custo = this.Vda.PRECOCUSTO * this.Vda.QTDE;
            this.Text12_Count.CalcItem(null);
            this.Text18_Sum.CalcItem(custo);
            this.Text19_Sum.CalcItem(this.Vda.TOTALITEM);
            this.SystemText2_Sum1.CalcItem(custo);
            this.SystemText2_Sum2.CalcItem(this.Vda.TOTALITEM);
            this.SystemText2_Sum3.CalcItem(custo);
            this.Text24_Sum1.CalcItem(this.Vda.TOTALITEM);
            this.Text24_Sum2.CalcItem(custo);
        }

        public void DBProduto__EndRender(object sender, EventArgs e)
        {
            // Installs the report-total callbacks once DBProduto's rendering ends, and with them
            // the values that fill the FooterBand1 texts.
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text18.SetText(new StiGetValue(this.Text18_GetValue_End));
            this.Text19.SetText(new StiGetValue(this.Text19_GetValue_End));
            this.SystemText2.SetText(new StiGetValue(this.SystemText2_GetValue_End));
            this.Text24.SetText(new StiGetValue(this.Text24_GetValue_End));
        }

        public void Vendas_PDV___Operador_Itens_AnalíticoWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Installs the page counter callback after the report has rendered, when the total
            // number of pages is known.
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }

        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connects the report dictionary's data before the sort is set and the dialog closes.
            this.Dictionary.Connect();
            if (this.lbSortingColumns.Items.Count == 0)
            {
                // With no sort column chosen, it warns but still closes with OK and leaves
                // DBProduto.Sort unchanged; the title then reads Indeterminada.
                MessageBox.Show("Ordenação dos campos indeterminada!");
                txtOrder = "Indeterminada";
            }
            else
            {
                // Sort takes pairs of direction then column name; the list's order is the sort priority.
                DBProduto.Sort = new string[this.lbSortingColumns.Items.Count * 2];
                // Example: CODOPER then QTDE with Ascending checked gives Sort {ASC, CODOPER, ASC,
                // QTDE} and the text "ASCENDENTE >>> CODOPER, QTDE". One radio button sets the
                // direction of every column.
                txtOrder = (this.rbAscending.Checked ? "ASCENDENTE" : "DESCENDENTE") + " >>> ";
                int i = 0;
                foreach (StiDataColumn column in this.lbSortingColumns.Items)
                {
                    DBProduto.Sort[i++] = this.rbAscending.Checked ? "ASC" : "DESC";
                    DBProduto.Sort[i++] = column.Name;
                    txtOrder = txtOrder + column.Name + ", ";
                }
                // Drops the ", " left after the last column; the list is not empty here, so those
                // two characters are always present.
                txtOrder = txtOrder.Substring(0, txtOrder.Length - 2);
            }
            // Closing with OK lets the report go on to render with the sort and ranges just
            // chosen.
            this.Form1.DialogResult = DialogResult.OK;
            this.Form1.Close();
        }

        public void btLeftAll_Click(object sender, EventArgs e)
        {
            // Appends every available column to the end of the sort list, in its current order,
            // then empties the available list.
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, EventArgs e)
        {
            // btLeft adds the selected available column as the lowest sort priority; btRight
            // returns the selected sort column to the available list.
            Move(this.lbAvailableColumns, this.lbSortingColumns);
        }

        public void btRight_Click(object sender, EventArgs e)
        {
            Move(this.lbSortingColumns, this.lbAvailableColumns);
        }

        public void btRightAll_Click(object sender, EventArgs e)
        {
            // Returns every sort column to the available list, which leaves no sort; OK then
            // reports the order as Indeterminada.
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }

        /// <summary>Moves the selected column to the other list; the selection stays at its place, or on the new last item.</summary>
        private static void Move(StiListBoxControl from, StiListBoxControl to)
        {
            // With nothing selected, nothing moves. Removing index 2 of three items leaves two, so
            // the selection falls back to index 1; removing index 0 keeps index 0, which is now
            // the next item.
            if (from.SelectedItem != null && from.Items.Count > 0)
            {
                to.Items.Add(from.SelectedItem);
                int index = from.SelectedIndex;
                from.Items.Remove(from.SelectedItem);
                if (from.Items.Count > 0)
                    from.SelectedIndex = index < from.Items.Count ? index : from.Items.Count - 1;
            }
        }

        public void Form1_LoadForm(object sender, EventArgs e)
        {
            // Clears first so that loading the dialog again does not list the Vda columns twice.
            this.lbAvailableColumns.Items.Clear();
            foreach (StiDataColumn column in this.DBProduto.DataSource.Columns)
                this.lbAvailableColumns.Items.Add(column);
        }

        public void GetVda_SqlCommand(object sender, EventArgs e)
        {
            // Reads only items with CANCELADO = 'N' that fall inside every De/Ate range. The inner
            // joins drop any item whose sale, operator or product row does not match, and the
            // ORDER BY keeps each operator's rows together, sorted by description.
            Vda.SqlCommand = @"SELECT ITEM.CODBARRA, ITEM.QTDE, VDA.CODOPER, OPER.NOME, ITEM.PRECOCUSTO, ITEM.TOTALITEM,
       PROD.DESCRICAO, ITEM.HREMISSAO, VDA.CODPDV, VDA.COO
  FROM
    VDAPDVITEM ITEM

INNER JOIN
      VDAPDV VDA ON
      ITEM.IDVDAPDV = VDA.IDVDAPDV

INNER JOIN
      CDOPERADORES OPER ON
      VDA.CODOPER = OPER.CODOPER

INNER JOIN
      CDPRODUTOS PROD ON
      ITEM.CODBARRA = PROD.CODBARRA

WHERE
   ITEM.DTMOVTO >= @DATAINICIAL and
   ITEM.DTMOVTO <= @DATAFINAL and
   VDA.CODOPER >= @CODOPERDE and
   VDA.CODOPER <= @CODOPERATE and
   ITEM.CODBARRA >= @CODBARRADE and
   ITEM.CODBARRA <= @CODBARRAATE and
   ITEM.CODGENERO >= @CODGENERODE and
   ITEM.CODGENERO <= @CODGENEROATE and
   ITEM.CODGRUPO >= @CODGRUPODE and
   ITEM.CODGRUPO <= @CODGRUPOATE and
   ITEM.CODSUBGRUPO >= @CODSUBGRUPODE and
   ITEM.CODSUBGRUPO <= @CODSUBGRUPOATE and
   VDA.CODPDV >= @CODPDVDE and
   VDA.CODPDV <= @CODPDVATE and
   ITEM.CANCELADO = 'N'

ORDER BY
  VDA.CODOPER, PROD.DESCRICAO";
            // Clears first so that a second run does not stack duplicate parameters; each @name in
            // the SQL above gets exactly one parameter below.
            Vda.Parameters.Clear();
            // Date drops the time of day held by the picker, so both bounds are midnight of the
            // chosen days.
            Vda.Parameters.Add(new StiDataParameter("@DATAINICIAL", DataInicial.Value.Date));
            Vda.Parameters.Add(new StiDataParameter("@DATAFINAL", DataFinal.Value.Date));
            Vda.Parameters.Add(new StiDataParameter("@CODOPERDE", Code(CodOperDe.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODOPERATE", Code(CodOperAte.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODBARRADE", CodBarraDe.Text ?? ""));
            Vda.Parameters.Add(new StiDataParameter("@CODBARRAATE", CodBarraAte.Text ?? ""));
            Vda.Parameters.Add(new StiDataParameter("@CODGENERODE", Code(CodGeneroDe.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODGENEROATE", Code(CodGeneroAte.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODGRUPODE", Code(CodGrupoDe.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODGRUPOATE", Code(CodGrupoAte.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODSUBGRUPODE", Code(CodSubgrupoDe.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODSUBGRUPOATE", Code(CodSubgrupoAte.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODPDVDE", Code(CodPdvDe.Text)));
            Vda.Parameters.Add(new StiDataParameter("@CODPDVATE", Code(CodPdvAte.Text)));
        }

        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            // Reads the EMPRESA rows; the page footer prints CODLOJA and FANTASIA from the current
            // one.
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>A code typed in the dialog; an empty box is 0, as SQL Server reads ''.</summary>
        private static int Code(string text)
        {
            // Any other input must be an integer: "12" gives 12, while "1A" throws FormatException
            // and a value beyond Int32 throws OverflowException, both before the query runs.
            return string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text);
        }

        /// <summary>
        /// Typed view of the Vda query. Each property converts the current row's column with
        /// ChangeType, so the handlers read CODOPER as int, QTDE and the money columns as decimal,
        /// and HREMISSAO as TimeSpan.
        /// </summary>
        public class VdaDataSource : StiSqlSource
        {
            public VdaDataSource() : base("LanveNexConnection", "Vda", "Vda", "", false, false, 30) { }

            public virtual string CODBARRA { get { return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true); } }
            public virtual decimal QTDE { get { return (decimal)StiReport.ChangeType(this["QTDE"], typeof(decimal), true); } }
            public virtual int CODOPER { get { return (int)StiReport.ChangeType(this["CODOPER"], typeof(int), true); } }
            public virtual string NOME { get { return (string)StiReport.ChangeType(this["NOME"], typeof(string), true); } }
            public virtual decimal PRECOCUSTO { get { return (decimal)StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true); } }
            public virtual decimal TOTALITEM { get { return (decimal)StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true); } }
            public virtual string DESCRICAO { get { return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true); } }
            public virtual TimeSpan HREMISSAO { get { return (TimeSpan)StiReport.ChangeType(this["HREMISSAO"], typeof(TimeSpan), true); } }
            public virtual int CODPDV { get { return (int)StiReport.ChangeType(this["CODPDV"], typeof(int), true); } }
            public virtual int COO { get { return (int)StiReport.ChangeType(this["COO"], typeof(int), true); } }
        }

        /// <summary>
        /// Typed view of the EMPRESA query, which the page footer reads for the store code and
        /// name.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) { }

            public virtual string CODLOJA { get { return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true); } }
            public virtual string FANTASIA { get { return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true); } }
        }
    }
}
