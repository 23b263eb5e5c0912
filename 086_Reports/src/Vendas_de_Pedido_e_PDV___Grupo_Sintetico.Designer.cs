using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The part the folder came without: the fields, the constructor, InitializeComponent (it creates what
    /// InitializeComponent2 only places: the page, its bands and texts, the totals, Form1 and its group box, the
    /// data sources) and the handlers InitializeComponent2 wires. One row per genre and group of Produtos; the
    /// group footer totals a genre, the footer the whole period. Captions follow 043, the same dialog's
    /// analytic version; the texts' contents are read from the columns and the totals' names.
    /// </summary>
    public partial class Vendas_de_Pedido_e_PDV___Grupo_Sintetico : StiReport
    {
        public StiPage Page1;
        public StiWatermark Page1_Watermark;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text36;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiText Text23;
        public StiText Text35;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text20;
        public StiText Text26;
        public StiText Text28;
        public StiText Text29;
        public StiText Text10;
        public StiText Text22;
        public StiText Text46;
        public StiText Text50;
        public StiText Text27;
        public StiText Text4;
        public StiText Text11;
        public StiText Text14;
        public StiDataBand DataBand1;
        public StiText Text17;
        public StiText Text19;
        public StiText Text16;
        public StiText Text18;
        public StiText Text2;
        public StiText Text1;
        public StiText Text49;
        public StiText Text51;
        public StiText Text52;
        public StiText Text30;
        public StiSumDecimalFunctionService Text51_Sum1;
        public StiSumDecimalFunctionService Text51_Sum2;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text8;
        public StiText Text9;
        public StiText Text3;
        public StiText Text53;
        public StiText Text24;
        public StiText Text12;
        public StiText Text37;
        public StiText Text39;
        public StiSumDecimalFunctionService Text8_Sum;
        public StiSumDecimalFunctionService Text9_Sum;
        public StiSumDecimalFunctionService Text3_Sum1;
        public StiSumDecimalFunctionService Text3_Sum2;
        public StiSumDecimalFunctionService Text53_Sum1;
        public StiSumDecimalFunctionService Text53_Sum2;
        public StiSumDecimalFunctionService Text53_Sum3;
        public StiSumDecimalFunctionService Text53_Sum4;
        public StiSumDecimalFunctionService Text24_Sum1;
        public StiSumDecimalFunctionService Text24_Sum2;
        public StiSumDecimalFunctionService Text24_Sum3;
        public StiSumDecimalFunctionService Text37_Sum;
        public StiCountFunctionService Text39_Count;
        public StiFooterBand FooterBand1;
        public StiText Text15;
        public StiText Text21;
        public StiText Text25;
        public StiText Text31;
        public StiText Text32;
        public StiText Text33;
        public StiText Text38;
        public StiSumDecimalFunctionService Text15_Sum;
        public StiSumDecimalFunctionService Text21_Sum;
        public StiSumDecimalFunctionService Text25_Sum1;
        public StiSumDecimalFunctionService Text25_Sum2;
        public StiSumDecimalFunctionService Text31_Sum1;
        public StiSumDecimalFunctionService Text31_Sum2;
        public StiSumDecimalFunctionService Text31_Sum3;
        public StiSumDecimalFunctionService Text31_Sum4;
        public StiSumDecimalFunctionService Text32_Sum1;
        public StiSumDecimalFunctionService Text32_Sum2;
        public StiSumDecimalFunctionService Text32_Sum3;
        public StiCountFunctionService Text33_Count;
        public StiSumDecimalFunctionService Text38_Sum;
        public StiForm Form1;
        public StiGroupBoxControl GroupBoxControl1;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiGroupBoxControl GroupBoxControl3;
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings Vendas_de_Pedido_e_PDV___Grupo_Sintetico_PrinterSettings;
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;

        public Vendas_de_Pedido_e_PDV___Grupo_Sintetico()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ReportAlias = "Vendas de Pedido e PDV - Grupo Sintético";
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();

            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = NewText("Text6", (sender, e) => { e.Value = "#%#{PageNofM}"; e.StoreToPrinted = true; });
            this.Text7 = NewText("Text7", (sender, e) => e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.5");
            this.Text36 = NewText("Text36", this.Text36__GetValue);

            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", (sender, e) => e.Value = "Emissão: " + ToString(sender, this.Time, true));
            this.Text5 = NewText("Text5", (sender, e) => e.Value = "Vendas de Pedido e PDV - Grupo Sintético");
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text35 = NewText("Text35", null);

            // One group per genre; its rows are the genre's groups.
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += (sender, e) => e.Value = this.Produtos.CODGENERO;
            this.Text20 = NewText("Text20", (sender, e) => e.Value = "Código");
            this.Text26 = NewText("Text26", (sender, e) => e.Value = "Grupo");
            this.Text28 = NewText("Text28", (sender, e) => e.Value = "Total\r\nCusto");
            this.Text29 = NewText("Text29", (sender, e) => e.Value = "Total\r\nVenda");
            this.Text10 = NewText("Text10", (sender, e) => e.Value = "Qtde.");
            this.Text22 = NewText("Text22", (sender, e) => e.Value = "Marg.\r\n%");
            this.Text46 = NewText("Text46", (sender, e) => e.Value = "Mark\r\nDown%");
            this.Text50 = NewText("Text50", (sender, e) => e.Value = "Partic\r\n%");
            this.Text27 = NewText("Text27", (sender, e) => e.Value = "Marg.\r\nContr.");
            this.Text4 = NewText("Text4", (sender, e) => e.Value = "Gênero..: ");
            this.Text11 = NewText("Text11", (sender, e) => e.Value = ToString(sender, this.Produtos.CODGENERO, true));
            this.Text14 = NewText("Text14", (sender, e) => e.Value = ToString(sender, this.Produtos.GENERO, true));

            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Produtos";
            this.Text17 = NewNumber("Text17", () => this.Produtos.TOTALCUSTO);
            this.Text19 = NewNumber("Text19", () => this.Produtos.TOTALVENDA);
            this.Text16 = NewText("Text16", (sender, e) => e.Value = ToString(sender, this.Produtos.CODGRUPO, true));
            this.Text18 = NewText("Text18", (sender, e) => e.Value = ToString(sender, this.Produtos.GRUPO, true));
            this.Text2 = NewNumber("Text2", () => this.Produtos.TOTALQTDE);
            this.Text1 = NewNumber("Text1", () => Markup(this.Produtos.TOTALVENDA, this.Produtos.TOTALCUSTO));
            this.Text49 = NewNumber("Text49", () => Margin(this.Produtos.TOTALVENDA, this.Produtos.TOTALCUSTO));
            this.Text51 = NewText("Text51", (sender, e) => { e.Value = "#%#{Sum(Produtos.TOTALVENDA) != 0 ? Produtos.TOTALVENDA / Sum(Produtos.TOTALVENDA) * 100 : 0}"; e.StoreToPrinted = true; });
            this.Text51.TextFormat = NumberFormat();
            this.Text52 = NewNumber("Text52", () => this.Produtos.TOTALVENDA - this.Produtos.TOTALCUSTO);
            this.Text30 = NewText("Text30", null);

            // The genre's totals (GroupHeaderBand1's handlers) and the period's (DataBand1's).
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text8 = NewTotal("Text8");
            this.Text9 = NewTotal("Text9");
            this.Text3 = NewTotal("Text3");
            this.Text53 = NewTotal("Text53");
            this.Text24 = NewTotal("Text24");
            this.Text12 = NewText("Text12", (sender, e) => e.Value = "Total Gênero......:");
            this.Text37 = NewTotal("Text37");
            this.Text39 = NewText("Text39", (sender, e) => { e.Value = "#%#Nr. de Registros: {Count()}"; e.StoreToPrinted = true; });
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text15 = NewTotal("Text15");
            this.Text21 = NewTotal("Text21");
            this.Text25 = NewTotal("Text25");
            this.Text31 = NewTotal("Text31");
            this.Text32 = NewTotal("Text32");
            this.Text33 = NewText("Text33", (sender, e) => { e.Value = "#%#Nr. de Registros: {Count()}"; e.StoreToPrinted = true; });
            this.Text38 = NewTotal("Text38");
            // Each band a line (the title's and the genre's as many as their texts take), each heading over its
            // column, each total under its column and beside its label.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1;
            OnLine(0.5, this.Text34, this.Text20, this.Text26, this.Text28, this.Text29, this.Text10, this.Text22, this.Text46, this.Text50, this.Text27);
            OnLine(1, this.Text23);
            Column(1.5, this.Text26, this.Text18, this.Text11);
            Column(2.5, this.Text14);
            Column(3, this.Text12);
            Column(6, this.Text28, this.Text17, this.Text8, this.Text15, this.Text7);
            Column(7.8, this.Text29, this.Text19, this.Text9, this.Text21);
            Column(9.6, this.Text10, this.Text2, this.Text37, this.Text38);
            Column(11, this.Text22, this.Text49, this.Text53, this.Text31);
            Column(12.6, this.Text46, this.Text1, this.Text24, this.Text32);
            Column(14.4, this.Text50, this.Text51);
            Column(15, this.Text13, this.Text6);
            Column(16, this.Text27, this.Text52, this.Text3, this.Text25);
            this.Text51_Sum1 = new StiSumDecimalFunctionService();
            this.Text51_Sum2 = new StiSumDecimalFunctionService();
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.Text9_Sum = new StiSumDecimalFunctionService();
            this.Text3_Sum1 = new StiSumDecimalFunctionService();
            this.Text3_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum1 = new StiSumDecimalFunctionService();
            this.Text53_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum3 = new StiSumDecimalFunctionService();
            this.Text53_Sum4 = new StiSumDecimalFunctionService();
            this.Text24_Sum1 = new StiSumDecimalFunctionService();
            this.Text24_Sum2 = new StiSumDecimalFunctionService();
            this.Text24_Sum3 = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text39_Count = new StiCountFunctionService();
            this.Text15_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text25_Sum1 = new StiSumDecimalFunctionService();
            this.Text25_Sum2 = new StiSumDecimalFunctionService();
            this.Text31_Sum1 = new StiSumDecimalFunctionService();
            this.Text31_Sum2 = new StiSumDecimalFunctionService();
            this.Text31_Sum3 = new StiSumDecimalFunctionService();
            this.Text31_Sum4 = new StiSumDecimalFunctionService();
            this.Text32_Sum1 = new StiSumDecimalFunctionService();
            this.Text32_Sum2 = new StiSumDecimalFunctionService();
            this.Text32_Sum3 = new StiSumDecimalFunctionService();
            this.Text33_Count = new StiCountFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();

            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.InitializeComponent2();
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            if (getValue != null)
                text.GetValue += getValue;
            return text;
        }

        private StiText NewNumber(string name, Func<decimal> value)
        {
            StiText text = NewText(name, null);
            text.TextFormat = NumberFormat();
            text.GetValue += (sender, e) => e.Value = text.TextFormat.Format(CheckExcelValue(sender, value()));
            return text;
        }

        // A total: its value is set by the band's EndRender handler once its rows are summed.
        private StiText NewTotal(string name)
        {
            StiText text = NewText(name, (sender, e) => { e.Value = "#%#"; e.StoreToPrinted = true; });
            text.TextFormat = NumberFormat();
            return text;
        }

        // The format of the family's other totals: two decimals, grouped digits.
        private static StiNumberFormatService NumberFormat()
        {
            return new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
        }

        private static decimal Sum(StiAggregateFunctionService function)
        {
            return (decimal)ChangeType(function.GetValue(), typeof(decimal), true);
        }

        // Margin on sales: (sale - cost) / sale * 100; 0 where nothing was sold.
        private static decimal Margin(decimal venda, decimal custo)
        {
            return venda != 0 ? (venda - custo) / venda * 100 : 0;
        }

        // Markup on cost: (sale / cost - 1) * 100; 100 where the cost is 0.
        private static decimal Markup(decimal venda, decimal custo)
        {
            return custo != 0 ? (venda / custo - 1) * 100 : 100;
        }

        private string Number(StiText text, decimal value)
        {
            return text.TextFormat.Format(CheckExcelValue(text, value));
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Empresa.CODLOJA, true) + " - " + ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero De: " + ToString(sender, this.GeneroDe.Text, true) + " - Até: " + ToString(sender, this.GeneroAte.Text, true) + " / Grupo De: " + ToString(sender, this.GrupoDe.Text, true) + " - Até: " + ToString(sender, this.GrupoAte.Text, true);
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data de Venda De: " + this.DataInicial.Value.ToString("dd/MM/yy") + " - Até: " + this.DataFinal.Value.ToString("dd/MM/yy");
        }

        public void btLeftAll_Click(object sender, EventArgs e)
        {
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, EventArgs e)
        {
            Move(lbAvailableColumns, lbSortingColumns);
        }

        public void btRight_Click(object sender, EventArgs e)
        {
            Move(lbSortingColumns, lbAvailableColumns);
        }

        public void btRightAll_Click(object sender, EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        // Moves the selected column to the other list; the selection stays at its place in the list it left.
        private static void Move(StiListBoxControl from, StiListBoxControl to)
        {
            if (from.SelectedItem == null)
                return;
            int selectedIndex = from.SelectedIndex;
            to.Items.Add(from.SelectedItem);
            from.Items.Remove(from.SelectedItem);
            if (from.Items.Count > 0)
                from.SelectedIndex = Math.Min(selectedIndex, from.Items.Count - 1);
        }

        public void Form1_LoadForm(object sender, EventArgs e)
        {
            lbAvailableColumns.Items.Clear();
            lbAvailableColumns.Items.Add("CODGRUPO");
            lbAvailableColumns.Items.Add("GRUPO");
            lbAvailableColumns.Items.Add("TOTALCUSTO");
            lbAvailableColumns.Items.Add("TOTALVENDA");
            lbAvailableColumns.Items.Add("TOTALQTDE");
        }

        /// <summary>
        /// The genre leads the sort so each genre's rows stay together under its header; the chosen columns, in the
        /// list's order and the chosen direction, order the groups inside it.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            Dictionary.Connect();
            string direction = rbAscending.Checked ? "ASC" : "DESC";
            DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2 + 2];
            DataBand1.Sort[0] = "ASC";
            DataBand1.Sort[1] = "CODGENERO";
            int index = 2;
            foreach (string column in lbSortingColumns.Items)
            {
                DataBand1.Sort[index++] = direction;
                DataBand1.Sort[index++] = column;
            }
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();
        }

        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService function in new StiAggregateFunctionService[] { Text51_Sum1, Text51_Sum2, Text8_Sum, Text9_Sum,
                Text3_Sum1, Text3_Sum2, Text53_Sum1, Text53_Sum2, Text53_Sum3, Text53_Sum4, Text24_Sum1, Text24_Sum2, Text24_Sum3, Text37_Sum, Text39_Count })
                function.Init();
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            Text51_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text51_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text8_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text9_Sum.CalcItem(Produtos.TOTALVENDA);
            Text3_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text3_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text53_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text53_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text53_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text53_Sum4.CalcItem(Produtos.TOTALVENDA);
            Text24_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text24_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text24_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text37_Sum.CalcItem(Produtos.TOTALQTDE);
            Text39_Count.CalcItem(null);
        }

        /// <summary>
        /// The genre's totals, once its rows are summed. Text51's share waits for them too: each group's sales over
        /// the genre's. Text53 and Text24 repeat a sum for the test and the division, as Text31 and Text32 below.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            Text51.SetText(text => Number(Text51, Sum(Text51_Sum1) != 0 ? Produtos.TOTALVENDA / Sum(Text51_Sum2) * 100 : 0));
            Text8.SetText(text => Number(Text8, Sum(Text8_Sum)));
            Text9.SetText(text => Number(Text9, Sum(Text9_Sum)));
            Text3.SetText(text => Number(Text3, Sum(Text3_Sum1) - Sum(Text3_Sum2)));
            Text53.SetText(text => Number(Text53, Sum(Text53_Sum1) != 0 ? (Sum(Text53_Sum2) - Sum(Text53_Sum3)) / Sum(Text53_Sum4) * 100 : 0));
            Text24.SetText(text => Number(Text24, Sum(Text24_Sum1) != 0 ? (Sum(Text24_Sum2) / Sum(Text24_Sum3) - 1) * 100 : 100));
            Text37.SetText(text => Number(Text37, Sum(Text37_Sum)));
            Text39.SetText(text => "Nr. de Registros: " + ToString(text, Text39_Count.GetValue(), true));
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService function in new StiAggregateFunctionService[] { Text15_Sum, Text21_Sum, Text25_Sum1, Text25_Sum2,
                Text31_Sum1, Text31_Sum2, Text31_Sum3, Text31_Sum4, Text32_Sum1, Text32_Sum2, Text32_Sum3, Text33_Count, Text38_Sum })
                function.Init();
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            Text15_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text21_Sum.CalcItem(Produtos.TOTALVENDA);
            Text25_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text25_Sum2.CalcItem(Produtos.TOTALCUSTO);
            Text31_Sum1.CalcItem(Produtos.TOTALVENDA);
            Text31_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text31_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text31_Sum4.CalcItem(Produtos.TOTALVENDA);
            Text32_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text32_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text32_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text33_Count.CalcItem(null);
            Text38_Sum.CalcItem(Produtos.TOTALQTDE);
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            Text15.SetText(text => Number(Text15, Sum(Text15_Sum)));
            Text21.SetText(text => Number(Text21, Sum(Text21_Sum)));
            Text25.SetText(text => Number(Text25, Sum(Text25_Sum1) - Sum(Text25_Sum2)));
            Text31.SetText(text => Number(Text31, Sum(Text31_Sum1) != 0 ? (Sum(Text31_Sum2) - Sum(Text31_Sum3)) / Sum(Text31_Sum4) * 100 : 0));
            Text32.SetText(text => Number(Text32, Sum(Text32_Sum1) != 0 ? (Sum(Text32_Sum2) / Sum(Text32_Sum3) - 1) * 100 : 100));
            Text33.SetText(text => "Nr. de Registros: " + ToString(text, Text33_Count.GetValue(), true));
            Text38.SetText(text => Number(Text38, Sum(Text38_Sum)));
        }

        public void Vendas_de_Pedido_e_PDV___Grupo_SinteticoWordsToEnd__EndRender(object sender, EventArgs e)
        {
            Text6.SetText(text => ToString(text, this.PageNofM, true));
        }
    }
}
