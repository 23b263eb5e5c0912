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
    /// The rest of the analytic sales report by payment method and condition, whose folder held only its
    /// data sources (Report.cs): the dialog with the filters of the SQL (period, PDV and payment method
    /// ranges), and one page listing each receipt under its payment method and condition, with the totals
    /// of each method and condition and of the period.
    /// </summary>
    public partial class Report
    {
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl PdvInicial;
        public StiTextBoxControl PdvFinal;
        public StiTextBoxControl CodFormaInicial;
        public StiTextBoxControl CodFormaFinal;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPage Page1;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiHeaderBand HeaderBand1;
        public StiText Text4;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text11;
        public StiDataBand DataBand1;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text19;
        public StiText Text20;
        public StiSumDecimalFunctionService Text20_Sum = new StiSumDecimalFunctionService();
        public StiText Text21;
        public StiSumDecimalFunctionService Text21_Sum = new StiSumDecimalFunctionService();
        public StiText Text22;
        public StiSumDecimalFunctionService Text22_Sum = new StiSumDecimalFunctionService();
        public StiFooterBand FooterBand1;
        public StiText Text23;
        public StiText Text24;
        public StiSumDecimalFunctionService Text24_Sum = new StiSumDecimalFunctionService();
        public StiText Text25;
        public StiSumDecimalFunctionService Text25_Sum = new StiSumDecimalFunctionService();
        public StiText Text26;
        public StiSumDecimalFunctionService Text26_Sum = new StiSumDecimalFunctionService();
        public StiPageFooterBand PageFooterBand1;
        public StiText Text27;
        public Report.VendasPdvDataSource VendasPdv;
        public Report.EmpresaDataSource Empresa;

        public Report()
        {
            this.InitializeComponent();
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + DataInicial.Value.ToString("dd/MM/yyyy") + " - Até: " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "   PDV: " + PdvInicial.Text + " a " + PdvFinal.Text + "   Forma Pagto.: " + CodFormaInicial.Text + " a " + CodFormaFinal.Text;
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text20.TextFormat.Format(Text20_Sum.GetValue());
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text21.TextFormat.Format(Text21_Sum.GetValue());
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(Text22_Sum.GetValue());
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(Text24_Sum.GetValue());
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text25.TextFormat.Format(Text25_Sum.GetValue());
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(Text26_Sum.GetValue());
        }

        /// <summary>A new payment method and condition starts its totals from zero.</summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text20_Sum.Init();
            this.Text21_Sum.Init();
            this.Text22_Sum.Init();
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text24_Sum.Init();
            this.Text25_Sum.Init();
            this.Text26_Sum.Init();
        }

        /// <summary>Adds the receipt to the totals of its payment method and condition and of the period.</summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            this.Text20_Sum.CalcItem(VendasPdv.VLRFORMAPGTO);
            this.Text21_Sum.CalcItem(VendasPdv.VLRACRES);
            this.Text22_Sum.CalcItem(VendasPdv.VLRDESC);
            this.Text24_Sum.CalcItem(VendasPdv.VLRFORMAPGTO);
            this.Text25_Sum.CalcItem(VendasPdv.VLRACRES);
            this.Text26_Sum.CalcItem(VendasPdv.VLRDESC);
        }

        /// <summary>OK: fetches the rows with the values just entered (GetVendasPdv_SqlCommand).</summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            this.VendasPdv.Connect();
        }

        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "PDV - Vendas Forma/Cond. Pagto. Analítico";
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Form1 = Named(new StiForm(), "Form1");
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(264, 264);
            this.LabelControl1 = NewLabel("LabelControl1", "Data Inicial :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 104, 16);
            this.DataInicial = Named(new StiDateTimePickerControl(), "DataInicial");
            this.DataInicial.ClientRectangle = new RectangleD(120, 8, 120, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewLabel("LabelControl2", "Data Final :");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 104, 16);
            this.DataFinal = Named(new StiDateTimePickerControl(), "DataFinal");
            this.DataFinal.ClientRectangle = new RectangleD(120, 40, 120, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.LabelControl3 = NewLabel("LabelControl3", "Pdv De :");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 104, 16);
            this.PdvInicial = NewTextBox("PdvInicial", "1");
            this.PdvInicial.ClientRectangle = new RectangleD(120, 72, 120, 20);
            this.LabelControl4 = NewLabel("LabelControl4", "Pdv Até :");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 104, 16);
            this.PdvFinal = NewTextBox("PdvFinal", "99");
            this.PdvFinal.ClientRectangle = new RectangleD(120, 104, 120, 20);
            this.LabelControl5 = NewLabel("LabelControl5", "Forma Pagto. De :");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 136, 104, 16);
            this.CodFormaInicial = NewTextBox("CodFormaInicial", "1");
            this.CodFormaInicial.ClientRectangle = new RectangleD(120, 136, 120, 20);
            this.LabelControl6 = NewLabel("LabelControl6", "Forma Pagto. Até :");
            this.LabelControl6.ClientRectangle = new RectangleD(8, 168, 104, 16);
            this.CodFormaFinal = NewTextBox("CodFormaFinal", "99");
            this.CodFormaFinal.ClientRectangle = new RectangleD(120, 168, 120, 20);
            this.ButtonControl1 = Named(new StiButtonControl(), "ButtonControl1");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 200, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = Named(new StiButtonControl(), "ButtonControl2");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 200, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            Place(this.Form1, this.Form1, this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3,
                this.PdvInicial, this.LabelControl4, this.PdvFinal, this.LabelControl5, this.CodFormaInicial, this.LabelControl6,
                this.CodFormaFinal, this.ButtonControl1, this.ButtonControl2);

            this.Page1 = Named(new StiPage(), "Page1");
            this.PageHeaderBand1 = Named(new StiPageHeaderBand(), "PageHeaderBand1");
            this.Text1 = NewText("Text1", "PDV - Vendas Forma/Cond. Pagto. Analítico");
            this.Text2 = NewText("Text2", "{Empresa.CODLOJA} - {Empresa.FANTASIA}");
            this.Text3 = NewText("Text3", null);
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            Place(this.PageHeaderBand1, this.Page1, this.Text1, this.Text2, this.Text3);

            this.HeaderBand1 = Named(new StiHeaderBand(), "HeaderBand1");
            this.Text4 = NewText("Text4", "Data");
            this.Text5 = NewText("Text5", "Hora");
            this.Text6 = NewText("Text6", "PDV");
            this.Text7 = NewText("Text7", "COO");
            this.Text8 = NewText("Text8", "Valor");
            this.Text9 = NewText("Text9", "Acréscimo");
            this.Text10 = NewText("Text10", "Desconto");
            Place(this.HeaderBand1, this.Page1, this.Text4, this.Text5, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10);

            // One group per payment method and condition, in the order of their codes (DataBand1.Sort).
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.Condition = "{VendasPdv.CODFORMA}/{VendasPdv.CODCOND}";
            this.GroupHeaderBand1.SortDirection = StiGroupSortDirection.None;
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.Text11 = NewText("Text11", "{VendasPdv.CODFORMA} - {VendasPdv.FORMA} / {VendasPdv.CODCOND} - {VendasPdv.CONDICAO}");
            Place(this.GroupHeaderBand1, this.Page1, this.Text11);

            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "VendasPdv";
            this.DataBand1.Sort = new string[] { "ASC", "CODFORMA", "ASC", "CODCOND", "ASC", "DTMOVTO", "ASC", "CODPDV", "ASC", "COO" };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.Text12 = NewText("Text12", "{VendasPdv.DTMOVTO}");
            this.Text12.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.Text13 = NewText("Text13", "{VendasPdv.HREMISSAO}");
            this.Text14 = NewText("Text14", "{VendasPdv.CODPDV}");
            this.Text15 = NewText("Text15", "{VendasPdv.COO}");
            this.Text16 = NewNumber("Text16", "{VendasPdv.VLRFORMAPGTO}");
            this.Text17 = NewNumber("Text17", "{VendasPdv.VLRACRES}");
            this.Text18 = NewNumber("Text18", "{VendasPdv.VLRDESC}");
            Place(this.DataBand1, this.Page1, this.Text12, this.Text13, this.Text14, this.Text15, this.Text16, this.Text17, this.Text18);

            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text19 = NewText("Text19", "Total Forma/Cond. Pagto...:");
            this.Text20 = NewNumber("Text20", null);
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.Text21 = NewNumber("Text21", null);
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            this.Text22 = NewNumber("Text22", null);
            this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
            Place(this.GroupFooterBand1, this.Page1, this.Text19, this.Text20, this.Text21, this.Text22);

            this.FooterBand1 = Named(new StiFooterBand(), "FooterBand1");
            this.Text23 = NewText("Text23", "Total Período..:");
            this.Text24 = NewNumber("Text24", null);
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Text25 = NewNumber("Text25", null);
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Text26 = NewNumber("Text26", null);
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            Place(this.FooterBand1, this.Page1, this.Text23, this.Text24, this.Text25, this.Text26);

            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text27 = NewText("Text27", "{PageNofM}");
            Place(this.PageFooterBand1, this.Page1, this.Text27);

            Place(this.Page1, this.Page1, this.PageHeaderBand1, this.HeaderBand1, this.GroupHeaderBand1, this.DataBand1,
                this.GroupFooterBand1, this.FooterBand1, this.PageFooterBand1);
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            // Each band its lines, each heading over the figures of its column, each total's label left of its figures.
            this.PageHeaderBand1.Height = 1.5;
            foreach (StiBand band in new StiBand[] { this.HeaderBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1,
                this.FooterBand1, this.PageFooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text2);
            OnLine(1, this.Text3);
            Column(2.2, this.Text5, this.Text13);
            Column(4, this.Text6, this.Text14);
            Column(5.5, this.Text7, this.Text15);
            Column(8, this.Text8, this.Text16, this.Text20, this.Text24);
            Column(10.5, this.Text9, this.Text17, this.Text21, this.Text25);
            Column(13, this.Text10, this.Text18, this.Text22, this.Text26);

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.VendasPdv);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "", "", false));
            this.VendasPdv.Connecting += new EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        private static T Named<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
        }

        private static StiText NewText(string name, string text)
        {
            StiText component = Named(new StiText(), name);
            component.Text = text;
            return component;
        }

        private static StiText NewNumber(string name, string text)
        {
            StiText component = NewText(name, text);
            component.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            return component;
        }

        private static StiLabelControl NewLabel(string name, string text)
        {
            StiLabelControl label = Named(new StiLabelControl(), name);
            label.Text = text;
            return label;
        }

        private static StiTextBoxControl NewTextBox(string name, string text)
        {
            StiTextBoxControl textBox = Named(new StiTextBoxControl(), name);
            textBox.Text = text;
            return textBox;
        }

        private static void Place(StiContainer parent, StiPage page, params StiComponent[] components)
        {
            foreach (StiComponent component in components)
            {
                component.Page = page;
                component.Parent = parent;
            }
            parent.Components.AddRange(components);
        }
    }
}
