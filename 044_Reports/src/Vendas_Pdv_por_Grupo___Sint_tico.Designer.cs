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
    /// The rest of the "Vendas Pdv por Grupo - Sintético" report, whose folder held only its data sources:
    /// the dialog (period, gênero, grupo and PDV ranges) and one page listing, per gênero, one line per grupo
    /// with its quantity, cost, sales, discount and net sales, then the gênero's and the period's totals.
    /// </summary>
    public partial class Vendas_Pdv_por_Grupo___Sintético : StiReport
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
        public StiLabelControl LabelControl5;
        public StiTextBoxControl GrupoDe;
        public StiLabelControl LabelControl6;
        public StiTextBoxControl GrupoAte;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl txtPdvDe;
        public StiLabelControl LabelControl8;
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
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiDataBand DataBand1;
        public StiText Text13;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiFooterBand FooterBand1;
        public StiText Text26;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiText Text30;
        public StiText Text31;
        // The gênero's totals (started again by GroupHeaderBand1__BeginRender) and the period's.
        public StiSumDecimalFunctionService Text21_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text22_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text23_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text24_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text25_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text27_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text28_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text29_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text30_Sum = new StiSumDecimalFunctionService();
        public StiSumDecimalFunctionService Text31_Sum = new StiSumDecimalFunctionService();
        public StiDataRelation ParentGeneros;
        public ProdutosDataSource Produtos;
        public GenerosDataSource Generos;
        public EmpresaDataSource Empresa;

        public Vendas_Pdv_por_Grupo___Sintético()
        {
            this.InitializeComponent();
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Período: " + DataInicial.Value.ToString("dd/MM/yyyy") + " a " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "  -  Gênero: " + GeneroDe.Text + " a " + GeneroAte.Text + "  -  Grupo: " + GrupoDe.Text + " a " + GrupoAte.Text +
                "  -  PDV: " + txtPdvDe.Text + " a " + txtPdvAte.Text;
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: " + Produtos.CODGENERO + " - " + Produtos.Generos.DESCRICAO;
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (Produtos.TOTALVENDA - Produtos.TOTDESCONTO).ToString("N2");
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text21_Sum, "N3"); }
        public void Text22__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text22_Sum, "N2"); }
        public void Text23__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text23_Sum, "N2"); }
        public void Text24__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text24_Sum, "N2"); }
        public void Text25__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text25_Sum, "N2"); }
        public void Text27__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text27_Sum, "N3"); }
        public void Text28__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text28_Sum, "N2"); }
        public void Text29__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text29_Sum, "N2"); }
        public void Text30__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text30_Sum, "N2"); }
        public void Text31__GetValue(object sender, StiGetValueEventArgs e) { e.Value = Total(Text31_Sum, "N2"); }

        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] { Text21_Sum, Text22_Sum, Text23_Sum, Text24_Sum, Text25_Sum })
                total.Init();
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            foreach (StiAggregateFunctionService total in new StiAggregateFunctionService[] { Text27_Sum, Text28_Sum, Text29_Sum, Text30_Sum, Text31_Sum })
                total.Init();
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            Text21_Sum.CalcItem(Produtos.TOTALQTDE);
            Text22_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text23_Sum.CalcItem(Produtos.TOTALVENDA);
            Text24_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text25_Sum.CalcItem(Produtos.TOTALVENDA - Produtos.TOTDESCONTO);
            Text27_Sum.CalcItem(Produtos.TOTALQTDE);
            Text28_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text29_Sum.CalcItem(Produtos.TOTALVENDA);
            Text30_Sum.CalcItem(Produtos.TOTDESCONTO);
            Text31_Sum.CalcItem(Produtos.TOTALVENDA - Produtos.TOTDESCONTO);
        }

        private static string Total(StiAggregateFunctionService total, string format)
        {
            return ((decimal)StiReport.ChangeType(total.GetValue(), typeof(decimal), true)).ToString(format);
        }

        private void InitializeComponent()
        {
            this.ReportName = "Vendas Pdv por Grupo - Sintético";
            this.ReportAlias = "Vendas Pdv por Grupo - Sintético";
            this.Produtos = new ProdutosDataSource();
            this.Generos = new GenerosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.ParentGeneros = new StiDataRelation("Generos", "Generos", "Generos", this.Generos, this.Produtos,
                new string[] { "CODGENERO" }, new string[] { "CODGENERO" });

            this.Form1 = new StiForm { Name = "Form1", Text = "Informe os Critérios" };
            this.Form1.Size = new System.Drawing.Size(384, 200);
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", Text = "Data Mvto De :" };
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 88, 16);
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", Format = DateTimePickerFormat.Short };
            this.DataInicial.ClientRectangle = new RectangleD(104, 8, 104, 20);
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", Text = "Até :" };
            this.LabelControl2.ClientRectangle = new RectangleD(216, 8, 32, 16);
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", Format = DateTimePickerFormat.Short };
            this.DataFinal.ClientRectangle = new RectangleD(256, 8, 104, 20);
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", Text = "Gênero De :" };
            this.LabelControl3.ClientRectangle = new RectangleD(8, 40, 88, 16);
            this.GeneroDe = new StiTextBoxControl { Name = "GeneroDe", Text = "1" };
            this.GeneroDe.ClientRectangle = new RectangleD(104, 40, 104, 20);
            this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", Text = "Até :" };
            this.LabelControl4.ClientRectangle = new RectangleD(216, 40, 32, 16);
            this.GeneroAte = new StiTextBoxControl { Name = "GeneroAte", Text = "999" };
            this.GeneroAte.ClientRectangle = new RectangleD(256, 40, 104, 20);
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", Text = "Grupo De :" };
            this.LabelControl5.ClientRectangle = new RectangleD(8, 72, 88, 16);
            this.GrupoDe = new StiTextBoxControl { Name = "GrupoDe", Text = "1" };
            this.GrupoDe.ClientRectangle = new RectangleD(104, 72, 104, 20);
            this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", Text = "Até :" };
            this.LabelControl6.ClientRectangle = new RectangleD(216, 72, 32, 16);
            this.GrupoAte = new StiTextBoxControl { Name = "GrupoAte", Text = "999" };
            this.GrupoAte.ClientRectangle = new RectangleD(256, 72, 104, 20);
            this.LabelControl7 = new StiLabelControl { Name = "LabelControl7", Text = "PDV De :" };
            this.LabelControl7.ClientRectangle = new RectangleD(8, 104, 88, 16);
            this.txtPdvDe = new StiTextBoxControl { Name = "txtPdvDe", Text = "1" };
            this.txtPdvDe.ClientRectangle = new RectangleD(104, 104, 104, 20);
            this.LabelControl8 = new StiLabelControl { Name = "LabelControl8", Text = "Até :" };
            this.LabelControl8.ClientRectangle = new RectangleD(216, 104, 32, 16);
            this.txtPdvAte = new StiTextBoxControl { Name = "txtPdvAte", Text = "999" };
            this.txtPdvAte.ClientRectangle = new RectangleD(256, 104, 104, 20);
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 136, 96, 24);
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 136, 96, 24);
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3, this.GeneroDe,
                this.LabelControl4, this.GeneroAte, this.LabelControl5, this.GrupoDe, this.LabelControl6, this.GrupoAte,
                this.LabelControl7, this.txtPdvDe, this.LabelControl8, this.txtPdvAte, this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage { Name = "Page1" };
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text1 = new StiText { Name = "Text1", Text = "Vendas Pdv por Grupo - Sintético" };
            this.Text2 = new StiText { Name = "Text2", Text = "{Empresa.CODLOJA} - {Empresa.FANTASIA}" };
            this.Text3 = new StiText { Name = "Text3" };
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text3 });

            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text4 = new StiText { Name = "Text4", Text = "{PageNofM}" };
            this.PageFooterBand1.Components.Add(this.Text4);

            // One group per gênero (the query already orders the rows by gênero and grupo).
            this.GroupHeaderBand1 = new StiGroupHeaderBand { Name = "GroupHeaderBand1", Condition = "{Produtos.CODGENERO}", SortDirection = StiGroupSortDirection.None };
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.Text5 = new StiText { Name = "Text5" };
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text6 = new StiText { Name = "Text6", Text = "Grupo" };
            this.Text7 = new StiText { Name = "Text7", Text = "Descrição" };
            this.Text8 = new StiText { Name = "Text8", Text = "Qtde." };
            this.Text9 = new StiText { Name = "Text9", Text = "Total Custo" };
            this.Text10 = new StiText { Name = "Text10", Text = "Total Venda" };
            this.Text11 = new StiText { Name = "Text11", Text = "Total Desc." };
            this.Text12 = new StiText { Name = "Text12", Text = "Total Líquido" };
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] {
                this.Text5, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10, this.Text11, this.Text12});

            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "Produtos" };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.Text13 = new StiText { Name = "Text13", Text = "{Produtos.CODGRUPO}" };
            this.Text14 = new StiText { Name = "Text14", Text = "{Produtos.GRUPO}" };
            this.Text15 = new StiText { Name = "Text15", Text = "{Produtos.TOTALQTDE}", TextFormat = Number(3) };
            this.Text16 = new StiText { Name = "Text16", Text = "{Produtos.TOTALCUSTO}", TextFormat = Number(2) };
            this.Text17 = new StiText { Name = "Text17", Text = "{Produtos.TOTALVENDA}", TextFormat = Number(2) };
            this.Text18 = new StiText { Name = "Text18", Text = "{Produtos.TOTDESCONTO}", TextFormat = Number(2) };
            this.Text19 = new StiText { Name = "Text19" };
            this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text13, this.Text14, this.Text15, this.Text16, this.Text17, this.Text18, this.Text19});

            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text20 = new StiText { Name = "Text20", Text = "Total Gênero..:" };
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text26 = new StiText { Name = "Text26", Text = "Total Geral..:" };
            this.Text21 = new StiText { Name = "Text21" };
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            this.Text22 = new StiText { Name = "Text22" };
            this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
            this.Text23 = new StiText { Name = "Text23" };
            this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
            this.Text24 = new StiText { Name = "Text24" };
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Text25 = new StiText { Name = "Text25" };
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Text27 = new StiText { Name = "Text27" };
            this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
            this.Text28 = new StiText { Name = "Text28" };
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text29 = new StiText { Name = "Text29" };
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.Text30 = new StiText { Name = "Text30" };
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text31 = new StiText { Name = "Text31" };
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] { this.Text20, this.Text21, this.Text22, this.Text23, this.Text24, this.Text25 });
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text26, this.Text27, this.Text28, this.Text29, this.Text30, this.Text31 });

            this.Page1.Components.AddRange(new StiComponent[] {
                this.ReportTitleBand1, this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1});
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            // Each band its lines, each heading over the figures of its column, each total's label left of its figures.
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1;
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text2, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10, this.Text11, this.Text12);
            OnLine(1, this.Text3);
            Column(1.5, this.Text7, this.Text14);
            Column(8, this.Text8, this.Text15, this.Text21, this.Text27);
            Column(10, this.Text9, this.Text16, this.Text22, this.Text28);
            Column(12, this.Text10, this.Text17, this.Text23, this.Text29);
            Column(14, this.Text11, this.Text18, this.Text24, this.Text30);
            Column(16, this.Text12, this.Text19, this.Text25, this.Text31);
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Page1, this.Page1);
            this.Form1.Report = this;
            this.Page1.Report = this;
            this.AggregateFunctions = new object[] {
                this.Text21_Sum, this.Text22_Sum, this.Text23_Sum, this.Text24_Sum, this.Text25_Sum,
                this.Text27_Sum, this.Text28_Sum, this.Text29_Sum, this.Text30_Sum, this.Text31_Sum};

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.Dictionary.Relations.Add(this.ParentGeneros);
            this.DataSources.Add(this.Produtos);
            this.DataSources.Add(this.Generos);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Produtos.Connecting += new EventHandler(this.GetProdutos_SqlCommand);
            this.Generos.Connecting += new EventHandler(this.GetGeneros_SqlCommand);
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
