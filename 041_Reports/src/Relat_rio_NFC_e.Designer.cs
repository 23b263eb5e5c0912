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
    /// The rest of the NFC-e (model 65) totalizers summary, whose folder held only its data sources: the dialog
    /// with the period and the PDV range, and one page listing, by day, the sales of each tax rate and CST with
    /// the tax they carry, then the gross, cancelled and net totals of each day.
    /// </summary>
    public partial class Relatório_NFC_e : StiReport
    {
        public StiForm Form1;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl txtPdvDe;
        public StiTextBoxControl txtPdvAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiPage Page1;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiText Text4;
        public StiHeaderBand HeaderBand1;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiText Text9;
        public StiText Text10;
        public StiDataBand DataBand1;
        public StiText Text11;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiHeaderBand HeaderBand2;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiDataBand DataBand2;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text23;
        public StiText Text24;
        public Relatório_NFC_e.EmpresaDataSource Empresa;
        public Relatório_NFC_e.TotalizadoresDataSource Totalizadores;
        public Relatório_NFC_e.TotaisDataSource Totais;

        public Relatório_NFC_e()
        {
            this.InitializeComponent();
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Período: " + DataInicial.Value.ToString("dd/MM/yyyy") + " a " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "  -  PDV: " + txtPdvDe.Text + " a " + txtPdvAte.Text;
        }

        /// <summary>The rate as a percentage (the query gives it divided by 100).</summary>
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text14.TextFormat.Format(CheckExcelValue(sender, Totalizadores.PERCENTUAL * 100));
        }

        /// <summary>The tax on the rate's sales of the day.</summary>
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Totalizadores.VLRTOTAL * Totalizadores.PERCENTUAL));
        }

        private void InitializeComponent()
        {
            this.ReportName = "Relatório NFC-e";
            this.ReportAlias = "PDV - Vendas NFC-e - Totalizadores - Resumo";
            this.Empresa = new EmpresaDataSource();
            this.Totalizadores = new TotalizadoresDataSource();
            this.Totais = new TotaisDataSource();

            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(232, 200);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Inicial :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 72, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null);
            this.DataInicial.ClientRectangle = new RectangleD(88, 8, 120, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Data Final :");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 72, 16);
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null);
            this.DataFinal.ClientRectangle = new RectangleD(88, 40, 120, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "PDV De :");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 72, 16);
            this.txtPdvDe = NewControl(new StiTextBoxControl(), "txtPdvDe", null);
            this.txtPdvDe.ClientRectangle = new RectangleD(88, 72, 120, 20);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "PDV Até :");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 72, 16);
            this.txtPdvAte = NewControl(new StiTextBoxControl(), "txtPdvAte", null);
            this.txtPdvAte.ClientRectangle = new RectangleD(88, 104, 120, 20);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 136, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 136, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DataInicial, this.LabelControl2, this.DataFinal, this.LabelControl3, this.txtPdvDe,
                this.LabelControl4, this.txtPdvAte, this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageHeaderBand1 = NewBand(new StiPageHeaderBand(), "PageHeaderBand1");
            this.Text1 = NewText("Text1", "PDV - VENDAS NFC-e - TOTALIZADORES - RESUMO");
            this.Text2 = NewText("Text2", "{Empresa.CODLOJA} - {Empresa.FANTASIA}");
            this.Text3 = NewText("Text3", "{Empresa.RAZAOSOCIAL}  -  CNPJ: {Empresa.CNPJ}");
            this.Text4 = NewText("Text4", null);
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.PageHeaderBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text3, this.Text4 });

            // Totalizadores: one line per day, tax rate and CST.
            this.HeaderBand1 = NewBand(new StiHeaderBand(), "HeaderBand1");
            this.Text5 = NewText("Text5", "Data");
            this.Text6 = NewText("Text6", "Totalizador");
            this.Text7 = NewText("Text7", "CST");
            this.Text8 = NewText("Text8", "Alíq. %");
            this.Text9 = NewText("Text9", "Valor");
            this.Text10 = NewText("Text10", "Imposto");
            this.HeaderBand1.Components.AddRange(new StiComponent[] { this.Text5, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10 });
            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Totalizadores";
            this.Text11 = NewText("Text11", "{Totalizadores.DTEMISSAO}");
            this.Text11.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.Text12 = NewText("Text12", "{Totalizadores.TOTALIZADOR}");
            this.Text13 = NewText("Text13", "{Totalizadores.CST}");
            this.Text14 = NewText("Text14", null);
            this.Text14.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.Text15 = NewText("Text15", "{Totalizadores.VLRTOTAL}");
            this.Text15.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.Text16 = NewText("Text16", null);
            this.Text16.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text11, this.Text12, this.Text13, this.Text14, this.Text15, this.Text16 });

            // Totais: the gross, cancelled and net values of each day.
            this.HeaderBand2 = NewBand(new StiHeaderBand(), "HeaderBand2");
            this.Text17 = NewText("Text17", "Data");
            this.Text18 = NewText("Text18", "Totais");
            this.Text19 = NewText("Text19", "Valor");
            this.HeaderBand2.Components.AddRange(new StiComponent[] { this.Text17, this.Text18, this.Text19 });
            this.DataBand2 = NewBand(new StiDataBand(), "DataBand2");
            this.DataBand2.DataSourceName = "Totais";
            this.Text20 = NewText("Text20", "{Totais.DTEMISSAO}");
            this.Text20.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.Text21 = NewText("Text21", "{Totais.TOTALIZADOR}");
            this.Text22 = NewText("Text22", "{Totais.VLRTOTAL}");
            this.Text22.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.DataBand2.Components.AddRange(new StiComponent[] { this.Text20, this.Text21, this.Text22 });

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text23 = NewText("Text23", "Emissão: {Time}");
            this.Text24 = NewText("Text24", "{PageNofM}");
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text23, this.Text24 });

            this.Page1.Components.AddRange(new StiComponent[] {
                this.PageHeaderBand1, this.HeaderBand1, this.DataBand1, this.HeaderBand2, this.DataBand2, this.PageFooterBand1});
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
            // Each band its lines, and each heading over the figures of its column.
            this.PageHeaderBand1.Height = 2;
            foreach (StiBand band in new StiBand[] { this.HeaderBand1, this.DataBand1, this.HeaderBand2, this.DataBand2, this.PageFooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text2);
            OnLine(1, this.Text3);
            OnLine(1.5, this.Text4);
            Column(2.5, this.Text6, this.Text12, this.Text18, this.Text21);
            Column(6, this.Text7, this.Text13);
            Column(8, this.Text8, this.Text14);
            Column(10.5, this.Text9, this.Text15, this.Text19, this.Text22);
            Column(13, this.Text10, this.Text16);
            Column(16, this.Text24);
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.Page1, this.Page1);

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.Add(this.Empresa);
            this.DataSources.Add(this.Totalizadores);
            this.DataSources.Add(this.Totais);
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.Totalizadores.Connecting += new EventHandler(this.GetTotalizadores_SqlCommand);
            this.Totais.Connecting += new EventHandler(this.GetTotais_SqlCommand);
        }

        private static StiText NewText(string name, string text)
        {
            StiText component = new StiText();
            component.Name = name;
            component.Text = text;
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
