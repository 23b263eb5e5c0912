using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    /// <summary>
    /// The rest of the CF-e (SAT) "mapa resumo", whose folder held only its data sources (Report.cs):
    /// the dialog with the period and the PDV range, and one page listing, by device serial and day,
    /// the sales of each tax rate and CST with the tax they carry, then the gross, net and cancelled totals.
    /// </summary>
    public partial class Relatório : StiReport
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
        public StiText Text11;
        public StiDataBand DataBand1;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        public StiText Text18;
        public StiHeaderBand HeaderBand2;
        public StiText Text19;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiDataBand DataBand2;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text27;
        public StiText Text28;
        public Relatório.EmpresaDataSource Empresa;
        public Relatório.TotalizadoresDataSource Totalizadores;
        public Relatório.TotaisDataSource Totais;

        public Relatório()
        {
            this.InitializeComponent();
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Período: " + DataInicial.Value.ToString("dd/MM/yyyy") + " a " + DataFinal.Value.ToString("dd/MM/yyyy") +
                "  -  PDV: " + NumeroPdv(txtPdvDe.Text) + " a " + NumeroPdv(txtPdvAte.Text);
        }

        /// <summary>The rate as a percentage (the query gives it divided by 100).</summary>
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Totalizadores.PERCENTUAL * 100));
        }

        /// <summary>The tax on the rate's sales of the day.</summary>
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Totalizadores.VLRTOTAL * Totalizadores.PERCENTUAL));
        }

        private void InitializeComponent()
        {
            this.ReportName = "Relatório";
            this.ReportAlias = "PDV - Mapa Resumo CF-e SAT";
            this.Empresa = new EmpresaDataSource();
            this.Totalizadores = new TotalizadoresDataSource();
            this.Totais = new TotaisDataSource();

            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(232, 200);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Inicial :", 8, 16, 72, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Data Final :", 8, 48, 72, 16);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "PDV De :", 8, 80, 72, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "PDV Até :", 8, 112, 72, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null, 88, 16, 120, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null, 88, 48, 120, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.txtPdvDe = NewControl(new StiTextBoxControl(), "txtPdvDe", "1", 88, 80, 120, 20);
            this.txtPdvAte = NewControl(new StiTextBoxControl(), "txtPdvAte", "199", 88, 112, 120, 20);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK", 8, 144, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar", 112, 144, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.LabelControl2, this.LabelControl3, this.LabelControl4, this.DataInicial, this.DataFinal,
                this.txtPdvDe, this.txtPdvAte, this.ButtonControl1, this.ButtonControl2});

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.PageHeaderBand1 = NewBand(new StiPageHeaderBand(), "PageHeaderBand1");
            this.Text1 = NewText("Text1", "PDV - MAPA RESUMO CF-e SAT");
            this.Text2 = NewText("Text2", "{Empresa.CODLOJA} - {Empresa.FANTASIA}");
            this.Text3 = NewText("Text3", "{Empresa.RAZAOSOCIAL}  -  CNPJ: {Empresa.CNPJ}");
            this.Text4 = NewText("Text4", null);
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.PageHeaderBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text3, this.Text4 });

            // Totalizadores: one line per serial, day, tax rate and CST.
            this.HeaderBand1 = NewBand(new StiHeaderBand(), "HeaderBand1");
            this.Text5 = NewText("Text5", "Nº Série");
            this.Text6 = NewText("Text6", "Data");
            this.Text7 = NewText("Text7", "Totalizador");
            this.Text8 = NewText("Text8", "CST");
            this.Text9 = NewText("Text9", "Alíq. %");
            this.Text10 = NewText("Text10", "Valor");
            this.Text11 = NewText("Text11", "Imposto");
            this.HeaderBand1.Components.AddRange(new StiComponent[] { this.Text5, this.Text6, this.Text7, this.Text8, this.Text9, this.Text10, this.Text11 });
            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Totalizadores";
            this.Text12 = NewText("Text12", "{Totalizadores.NUMSERIE}");
            this.Text13 = NewText("Text13", "{Totalizadores.DTEMISSAO}");
            this.Text13.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.Text14 = NewText("Text14", "{Totalizadores.TOTALIZADOR}");
            this.Text15 = NewText("Text15", "{Totalizadores.CST}");
            this.Text16 = NewText("Text16", null);
            this.Text16.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.Text17 = NewText("Text17", "{Totalizadores.VLRTOTAL}");
            this.Text17.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.Text18 = NewText("Text18", null);
            this.Text18.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text12, this.Text13, this.Text14, this.Text15, this.Text16, this.Text17, this.Text18});

            // Totais: the gross, net and cancelled values of each serial and day.
            this.HeaderBand2 = NewBand(new StiHeaderBand(), "HeaderBand2");
            this.Text19 = NewText("Text19", "Nº Série");
            this.Text20 = NewText("Text20", "Data");
            this.Text21 = NewText("Text21", "Totais");
            this.Text22 = NewText("Text22", "Valor");
            this.HeaderBand2.Components.AddRange(new StiComponent[] { this.Text19, this.Text20, this.Text21, this.Text22 });
            this.DataBand2 = NewBand(new StiDataBand(), "DataBand2");
            this.DataBand2.DataSourceName = "Totais";
            this.Text23 = NewText("Text23", "{Totais.NUMSERIE}");
            this.Text24 = NewText("Text24", "{Totais.DTEMISSAO}");
            this.Text24.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.Text25 = NewText("Text25", "{Totais.TOTALIZADOR}");
            this.Text26 = NewText("Text26", "{Totais.VLRTOTAL}");
            this.Text26.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, "");
            this.DataBand2.Components.AddRange(new StiComponent[] { this.Text23, this.Text24, this.Text25, this.Text26 });

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text27 = NewText("Text27", "Emissão: {Time}");
            this.Text28 = NewText("Text28", "{PageNofM}");
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text27, this.Text28 });

            this.Page1.Components.AddRange(new StiComponent[] {
                this.PageHeaderBand1, this.HeaderBand1, this.DataBand1, this.HeaderBand2, this.DataBand2, this.PageFooterBand1});
            // Each band a line (the header a line per text, the totals' headings after a blank line), each heading
            // over the figures of its column.
            this.PageHeaderBand1.Height = 1.5;
            this.HeaderBand2.Height = 1;
            foreach (StiBand band in new StiBand[] { this.HeaderBand1, this.DataBand1, this.DataBand2, this.PageFooterBand1 })
                band.Height = 0.5;
            OnLine(0.5, this.Text3, this.Text19, this.Text20, this.Text21, this.Text22);
            OnLine(1, this.Text4);
            Column(13, this.Text2);
            Column(2.4, this.Text6, this.Text13, this.Text20, this.Text24);
            Column(4.6, this.Text7, this.Text14, this.Text21, this.Text25);
            Column(7.6, this.Text8, this.Text15);
            Column(9, this.Text9, this.Text16);
            Column(11, this.Text10, this.Text17, this.Text22, this.Text26);
            Column(13, this.Text11, this.Text18);
            Column(17, this.Text28);
            this.Pages.AddRange(new StiPage[] { this.Form1, this.Page1 });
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

        private static T NewControl<T>(T control, string name, string text, int left, int top, int width, int height) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            control.Location = new System.Drawing.Point(left, top);
            control.Size = new System.Drawing.Size(width, height);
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
