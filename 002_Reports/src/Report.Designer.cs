using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The designer part of Report (the folder came without one): creates the dialog, the page with
    /// its bands and texts, the aggregates and the data sources, and wires the handlers of the
    /// other parts.
    /// </summary>
    public partial class Report : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "Histórico de clientes, comandas, eventos e categorias";
            this.Empresa = new EmpresaDataSource();
            this.Comandas = new ComandasDataSource();

            // Form1: the date and time range and the customer range; OK connects the data sources.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(248, 248);
            this.GroupBoxControl3 = NewControl(new StiGroupBoxControl(), "GroupBoxControl3", "", 8, 0, 224, 208);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Inicial :", 8, 24, 72, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Data Final :", 8, 56, 72, 16);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Cliente De :", 8, 88, 72, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Cliente Até :", 8, 120, 72, 16);
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report", 8, 184, 152, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null, 88, 24, 128, 20);
            this.DataInicial.Format = DateTimePickerFormat.Custom;
            this.DataInicial.CustomFormat = "dd/MM/yyyy HH:mm";
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null, 88, 56, 128, 20);
            this.DataFinal.Format = DateTimePickerFormat.Custom;
            this.DataFinal.CustomFormat = "dd/MM/yyyy HH:mm";
            this.ClienteDe = NewControl(new StiTextBoxControl(), "ClienteDe", "", 88, 88, 128, 20);
            this.ClienteAte = NewControl(new StiTextBoxControl(), "ClienteAte", "", 88, 120, 128, 20);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK", 8, 152, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar", 120, 152, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.GroupBoxControl3.Components.AddRange(new StiComponent[] {
                this.DataInicial, this.DataFinal, this.ClienteDe, this.ClienteAte, this.ButtonControl1, this.ButtonControl2,
                this.LabelControl5, this.LabelControl3, this.LabelControl1, this.LabelControl2, this.LabelControl4});
            this.Form1.Components.Add(this.GroupBoxControl3);

            // Clientes: one line per tab, grouped by entry date, with the day's totals and the totals of the period.
            this.Clientes = new StiPage();
            this.Clientes.Name = "Clientes";
            this.Clientes_Watermark = new StiWatermark();
            this.Clientes.Watermark = this.Clientes_Watermark;

            this.PageHeaderBand1 = NewBand(new StiPageHeaderBand(), "PageHeaderBand1", 1.6);
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.PageHeaderBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text27, this.Text26 });

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1", 0.8);
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.nomeFantasia = NewText("nomeFantasia", this.nomeFantasia__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7, this.nomeFantasia });

            // The group's key is the entry date (GHClientes__GetValue).
            this.GHClientes = NewBand(new StiGroupHeaderBand(), "GHClientes", 0.8);
            this.GHClientes.GetValue += new StiValueEventHandler(this.GHClientes__GetValue);
            this.GHClientes.BeginRender += new EventHandler(this.GHClientes__BeginRender);
            this.GHClientes.Rendering += new EventHandler(this.GHClientes__Rendering);
            this.GHClientes.EndRender += new EventHandler(this.GHClientes__EndRender);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.GHClientes.Components.AddRange(new StiComponent[] {
                this.Text29, this.Text3, this.Text8, this.Text14, this.Text17, this.Text39, this.Text10, this.Text11, this.Text36});

            this.DBClientes = NewBand(new StiDataBand(), "DBClientes", 0.4);
            this.DBClientes.DataSourceName = "Comandas";
            this.DBClientes.BeforePrint += new EventHandler(this.DBClientes_Conditions);
            this.DBClientes.BeginRender += new EventHandler(this.DBClientes__BeginRender);
            this.DBClientes.Rendering += new EventHandler(this.DBClientes__Rendering);
            this.DBClientes.EndRender += new EventHandler(this.DBClientes__EndRender);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.DBClientes.Components.AddRange(new StiComponent[] {
                this.Text19, this.Text18, this.Text9, this.Text1, this.Text37, this.Text38, this.Text2, this.Text4});

            this.GFClientes = NewBand(new StiGroupFooterBand(), "GFClientes", 1.2);
            this.Container1 = NewBand(new StiContainer(), "Container1", 0.4);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Container1.Components.AddRange(new StiComponent[] {
                this.Text12, this.Text24, this.Text28, this.Text33, this.Text20, this.Text23, this.Text30});
            this.Container3 = NewBand(new StiContainer(), "Container3", 0.8);
            this.Container3.Top = 0.4;
            this.Text40 = NewText("Text40", this.Text40__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.HorizontalLinePrimitive1 = NewLine("HorizontalLinePrimitive1");
            this.HorizontalLinePrimitive2 = NewLine("HorizontalLinePrimitive2");
            this.HorizontalLinePrimitive3 = NewLine("HorizontalLinePrimitive3");
            this.HorizontalLinePrimitive4 = NewLine("HorizontalLinePrimitive4");
            this.HorizontalLinePrimitive10 = NewLine("HorizontalLinePrimitive10");
            this.Container3.Components.AddRange(new StiComponent[] {
                this.Text40, this.Text43, this.Text44, this.Text45, this.Text41, this.Text42, this.Text46, this.Text47, this.Text48, this.Text50,
                this.HorizontalLinePrimitive1, this.HorizontalLinePrimitive2, this.HorizontalLinePrimitive3, this.HorizontalLinePrimitive4,
                this.HorizontalLinePrimitive10});
            this.GFClientes.Components.AddRange(new StiComponent[] { this.Container1, this.Container3 });

            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1", 1.2);
            this.Container2 = NewBand(new StiContainer(), "Container2", 0.4);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Container2.Components.AddRange(new StiComponent[] {
                this.Text21, this.Text22, this.Text25, this.Text31, this.Text32, this.Text34, this.Text35});
            this.Container4 = NewBand(new StiContainer(), "Container4", 0.8);
            this.Container4.Top = 0.4;
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text57 = NewText("Text57", this.Text57__GetValue);
            this.Text58 = NewText("Text58", this.Text58__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text49 = NewText("Text49", this.Text49__GetValue);
            this.HorizontalLinePrimitive5 = NewLine("HorizontalLinePrimitive5");
            this.HorizontalLinePrimitive6 = NewLine("HorizontalLinePrimitive6");
            this.HorizontalLinePrimitive7 = NewLine("HorizontalLinePrimitive7");
            this.HorizontalLinePrimitive8 = NewLine("HorizontalLinePrimitive8");
            this.HorizontalLinePrimitive9 = NewLine("HorizontalLinePrimitive9");
            this.HorizontalLinePrimitive11 = NewLine("HorizontalLinePrimitive11");
            this.Container4.Components.AddRange(new StiComponent[] {
                this.Text51, this.Text53, this.Text54, this.Text55, this.Text56, this.Text57, this.Text58, this.Text15, this.Text16, this.Text49,
                this.HorizontalLinePrimitive5, this.HorizontalLinePrimitive6, this.HorizontalLinePrimitive7, this.HorizontalLinePrimitive8,
                this.HorizontalLinePrimitive9, this.HorizontalLinePrimitive11});
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Container2, this.Container4 });

            this.Clientes.Components.AddRange(new StiComponent[] {
                this.PageHeaderBand1, this.PageFooterBand1, this.GHClientes, this.DBClientes, this.GFClientes, this.FooterBand1});
            // Each heading over the figures of its column, the counts of the paying customers under their labels,
            // the titles of the lines at their left.
            OnLine(0.4, this.Text29, this.Text39, this.Text8, this.Text3, this.Text17, this.Text14, this.Text10, this.Text11,
                this.Text50, this.Text43, this.Text45, this.Text42, this.Text47, this.Text49, this.Text51, this.Text53, this.Text55, this.Text57);
            OnLine(0.8, this.Text27);
            OnLine(1.2, this.Text26);
            Column(15, this.Text13);
            Column(3.2, this.nomeFantasia, this.Text33, this.Text31);
            Column(17, this.Text6);
            Column(1.4, this.Text39, this.Text18);
            Column(6.6, this.Text8, this.Text9);
            Column(7.6, this.Text3, this.Text1, this.Text23, this.Text34);
            Column(9.2, this.Text17, this.Text37);
            Column(12.2, this.Text14, this.Text38);
            Column(15.2, this.Text10, this.Text2, this.Text24, this.Text22);
            Column(17.2, this.Text11, this.Text4, this.Text28, this.Text25);
            Column(5.4, this.Text20, this.Text32);
            Column(9.8, this.Text30, this.Text35);
            Column(4, this.Text40, this.Text43, this.Text15, this.Text51);
            Column(8, this.Text44, this.Text45, this.Text16, this.Text53);
            Column(12.5, this.Text41, this.Text42, this.Text54, this.Text55);
            Column(15.5, this.Text46, this.Text47, this.Text56, this.Text57);
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Clientes });
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Clientes, this.Clientes);
            this.Form1.Report = this;
            this.Clientes.Report = this;
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);

            // The totals that the band handlers reset (Init) and feed (CalcItem).
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text28_Sum = new StiSumDecimalFunctionService();
            this.Text33_CountDistinct = new StiCountDistinctFunctionService();
            this.Text20_CountDistinct = new StiCountDistinctFunctionService();
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.Text30_Sum = new StiSumDecimalFunctionService();
            this.Text43_Sum = new StiSumDecimalFunctionService();
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.Text42_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text31_CountDistinct = new StiCountDistinctFunctionService();
            this.Text32_CountDistinct = new StiCountDistinctFunctionService();
            this.Text34_Sum = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text53_Sum = new StiSumDecimalFunctionService();
            this.Text55_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text24_Sum, this.Text28_Sum, this.Text33_CountDistinct, this.Text20_CountDistinct, this.Text23_Sum, this.Text30_Sum,
                this.Text43_Sum, this.Text45_Sum, this.Text42_Sum, this.Text47_Sum, this.Text22_Sum, this.Text25_Sum,
                this.Text31_CountDistinct, this.Text32_CountDistinct, this.Text34_Sum, this.Text35_Sum, this.Text51_Sum,
                this.Text53_Sum, this.Text55_Sum, this.Text57_Sum};
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.Empresa);
            this.DataSources.Add(this.Comandas);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.Comandas.Connecting += new EventHandler(this.GetComandas_SqlCommand);
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private StiHorizontalLinePrimitive NewLine(string name)
        {
            StiHorizontalLinePrimitive line = new StiHorizontalLinePrimitive();
            line.Name = name;
            return line;
        }

        private T NewBand<T>(T band, string name, double height) where T : StiContainer
        {
            band.Name = name;
            band.Height = height;
            return band;
        }

        private T NewControl<T>(T control, string name, string text, int left, int top, int width, int height) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            control.Location = new System.Drawing.Point(left, top);
            control.Size = new System.Drawing.Size(width, height);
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
