using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The designer part of the synthetic commission report (the folder came without one): the dialog of
    /// its analytic twin (008), and one page with a line per salesperson, in the group footer, and the
    /// totals of all salespeople. The data sources are the twin's (008's DataSources file).
    /// </summary>
    public partial class Financeiro___Comissão_por_vendedor
    {
        private void InitializeComponent()
        {
            this.ReportName = "Financeiro___Comissão_por_vendedor";
            this.ReportAlias = "Financeiro - Comissão por Vendedor - Sintético";
            this.Empresa = new EmpresaDataSource();
            this.Financeiro = new FinanceiroDataSource();
            this.Vendedores = new VendedoresDataSource();
            this.Financeiro___Comissão_por_vendedor_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Financeiro___Comissão_por_vendedor_PrinterSettings;

            this.Page1 = Named(new StiPage(), "Page1");
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageHeaderBand1 = Named(new StiPageHeaderBand(), "PageHeaderBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            Place(this.PageHeaderBand1, this.Page1, this.Text13, this.Text5, this.Text27, this.Text3, this.Text17);

            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            Place(this.PageFooterBand1, this.Page1, this.Text6, this.Text7, this.Text1);

            // The column titles.
            this.HeaderBand1 = Named(new StiHeaderBand(), "HeaderBand1");
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.StartPointPrimitive2 = Named(new StiStartPointPrimitive(), "StartPointPrimitive2");
            this.EndPointPrimitive2 = Named(new StiEndPointPrimitive(), "EndPointPrimitive2");
            Place(this.HeaderBand1, this.Page1, this.Text4, this.Text10, this.Text18, this.Text22, this.Text31, this.Text35,
                this.Text41, this.Text44, this.StartPointPrimitive2, this.EndPointPrimitive2);

            // One group per salesperson (key: name and code); its header prints nothing.
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);

            // The title lines feed the totals (DataBand1__Rendering); the synthetic form prints none of them.
            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Financeiro";
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.txtVlrComissao = NewText("txtVlrComissao", this.txtVlrComissao__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            Place(this.DataBand1, this.Page1, this.Text19, this.Text16, this.Text8, this.Text11, this.Text20, this.Text14,
                this.Text21, this.txtVlrComissao, this.Text38, this.Text40, this.Text43, this.Text42);
            foreach (StiComponent detail in this.DataBand1.Components)
                detail.Enabled = false;

            // The salesperson's line: name, code, number of titles, rate and the sums of his titles.
            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text9_CountDistinct = new StiCountDistinctFunctionService();
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.StartPointPrimitive1 = Named(new StiStartPointPrimitive(), "StartPointPrimitive1");
            this.EndPointPrimitive1 = Named(new StiEndPointPrimitive(), "EndPointPrimitive1");
            Place(this.GroupFooterBand1, this.Page1, this.Text28, this.Text29, this.Text45, this.Text25, this.Text2, this.Text9,
                this.Text12, this.StartPointPrimitive1, this.EndPointPrimitive1);

            this.ColumnFooterBand1 = Named(new StiColumnFooterBand(), "ColumnFooterBand1");
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text33_CountDistinct = new StiCountDistinctFunctionService();
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text15_Sum = new StiSumDecimalFunctionService();
            Place(this.ColumnFooterBand1, this.Page1, this.Text33, this.Text37, this.Text23, this.Text30, this.Text15);

            this.VerticalLinePrimitive1 = Named(new StiVerticalLinePrimitive(), "VerticalLinePrimitive1");
            this.VerticalLinePrimitive2 = Named(new StiVerticalLinePrimitive(), "VerticalLinePrimitive2");
            Place(this.Page1, this.Page1, this.PageHeaderBand1, this.PageFooterBand1, this.HeaderBand1, this.GroupHeaderBand1,
                this.DataBand1, this.GroupFooterBand1, this.ColumnFooterBand1, this.VerticalLinePrimitive1, this.VerticalLinePrimitive2);
            this.EndRender += new EventHandler(this.Financeiro___Comissão_por_vendedorWordsToEnd__EndRender);
            // Each band a line of its own, and each title over the figures of its column.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.HeaderBand1, this.GroupFooterBand1, this.ColumnFooterBand1 })
                band.Height = 0.5;
            // The page header's lines: the title and the issue time, the salesperson range and the period, the note on the rate.
            this.PageHeaderBand1.Height = 1.5;
            this.Text27.Top = this.Text3.Top = 0.5;
            this.Text17.Top = 1;
            Column(15, this.Text13);
            Column(8, this.Text3);
            // The page footer: the mark, the store and the page number.
            Column(3.2, this.Text1);
            Column(17, this.Text6);
            Column(1.5, this.Text4, this.Text25, this.Text37);
            Column(8, this.Text10, this.Text9);
            Column(10, this.Text41, this.Text28, this.Text15);
            Column(12.5, this.Text44, this.Text45, this.Text23);
            Column(14, this.Text35);
            Column(15.5, this.Text18, this.Text12);
            Column(17, this.Text22, this.Text29, this.Text30);

            // The dialog, as the analytic twin's: the payment period and the salesperson range (typed or
            // picked from the look-ups); OK connects the data sources.
            this.Form1 = Named(new StiForm(), "Form1");
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(448, 288);
            this.ButtonControl1 = Named(new StiButtonControl(), "ButtonControl1");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 192, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = Named(new StiButtonControl(), "ButtonControl2");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 192, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.LabelControl5 = Named(new StiLabelControl(), "LabelControl5");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 224, 168, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";

            this.GroupBoxControl1 = Named(new StiGroupBoxControl(), "GroupBoxControl1");
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 416, 72);
            this.LabelControl3 = Named(new StiLabelControl(), "LabelControl3");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 0, 168, 16);
            this.LabelControl3.Text = "Data de Pagamento do Título";
            this.LabelControl4 = Named(new StiLabelControl(), "LabelControl4");
            this.LabelControl4.ClientRectangle = new RectangleD(16, 32, 32, 20);
            this.LabelControl4.Text = "De:";
            this.DataInicial = Named(new StiDateTimePickerControl(), "DataInicial");
            this.DataInicial.ClientRectangle = new RectangleD(64, 32, 96, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl6 = Named(new StiLabelControl(), "LabelControl6");
            this.LabelControl6.ClientRectangle = new RectangleD(240, 32, 32, 20);
            this.LabelControl6.Text = "Até:";
            this.DataFinal = Named(new StiDateTimePickerControl(), "DataFinal");
            this.DataFinal.ClientRectangle = new RectangleD(288, 32, 96, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            Place(this.GroupBoxControl1, this.Form1, this.LabelControl3, this.LabelControl4, this.DataInicial, this.LabelControl6, this.DataFinal);

            this.GroupBoxControl2 = Named(new StiGroupBoxControl(), "GroupBoxControl2");
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8, 88, 416, 96);
            this.LabelControl7 = Named(new StiLabelControl(), "LabelControl7");
            this.LabelControl7.ClientRectangle = new RectangleD(8, 0, 54, 16);
            this.LabelControl7.Text = "Vendedor";
            this.LabelControl8 = Named(new StiLabelControl(), "LabelControl8");
            this.LabelControl8.ClientRectangle = new RectangleD(16, 32, 32, 20);
            this.LabelControl8.Text = "De:";
            this.VendedorDe = Named(new StiTextBoxControl(), "VendedorDe");
            this.VendedorDe.ClientRectangle = new RectangleD(64, 32, 40, 20);
            this.VendedorDe.Text = "1";
            this.lkpVendedorDe = NewLookUp("lkpVendedorDe", this.lkpVendedorDe_SelectedIndexChanged);
            this.lkpVendedorDe.ClientRectangle = new RectangleD(120, 32, 269, 20);
            this.LabelControl9 = Named(new StiLabelControl(), "LabelControl9");
            this.LabelControl9.ClientRectangle = new RectangleD(16, 64, 32, 20);
            this.LabelControl9.Text = "Até:";
            this.VendedorAte = Named(new StiTextBoxControl(), "VendedorAte");
            this.VendedorAte.ClientRectangle = new RectangleD(64, 64, 40, 20);
            this.VendedorAte.Text = "99";
            this.lkpVendedorAte = NewLookUp("lkpVendedorAte", this.lkpVendedorAte_SelectedIndexChanged);
            this.lkpVendedorAte.ClientRectangle = new RectangleD(120, 64, 269, 20);
            Place(this.GroupBoxControl2, this.Form1, this.LabelControl7, this.LabelControl8, this.VendedorDe, this.lkpVendedorDe,
                this.LabelControl9, this.VendedorAte, this.lkpVendedorAte);
            Place(this.Form1, this.Form1, this.ButtonControl1, this.ButtonControl2, this.LabelControl5, this.GroupBoxControl1, this.GroupBoxControl2);

            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });

            this.Empresa.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)) });
            this.DataSources.Add(this.Empresa);
            this.Financeiro.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("IDLANCFIN", "IDLANCFIN", "IDLANCFIN", typeof(int)),
                new StiDataColumn("IDREF", "IDREF", "IDREF", typeof(int)),
                new StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
                new StiDataColumn("DTPGTO", "DTPGTO", "DTPGTO", typeof(DateTime)),
                new StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
                new StiDataColumn("IDLANCTELAS", "IDLANCTELAS", "IDLANCTELAS", typeof(string)),
                new StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(DateTime)),
                new StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                new StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
                new StiDataColumn("IDCAPA", "IDCAPA", "IDCAPA", typeof(int)),
                new StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
                new StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
                new StiDataColumn("PARTICIPACAO", "PARTICIPACAO", "PARTICIPACAO", typeof(decimal)),
                new StiDataColumn("ORIGEM", "ORIGEM", "ORIGEM", typeof(string)),
                new StiDataColumn("IDENTIFICACAO", "IDENTIFICACAO", "IDENTIFICACAO", typeof(int)),
                new StiDataColumn("BASECALCULO", "BASECALCULO", "BASECALCULO", typeof(decimal)),
                new StiDataColumn("VLRCOMISSAO", "VLRCOMISSAO", "VLRCOMISSAO", typeof(decimal)),
                new StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
                new StiDataColumn("COMISSAO", "COMISSAO", "COMISSAO", typeof(decimal)) });
            this.DataSources.Add(this.Financeiro);
            this.Vendedores.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)),
                new StiDataColumn("NOME", "NOME", "NOME", typeof(string)) });
            this.DataSources.Add(this.Vendedores);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "", "", false));
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.Financeiro.Connecting += new EventHandler(this.GetFinanceiro_SqlCommand);
            this.Vendedores.Connecting += new EventHandler(this.GetVendedores_SqlCommand);
        }

        private static T Named<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = Named(new StiText(), name);
            text.GetValue += getValue;
            return text;
        }

        /// <summary>A salesperson look-up: the names of Vendedores, keyed by their codes.</summary>
        private static StiLookUpBoxControl NewLookUp(string name, EventHandler selectedIndexChanged)
        {
            StiLookUpBoxControl lookUp = Named(new StiLookUpBoxControl(), name);
            lookUp.DropDownStyle = ComboBoxStyle.DropDownList;
            lookUp.ItemsBinding = "Vendedores.NOME";
            lookUp.KeysBinding = "Vendedores.CODIGO";
            lookUp.SelectedIndexChanged += selectedIndexChanged;
            return lookUp;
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
