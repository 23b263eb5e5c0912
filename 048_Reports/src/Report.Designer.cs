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
    /// The rest of the "Vendas Pdv - Itens Analítico - Líquido" report, whose folder held only its data sources:
    /// the dialog (period, barcode and PDV ranges, as in "Vendas Pdv - Itens Sintético - Líquido") and one page
    /// listing each item sold with its quantity, unit cost, sales, discount and net sales, then the period's totals.
    /// </summary>
    public partial class Report : StiReport
    {
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiDateTimePickerControl DataInicial;
        public StiLabelControl LabelControl2;
        public StiDateTimePickerControl DataFinal;
        public StiLabelControl LabelControl3;
        public StiTextBoxControl CodBarraDe;
        public StiLabelControl LabelControl4;
        public StiTextBoxControl CodBarraAte;
        public StiLabelControl LabelControl5;
        public StiTextBoxControl PdvDe;
        public StiLabelControl LabelControl6;
        public StiTextBoxControl PdvAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text4;
        public StiHeaderBand HeaderBand1;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiText Text15;
        public StiDataBand DataBand1;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiFooterBand FooterBand1;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiText Text30;
        public StiText Text31;
        // The period's totals, started again by DataBand1__BeginRender.
        public StiSumDecimalFunctionService Text28_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text29_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text30_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text31_Sum = new StiSumDecimalFunctionService();

        public Report()
        {
            this.InitializeComponent();
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data Movimento De: " + DataInicial.Value.ToString("dd/MM/yyyy") + " Até: " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "  -  Cod. Barra: " + CodBarraDe.Text + " a " + CodBarraAte.Text + "  -  PDV: " + PdvDe.Text + " a " + PdvAte.Text;
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (Vda.TOTALITEM - Vda.TOTDESCONTO).ToString("N2");
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text28_Sum, "N3"); }
        public void Text29__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text29_Sum, "N2"); }
        public void Text30__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text30_Sum, "N2"); }
        public void Text31__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text31_Sum, "N2"); }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] { Text28_Sum, Text29_Sum, Text30_Sum, Text31_Sum })
                total.Init();
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            Text28_Sum.CalcItem(Vda.QTDE);
            Text29_Sum.CalcItem(Vda.TOTALITEM);
            Text30_Sum.CalcItem(Vda.TOTDESCONTO);
            Text31_Sum.CalcItem(Vda.TOTALITEM - Vda.TOTDESCONTO);
        }

        private static string Total(StiAggregateFunctionService total, string format)
        {
            return ((decimal)StiReport.ChangeType(total.GetValue(), typeof(decimal), true)).ToString(format);
        }

        private void InitializeComponent()
        {
            this.ReportName = "Vendas Pdv - Itens Analítico - Líquido";
            this.ReportAlias = "Vendas Pdv - Itens Analítico - Líquido";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Form1 = new StiForm { Name = "Form1", Size = new System.Drawing.Size(264, 264), Text = "Informe os Critérios" };
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", ClientRectangle = new RectangleD(8, 8, 104, 16), Text = "Data Venda De :" };
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", ClientRectangle = new RectangleD(120, 8, 120, 20), Format = DateTimePickerFormat.Short };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", ClientRectangle = new RectangleD(8, 40, 104, 16), Text = "Data Venda Até :" };
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", ClientRectangle = new RectangleD(120, 40, 120, 20), Format = DateTimePickerFormat.Short };
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", ClientRectangle = new RectangleD(8, 72, 104, 16), Text = "Cod. Barra De :" };
            this.CodBarraDe = new StiTextBoxControl { Name = "CodBarraDe", ClientRectangle = new RectangleD(120, 72, 120, 20), MaxLength = 30, Text = "0" };
            this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", ClientRectangle = new RectangleD(8, 104, 104, 16), Text = "Cod. Barra Até :" };
            this.CodBarraAte = new StiTextBoxControl { Name = "CodBarraAte", ClientRectangle = new RectangleD(120, 104, 120, 20), MaxLength = 30, Text = "9999999999999" };
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", ClientRectangle = new RectangleD(8, 136, 104, 16), Text = "Nr. Pdv De :" };
            this.PdvDe = new StiTextBoxControl { Name = "PdvDe", ClientRectangle = new RectangleD(120, 136, 120, 20), MaxLength = 5, Text = "1" };
            this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", ClientRectangle = new RectangleD(8, 168, 104, 16), Text = "Nr. Pdv Até :" };
            this.PdvAte = new StiTextBoxControl { Name = "PdvAte", ClientRectangle = new RectangleD(120, 168, 120, 20), MaxLength = 5, Text = "199" };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", ClientRectangle = new RectangleD(8, 200, 96, 24), Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", ClientRectangle = new RectangleD(112, 200, 96, 24), Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3, this.CodBarraDe,
                this.LabelControl4, this.CodBarraAte, this.LabelControl5, this.PdvDe, this.LabelControl6, this.PdvAte,
                this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage { Name = "Page1" };
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text1 = new StiText { Name = "Text1", Text = "Vendas Pdv - Itens Analítico - Líquido" };
            this.Text2 = new StiText { Name = "Text2", Text = "{Empresa.CODLOJA} - {Empresa.FANTASIA}" };
            this.Text3 = new StiText { Name = "Text3" };
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text3 });

            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text4 = new StiText { Name = "Text4", Text = "{PageNofM}" };
            this.PageFooterBand1.Components.Add(this.Text4);

            this.HeaderBand1 = new StiHeaderBand { Name = "HeaderBand1" };
            this.Text5 = new StiText { Name = "Text5", Text = "Data" };
            this.Text6 = new StiText { Name = "Text6", Text = "Hora" };
            this.Text7 = new StiText { Name = "Text7", Text = "Pdv" };
            this.Text8 = new StiText { Name = "Text8", Text = "COO" };
            this.Text9 = new StiText { Name = "Text9", Text = "Cod.Barra" };
            this.Text10 = new StiText { Name = "Text10", Text = "Descrição" };
            this.Text11 = new StiText { Name = "Text11", Text = "Qtde" };
            this.Text12 = new StiText { Name = "Text12", Text = "Preço Custo" };
            this.Text13 = new StiText { Name = "Text13", Text = "Total Venda" };
            this.Text14 = new StiText { Name = "Text14", Text = "Total Desconto" };
            this.Text15 = new StiText { Name = "Text15", Text = "Total Líquido" };
            this.HeaderBand1.Components.AddRange(new StiComponent[] {
                this.Text5, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10, this.Text11, this.Text12, this.Text13, this.Text14, this.Text15});

            // One line per item, the items of each coupon together.
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "Vda", Sort = new string[] { "ASC", "DTMOVTO", "ASC", "CODPDV", "ASC", "COO" } };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.Text16 = new StiText { Name = "Text16", Text = "{Vda.DTMOVTO}", TextFormat = new StiDateFormatService("dd/MM/yyyy", "") };
            this.Text17 = new StiText { Name = "Text17", Text = "{Vda.HREMISSAO}", TextFormat = new StiTimeFormatService("HH:mm:ss") };
            this.Text18 = new StiText { Name = "Text18", Text = "{Vda.CODPDV}" };
            this.Text19 = new StiText { Name = "Text19", Text = "{Vda.COO}" };
            this.Text20 = new StiText { Name = "Text20", Text = "{Vda.CODBARRA}" };
            this.Text21 = new StiText { Name = "Text21", Text = "{Vda.DESCRICAO}" };
            this.Text22 = new StiText { Name = "Text22", Text = "{Vda.QTDE}", TextFormat = Number(3) };
            this.Text23 = new StiText { Name = "Text23", Text = "{Vda.PRECOCUSTO}", TextFormat = Number(2) };
            this.Text24 = new StiText { Name = "Text24", Text = "{Vda.TOTALITEM}", TextFormat = Number(2) };
            this.Text25 = new StiText { Name = "Text25", Text = "{Vda.TOTDESCONTO}", TextFormat = Number(2) };
            this.Text26 = new StiText { Name = "Text26" };
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text16, this.Text17, this.Text18, this.Text19, this.Text20, this.Text21, this.Text22, this.Text23, this.Text24, this.Text25, this.Text26});

            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text27 = new StiText { Name = "Text27", Text = "Totalizadores..:" };
            this.Text28 = new StiText { Name = "Text28" };
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text29 = new StiText { Name = "Text29" };
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.Text30 = new StiText { Name = "Text30" };
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text31 = new StiText { Name = "Text31" };
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text27, this.Text28, this.Text29, this.Text30, this.Text31 });

            this.Page1.Components.AddRange(new StiComponent[] {
                this.ReportTitleBand1, this.PageFooterBand1, this.HeaderBand1, this.DataBand1, this.FooterBand1});
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            // Each band its lines, each heading over the figures of its column, the totals' label left of its figures.
            this.ReportTitleBand1.Height = 1.5;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.HeaderBand1, this.DataBand1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text2);
            OnLine(1, this.Text3);
            Column(1.8, this.Text6, this.Text17);
            Column(3.2, this.Text7, this.Text18);
            Column(4, this.Text8, this.Text19);
            Column(5.2, this.Text9, this.Text20);
            Column(7.4, this.Text10, this.Text21);
            Column(9.2, this.Text27);
            Column(11.2, this.Text11, this.Text22, this.Text28);
            Column(12.6, this.Text12, this.Text23);
            Column(14.2, this.Text13, this.Text24, this.Text29);
            Column(15.8, this.Text14, this.Text25, this.Text30);
            Column(17.4, this.Text15, this.Text26, this.Text31);
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Page1, this.Page1);
            this.Form1.Report = this;
            this.Page1.Report = this;
            this.AggregateFunctions = new object[] { this.Text28_Sum, this.Text29_Sum, this.Text30_Sum, this.Text31_Sum };

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.Vda);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Vda.Connecting += new EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        private static StiNumberFormatService Number(int decimalDigits)
        {
            return new StiNumberFormatService(1, ",", decimalDigits, ".", 3, true, true, "");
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
