/*
 * Builds a listing of settled receivables in code. InitializeComponent creates the data sources,
 * the relations, the bands with their texts and the criteria form, and wires them to the handlers
 * below. After OK connects the dictionary, DataBand1 walks Financeiro sorted by account, payment
 * date and title number, and the group header breaks on IDPLANOCONTAS. Both totals follow one
 * pattern: BeginRender resets a sum, Rendering adds each row's VLRRATEIO, and EndRender gives the
 * text a deferred getter that formats the finished sum.
 */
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

    /// <summary>
    /// The report around the folder's data sources (the folder came with them alone): the settled
    /// receivable split lines of the period, grouped by account, with each account's total and the
    /// period's total, and the criteria dialog whose controls the Financeiro query reads.
    /// </summary>
    public partial class Títulos_Recebidos_por_Plano_Contas : StiReport
    {
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiText Text2;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text3;
        public StiDataBand DataBand1;
        public StiText Text4;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text8;
        /// <summary>
        /// Feeds Text8; it is reset, filled and read by GroupHeaderBand1's three handlers.
        /// </summary>
        public StiSumDecimalFunctionService Text8_Sum;
        public StiFooterBand FooterBand1;
        public StiText Text9;
        /// <summary>
        /// Feeds Text9; it is reset, filled and read by DataBand1's three handlers, so it spans
        /// every account.
        /// </summary>
        public StiSumDecimalFunctionService Text9_Sum;
        public StiForm Form1;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl CodCliDe;
        public StiTextBoxControl CodCliAte;
        public StiTextBoxControl FormaDe;
        public StiTextBoxControl FormaAte;
        public StiTextBoxControl OpeFinDe;
        public StiTextBoxControl OpeFinAte;
        public StiTextBoxControl CodPlanoContaDe;
        public StiTextBoxControl CodPlanoContaAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiLabelControl LabelControl10;
        /// <summary>
        /// Joins each Financeiro row to its account by IDPLANOCONTAS, which is where Text3 gets the
        /// account's code and description.
        /// </summary>
        public StiDataRelation ParentLstPlanoContas;
        /// <summary>
        /// Joins each Financeiro row to its client by CODCLI, which is where Text6 gets
        /// RAZAOSOCIAL.
        /// </summary>
        public StiDataRelation ParentLstCli;
        public FinanceiroDataSource Financeiro;
        public LstPlanoContasDataSource LstPlanoContas;
        public LstCliDataSource LstCli;
        public EmpresaDataSource Empresa;

        public Títulos_Recebidos_por_Plano_Contas()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The data sources are created before the relations that take them, and each text is
        /// created before the Add that places it in its band.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Títulos_Recebidos_por_Plano_Contas";
            this.ReportAlias = "Títulos Recebidos por Plano Contas";
            this.Financeiro = new FinanceiroDataSource();
            this.LstPlanoContas = new LstPlanoContasDataSource();
            this.LstCli = new LstCliDataSource();
            this.Empresa = new EmpresaDataSource();
            // GetParentData looks the relations up by these names.
            this.ParentLstPlanoContas = new StiDataRelation("LstPlanoContas", "LstPlanoContas", "LstPlanoContas", this.LstPlanoContas, this.Financeiro, new string[] { "IDPLANOCONTAS" }, new string[] { "IDPLANOCONTAS" });
            this.ParentLstCli = new StiDataRelation("LstCli", "LstCli", "LstCli", this.LstCli, this.Financeiro, new string[] { "CODCLI" }, new string[] { "CODCLI" });
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.ReportTitleBand1 = Add(new StiReportTitleBand(), "ReportTitleBand1", this.Text1, this.Text2);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            // The account's line, then the column headings, as 004's (Títulos Pagos por Plano Contas).
            StiText account = Label("Text13", "Plano Conta ..:"), number = Label("Text14", "Nr. Título"), date = Label("Text15", "Dt.Pagamento"),
                client = Label("Text16", "Cliente"), amount = Label("Text17", "Vlr. Rateio");
            // The totals' labels and the page footer, as 004's.
            StiText accountTotal = Label("Text18", "Total Plano Conta..:"), total = Label("Text19", "Totalizador Geral..:"),
                company = Label("Text10", "{Empresa.CODLOJA} - {Empresa.FANTASIA}"),
                copyright = Label("Text11", "(c) Vendor Solus Report\r\nReport Version 1.0"), pages = Label("Text12", "{PageNofM}");
            this.GroupHeaderBand1 = Add(new StiGroupHeaderBand(), "GroupHeaderBand1", account, this.Text3, number, date, client, amount);
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.DataBand1 = Add(new StiDataBand(), "DataBand1", this.Text4, this.Text5, this.Text6, this.Text7);
            this.DataBand1.DataSourceName = "Financeiro";
            this.DataBand1.Sort = new string[] { "ASC", "IDPLANOCONTAS", "ASC", "DTPGTO", "ASC", "NRTITULO" };
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.GroupFooterBand1 = Add(new StiGroupFooterBand(), "GroupFooterBand1", accountTotal, this.Text8);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text9_Sum = new StiSumDecimalFunctionService();
            this.FooterBand1 = Add(new StiFooterBand(), "FooterBand1", total, this.Text9);
            StiPageFooterBand pageFooter = Add(new StiPageFooterBand(), "PageFooterBand1", company, copyright, pages);
            this.Page1 = Add(new StiPage(), "Page1", pageFooter, this.ReportTitleBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1);
            // Each band a line (the account's header two), each heading over its column, each label beside its total.
            foreach (StiBand band in new StiBand[] { this.ReportTitleBand1, this.DataBand1, this.GroupFooterBand1, this.FooterBand1, pageFooter })
                band.Height = 0.5;
            this.GroupHeaderBand1.Height = 1;
            OnLine(0.5, number, date, client, amount);
            Column(3, this.Text3, date, this.Text5);
            Column(6, client, this.Text6, copyright);
            Column(11, this.Text2, accountTotal, total);
            Column(15, amount, this.Text7, this.Text8, this.Text9, pages);
            this.DataInicial = Named(new StiDateTimePickerControl(), "DataInicial");
            this.DataInicial.ClientRectangle = new RectangleD(120, 8, 96, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl1 = Named(new StiLabelControl(), "LabelControl1");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 104, 16);
            this.LabelControl1.Text = "Data Pgto. Inicial :";
            this.DataFinal = Named(new StiDateTimePickerControl(), "DataFinal");
            this.DataFinal.ClientRectangle = new RectangleD(120, 40, 96, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = Named(new StiLabelControl(), "LabelControl2");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 104, 16);
            this.LabelControl2.Text = "Data Pgto. Final : ";
            this.CodCliDe = Named(new StiTextBoxControl(), "CodCliDe");
            this.CodCliDe.ClientRectangle = new RectangleD(120, 72, 96, 20);
            this.LabelControl3 = Named(new StiLabelControl(), "LabelControl3");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 104, 16);
            this.LabelControl3.Text = "Cliente De:";
            this.CodCliAte = Named(new StiTextBoxControl(), "CodCliAte");
            this.CodCliAte.ClientRectangle = new RectangleD(120, 104, 96, 20);
            this.LabelControl4 = Named(new StiLabelControl(), "LabelControl4");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 104, 16);
            this.LabelControl4.Text = "Cliente Até:";
            this.FormaDe = Named(new StiTextBoxControl(), "FormaDe");
            this.FormaDe.ClientRectangle = new RectangleD(120, 136, 96, 20);
            this.LabelControl5 = Named(new StiLabelControl(), "LabelControl5");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 136, 104, 16);
            this.LabelControl5.Text = "Forma Pgto. De:";
            this.FormaAte = Named(new StiTextBoxControl(), "FormaAte");
            this.FormaAte.ClientRectangle = new RectangleD(120, 168, 96, 20);
            this.LabelControl6 = Named(new StiLabelControl(), "LabelControl6");
            this.LabelControl6.ClientRectangle = new RectangleD(8, 168, 104, 16);
            this.LabelControl6.Text = "Forma Pgto. Até:";
            this.OpeFinDe = Named(new StiTextBoxControl(), "OpeFinDe");
            this.OpeFinDe.ClientRectangle = new RectangleD(120, 200, 96, 20);
            this.LabelControl7 = Named(new StiLabelControl(), "LabelControl7");
            this.LabelControl7.ClientRectangle = new RectangleD(8, 200, 104, 16);
            this.LabelControl7.Text = "Oper. Financ. De:";
            this.OpeFinAte = Named(new StiTextBoxControl(), "OpeFinAte");
            this.OpeFinAte.ClientRectangle = new RectangleD(120, 232, 96, 20);
            this.LabelControl8 = Named(new StiLabelControl(), "LabelControl8");
            this.LabelControl8.ClientRectangle = new RectangleD(8, 232, 104, 16);
            this.LabelControl8.Text = "Oper. Financ. Até:";
            this.CodPlanoContaDe = Named(new StiTextBoxControl(), "CodPlanoContaDe");
            this.CodPlanoContaDe.ClientRectangle = new RectangleD(120, 264, 96, 20);
            this.LabelControl9 = Named(new StiLabelControl(), "LabelControl9");
            this.LabelControl9.ClientRectangle = new RectangleD(8, 264, 104, 16);
            this.LabelControl9.Text = "Plano Conta De:";
            this.CodPlanoContaAte = Named(new StiTextBoxControl(), "CodPlanoContaAte");
            this.CodPlanoContaAte.ClientRectangle = new RectangleD(120, 296, 96, 20);
            this.LabelControl10 = Named(new StiLabelControl(), "LabelControl10");
            this.LabelControl10.ClientRectangle = new RectangleD(8, 296, 104, 16);
            this.LabelControl10.Text = "Plano Conta Até:";
            this.ButtonControl1 = Named(new StiButtonControl(), "ButtonControl1");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 328, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = Named(new StiButtonControl(), "ButtonControl2");
            this.ButtonControl2.ClientRectangle = new RectangleD(120, 328, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.Form1 = Add(new StiForm(), "Form1", this.DataInicial, this.DataFinal, this.CodCliDe, this.CodCliAte, this.FormaDe, this.FormaAte,
                this.OpeFinDe, this.OpeFinAte, this.CodPlanoContaDe, this.CodPlanoContaAte, this.ButtonControl1, this.ButtonControl2,
                this.LabelControl1, this.LabelControl2, this.LabelControl3, this.LabelControl4, this.LabelControl5, this.LabelControl6,
                this.LabelControl7, this.LabelControl8, this.LabelControl9, this.LabelControl10);
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(240, 400);
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            this.DataSources.Add(this.Financeiro);
            this.DataSources.Add(this.LstPlanoContas);
            this.DataSources.Add(this.LstCli);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Relations.Add(this.ParentLstPlanoContas);
            this.Dictionary.Relations.Add(this.ParentLstCli);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Financeiro.Connecting += new EventHandler(this.GetFinanceiro_SqlCommand);
            this.LstPlanoContas.Connecting += new EventHandler(this.GetLstPlanoContas_SqlCommand);
            this.LstCli.Connecting += new EventHandler(this.GetLstCli_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        /// <summary>
        /// Returns the component it names, so creating, naming and assigning fit in one expression.
        /// </summary>
        private static T Named<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
        }

        /// <summary>
        /// Names a band, page or form and appends its children in argument order.
        /// </summary>
        private static T Add<T>(T container, string name, params StiComponent[] components) where T : StiContainer
        {
            Named(container, name).Components.AddRange(components);
            return container;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            var text = Named(new StiText(), name);
            text.GetValue += getValue;
            return text;
        }

        /// <summary>A heading or label: a text printing the words it is made with.</summary>
        private static StiText Label(string name, string text)
        {
            var label = Named(new StiText(), name);
            label.Text = text;
            return label;
        }

        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connecting lets each data source's Connecting handler run with the dialog's values
            // as they stand when OK is pressed.
            this.Dictionary.Connect();
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Títulos Recebidos por Plano Contas";
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Both ends of the chosen range print as day/month with a two-digit year.
            e.Value = "Data De: " + DataInicial.Value.ToString("dd/MM/yy") + " - Até: " + DataFinal.Value.ToString("dd/MM/yy");
        }

        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            // A new header, and a new account total, starts whenever IDPLANOCONTAS changes between
            // consecutive rows. The Sort puts it first so that each account's rows are adjacent.
            e.Value = this.Financeiro.IDPLANOCONTAS;
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Financeiro.IDPLANOCONTAS + " - " + this.Financeiro.LstPlanoContas.CODPLANOCONTAS + " - " + this.Financeiro.LstPlanoContas.DESCRICAO;
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Financeiro.NRTITULO;
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Uses a four-digit year, unlike the period shown in the title.
            e.Value = this.ToString(sender, this.Financeiro.DTPGTO.ToString("dd/MM/yyyy"), true);
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Financeiro.CODCLI + " - " + this.Financeiro.LstCli.RAZAOSOCIAL;
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            // N2 follows the current culture. Under en-US, 1234.5 prints as 1,234.50.
            e.Value = this.Financeiro.VLRRATEIO.ToString("N2");
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The empty value is a placeholder kept on the printed page. Its group's EndRender
            // later replaces it with the finished sum, which is not known yet when this runs.
            e.Value = "";
            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(StiComponent sender)
        {
            // ChangeType turns the sum's boxed result into a decimal. For example, rows of 10.00
            // and 5.50 print 15.50.
            return ((decimal)ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true)).ToString("N2");
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "";
            // This is the same placeholder as Text8's, filled in by DataBand1__EndRender.
            e.StoreToPrinted = true;
        }

        public string Text9_GetValue_End(StiComponent sender)
        {
            return ((decimal)ChangeType(this.Text9_Sum.GetValue(), typeof(decimal), true)).ToString("N2");
        }

        /// <summary>Each account's total restarts with its group and adds up its split lines.</summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text8_Sum.Init();
            // Clearing the text drops the previous account's total, so the new group shows nothing
            // until its EndRender.
            this.Text8.TextValue = "";
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            // This adds the same figure Text7 prints, so the total matches the column above it.
            this.Text8_Sum.CalcItem(this.Financeiro.VLRRATEIO);
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            // The getter runs when the printed text is resolved, after every row of the group has
            // been added.
            this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // This runs once for the whole band rather than per account.
            this.Text9_Sum.Init();
            this.Text9.TextValue = "";
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            this.Text9_Sum.CalcItem(this.Financeiro.VLRRATEIO);
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            // This uses the same deferral as Text8, so the footer receives the sum of all rows of
            // the period.
            this.Text9.SetText(new StiGetValue(this.Text9_GetValue_End));
        }
    }
}
