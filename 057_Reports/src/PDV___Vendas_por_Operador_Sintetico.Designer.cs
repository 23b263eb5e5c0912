using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;

    public partial class PDV___Vendas_por_Operador_Sintetico
    {
        /// <summary>
        /// The report's designer part, which the folder lacked: the data sources and the relations of each sales
        /// row to its PDV's, operator's and day's totals, the page (day, operator, PDV and payment method groups
        /// over VendasPdv, each closed by its footer of totals, then the period's footer), the dialog, and the
        /// wiring of every component to the handlers named after it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "PDV___Vendas_por_Operador_Sintetico";
            this.ReportAlias = "PDV - Vendas por Operador Sintético";
            this.VendasPdv = new VendasPdvDataSource();
            this.Abertura = new AberturaDataSource();
            this.Sangria = new SangriaDataSource();
            this.Suprimento = new SuprimentoDataSource();
            this.Cancelamento = new CancelamentoDataSource();
            this.DescAcresc = new DescAcrescDataSource();
            this.TotalCupons = new TotalCuponsDataSource();
            this.TotalizadorDia = new TotalizadorDiaDataSource();
            this.TotalizadorOperAcresDesc = new TotalizadorOperAcresDescDataSource();
            this.TotalizadorOperSupr = new TotalizadorOperSuprDataSource();
            this.TotalizadorOperSangr = new TotalizadorOperSangrDataSource();
            this.TotalizadorOperAbert = new TotalizadorOperAbertDataSource();
            this.Empresa = new EmpresaDataSource();
            this.TotalizadorPDVRecarga = new TotalizadorPDVRecargaDataSource();
            this.TotalizadorPDVBaixaTitulo = new TotalizadorPDVBaixaTituloDataSource();
            this.TotalizadorOperRecarga = new TotalizadorOperRecargaDataSource();
            this.TotalizadorOperBaixaTitulo = new TotalizadorOperBaixaTituloDataSource();
            this.TotalizadorDiaRecarga = new TotalizadorDiaRecargaDataSource();
            this.TotalizadorDiaBaixaTitulo = new TotalizadorDiaBaixaTituloDataSource();
            this.TotalizadorPeriodoRecarga = new TotalizadorPeriodoRecargaDataSource();
            this.TotalizadorPeriodoBaixaTitulo = new TotalizadorPeriodoBaixaTituloDataSource();
            this.TotalizadorPeriodo = new TotalizadorPeriodoDataSource();
            this.DataSources.AddRange(new StiDataSource[] {
                this.VendasPdv, this.Abertura, this.Sangria, this.Suprimento, this.Cancelamento, this.DescAcresc, this.TotalCupons,
                this.TotalizadorDia, this.TotalizadorOperAcresDesc, this.TotalizadorOperSupr, this.TotalizadorOperSangr,
                this.TotalizadorOperAbert, this.Empresa, this.TotalizadorPDVRecarga, this.TotalizadorPDVBaixaTitulo,
                this.TotalizadorOperRecarga, this.TotalizadorOperBaixaTitulo, this.TotalizadorDiaRecarga, this.TotalizadorDiaBaixaTitulo,
                this.TotalizadorPeriodoRecarga, this.TotalizadorPeriodoBaixaTitulo, this.TotalizadorPeriodo});
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "", false));
            this.VendasPdv.Connecting += new EventHandler(this.GetVendasPdv_SqlCommand);
            this.Abertura.Connecting += new EventHandler(this.GetAbertura_SqlCommand);
            this.Sangria.Connecting += new EventHandler(this.GetSangria_SqlCommand);
            this.Suprimento.Connecting += new EventHandler(this.GetSuprimento_SqlCommand);
            this.Cancelamento.Connecting += new EventHandler(this.GetCancelamento_SqlCommand);
            this.DescAcresc.Connecting += new EventHandler(this.GetDescAcresc_SqlCommand);
            this.TotalCupons.Connecting += new EventHandler(this.GetTotalCupons_SqlCommand);
            this.TotalizadorDia.Connecting += new EventHandler(this.GetTotalizadorDia_SqlCommand);
            this.TotalizadorOperAcresDesc.Connecting += new EventHandler(this.GetTotalizadorOperAcresDesc_SqlCommand);
            this.TotalizadorOperSupr.Connecting += new EventHandler(this.GetTotalizadorOperSupr_SqlCommand);
            this.TotalizadorOperSangr.Connecting += new EventHandler(this.GetTotalizadorOperSangr_SqlCommand);
            this.TotalizadorOperAbert.Connecting += new EventHandler(this.GetTotalizadorOperAbert_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.TotalizadorPDVRecarga.Connecting += new EventHandler(this.GetTotalizadorPDVRecarga_SqlCommand);
            this.TotalizadorPDVBaixaTitulo.Connecting += new EventHandler(this.GetTotalizadorPDVBaixaTitulo_SqlCommand);
            this.TotalizadorOperRecarga.Connecting += new EventHandler(this.GetTotalizadorOperRecarga_SqlCommand);
            this.TotalizadorOperBaixaTitulo.Connecting += new EventHandler(this.GetTotalizadorOperBaixaTitulo_SqlCommand);
            this.TotalizadorDiaRecarga.Connecting += new EventHandler(this.GetTotalizadorDiaRecarga_SqlCommand);
            this.TotalizadorDiaBaixaTitulo.Connecting += new EventHandler(this.GetTotalizadorDiaBaixaTitulo_SqlCommand);
            this.TotalizadorPeriodoRecarga.Connecting += new EventHandler(this.GetTotalizadorPeriodoRecarga_SqlCommand);
            this.TotalizadorPeriodoBaixaTitulo.Connecting += new EventHandler(this.GetTotalizadorPeriodoBaixaTitulo_SqlCommand);
            this.TotalizadorPeriodo.Connecting += new EventHandler(this.GetTotalizadorPeriodo_SqlCommand);

            // Each totals source is grouped by the keys of its level: PDV (day, operator, PDV), operator (day,
            // operator) or day, as its SQL's group by says.
            string[] day = { "DTMOVTO" }, oper = { "DTMOVTO", "CODOPER" }, pdv = { "DTMOVTO", "CODOPER", "CODPDV" };
            this.ParentAbert = Relation("Abert", this.Abertura, pdv);
            this.ParentSangr = Relation("Sangr", this.Sangria, pdv);
            this.ParentSupr = Relation("Supr", this.Suprimento, pdv);
            this.ParentCancel = Relation("Cancel", this.Cancelamento, pdv);
            this.ParentDescAcres = Relation("DescAcres", this.DescAcresc, pdv);
            this.ParentTotRecargaPDV = Relation("TotRecargaPDV", this.TotalizadorPDVRecarga, pdv);
            this.ParentTotBaixaTituloPDV = Relation("TotBaixaTituloPDV", this.TotalizadorPDVBaixaTitulo, pdv);
            this.ParentTotOperAcresDesc = Relation("TotOperAcresDesc", this.TotalizadorOperAcresDesc, oper);
            this.ParentTotOperAbert = Relation("TotOperAbert", this.TotalizadorOperAbert, oper);
            this.ParentTotOperSupr = Relation("TotOperSupr", this.TotalizadorOperSupr, oper);
            this.ParentTotOperSangr = Relation("TotOperSangr", this.TotalizadorOperSangr, oper);
            this.ParentTotRecargaOper = Relation("TotRecargaOper", this.TotalizadorOperRecarga, oper);
            this.ParentTotBaixaTituloOper = Relation("TotBaixaTituloOper", this.TotalizadorOperBaixaTitulo, oper);
            this.ParentTotDia = Relation("TotDia", this.TotalizadorDia, day);
            this.ParentTotRecargaDia = Relation("TotRecargaDia", this.TotalizadorDiaRecarga, day);
            this.ParentTotBaixaTituloDia = Relation("TotBaixaTituloDia", this.TotalizadorDiaBaixaTitulo, day);

            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text18_Sum = new StiSumDecimalFunctionService();
            this.Text84_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.Text70_Sum = new StiSumDecimalFunctionService();
            this.Text79_Sum1 = new StiSumDecimalFunctionService();
            this.Text79_Sum2 = new StiSumDecimalFunctionService();
            this.Text79_Sum3 = new StiSumDecimalFunctionService();
            this.Text44_Sum = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text67_Sum = new StiSumDecimalFunctionService();
            this.Text86_Sum = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text73_Sum1 = new StiSumDecimalFunctionService();
            this.Text73_Sum2 = new StiSumDecimalFunctionService();
            this.Text73_Sum3 = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text76_Sum = new StiSumDecimalFunctionService();
            this.AggregateFunctions = new object[] {
                this.Text17_Sum, this.Text18_Sum, this.Text84_Sum, this.Text21_Sum, this.Text24_Sum, this.Text62_Sum, this.Text70_Sum,
                this.Text79_Sum1, this.Text79_Sum2, this.Text79_Sum3, this.Text44_Sum, this.Text47_Sum, this.Text67_Sum, this.Text86_Sum,
                this.Text29_Sum, this.Text32_Sum, this.Text73_Sum1, this.Text73_Sum2, this.Text73_Sum3, this.Text72_Sum,
                this.Text37_Sum, this.Text40_Sum, this.Text76_Sum};

            this.PageFooterBand1 = Band(new StiPageFooterBand { Name = "PageFooterBand1" },
                this.Text6 = NewText("Text6", this.Text6__GetValue),
                this.Text7 = NewText("Text7", this.Text7__GetValue),
                this.Text30 = NewText("Text30", this.Text30__GetValue));
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text30.GetHyperlink += new StiValueEventHandler(this.Text30__GetHyperlink);
            this.ReportTitleBand1 = Band(new StiReportTitleBand { Name = "ReportTitleBand1" },
                this.Text13 = NewText("Text13", this.Text13__GetValue),
                this.Text5 = NewText("Text5", this.Text5__GetValue),
                this.Text9 = NewText("Text9", this.Text9__GetValue));
            this.GroupHeaderBand1 = Band(new StiGroupHeaderBand { Name = "GroupHeaderBand1" },
                this.Text8 = NewText("Text8", this.Text8__GetValue),
                this.Text15 = NewText("Text15", this.Text15__GetValue));
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.GroupHeaderBand3 = Band(new StiGroupHeaderBand { Name = "GroupHeaderBand3" },
                this.Text1 = NewText("Text1", this.Text1__GetValue),
                this.Text3 = NewText("Text3", this.Text3__GetValue));
            this.GroupHeaderBand2 = Band(new StiGroupHeaderBand { Name = "GroupHeaderBand2" },
                this.Text10 = NewText("Text10", this.Text10__GetValue),
                this.Text19 = NewText("Text19", this.Text19__GetValue),
                this.Text68 = NewText("Text68", this.Text68__GetValue),
                this.Text74 = NewText("Text74", this.Text74__GetValue),
                this.Text81 = NewText("Text81", this.Text81__GetValue),
                this.Text82 = NewText("Text82", this.Text82__GetValue),
                this.Text83 = NewText("Text83", this.Text83__GetValue));
            this.GroupHeaderBand4 = new StiGroupHeaderBand { Name = "GroupHeaderBand4" };
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "VendasPdv" };
            // The texts that pass a number to their TextFormat print it with two decimals; Text8 prints its date.
            this.GroupFooterBand4 = Band(new StiGroupFooterBand { Name = "GroupFooterBand4" },
                this.Text17 = NewNumber("Text17", this.Text17__GetValue),
                this.Text18 = NewText("Text18", this.Text18__GetValue),
                this.Text16 = NewText("Text16", this.Text16__GetValue),
                this.Text84 = NewNumber("Text84", this.Text84__GetValue),
                this.Text85 = NewNumber("Text85", this.Text85__GetValue));
            this.GroupFooterBand1 = Band(new StiGroupFooterBand { Name = "GroupFooterBand1" },
                this.Text4 = NewText("Text4", this.Text4__GetValue),
                this.Text21 = NewText("Text21", this.Text21__GetValue),
                this.Text24 = NewText("Text24", this.Text24__GetValue),
                this.Text27 = NewText("Text27", this.Text27__GetValue),
                this.Text11 = NewText("Text11", this.Text11__GetValue),
                this.Text53 = NewText("Text53", this.Text53__GetValue),
                this.Text54 = NewText("Text54", this.Text54__GetValue),
                this.Text55 = NewText("Text55", this.Text55__GetValue),
                this.Text56 = NewText("Text56", this.Text56__GetValue),
                this.Text57 = NewText("Text57", this.Text57__GetValue),
                this.Text65 = NewText("Text65", this.Text65__GetValue),
                this.Text64 = NewText("Text64", this.Text64__GetValue),
                this.Text62 = NewText("Text62", this.Text62__GetValue),
                this.Text63 = NewText("Text63", this.Text63__GetValue),
                this.Text22 = NewText("Text22", this.Text22__GetValue),
                this.Text25 = NewText("Text25", this.Text25__GetValue),
                this.Text70 = NewText("Text70", this.Text70__GetValue),
                this.Text71 = NewText("Text71", this.Text71__GetValue),
                this.Text79 = NewText("Text79", this.Text79__GetValue),
                this.Text80 = NewText("Text80", this.Text80__GetValue),
                this.Text23 = NewText("Text23", this.Text23__GetValue),
                this.Text26 = NewText("Text26", this.Text26__GetValue),
                this.Text52 = NewText("Text52", this.Text52__GetValue),
                this.Text31 = NewText("Text31", this.Text31__GetValue),
                this.Text33 = NewText("Text33", this.Text33__GetValue),
                this.Text34 = NewNumber("Text34", this.Text34__GetValue),
                this.Text38 = NewNumber("Text38", this.Text38__GetValue));
            this.GroupFooterBand3 = Band(new StiGroupFooterBand { Name = "GroupFooterBand3" },
                this.Text36 = NewText("Text36", this.Text36__GetValue),
                this.Text44 = NewText("Text44", this.Text44__GetValue),
                this.Text47 = NewText("Text47", this.Text47__GetValue),
                this.Text50 = NewText("Text50", this.Text50__GetValue),
                this.Text51 = NewText("Text51", this.Text51__GetValue),
                this.Text67 = NewText("Text67", this.Text67__GetValue),
                this.Text69 = NewText("Text69", this.Text69__GetValue),
                this.Text39 = NewText("Text39", this.Text39__GetValue),
                this.Text41 = NewText("Text41", this.Text41__GetValue),
                this.Text42 = NewNumber("Text42", this.Text42__GetValue),
                this.Text45 = NewNumber("Text45", this.Text45__GetValue),
                this.Text12 = NewText("Text12", this.Text12__GetValue),
                this.Text86 = NewText("Text86", this.Text86__GetValue));
            this.GroupFooterBand2 = Band(new StiGroupFooterBand { Name = "GroupFooterBand2" },
                this.Text28 = NewText("Text28", this.Text28__GetValue),
                this.Text29 = NewText("Text29", this.Text29__GetValue),
                this.Text35 = NewText("Text35", this.Text35__GetValue),
                this.Text14 = NewText("Text14", this.Text14__GetValue),
                this.Text32 = NewText("Text32", this.Text32__GetValue),
                this.Text77 = NewText("Text77", this.Text77__GetValue),
                this.Text73 = NewText("Text73", this.Text73__GetValue),
                this.Text78 = NewText("Text78", this.Text78__GetValue),
                this.Text72 = NewText("Text72", this.Text72__GetValue),
                this.Text46 = NewText("Text46", this.Text46__GetValue),
                this.Text48 = NewText("Text48", this.Text48__GetValue),
                this.Text49 = NewNumber("Text49", this.Text49__GetValue),
                this.Text58 = NewNumber("Text58", this.Text58__GetValue));
            this.FooterBand1 = Band(new StiFooterBand { Name = "FooterBand1" },
                this.Text2 = NewText("Text2", this.Text2__GetValue),
                this.Text37 = NewText("Text37", this.Text37__GetValue),
                this.Text43 = NewText("Text43", this.Text43__GetValue),
                this.Text20 = NewText("Text20", this.Text20__GetValue),
                this.Text40 = NewNumber("Text40", this.Text40__GetValue),
                this.Text75 = NewText("Text75", this.Text75__GetValue),
                this.Text76 = NewText("Text76", this.Text76__GetValue),
                this.Text59 = NewText("Text59", this.Text59__GetValue),
                this.Text60 = NewText("Text60", this.Text60__GetValue),
                this.Text61 = NewNumber("Text61", this.Text61__GetValue),
                this.Text66 = NewNumber("Text66", this.Text66__GetValue));
            // Each band its lines: the headings over the payment method's figures, and each total's label just
            // left of its figure, four to a line (label at 0, 4.75, 9.5, 14.25 and figure 2.5 further).
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1;
            this.GroupHeaderBand1.Height = 0.5;
            this.GroupHeaderBand3.Height = 0.5;
            this.GroupHeaderBand2.Height = 1;
            this.GroupFooterBand4.Height = 0.5;
            this.GroupFooterBand1.Height = 2.5;
            this.GroupFooterBand3.Height = 1.5;
            this.GroupFooterBand2.Height = 1.5;
            this.FooterBand1.Height = 1.5;
            OnLine(0.5, this.Text9, this.Text83, this.Text82, this.Text81, this.Text74, this.Text68, this.Text4, this.Text21, this.Text27,
                this.Text24, this.Text71, this.Text70, this.Text80, this.Text79, this.Text36, this.Text44, this.Text50, this.Text47, this.Text12,
                this.Text86, this.Text69, this.Text67, this.Text28, this.Text29, this.Text35, this.Text32, this.Text77, this.Text72, this.Text78,
                this.Text73, this.Text2, this.Text37, this.Text43, this.Text40, this.Text75, this.Text76);
            OnLine(1, this.Text25, this.Text22, this.Text26, this.Text23, this.Text65, this.Text64, this.Text39, this.Text42, this.Text41,
                this.Text45, this.Text46, this.Text49, this.Text48, this.Text58, this.Text59, this.Text61, this.Text60, this.Text66);
            OnLine(1.5, this.Text53, this.Text52, this.Text55, this.Text54, this.Text56, this.Text57, this.Text63, this.Text62);
            OnLine(2, this.Text31, this.Text34, this.Text33, this.Text38);
            Column(2, this.Text82, this.Text18);
            Column(2.5, this.Text1, this.Text8, this.Text10, this.Text21, this.Text44, this.Text29, this.Text37, this.Text22, this.Text52);
            Column(4.75, this.Text27, this.Text50, this.Text35, this.Text43, this.Text26, this.Text55);
            Column(6, this.Text7);
            Column(7.25, this.Text24, this.Text47, this.Text32, this.Text40, this.Text23, this.Text54, this.Text34, this.Text42, this.Text49, this.Text61);
            Column(8, this.Text81, this.Text17);
            Column(9.5, this.Text71, this.Text12, this.Text77, this.Text75, this.Text65, this.Text56, this.Text33, this.Text41, this.Text48, this.Text60);
            Column(10.5, this.Text74, this.Text84);
            Column(12, this.Text70, this.Text86, this.Text72, this.Text76, this.Text64, this.Text57);
            Column(13, this.Text68, this.Text85);
            Column(14.25, this.Text13, this.Text80, this.Text69, this.Text78, this.Text63);
            Column(15.5, this.Text6);
            Column(16.75, this.Text79, this.Text67, this.Text73, this.Text62, this.Text38, this.Text45, this.Text58, this.Text66);

            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand3.GetValue += new StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            this.GroupHeaderBand4.GetValue += new StiValueEventHandler(this.GroupHeaderBand4__GetValue);
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand3.BeginRender += new EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.Rendering += new EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand3.EndRender += new EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.Rendering += new EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.EndRender += new EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand4.BeginRender += new EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.Rendering += new EventHandler(this.GroupHeaderBand4__Rendering);
            this.GroupHeaderBand4.EndRender += new EventHandler(this.GroupHeaderBand4__EndRender);
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.EndRender += new EventHandler(this.PDV___Vendas_por_Operador_SinteticoWordsToEnd__EndRender);

            // The groups nest day, operator, PDV and payment method; their footers close them from the innermost out.
            this.Page1 = Band(new StiPage { Name = "Page1" },
                this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.GroupHeaderBand3, this.GroupHeaderBand2,
                this.GroupHeaderBand4, this.DataBand1, this.GroupFooterBand4, this.GroupFooterBand1, this.GroupFooterBand3,
                this.GroupFooterBand2, this.FooterBand1);

            // The dialog: period, operator and PDV ranges (labels and defaults as in the twin report 051).
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", ClientRectangle = new RectangleD(8, 264, 200, 16), Text = "(c) DRABERIX Solus Report" };
            this.GroupBoxControl1 = Band(new StiGroupBoxControl { Name = "GroupBoxControl1", ClientRectangle = new RectangleD(8, 8, 256, 216) },
                this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", ClientRectangle = new RectangleD(120, 24, 120, 20), Format = DateTimePickerFormat.Short },
                this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", ClientRectangle = new RectangleD(120, 56, 120, 20), Format = DateTimePickerFormat.Short },
                this.OperadorInicial = new StiTextBoxControl { Name = "OperadorInicial", ClientRectangle = new RectangleD(120, 88, 120, 20), Text = "1" },
                this.OperadorFinal = new StiTextBoxControl { Name = "OperadorFinal", ClientRectangle = new RectangleD(120, 120, 120, 20), Text = "999" },
                this.PdvInicial = new StiTextBoxControl { Name = "PdvInicial", ClientRectangle = new RectangleD(120, 152, 120, 20), Text = "1" },
                this.PdvFinal = new StiTextBoxControl { Name = "PdvFinal", ClientRectangle = new RectangleD(120, 184, 120, 20), Text = "199" },
                this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", ClientRectangle = new RectangleD(8, 152, 104, 16), Text = "Nr. Pdv De :" },
                this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", ClientRectangle = new RectangleD(8, 184, 104, 16), Text = "Nr. Pdv Até :" },
                this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", ClientRectangle = new RectangleD(8, 24, 104, 16), Text = "Data Movto. De :" },
                this.LabelControl4 = new StiLabelControl { Name = "LabelControl4", ClientRectangle = new RectangleD(8, 56, 104, 16), Text = "Data Movto. Até :" },
                this.LabelControl6 = new StiLabelControl { Name = "LabelControl6", ClientRectangle = new RectangleD(8, 88, 104, 16), Text = "Cod. Oper De :" },
                this.LabelControl7 = new StiLabelControl { Name = "LabelControl7", ClientRectangle = new RectangleD(8, 120, 104, 16), Text = "Cod. Oper Até :" });
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", ClientRectangle = new RectangleD(8, 232, 96, 24), Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", ClientRectangle = new RectangleD(112, 232, 96, 24), Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };
            this.Form1 = Band(new StiForm { Name = "Form1", Size = new System.Drawing.Size(288, 312), Text = "Informe os Critérios" },
                this.LabelControl5, this.GroupBoxControl1, this.ButtonControl1, this.ButtonControl2);

            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            SetPlace(this.Page1, this.Page1);
            SetPlace(this.Form1, this.Form1);
            this.Page1.Report = this;
            this.Form1.Report = this;
        }

        private StiDataRelation Relation(string name, StiDataSource parent, string[] columns)
        {
            StiDataRelation relation = new StiDataRelation(name, name, name, parent, this.VendasPdv, columns, columns);
            this.Dictionary.Relations.Add(relation);
            return relation;
        }

        private static T Band<T>(T container, params StiComponent[] components) where T : StiContainer
        {
            container.Components.AddRange(components);
            return container;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText { Name = name };
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            return text;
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
