using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The rest of the "Vendas PDV - Gênero e Grupo Sintético" report, whose folder held only its data
    /// sources (Report.DataSources.cs) and its total feeders (Report.cs): the dialog with the period and the gênero
    /// range, and one page listing, per gênero, the cost, sales and quantity of each grupo with its share
    /// of the gênero's sales, then the gênero's and the period's cost, sales, profit, margin and markup.
    /// </summary>
    public partial class Report : StiReport
    {
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiDateTimePickerControl DataInicial;
        public StiLabelControl LabelControl2;
        public StiDateTimePickerControl DataFinal;
        public StiLabelControl LabelControl3;
        public StiTextBoxControl GeneroDe;
        public StiLabelControl LabelControl4;
        public StiTextBoxControl GeneroAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text20;
        public StiText Text26;
        public StiText Text28;
        public StiText Text29;
        public StiText Text10;
        public StiText Text46;
        public StiText Text27;
        public StiText Text22;
        public StiText Text47;
        public StiDataBand DataBand1;
        public StiText Text17;
        public StiText Text19;
        public StiText Text16;
        public StiText Text18;
        public StiText Text2;
        public StiText Text51;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text14;
        public StiText Text8;
        public StiText Text9;
        public StiText Text3;
        public StiText Text53;
        public StiText Text24;
        public StiText Text12;
        public StiFooterBand FooterBand1;
        public StiText Text38;
        public StiText Text15;
        public StiText Text21;
        public StiText Text25;
        public StiText Text31;
        public StiText Text32;
        public StiText Text33;
        // The gênero's totals (fed by GroupHeaderBand1__Rendering) and the period's (DataBand1__Rendering).
        public StiSumDecimalFunctionService Text51_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text8_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text9_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text3_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text3_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text53_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text53_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text53_Sum3 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text24_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text24_Sum2 = new StiSumDecimalFunctionService();
        public StiCountFunctionService Text12_Count = new StiCountFunctionService();
        public StiSumDecimalFunctionService Text15_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text21_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text25_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text25_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text31_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text31_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text31_Sum3 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text32_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text32_Sum2 = new StiSumDecimalFunctionService();
        public StiCountFunctionService Text33_Count = new StiCountFunctionService();
        public Report.ProdutosDataSource Produtos;
        public Report.EmpresaDataSource Empresa;

        public Report()
        {
            this.InitializeComponent();
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Período: " + DataInicial.Value.ToString("dd/MM/yyyy") + " a " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "  -  Gênero: " + GeneroDe.Text + " a " + GeneroAte.Text;
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }

        /// <summary>The grupo's share of its gênero's sales, known when the gênero ends.</summary>
        public void Text51__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Produtos.TOTALVENDA / Sum(Produtos.TOTALVENDA) * 100}";
            e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(StiComponent sender)
        {
            return Percent(Produtos.TOTALVENDA, Total(Text51_Sum));
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Total(Text8_Sum).ToString("N2");
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Total(Text9_Sum).ToString("N2");
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (Total(Text3_Sum1) - Total(Text3_Sum2)).ToString("N2");
        }

        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Percent(Total(Text53_Sum1) - Total(Text53_Sum2), Total(Text53_Sum3));
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Percent(Total(Text24_Sum1) - Total(Text24_Sum2), Total(Text24_Sum2));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros: " + Text12_Count.GetValue();
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Total(Text15_Sum).ToString("N2");
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Total(Text21_Sum).ToString("N2");
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (Total(Text25_Sum1) - Total(Text25_Sum2)).ToString("N2");
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Percent(Total(Text31_Sum1) - Total(Text31_Sum2), Total(Text31_Sum3));
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Percent(Total(Text32_Sum1) - Total(Text32_Sum2), Total(Text32_Sum2));
        }

        public void Text33__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros: " + Text33_Count.GetValue();
        }

        /// <summary>A new gênero starts its totals from zero.</summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] {
                Text51_Sum, Text8_Sum, Text9_Sum, Text3_Sum1, Text3_Sum2, Text53_Sum1, Text53_Sum2, Text53_Sum3, Text24_Sum1, Text24_Sum2, Text12_Count})
                total.Init();
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            Text51.SetText(new StiGetValue(Text51_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] {
                Text15_Sum, Text21_Sum, Text25_Sum1, Text25_Sum2, Text31_Sum1, Text31_Sum2, Text31_Sum3, Text32_Sum1, Text32_Sum2, Text33_Count})
                total.Init();
        }

        private static decimal Total(StiAggregateFunctionService total)
        {
            return (decimal)StiReport.ChangeType(total.GetValue(), typeof(decimal), true);
        }

        // part as a percentage of whole; 0 when whole is 0.
        private static string Percent(decimal part, decimal whole)
        {
            return (whole == 0 ? 0 : part / whole * 100).ToString("N2");
        }

        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Vendas PDV - Gênero e Grupo Sintético";
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(248, 208);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Mvto De :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 88, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null);
            this.DataInicial.ClientRectangle = new RectangleD(104, 8, 120, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até :");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 88, 16);
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null);
            this.DataFinal.ClientRectangle = new RectangleD(104, 40, 120, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Gênero De:");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 88, 16);
            this.GeneroDe = NewControl(new StiTextBoxControl(), "GeneroDe", "1");
            this.GeneroDe.ClientRectangle = new RectangleD(104, 72, 120, 20);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Até :");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 88, 16);
            this.GeneroAte = NewControl(new StiTextBoxControl(), "GeneroAte", "999");
            this.GeneroAte.ClientRectangle = new RectangleD(104, 104, 120, 20);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 136, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 136, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3, this.GeneroDe,
                this.LabelControl4, this.GeneroAte, this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", "Vendas PDV - Gênero e Grupo Sintético");
            this.Text5 = NewText("Text5", "{Empresa.CODLOJA} - {Empresa.FANTASIA}");
            this.Text34 = NewText("Text34", null);
            this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text34 });

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", null);
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.PageFooterBand1.Components.Add(this.Text6);

            // One group per gênero, with the captions of the grupo lines.
            this.GroupHeaderBand1 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.Condition = "{Produtos.CODGENERO}";
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
            this.Text20 = NewText("Text20", "Gênero: {Produtos.CODGENERO} - {Produtos.GENERO}");
            this.Text26 = NewText("Text26", "Grupo");
            this.Text28 = NewText("Text28", "Qtde");
            this.Text29 = NewText("Text29", "Custo");
            this.Text10 = NewText("Text10", "Venda");
            this.Text46 = NewText("Text46", "Part. %");
            // The headings of the gênero's profit, margin and markup, as the family's (086) name them.
            this.Text27 = NewText("Text27", "Marg.\r\nContr.");
            this.Text22 = NewText("Text22", "Marg.\r\n%");
            this.Text47 = NewText("Text47", "Mark\r\nDown%");
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] { this.Text20, this.Text26, this.Text28, this.Text29, this.Text10, this.Text46,
                this.Text27, this.Text22, this.Text47 });

            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.Sort = new string[] { "ASC", "CODGRUPO" };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.Text17 = NewText("Text17", "{Produtos.CODGRUPO}");
            this.Text19 = NewText("Text19", "{Produtos.GRUPO}");
            this.Text16 = NewNumber("Text16", "{Produtos.TOTALQTDE}");
            this.Text18 = NewNumber("Text18", "{Produtos.TOTALCUSTO}");
            this.Text2 = NewNumber("Text2", "{Produtos.TOTALVENDA}");
            this.Text51 = NewText("Text51", null);
            this.Text51.GetValue += new StiGetValueEventHandler(this.Text51__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text17, this.Text19, this.Text16, this.Text18, this.Text2, this.Text51 });

            // The gênero's totals: cost, sales, profit, margin on sales, markup on cost, grupos.
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text14 = NewText("Text14", "Total Gênero..:");
            this.Text8 = NewText("Text8", null);
            this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
            this.Text9 = NewText("Text9", null);
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.Text3 = NewText("Text3", null);
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text53 = NewText("Text53", null);
            this.Text53.GetValue += new StiGetValueEventHandler(this.Text53__GetValue);
            this.Text24 = NewText("Text24", null);
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Text12 = NewText("Text12", null);
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] { this.Text14, this.Text8, this.Text9, this.Text3, this.Text53, this.Text24, this.Text12 });

            // The same totals over the period.
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text38 = NewText("Text38", "Total Geral..:");
            this.Text15 = NewText("Text15", null);
            this.Text15.GetValue += new StiGetValueEventHandler(this.Text15__GetValue);
            this.Text21 = NewText("Text21", null);
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            this.Text25 = NewText("Text25", null);
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Text31 = NewText("Text31", null);
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Text32 = NewText("Text32", null);
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.Text33 = NewText("Text33", null);
            this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text38, this.Text15, this.Text21, this.Text25, this.Text31, this.Text32, this.Text33 });

            this.Page1.Components.AddRange(new StiComponent[] {
                this.ReportTitleBand1, this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1});
            // Each band its lines, each heading over the figures of its column: the gênero's and the period's cost and
            // sales under Custo and Venda, their profit, margin and markup under the last three headings.
            this.ReportTitleBand1.Height = 1;
            this.GroupHeaderBand1.Height = 1.5;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text34, this.Text26, this.Text28, this.Text29, this.Text10, this.Text46, this.Text27, this.Text22, this.Text47);
            Column(13, this.Text5);
            Column(17, this.Text6, this.Text47, this.Text24, this.Text32);
            Column(1.2, this.Text19);
            Column(3, this.Text12, this.Text33);
            Column(6.5, this.Text28, this.Text16);
            Column(8.3, this.Text29, this.Text18, this.Text8, this.Text15);
            Column(10.1, this.Text10, this.Text2, this.Text9, this.Text21);
            Column(11.9, this.Text46, this.Text51);
            Column(13.5, this.Text27, this.Text3, this.Text25);
            Column(15.3, this.Text22, this.Text53, this.Text31);
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Page1, this.Page1);
            this.Form1.Report = this;
            this.Page1.Report = this;
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                this.Text51_Sum, this.Text8_Sum, this.Text9_Sum, this.Text3_Sum1, this.Text3_Sum2, this.Text53_Sum1, this.Text53_Sum2,
                this.Text53_Sum3, this.Text24_Sum1, this.Text24_Sum2, this.Text12_Count, this.Text15_Sum, this.Text21_Sum, this.Text25_Sum1,
                this.Text25_Sum2, this.Text31_Sum1, this.Text31_Sum2, this.Text31_Sum3, this.Text32_Sum1, this.Text32_Sum2, this.Text33_Count};

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.Produtos);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Produtos.Connecting += new EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        private static StiText NewText(string name, string text)
        {
            StiText component = new StiText();
            component.Name = name;
            component.Text = text;
            return component;
        }

        private static StiText NewNumber(string name, string text)
        {
            StiText component = NewText(name, text);
            component.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            return component;
        }

        private static T NewBand<T>(T band, string name) where T : StiBand
        {
            band.Name = name;
            return band;
        }

        private static T NewControl<T>(T control, string name, string text) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            return control;
        }

        // Gives each component the page it stands on and the container it stands in.
        private static void SetPlace(StiContainer container, StiPage page)
        {
            foreach (StiComponent component in container.Components)
            {
                component.Page = page;
                component.Parent = container;
                if (component is StiContainer)
                    SetPlace((StiContainer)component, page);
            }
        }
    }
}
