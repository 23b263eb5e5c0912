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
    /// The rest of the "Vendas Produtos em Cartão Promoção" report, whose folder held only its data sources: the
    /// dialog (movement dates, barcode and PDV ranges, as in its sibling "Análise Vendas Pdv - Produtos em
    /// Promoção") and one page listing each product sold in a card promotion with its promotion, quantity, cost
    /// and sales, then the number of products and the cost and sales totals.
    /// </summary>
    public partial class Vendas_Produtos_em_Cartão_Promoção : StiReport
    {
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiDateTimePickerControl DtMovtoDe;
        public StiLabelControl LabelControl2;
        public StiDateTimePickerControl DtMovtoAte;
        public StiLabelControl LabelControl3;
        public StiTextBoxControl CodBarraDe;
        public StiLabelControl LabelControl4;
        public StiTextBoxControl CodBarraAte;
        public StiLabelControl LabelControl5;
        public StiTextBoxControl txtPdvDe;
        public StiLabelControl LabelControl6;
        public StiTextBoxControl txtPdvAte;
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
        public StiDataBand DataBand1;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiFooterBand FooterBand1;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        // The report's totals, started again by DataBand1__BeginRender.
        public StiCountFunctionService Text23_Count = new StiCountFunctionService();
        public StiSumDecimalFunctionService Text24_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text25_Sum = new StiSumDecimalFunctionService();
        public PromocoesDataSource Promocoes;
        public EmpresaDataSource Empresa;
        public QtdeItensDataSource QtdeItens;

        public Vendas_Produtos_em_Cartão_Promoção()
        {
            this.InitializeComponent();
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data Movimento : De " + DtMovtoDe.Value.ToString("dd/MM/yyyy") + " a " + DtMovtoAte.Value.ToString("dd/MM/yyyy") +
                " / Código de Barra : De " + CodBarraDe.Text + " a " + CodBarraAte.Text + " / Pdv : De " + txtPdvDe.Text + " a " + txtPdvAte.Text;
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Promocoes.TOTALQTDE_CALCULADA.ToString("N3");
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros: " + Text23_Count.GetValue();
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text24_Sum); }
        public void Text25__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text25_Sum); }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] { Text23_Count, Text24_Sum, Text25_Sum })
                total.Init();
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            Text23_Count.CalcItem(null);
            Text24_Sum.CalcItem(Promocoes.TOTALCUSTO);
            Text25_Sum.CalcItem(Promocoes.TOTALVENDA);
        }

        private static string Total(StiAggregateFunctionService total)
        {
            return ((decimal)StiReport.ChangeType(total.GetValue(), typeof(decimal), true)).ToString("N2");
        }

        private void InitializeComponent()
        {
            this.ReportName = "Vendas Produtos em Cartão Promoção";
            this.ReportAlias = "Vendas Produtos em Cartão Promoção";
            this.Promocoes = new PromocoesDataSource();
            this.Empresa = new EmpresaDataSource();
            this.QtdeItens = new QtdeItensDataSource();

            this.Form1 = new StiForm { Name = "Form1", Size = new System.Drawing.Size(264, 264), Text = "Informe os Critérios" };
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", ClientRectangle = new RectangleD(8, 8, 104, 16), Text = "Data Movto. De :" };
            this.DtMovtoDe = new StiDateTimePickerControl { Name = "DtMovtoDe", ClientRectangle = new RectangleD(120, 8, 120, 20), Format = DateTimePickerFormat.Short };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", ClientRectangle = new RectangleD(8, 40, 104, 16), Text = "Data Movto. Até :" };
            this.DtMovtoAte = new StiDateTimePickerControl { Name = "DtMovtoAte", ClientRectangle = new RectangleD(120, 40, 120, 20), Format = DateTimePickerFormat.Short };
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", ClientRectangle = new RectangleD(8, 72, 104, 16), Text = "Cod. Barra De :" };
            this.CodBarraDe = new StiTextBoxControl { Name = "CodBarraDe", ClientRectangle = new RectangleD(120, 72, 120, 20), Text = "0" };
            this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", ClientRectangle = new RectangleD(8, 104, 104, 16), Text = "Cod. Barra Até :" };
            this.CodBarraAte = new StiTextBoxControl { Name = "CodBarraAte", ClientRectangle = new RectangleD(120, 104, 120, 20), Text = "9999999999999" };
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", ClientRectangle = new RectangleD(8, 136, 104, 16), Text = "Pdv de:" };
            this.txtPdvDe = new StiTextBoxControl { Name = "txtPdvDe", ClientRectangle = new RectangleD(120, 136, 120, 20), Text = "1" };
            this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", ClientRectangle = new RectangleD(8, 168, 104, 16), Text = "Pdv até:" };
            this.txtPdvAte = new StiTextBoxControl { Name = "txtPdvAte", ClientRectangle = new RectangleD(120, 168, 120, 20), Text = "199" };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", ClientRectangle = new RectangleD(8, 200, 96, 24), Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", ClientRectangle = new RectangleD(112, 200, 96, 24), Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DtMovtoDe, this.LabelControl2, this.DtMovtoAte, this.LabelControl3, this.CodBarraDe,
                this.LabelControl4, this.CodBarraAte, this.LabelControl5, this.txtPdvDe, this.LabelControl6, this.txtPdvAte,
                this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage { Name = "Page1" };
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text1 = new StiText { Name = "Text1", Text = "Vendas Produtos em Cartão Promoção" };
            this.Text2 = new StiText { Name = "Text2", Text = "{Empresa.CODLOJA} - {Empresa.FANTASIA}" };
            this.Text3 = new StiText { Name = "Text3" };
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text3 });

            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text4 = new StiText { Name = "Text4", Text = "{PageNofM}" };
            this.PageFooterBand1.Components.Add(this.Text4);

            this.HeaderBand1 = new StiHeaderBand { Name = "HeaderBand1" };
            this.Text5 = new StiText { Name = "Text5", Text = "Cód.Barra" };
            this.Text6 = new StiText { Name = "Text6", Text = "Descrição" };
            this.Text7 = new StiText { Name = "Text7", Text = "Data Inicio" };
            this.Text8 = new StiText { Name = "Text8", Text = "Data Térm." };
            this.Text9 = new StiText { Name = "Text9", Text = "Preço Promo" };
            this.Text10 = new StiText { Name = "Text10", Text = "%Desc Promo" };
            this.Text11 = new StiText { Name = "Text11", Text = "Total Qtde" };
            this.Text12 = new StiText { Name = "Text12", Text = "Total Custo" };
            this.Text13 = new StiText { Name = "Text13", Text = "Total Venda" };
            this.HeaderBand1.Components.AddRange(new StiComponent[] {
                this.Text5, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10, this.Text11, this.Text12, this.Text13});

            // One line per product and promotion, in the query's order (promotion end date, then start date).
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "Promocoes" };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.Text14 = new StiText { Name = "Text14", Text = "{Promocoes.CODBARRA}" };
            this.Text15 = new StiText { Name = "Text15", Text = "{Promocoes.DESCRICAO}" };
            this.Text16 = new StiText { Name = "Text16", Text = "{Promocoes.DATADE}", TextFormat = new StiDateFormatService("dd/MM/yyyy", "") };
            this.Text17 = new StiText { Name = "Text17", Text = "{Promocoes.DATAATE}", TextFormat = new StiDateFormatService("dd/MM/yyyy", "") };
            this.Text18 = new StiText { Name = "Text18", Text = "{Promocoes.PRECOPROMO}", TextFormat = Number(2) };
            this.Text19 = new StiText { Name = "Text19", Text = "{Promocoes.PERCDESC}", TextFormat = Number(2) };
            this.Text20 = new StiText { Name = "Text20" };
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.Text21 = new StiText { Name = "Text21", Text = "{Promocoes.TOTALCUSTO}", TextFormat = Number(2) };
            this.Text22 = new StiText { Name = "Text22", Text = "{Promocoes.TOTALVENDA}", TextFormat = Number(2) };
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text14, this.Text15, this.Text16, this.Text17, this.Text18, this.Text19, this.Text20, this.Text21, this.Text22});

            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text23 = new StiText { Name = "Text23" };
            this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
            this.Text24 = new StiText { Name = "Text24" };
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Text25 = new StiText { Name = "Text25" };
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text23, this.Text24, this.Text25 });
            // Each band a line (the title's three), each heading over its column's figures and the totals under theirs.
            this.ReportTitleBand1.Height = 1.5;
            this.PageFooterBand1.Height = 0.5;
            this.HeaderBand1.Height = 0.5;
            this.DataBand1.Height = 0.5;
            this.FooterBand1.Height = 0.5;
            OnLine(0.5, this.Text2);
            OnLine(1, this.Text3);
            Column(2, this.Text6, this.Text15);
            Column(7, this.Text7, this.Text16);
            Column(8.7, this.Text8, this.Text17);
            Column(10.4, this.Text9, this.Text18);
            Column(12.1, this.Text10, this.Text19);
            Column(13.8, this.Text11, this.Text20);
            Column(15.5, this.Text12, this.Text21, this.Text24, this.Text4);
            Column(17.2, this.Text13, this.Text22, this.Text25);

            this.Page1.Components.AddRange(new StiComponent[] {
                this.ReportTitleBand1, this.PageFooterBand1, this.HeaderBand1, this.DataBand1, this.FooterBand1});
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Page1, this.Page1);
            this.Form1.Report = this;
            this.Page1.Report = this;
            this.AggregateFunctions = new object[] { this.Text23_Count, this.Text24_Sum, this.Text25_Sum };

            // Promocoes.Itens reads the package's item count (GetPromocoes_TOTALQTDE_CALCULADA) through 'Relação'.
            this.Dictionary.Relations.Add(new StiDataRelation("Relação", "Itens", "Itens", this.QtdeItens, this.Promocoes,
                new string[] { "CODBARRA_EMBAL" }, new string[] { "CODBARRA" }));
            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.Promocoes);
            this.DataSources.Add(this.Empresa);
            this.DataSources.Add(this.QtdeItens);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Promocoes.Connecting += new EventHandler(this.GetPromocoes_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.QtdeItens.Connecting += new EventHandler(this.GetQtdeItens_SqlCommand);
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
