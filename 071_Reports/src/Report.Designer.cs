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
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The designer part of Report (the folder came without one): creates the dialog, the page with its
    /// bands (customer, date, till and receipt groups over the items of Venda, the receipt's and the
    /// report's totals), the aggregates and the data sources, and wires the handlers of Report.cs.
    /// </summary>
    public partial class Report : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Consulta Itens Cupons - Cliente";
            this.Venda = new VendaDataSource();
            this.LstCliente = new LstClienteDataSource();
            this.Empresa = new EmpresaDataSource();

            // Form1: the issue dates and the customer (typed, or picked by trade name from LstCliente).
            // The captions are the report's own, from the criteria line (Text2) and the customer header (Text15).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Consulta Itens Cupons - Cliente";
            this.Form1.Size = new System.Drawing.Size(344, 176);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data De:");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 72, 16);
            this.DataEmissaoDe = NewControl(new StiDateTimePickerControl(), "DataEmissaoDe", null);
            this.DataEmissaoDe.ClientRectangle = new RectangleD(88, 8, 96, 20);
            this.DataEmissaoDe.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até:");
            this.LabelControl2.ClientRectangle = new RectangleD(192, 8, 32, 16);
            this.DataEmissaoAte = NewControl(new StiDateTimePickerControl(), "DataEmissaoAte", null);
            this.DataEmissaoAte.ClientRectangle = new RectangleD(224, 8, 96, 20);
            this.DataEmissaoAte.Format = DateTimePickerFormat.Short;
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Cod.Cliente :");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 40, 72, 16);
            this.CodCliDe = NewControl(new StiTextBoxControl(), "CodCliDe", null);
            this.CodCliDe.ClientRectangle = new RectangleD(88, 40, 96, 20);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Cliente...:");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 72, 72, 16);
            this.LkpCodCliDe = NewControl(new StiLookUpBoxControl(), "LkpCodCliDe", null);
            this.LkpCodCliDe.ClientRectangle = new RectangleD(88, 72, 232, 20);
            this.LkpCodCliDe.ItemsBinding = "LstCliente.FANTASIA";
            this.LkpCodCliDe.KeysBinding = "LstCliente.CODCLI";
            this.LkpCodCliDe.SelectedIndexChanged += new EventHandler(this.LkpCodCliDe_SelectedIndexChanged);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(120, 104, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(224, 104, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataEmissaoDe, this.LabelControl2, this.DataEmissaoAte, this.LabelControl3, this.CodCliDe,
                this.LabelControl4, this.LkpCodCliDe, this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text48.GetHyperlink += new StiValueEventHandler(this.Text48__GetHyperlink);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7, this.Text48 });

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text2 });

            // The groups, outermost first: customer, issue date, till, receipt.
            this.GroupHeaderBand1 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] { this.Text8, this.Text15, this.Text9, this.Text10 });

            this.GroupHeaderBand2 = NewBand(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text30.TextFormat = new StiDateFormatService("d", " ");
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.GroupHeaderBand2.Components.AddRange(new StiComponent[] { this.Text30, this.Text31 });

            this.GroupHeader1 = NewBand(new StiGroupHeaderBand(), "GroupHeader1");
            this.GroupHeader1.GetValue += new StiValueEventHandler(this.GroupHeader1__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.GroupHeader1.Components.AddRange(new StiComponent[] { this.Text20, this.Text16, this.Text12, this.Text35 });

            this.GroupHeader2 = NewBand(new StiGroupHeaderBand(), "GroupHeader2");
            this.GroupHeader2.GetValue += new StiValueEventHandler(this.GroupHeader2__GetValue);
            this.GroupHeader2.BeginRender += new EventHandler(this.GroupHeader2__BeginRender);
            this.GroupHeader2.Rendering += new EventHandler(this.GroupHeader2__Rendering);
            this.GroupHeader2.EndRender += new EventHandler(this.GroupHeader2__EndRender);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.GroupHeader2.Components.AddRange(new StiComponent[] {
                this.Text21, this.Text24, this.Text22, this.Text23, this.Text25, this.Text26, this.Text27, this.Text29, this.Text36,
                this.Text46, this.Text47});

            // One line per item; a cancelled item's cells turn red (the Conditions handlers).
            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Venda";
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.Text11 = NewText("Text11", this.Text11__GetValue, this.Text11_Conditions);
            this.Text14 = NewText("Text14", this.Text14__GetValue, this.Text14_Conditions);
            this.Text17 = NewText("Text17", this.Text17__GetValue, this.Text17_Conditions);
            this.Text18 = NewText("Text18", this.Text18__GetValue, this.Text18_Conditions);
            this.Text19 = NewText("Text19", this.Text19__GetValue, this.Text19_Conditions);
            this.Text28 = NewText("Text28", this.Text28__GetValue, this.Text28_Conditions);
            this.Text41 = NewText("Text41", this.Text41__GetValue, this.Text41_Conditions);
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text11, this.Text14, this.Text17, this.Text18, this.Text19, this.Text28, this.Text41});

            // The receipt's footer (the innermost group's) and the report's footer.
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] {
                this.Text34, this.Text4, this.Text3, this.Text37, this.Text38, this.Text39, this.Text40});

            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text32, this.Text33, this.Text42, this.Text43, this.Text44, this.Text45 });

            this.Page1.Components.AddRange(new StiComponent[] {
                this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.GroupHeaderBand2, this.GroupHeader1,
                this.GroupHeader2, this.DataBand1, this.GroupFooterBand1, this.FooterBand1});

            // Each band its lines, each label beside its value and each heading over the figures of its column.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand1, this.GroupHeaderBand2, this.GroupHeader1, this.DataBand1 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.GroupHeader2.Height = 1;
            this.GroupFooterBand1.Height = 1.5;
            this.FooterBand1.Height = 1.5;
            OnLine(0.5, this.Text2, this.Text22, this.Text23, this.Text25, this.Text26, this.Text27, this.Text29, this.Text36,
                this.Text39, this.Text37, this.Text44, this.Text42);
            OnLine(1, this.Text38, this.Text40, this.Text43, this.Text45);
            Column(2, this.Text8, this.Text30, this.Text16, this.Text24);
            Column(3, this.Text23, this.Text14);
            Column(3.5, this.Text9);
            Column(4, this.Text12, this.Text47);
            Column(5.5, this.Text35, this.Text46);
            Column(6, this.Text7);
            Column(10, this.Text25, this.Text17, this.Text4, this.Text39, this.Text38, this.Text32, this.Text44, this.Text43);
            Column(11, this.Text10);
            Column(12, this.Text26, this.Text18);
            Column(14, this.Text13, this.Text48, this.Text27, this.Text19, this.Text3, this.Text37, this.Text40, this.Text33, this.Text42, this.Text45);
            Column(16, this.Text29, this.Text28);
            Column(17.5, this.Text36, this.Text41);
            // The totals in the number format of money (a sum of no rows prints 0,00 as its siblings do).
            foreach (StiText total in new StiText[] { this.Text3, this.Text37, this.Text40, this.Text33, this.Text42, this.Text45 })
                total.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");

            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            SetPlace(this.Page1, this.Page1);
            SetPlace(this.Form1, this.Form1);
            this.Page1.Report = this;
            this.Form1.Report = this;
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);

            // The totals, which the receipt group's and the data band's handlers reset (Init) and feed (CalcItem).
            this.Text34_Count = new StiCountFunctionService();
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum1 = new StiSumDecimalFunctionService();
            this.Text40_Sum2 = new StiSumDecimalFunctionService();
            this.Text33_Sum = new StiSumDecimalFunctionService();
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Text45_Sum1 = new StiSumDecimalFunctionService();
            this.Text45_Sum2 = new StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text34_Count, this.Text3_Sum, this.Text37_Sum, this.Text40_Sum1, this.Text40_Sum2, this.Text33_Sum,
                this.Text42_Sum, this.Text45_Sum1, this.Text45_Sum2};
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;

            // The SQL of each source is set by its Connecting handler (Venda's from the dialog's values).
            this.DataSources.Add(this.Venda);
            this.DataSources.Add(this.LstCliente);
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Venda.Connecting += new EventHandler(this.GetVenda_SqlCommand);
            this.LstCliente.Connecting += new EventHandler(this.GetLstCliente_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue, EventHandler conditions)
        {
            StiText text = NewText(name, getValue);
            text.BeforePrint += conditions;
            return text;
        }

        private T NewBand<T>(T band, string name) where T : StiContainer
        {
            band.Name = name;
            return band;
        }

        private T NewControl<T>(T control, string name, string text) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            return control;
        }

        // Gives each component the page it stands on and the container it stands in.
        private void SetPlace(StiContainer container, StiPage page)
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
