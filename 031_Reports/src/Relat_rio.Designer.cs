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
    /// The designer part of Relatório (the folder came without one): creates the dialog, the page of
    /// the closings with its two sub-reports (the payment forms and the counted items of each closing),
    /// the aggregates, the data sources and their relations, and wires the handlers of the other parts.
    /// </summary>
    public partial class Relatório : StiReport
    {
        private void InitializeComponent()
        {
            this.ReportName = "Relatório";
            this.ReportAlias = "PDV - Fechamento de Caixa por Operador";
            this.Fechamento = new FechamentoDataSource();
            this.Empresa = new EmpresaDataSource();
            this.ItemFechamento = new ItemFechamentoDataSource();
            this.Forma = new FormaDataSource();
            this.RecargaBaixaTitulo = new RecargaBaixaTituloDataSource();

            // Form1: the movement dates and the PDV range; OK connects the data sources.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(248, 232);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", "");
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 0, 224, 144);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Data Movto. De:");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 16, 96, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Data Movto. Até:");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 48, 96, 16);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "PDV Inicial:");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 80, 96, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "PDV Final:");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 112, 96, 16);
            this.DtMovtoDe = NewControl(new StiDateTimePickerControl(), "DtMovtoDe", null);
            this.DtMovtoDe.ClientRectangle = new RectangleD(112, 16, 104, 20);
            this.DtMovtoDe.Format = DateTimePickerFormat.Short;
            this.DtMovtoAte = NewControl(new StiDateTimePickerControl(), "DtMovtoAte", null);
            this.DtMovtoAte.ClientRectangle = new RectangleD(112, 48, 104, 20);
            this.DtMovtoAte.Format = DateTimePickerFormat.Short;
            this.PdvInicial = NewControl(new StiTextBoxControl(), "PdvInicial", "1");
            this.PdvInicial.ClientRectangle = new RectangleD(112, 80, 104, 20);
            this.PdvFinal = NewControl(new StiTextBoxControl(), "PdvFinal", "99");
            this.PdvFinal.ClientRectangle = new RectangleD(112, 112, 104, 20);
            this.GroupBoxControl1.Components.AddRange(new StiComponent[] {
                this.LabelControl1, this.DtMovtoDe, this.LabelControl2, this.DtMovtoAte,
                this.LabelControl3, this.PdvInicial, this.LabelControl4, this.PdvFinal});
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 184, 152, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 152, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 152, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.Form1.Components.AddRange(new StiComponent[] {
                this.GroupBoxControl1, this.LabelControl5, this.ButtonControl1, this.ButtonControl2});

            // Page1: the title, then one block per closing (Fechamento) with its payment forms and items.
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text36.GetHyperlink += new StiValueEventHandler(this.Text36__GetHyperlink);
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7, this.Text36 });

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text9 });

            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Fechamento";
            this.Text1 = NewText("Text1", null);
            this.Text37 = NewText("Text37", this.Text37__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text29 = NewText("Text29", this.Text29__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text32 = NewText("Text32", this.Text32__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.subRelatorioForma = NewBand(new StiSubReport(), "subRelatorioForma");
            this.subRelatorioItem = NewBand(new StiSubReport(), "subRelatorioItem");
            this.DataBand1.Components.AddRange(new StiComponent[] {
                this.Text1, this.Text37, this.Text17, this.Text3, this.Text10, this.Text20, this.Text29, this.Text31, this.Text32,
                this.Text33, this.Text51, this.Text52, this.Text22, this.Text23, this.Text27, this.Text28, this.Text30, this.Text34,
                this.Text38, this.subRelatorioForma, this.subRelatorioItem});
            this.Page1.Components.AddRange(new StiComponent[] { this.PageFooterBand1, this.ReportTitleBand1, this.DataBand1 });

            // subRelatorioForma1: the payment forms of the closing (relation FechamentoForma) and their totals.
            this.subRelatorioForma1 = new StiPage();
            this.subRelatorioForma1.Name = "subRelatorioForma1";
            this.subRelatorioForma1_Watermark = new StiWatermark();
            this.subRelatorioForma1.Watermark = this.subRelatorioForma1_Watermark;
            this.subRelatorioForma.SubReportPage = this.subRelatorioForma1;
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);

            this.HeaderBand2 = NewBand(new StiHeaderBand(), "HeaderBand2");
            this.Text60 = NewText("Text60", this.Text60__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.HorizontalLinePrimitive1 = NewBand(new StiHorizontalLinePrimitive(), "HorizontalLinePrimitive1");
            this.HeaderBand2.Components.AddRange(new StiComponent[] {
                this.Text60, this.Text19, this.Text2, this.Text11, this.Text43, this.HorizontalLinePrimitive1});
            // The closing's opening over its forms, in the header: a loose text of the sub-report would print at one
            // place of the page for every closing.
            this.HeaderBand2.Components.AddRange(new StiComponent[] { this.Text12, this.Text8 });

            this.DataBand3 = NewBand(new StiDataBand(), "DataBand3");
            this.DataBand3.DataSourceName = "Forma";
            this.DataBand3.MasterComponent = this.DataBand1;
            this.DataBand3.DataRelationName = "FechamentoForma";
            this.DataBand3.BeginRender += new EventHandler(this.DataBand3__BeginRender);
            this.DataBand3.Rendering += new EventHandler(this.DataBand3__Rendering);
            this.DataBand3.EndRender += new EventHandler(this.DataBand3__EndRender);
            this.Text63 = NewText("Text63", this.Text63__GetValue);
            this.Text67 = NewText("Text67", this.Text67__GetValue);
            this.Text68 = NewText("Text68", this.Text68__GetValue);
            this.Text62 = NewText("Text62", this.Text62__GetValue);
            this.DataBand3.Components.AddRange(new StiComponent[] { this.Text63, this.Text67, this.Text68, this.Text62 });

            this.FooterBand3 = NewBand(new StiFooterBand(), "FooterBand3");
            this.Text69 = NewText("Text69", this.Text69__GetValue);
            this.Text70 = NewText("Text70", this.Text70__GetValue);
            this.Text71 = NewText("Text71", this.Text71__GetValue);
            this.Text72 = NewText("Text72", this.Text72__GetValue);
            this.Text74 = NewText("Text74", this.Text74__GetValue);
            this.Text75 = NewText("Text75", this.Text75__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.FooterBand3.Components.AddRange(new StiComponent[] {
                this.Text69, this.Text70, this.Text71, this.Text72, this.Text74, this.Text75, this.Text4, this.Text14, this.Text15,
                this.Text16, this.Text18});
            this.subRelatorioForma1.Components.AddRange(new StiComponent[] { this.HeaderBand2, this.DataBand3, this.FooterBand3});

            // subRelatorioItem1: the counted items of the closing (relation Fechamento).
            this.subRelatorioItem1 = new StiPage();
            this.subRelatorioItem1.Name = "subRelatorioItem1";
            this.subRelatorioItem1_Watermark = new StiWatermark();
            this.subRelatorioItem1.Watermark = this.subRelatorioItem1_Watermark;
            this.subRelatorioItem.SubReportPage = this.subRelatorioItem1;

            this.HeaderBand3 = NewBand(new StiHeaderBand(), "HeaderBand3");
            this.Text80 = NewText("Text80", this.Text80__GetValue);
            this.Text81 = NewText("Text81", this.Text81__GetValue);
            this.Text82 = NewText("Text82", this.Text82__GetValue);
            this.Text83 = NewText("Text83", this.Text83__GetValue);
            this.Text84 = NewText("Text84", this.Text84__GetValue);
            this.HorizontalLinePrimitive3 = NewBand(new StiHorizontalLinePrimitive(), "HorizontalLinePrimitive3");
            this.HeaderBand3.Components.AddRange(new StiComponent[] {
                this.Text80, this.Text81, this.Text82, this.Text83, this.Text84, this.HorizontalLinePrimitive3});

            this.DataBand4 = NewBand(new StiDataBand(), "DataBand4");
            this.DataBand4.DataSourceName = "ItemFechamento";
            this.DataBand4.MasterComponent = this.DataBand1;
            this.DataBand4.DataRelationName = "Fechamento";
            this.DataBand4.BeginRender += new EventHandler(this.DataBand4__BeginRender);
            this.DataBand4.Rendering += new EventHandler(this.DataBand4__Rendering);
            this.DataBand4.EndRender += new EventHandler(this.DataBand4__EndRender);
            this.Text85 = NewText("Text85", this.Text85__GetValue);
            this.Text86 = NewText("Text86", this.Text86__GetValue);
            this.Text87 = NewText("Text87", this.Text87__GetValue);
            this.Text88 = NewText("Text88", this.Text88__GetValue);
            this.DataBand4.Components.AddRange(new StiComponent[] { this.Text85, this.Text86, this.Text87, this.Text88 });

            this.FooterBand2 = NewBand(new StiFooterBand(), "FooterBand2");
            this.Text89 = NewText("Text89", this.Text89__GetValue);
            this.FooterBand2.Components.Add(this.Text89);
            this.subRelatorioItem1.Components.AddRange(new StiComponent[] { this.HeaderBand3, this.DataBand4, this.FooterBand2 });

            // Each band its lines, each label beside its value and each heading over the figures of its column.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.DataBand3, this.DataBand4, this.FooterBand2 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.DataBand1.Height = 2;
            this.HeaderBand2.Height = 1.3;
            this.FooterBand3.Height = 2.5;
            this.HeaderBand3.Height = 1;
            OnLine(0.5, this.Text9, this.Text29, this.Text31, this.Text32, this.Text33, this.Text19, this.Text2, this.Text11, this.Text43,
                this.Text14, this.Text72, this.Text81, this.Text82, this.Text83, this.Text84);
            OnLine(1, this.Text52, this.Text51, this.Text27, this.Text23, this.Text28, this.Text22, this.Text15, this.Text71);
            OnLine(1.5, this.Text34, this.Text30, this.Text18, this.Text16);
            OnLine(2, this.Text4);
            Column(2.2, this.Text38, this.Text31, this.Text51, this.Text30);
            Column(6, this.Text7, this.Text3, this.Text27, this.Text2, this.Text63, this.Text74, this.Text72, this.Text71, this.Text16,
                this.Text82, this.Text85);
            Column(8, this.Text12);
            Column(8.5, this.Text17, this.Text23);
            Column(9, this.Text11, this.Text67, this.Text69, this.Text83, this.Text86);
            Column(11.5, this.Text8);
            Column(12, this.Text20, this.Text32, this.Text28, this.Text43, this.Text68, this.Text70, this.Text84, this.Text88);
            Column(14, this.Text13, this.Text36);
            Column(14.5, this.Text10, this.Text33, this.Text22);

            this.Pages.AddRange(new StiPage[] { this.Page1, this.subRelatorioForma1, this.subRelatorioItem1, this.Form1 });
            foreach (StiPage page in new StiPage[] { this.Page1, this.subRelatorioForma1, this.subRelatorioItem1, this.Form1 })
            {
                SetPlace(page, page);
                page.Report = this;
            }
            this.EndRender += new EventHandler(this.RelatórioWordsToEnd__EndRender);

            // The totals that the band handlers reset (Init) and feed (CalcItem).
            this.Text69_Sum = new StiSumDecimalFunctionService();
            this.Text70_Sum = new StiSumDecimalFunctionService();
            this.Text71_Sum = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text74_Sum3 = new StiSumDecimalFunctionService();
            this.Text74_Sum4 = new StiSumDecimalFunctionService();
            this.Text4_Count = new StiCountFunctionService();
            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text89_Count = new StiCountFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text69_Sum, this.Text70_Sum, this.Text71_Sum, this.Text72_Sum, this.Text74_Sum3, this.Text74_Sum4,
                this.Text4_Count, this.Text16_Sum, this.Text89_Count};
            this.Relatório_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Relatório_PrinterSettings;

            // Each closing's payment forms, counted items and top-up totals are found by IDFECHAMENTO.
            this.ParentRBTFechamento = new StiDataRelation("Relation", "RBTFechamento", "RBTFechamento", this.RecargaBaixaTitulo,
                this.Fechamento, new string[] { "IDFECHAMENTO" }, new string[] { "IDFECHAMENTO" });
            this.ParentFechamentoForma = new StiDataRelation("FechamentoForma", "FechamentoForma", "FechamentoForma", this.Fechamento,
                this.Forma, new string[] { "IDFECHAMENTO" }, new string[] { "IDFECHAMENTO" });
            this.ParentFechamento = new StiDataRelation("Fechamento", "Fechamento", "Fechamento", this.Fechamento,
                this.ItemFechamento, new string[] { "IDFECHAMENTO" }, new string[] { "IDFECHAMENTO" });
            this.Dictionary.Relations.AddRange(new StiDataRelation[] {
                this.ParentRBTFechamento, this.ParentFechamentoForma, this.ParentFechamento});

            // The SQL of each source is set by its Connecting handler, from the dialog's values.
            this.DataSources.AddRange(new StiDataSource[] {
                this.Fechamento, this.Empresa, this.ItemFechamento, this.Forma, this.RecargaBaixaTitulo});
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.Fechamento.Connecting += new EventHandler(this.GetFechamento_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.ItemFechamento.Connecting += new EventHandler(this.GetItemFechamento_SqlCommand);
            this.Forma.Connecting += new EventHandler(this.GetForma_SqlCommand);
            this.RecargaBaixaTitulo.Connecting += new EventHandler(this.GetRecargaBaixaTitulo_SqlCommand);
        }

        private StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            if (getValue != null)
                text.GetValue += getValue;
            return text;
        }

        private T NewBand<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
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
