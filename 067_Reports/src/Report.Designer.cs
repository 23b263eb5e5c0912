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
    /// The rest of the "PDV - Vendas por Administradoras" report, whose folder held only its data sources and three
    /// render handlers: the dialog (movement dates and PDV range, as in "PDV - Vendas Forma Pagto. Sintético") and
    /// one page listing each TEF card payment by administrator, with each administrator's totals (gross = payments
    /// plus discounts, surcharges, discounts, net = payments minus surcharges, as in "PDV - Vendas por
    /// Administradoras Resumo Data") and the period's totals, which the handlers of Reports.cs feed.
    /// </summary>
    public partial class Report
    {
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiDateTimePickerControl DataInicial;
        public StiLabelControl LabelControl2;
        public StiDateTimePickerControl DataFinal;
        public StiLabelControl LabelControl3;
        public StiTextBoxControl PdvInicial;
        public StiLabelControl LabelControl4;
        public StiTextBoxControl PdvFinal;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text4;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text7;
        public StiText Text8;
        public StiText Text9;
        public StiText Text13;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiDataBand DataBand1;
        public StiText Text18;
        public StiText Text19;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiText Text23;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text24;
        public StiText Text25;
        public StiText Text3;
        public StiText Text26;
        public StiText Text10;
        public StiText Text27;
        public StiText Text11;
        public StiText Text28;
        public StiText Text14;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiText Text33;
        public StiText Text34;
        public StiText Text30;
        public StiText Text35;
        public StiText Text31;
        public StiText Text36;
        public StiText Text32;
        public StiText Text37;
        public StiText Text29;
        // The administrator's totals, fed by GroupHeaderBand1__Rendering and started again for each administrator.
        public StiSumDecimalFunctionService Text3_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text3_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text10_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text11_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text14_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text14_Sum2 = new StiSumDecimalFunctionService();
        // The period's totals, fed by DataBand1__Rendering and started again by DataBand1__BeginRender.
        public StiCountFunctionService Text12_Count = new StiCountFunctionService();
        public StiSumDecimalFunctionService Text29_Sum1 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text29_Sum2 = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text30_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text31_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text32_Sum = new StiSumDecimalFunctionService();
        public VendasPdvDataSource VendasPdv;
        public EmpresaDataSource Empresa;

        public Report()
        {
            this.InitializeComponent();
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + DataInicial.Value.ToString("dd/MM/yyyy") + " - Até: " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "  -  Pdv De: " + PdvInicial.Text + " - Até: " + PdvFinal.Text;
        }

        // The page number in "N of M" form is known only once every page exists: ReportWordsToEnd__EndRender fills it in.
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e) { e.Value = (Total(Text3_Sum1) + Total(Text3_Sum2)).ToString("N2"); }
        public void Text10__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text10_Sum).ToString("N2"); }
        public void Text11__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text11_Sum).ToString("N2"); }
        public void Text14__GetValue(object sender, StiGetValueEventArgs e) { e.Value = (Total(Text14_Sum1) - Total(Text14_Sum2)).ToString("N2"); }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros: " + Text12_Count.GetValue();
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e) { e.Value = (Total(Text29_Sum1) - Total(Text29_Sum2)).ToString("N2"); }
        public void Text30__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text30_Sum).ToString("N2"); }
        public void Text31__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text31_Sum).ToString("N2"); }
        public void Text32__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text32_Sum).ToString("N2"); }

        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] { Text3_Sum1, Text3_Sum2, Text10_Sum, Text11_Sum, Text14_Sum1, Text14_Sum2 })
                total.Init();
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] { Text12_Count, Text29_Sum1, Text29_Sum2, Text30_Sum, Text31_Sum, Text32_Sum })
                total.Init();
        }

        private static decimal Total(StiAggregateFunctionService total)
        {
            return (decimal)StiReport.ChangeType(total.GetValue(), typeof(decimal), true);
        }

        private void InitializeComponent()
        {
            this.ReportName = "PDV - Vendas por Administradoras";
            this.ReportAlias = "PDV - Vendas por Administradoras";
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Form1 = new StiForm { Name = "Form1", Text = "Informe os Critérios", Size = new System.Drawing.Size(232, 208) };
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", Text = "Data Inicial : ", ClientRectangle = new RectangleD(8, 8, 72, 16) };
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", Format = DateTimePickerFormat.Short, ClientRectangle = new RectangleD(88, 8, 120, 20) };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", Text = "Data Final : ", ClientRectangle = new RectangleD(8, 40, 72, 16) };
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", Format = DateTimePickerFormat.Short, ClientRectangle = new RectangleD(88, 40, 120, 20) };
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", Text = "Pdv De :", ClientRectangle = new RectangleD(8, 72, 72, 16) };
            this.PdvInicial = new StiTextBoxControl { Name = "PdvInicial", Text = "1", ClientRectangle = new RectangleD(88, 72, 120, 20) };
            this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", Text = "Pdv Até :", ClientRectangle = new RectangleD(8, 104, 72, 16) };
            this.PdvFinal = new StiTextBoxControl { Name = "PdvFinal", Text = "99", ClientRectangle = new RectangleD(88, 104, 120, 20) };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", Text = "&OK", DialogResult = DialogResult.OK,
                ClientRectangle = new RectangleD(8, 136, 96, 24) };
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true,
                ClientRectangle = new RectangleD(112, 136, 96, 24) };
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3, this.PdvInicial,
                this.LabelControl4, this.PdvFinal, this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage { Name = "Page1" };
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text1 = new StiText { Name = "Text1", Text = "PDV - Vendas por Administradoras" };
            this.Text2 = new StiText { Name = "Text2", Text = "{Empresa.CODLOJA} - {Empresa.FANTASIA}" };
            this.Text4 = new StiText { Name = "Text4" };
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text4 });

            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = new StiText { Name = "Text6" };
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.PageFooterBand1.Components.Add(this.Text6);

            // One group per administrator, its payments under it.
            this.GroupHeaderBand1 = new StiGroupHeaderBand { Name = "GroupHeaderBand1", Condition = "{VendasPdv.CODADMINISTRADORA}" };
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.Text7 = new StiText { Name = "Text7", Text = "Administradora..: {VendasPdv.CODADMINISTRADORA} - {VendasPdv.NOME}" };
            this.Text8 = new StiText { Name = "Text8", Text = "Data" };
            this.Text9 = new StiText { Name = "Text9", Text = "Pdv" };
            this.Text13 = new StiText { Name = "Text13", Text = "COO" };
            this.Text15 = new StiText { Name = "Text15", Text = "Vlr. Pagto" };
            this.Text16 = new StiText { Name = "Text16", Text = "Acréscimo" };
            this.Text17 = new StiText { Name = "Text17", Text = "Desconto" };
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] {
                this.Text7, this.Text8, this.Text9, this.Text13, this.Text15, this.Text16, this.Text17});

            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "VendasPdv", Sort = new string[] { "ASC", "DTMOVTO", "ASC", "CODPDV", "ASC", "COO" } };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.Text18 = new StiText { Name = "Text18", Text = "{VendasPdv.DTMOVTO}", TextFormat = new StiDateFormatService("dd/MM/yyyy", "") };
            this.Text19 = new StiText { Name = "Text19", Text = "{VendasPdv.CODPDV}" };
            this.Text20 = new StiText { Name = "Text20", Text = "{VendasPdv.COO}" };
            this.Text21 = new StiText { Name = "Text21", Text = "{VendasPdv.VLRFORMAPGTO}", TextFormat = Number() };
            this.Text22 = new StiText { Name = "Text22", Text = "{VendasPdv.VLRACRES}", TextFormat = Number() };
            this.Text23 = new StiText { Name = "Text23", Text = "{VendasPdv.VLRDESC}", TextFormat = Number() };
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text18, this.Text19, this.Text20, this.Text21, this.Text22, this.Text23 });

            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text24 = new StiText { Name = "Text24", Text = "Total Administradora..:" };
            this.Text25 = new StiText { Name = "Text25", Text = "Total Bruto:" };
            this.Text3 = new StiText { Name = "Text3" };
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text26 = new StiText { Name = "Text26", Text = "Acréscimos:" };
            this.Text10 = new StiText { Name = "Text10" };
            this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
            this.Text27 = new StiText { Name = "Text27", Text = "Descontos:" };
            this.Text11 = new StiText { Name = "Text11" };
            this.Text11.GetValue += new StiGetValueEventHandler(this.Text11__GetValue);
            this.Text28 = new StiText { Name = "Text28", Text = "Total Líquido:" };
            this.Text14 = new StiText { Name = "Text14" };
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] {
                this.Text24, this.Text25, this.Text3, this.Text26, this.Text10, this.Text27, this.Text11, this.Text28, this.Text14});

            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text12 = new StiText { Name = "Text12" };
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Text33 = new StiText { Name = "Text33", Text = "Total Período..:" };
            this.Text34 = new StiText { Name = "Text34", Text = "Vlr. Pagto:" };
            this.Text30 = new StiText { Name = "Text30" };
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text35 = new StiText { Name = "Text35", Text = "Acréscimos:" };
            this.Text31 = new StiText { Name = "Text31" };
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Text36 = new StiText { Name = "Text36", Text = "Descontos:" };
            this.Text32 = new StiText { Name = "Text32" };
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.Text37 = new StiText { Name = "Text37", Text = "Total Líquido:" };
            this.Text29 = new StiText { Name = "Text29" };
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] {
                this.Text12, this.Text33, this.Text34, this.Text30, this.Text35, this.Text31, this.Text36, this.Text32, this.Text37, this.Text29});

            this.Page1.Components.AddRange(new StiComponent[] {
                this.ReportTitleBand1, this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1});
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            SetPlace(this.Form1, this.Form1);
            // Each band a line (the title's, the administrator's and the period's two), each heading over its column,
            // each label just left of its total, the surcharges and discounts under their columns.
            this.DataBand1.Height = this.GroupFooterBand1.Height = this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = this.GroupHeaderBand1.Height = this.FooterBand1.Height = 1;
            OnLine(0.5, this.Text4, this.Text8, this.Text9, this.Text13, this.Text15, this.Text16, this.Text17, this.Text33, this.Text34, this.Text30,
                this.Text35, this.Text31, this.Text36, this.Text32, this.Text37, this.Text29);
            Column(2, this.Text9, this.Text19);
            Column(3, this.Text13, this.Text20);
            Column(3.5, this.Text25, this.Text34);
            Column(5, this.Text15, this.Text21, this.Text3, this.Text30);
            Column(6, this.Text26, this.Text35);
            Column(7, this.Text16, this.Text22, this.Text10, this.Text31);
            Column(8, this.Text27, this.Text36);
            Column(9, this.Text17, this.Text23, this.Text11, this.Text32);
            Column(10.5, this.Text28, this.Text37);
            Column(12, this.Text2, this.Text14, this.Text29);
            Column(15, this.Text6);
            SetPlace(this.Page1, this.Page1);
            this.Form1.Report = this;
            this.Page1.Report = this;
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                this.Text3_Sum1, this.Text3_Sum2, this.Text10_Sum, this.Text11_Sum, this.Text14_Sum1, this.Text14_Sum2,
                this.Text12_Count, this.Text29_Sum1, this.Text29_Sum2, this.Text30_Sum, this.Text31_Sum, this.Text32_Sum};

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.VendasPdv);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.VendasPdv.Connecting += new EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        private static StiNumberFormatService Number()
        {
            return new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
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
