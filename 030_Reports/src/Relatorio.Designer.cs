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
    /// The designer part of Relatório (the folder came without one): creates the dialog, the page of closing
    /// days with its two sub-reports (the day's closing items, and the day's payment methods with the cash
    /// summary), the data sources and their relations, and wires the handlers of the other parts.
    /// </summary>
    public partial class Relatório : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Relatório";
            this.ReportAlias = "PDV - Resumo do Fechamento de Caixa - Recarga de Celular";
            this.Fechamento = new FechamentoDataSource();
            this.Empresa = new EmpresaDataSource();
            this.ItemFechamento = new ItemFechamentoDataSource();
            this.Forma = new FormaDataSource();
            this.RecargaBaixaTitulo = new RecargaBaixaTituloDataSource();
            this.Abertura = new AberturaDataSource();

            // Form1: the closing days' range; OK connects the data sources.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(232, 152);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Movto. De:");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 88, 16);
            this.DtMovtoDe = NewControl(new StiDateTimePickerControl(), "DtMovtoDe", null);
            this.DtMovtoDe.ClientRectangle = new RectangleD(104, 8, 104, 20);
            this.DtMovtoDe.Format = DateTimePickerFormat.Short;
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até:");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 88, 16);
            this.DtMovtoAte = NewControl(new StiDateTimePickerControl(), "DtMovtoAte", null);
            this.DtMovtoAte.ClientRectangle = new RectangleD(104, 40, 104, 20);
            this.DtMovtoAte.Format = DateTimePickerFormat.Short;
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 72, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 72, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 104, 152, 16);
            this.Form1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DtMovtoDe, this.LabelControl2, this.DtMovtoAte, this.ButtonControl1, this.ButtonControl2,
                this.LabelControl5});

            // Page1: a line per closing day, with the day's items and payment methods as sub-reports.
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text33.GetHyperlink += new StiValueEventHandler(this.Text33__GetHyperlink);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text36.GetHyperlink += new StiValueEventHandler(this.Text36__GetHyperlink);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text32, this.Text33, this.Text36, this.Text20 });

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text9 });

            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Fechamento";
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("dd/MM/yyyy", "");
            this.SubReport2 = NewBand(new StiSubReport(), "SubReport2");
            this.SubReport1 = NewBand(new StiSubReport(), "SubReport1");
            this.HorizontalLinePrimitive1 = new StiHorizontalLinePrimitive();
            this.HorizontalLinePrimitive1.Name = "HorizontalLinePrimitive1";
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text30, this.Text31, this.SubReport2, this.SubReport1, this.HorizontalLinePrimitive1});

            this.Page1.Components.AddRange(new StiComponent[] { this.PageFooterBand1, this.ReportTitleBand1, this.DataBand1 });

            // subReport_Forma (in SubReport1): the day's payment methods, their totals, and the cash summary.
            this.subReport_Forma = new StiPage();
            this.subReport_Forma.Name = "subReport_Forma";
            this.subReport_Forma_Watermark = new StiWatermark();
            this.subReport_Forma.Watermark = this.subReport_Forma_Watermark;
            this.SubReport1.SubReportPage = this.subReport_Forma;

            this.HeaderForma = NewBand(new StiHeaderBand(), "HeaderForma");
            this.Titulo = NewText("Titulo", this.Titulo__GetValue);
            this.lblForma = NewText("lblForma", this.lblForma__GetValue);
            this.lblDiferenca = NewText("lblDiferenca", this.lblDiferenca__GetValue);
            this.lblInformado = NewText("lblInformado", this.lblInformado__GetValue);
            this.lblCalculado = NewText("lblCalculado", this.lblCalculado__GetValue);
            this.lblRecarga = NewText("lblRecarga", this.lblRecarga__GetValue);
            this.legenda = new StiText();
            this.legenda.Name = "legenda";
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.HeaderForma.Components.AddRange(new StiComponent[] {
                this.Titulo, this.lblForma, this.lblDiferenca, this.lblInformado, this.lblCalculado, this.lblRecarga, this.legenda,
                this.Text42, this.Text44, this.Text1, this.Text2});

            this.DataBandForma = NewBand(new StiDataBand(), "DataBandForma");
            this.DataBandForma.DataSourceName = "Forma";
            this.DataBandForma.MasterComponent = this.DataBand1;
            this.DataBandForma.DataRelationName = "FechamentoForma";
            this.DataBandForma.BeginRender += new EventHandler(this.DataBandForma__BeginRender);
            this.DataBandForma.Rendering += new EventHandler(this.DataBandForma__Rendering);
            this.DataBandForma.EndRender += new EventHandler(this.DataBandForma__EndRender);
            this.txtdiferenca = NewText("txtdiferenca", this.txtdiferenca__GetValue);
            this.txtinformado = NewText("txtinformado", this.txtinformado__GetValue);
            this.txtcalculado = NewText("txtcalculado", this.txtcalculado__GetValue);
            this.txtdescricao = NewText("txtdescricao", this.txtdescricao__GetValue);
            this.txtrecarga = NewText("txtrecarga", this.txtrecarga__GetValue);
            this.DataBandForma.Components.AddRange(new StiComponent[] {
                this.txtdiferenca, this.txtinformado, this.txtcalculado, this.txtdescricao, this.txtrecarga});

            this.footerForma = NewBand(new StiFooterBand(), "footerForma");
            this.txttotinformado = NewText("txttotinformado", this.txttotinformado__GetValue);
            this.txttotcalculado = NewText("txttotcalculado", this.txttotcalculado__GetValue);
            this.txttotdiferenca = NewText("txttotdiferenca", this.txttotdiferenca__GetValue);
            this.txttotrecarga = NewText("txttotrecarga", this.txttotrecarga__GetValue);
            this.Text75 = NewText("Text75", this.Text75__GetValue);
            this.footerForma.Components.AddRange(new StiComponent[] {
                this.txttotinformado, this.txttotcalculado, this.txttotdiferenca, this.txttotrecarga, this.Text75});

            this.ReportSummaryBand1 = NewBand(new StiReportSummaryBand(), "ReportSummaryBand1");
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text49 = NewText("Text49", this.Text49__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.HorizontalLinePrimitive2 = new StiHorizontalLinePrimitive();
            this.HorizontalLinePrimitive2.Name = "HorizontalLinePrimitive2";
            this.ReportSummaryBand1.Components.AddRange(new StiComponent[] {
                this.Text45, this.Text46, this.Text49, this.Text50, this.Text51, this.Text54, this.Text6, this.Text8, this.Text15,
                this.Text16, this.Text17, this.Text19, this.Text4, this.Text21, this.Text23, this.Text25, this.Text26, this.Text27,
                this.HorizontalLinePrimitive2});

            this.subReport_Forma.Components.AddRange(new StiComponent[] {
                this.HeaderForma, this.DataBandForma, this.footerForma, this.ReportSummaryBand1});

            // subReporItens (in SubReport2): the day's closing items, declared against sold quantities.
            this.subReporItens = new StiPage();
            this.subReporItens.Name = "subReporItens";
            this.subReporItens_Watermark = new StiWatermark();
            this.subReporItens.Watermark = this.subReporItens_Watermark;
            this.SubReport2.SubReportPage = this.subReporItens;

            this.HeaderBand3 = NewBand(new StiHeaderBand(), "HeaderBand3");
            this.Text81 = NewText("Text81", this.Text81__GetValue);
            this.Text82 = NewText("Text82", this.Text82__GetValue);
            this.Text83 = NewText("Text83", this.Text83__GetValue);
            this.Text84 = NewText("Text84", this.Text84__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.HeaderBand3.Components.AddRange(new StiComponent[] { this.Text81, this.Text82, this.Text83, this.Text84, this.Text7 });

            this.DataBand3 = NewBand(new StiDataBand(), "DataBand3");
            this.DataBand3.DataSourceName = "ItemFechamento";
            this.DataBand3.MasterComponent = this.DataBand1;
            this.DataBand3.DataRelationName = "ItemFechamento";
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.DataBand3.Components.AddRange(new StiComponent[] { this.Text3, this.Text10, this.Text12, this.Text18 });

            this.subReporItens.Components.AddRange(new StiComponent[] { this.HeaderBand3, this.DataBand3 });

            // Each band its lines, each label beside its value and each heading over the figures of its column; the
            // cash summary a line per amount: its sign, its label and its figure.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand1, this.DataBand3, this.DataBandForma, this.footerForma })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.HeaderBand3.Height = 1;
            this.HeaderForma.Height = 1.3;
            this.ReportSummaryBand1.Height = 3;
            OnLine(0.5, this.Text9, this.Text81, this.Text82, this.Text83, this.Text84, this.lblForma, this.lblDiferenca, this.lblInformado,
                this.lblCalculado, this.lblRecarga, this.Text49, this.Text50, this.Text21);
            OnLine(1, this.Text51, this.Text54, this.Text23);
            OnLine(1.5, this.Text6, this.Text8, this.Text25);
            OnLine(2, this.Text15, this.Text16, this.Text26);
            OnLine(2.5, this.Text17, this.Text19, this.Text27);
            Column(0.5, this.Text45, this.Text49, this.Text51, this.Text6, this.Text15, this.Text17);
            Column(2, this.Text31);
            Column(3.5, this.Text75);
            Column(6, this.Text33, this.Text82, this.Text3, this.lblDiferenca, this.txtdiferenca, this.txttotdiferenca);
            Column(8, this.Text42, this.Text46, this.Text50, this.Text54, this.Text8, this.Text16, this.Text19);
            Column(9, this.Text83, this.Text10, this.lblInformado, this.txtinformado, this.txttotinformado);
            Column(11, this.Text44);
            Column(12, this.Text84, this.Text12, this.lblCalculado, this.txtcalculado, this.txttotcalculado);
            Column(13, this.Text1);
            Column(14, this.Text13, this.Text36);
            Column(15, this.lblRecarga, this.txtrecarga, this.txttotrecarga);
            Column(16, this.Text2);
            Column(18, this.Text20);

            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1, this.subReport_Forma, this.subReporItens });
            SetPlace(this.Page1, this.Page1);
            SetPlace(this.Form1, this.Form1);
            SetPlace(this.subReport_Forma, this.subReport_Forma);
            SetPlace(this.subReporItens, this.subReporItens);
            this.Page1.Report = this;
            this.Form1.Report = this;
            this.subReport_Forma.Report = this;
            this.subReporItens.Report = this;
            this.EndRender += new EventHandler(this.RelatórioWordsToEnd__EndRender);

            // The payment methods' totals, which DataBandForma's handlers reset (Init) and feed (CalcItem).
            this.Text44_Sum1 = new StiSumDecimalFunctionService();
            this.Text44_Sum2 = new StiSumDecimalFunctionService();
            this.Text44_Sum3 = new StiSumDecimalFunctionService();
            this.Text44_Sum4 = new StiSumDecimalFunctionService();
            this.Text2_Sum = new StiSumDecimalFunctionService();
            this.txttotinformado_Sum = new StiSumDecimalFunctionService();
            this.txttotcalculado_Sum = new StiSumDecimalFunctionService();
            this.txttotdiferenca_Sum3 = new StiSumDecimalFunctionService();
            this.txttotdiferenca_Sum4 = new StiSumDecimalFunctionService();
            this.txttotrecarga_Sum = new StiSumDecimalFunctionService();
            this.Text50_Sum = new StiSumDecimalFunctionService();
            this.Text54_Sum = new StiSumDecimalFunctionService();
            this.Text8_Sum2 = new StiSumDecimalFunctionService();
            this.Text8_Sum3 = new StiSumDecimalFunctionService();
            this.Text8_Sum4 = new StiSumDecimalFunctionService();
            this.Text8_Sum5 = new StiSumDecimalFunctionService();
            this.Text8_Sum6 = new StiSumDecimalFunctionService();
            this.Text8_Sum7 = new StiSumDecimalFunctionService();
            this.Text8_Sum8 = new StiSumDecimalFunctionService();
            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text19_Sum = new StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text44_Sum1, this.Text44_Sum2, this.Text44_Sum3, this.Text44_Sum4, this.Text2_Sum, this.txttotinformado_Sum,
                this.txttotcalculado_Sum, this.txttotdiferenca_Sum3, this.txttotdiferenca_Sum4, this.txttotrecarga_Sum,
                this.Text50_Sum, this.Text54_Sum, this.Text8_Sum2, this.Text8_Sum3, this.Text8_Sum4, this.Text8_Sum5,
                this.Text8_Sum6, this.Text8_Sum7, this.Text8_Sum8, this.Text16_Sum, this.Text19_Sum};
            this.Relatório_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Relatório_PrinterSettings;

            // The SQL of each source is set by its Connecting handler, from the dialog's dates. Every relation joins
            // a closing day (Fechamento.DTMOVTO) to the rows of that day.
            this.DataSources.Add(this.Fechamento);
            this.DataSources.Add(this.Empresa);
            this.DataSources.Add(this.ItemFechamento);
            this.DataSources.Add(this.Forma);
            this.DataSources.Add(this.RecargaBaixaTitulo);
            this.DataSources.Add(this.Abertura);
            this.ParentAberturaRelacao = NewRelation("AberturaRelacao", "AberturaRelacao", this.Abertura, this.Fechamento);
            this.ParentRBTRelacao = NewRelation("Relation", "RBTRelacao", this.RecargaBaixaTitulo, this.Fechamento);
            this.ParentItemFechamento = NewRelation("ItemFechamento", "ItemFechamento", this.Fechamento, this.ItemFechamento);
            this.ParentFechamentoForma = NewRelation("FechamentoForma", "FechamentoForma", this.Fechamento, this.Forma);
            this.Dictionary.Relations.AddRange(new StiDataRelation[] {
                this.ParentAberturaRelacao, this.ParentRBTRelacao, this.ParentItemFechamento, this.ParentFechamentoForma});
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Fechamento.Connecting += new EventHandler(this.GetFechamento_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.ItemFechamento.Connecting += new EventHandler(this.GetItemFechamento_SqlCommand);
            this.Forma.Connecting += new EventHandler(this.GetForma_SqlCommand);
            this.RecargaBaixaTitulo.Connecting += new EventHandler(this.GetRecargaBaixaTitulo_SqlCommand);
            this.Abertura.Connecting += new EventHandler(this.GetAbertura_SqlCommand);
        }

        private static StiDataRelation NewRelation(string nameInSource, string name, StiDataSource parent, StiDataSource child)
        {
            return new StiDataRelation(nameInSource, name, name, parent, child, new string[] { "DTMOVTO" }, new string[] { "DTMOVTO" });
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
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
