using static Reports.Layout;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Report
    {
        /// <summary>
        /// First part of the report setup (the folder came without it): creates the data sources, the relations of
        /// each sales row to its PDV's, operator's and day's totals, the aggregates, the page with its bands and
        /// texts and the dialog, names them and wires each text and group to its handlers, then hands over to
        /// InitializeComponent3, which places everything, wires the render events and the SQL and declares the
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Report";
            this.ReportAlias = "PDV - Vendas por Operador Sintético - Data de Movimento";
            this.VendasPdv = new VendasPdvDataSource();
            this.Abertura = new AberturaDataSource();
            this.Sangria = new SangriaDataSource();
            this.Suprimento = new SuprimentoDataSource();
            this.Cancelamento = new CancelamentoDataSource();
            this.DescAcresc = new DescAcrescDataSource();
            this.TotalCupons = new TotalCuponsDataSource();
            this.Empresa = new EmpresaDataSource();
            this.RecargaPDV = new RecargaPDVDataSource();
            this.BaixaTituloPDV = new BaixaTituloPDVDataSource();
            this.RecargaOper = new RecargaOperDataSource();
            this.BaixaTituloOper = new BaixaTituloOperDataSource();
            this.RecargaDia = new RecargaDiaDataSource();
            this.BaixaTituloDia = new BaixaTituloDiaDataSource();
            this.RecargaPeriodo = new RecargaPeriodoDataSource();
            this.BaixaTituloPeriodo = new BaixaTituloPeriodoDataSource();
            this.AcresDescOper = new AcresDescOperDataSource();
            this.AcresDescDia = new AcresDescDiaDataSource();
            this.AcresDescPeriodo = new AcresDescPeriodoDataSource();
            this.AberturaOper = new AberturaOperDataSource();
            this.SangriaOper = new SangriaOperDataSource();
            this.SuprimentoOper = new SuprimentoOperDataSource();
            // Each sales row reads its totals through these, on the keys its totals source is grouped by.
            string[] day = { "DTMOVTO" }, oper = { "DTMOVTO", "CODOPER" }, pdv = { "DTMOVTO", "CODOPER", "CODPDV" };
            this.ParentAbert = Relation("Abert", this.Abertura, pdv, pdv);
            this.ParentSangr = Relation("Sangr", this.Sangria, pdv, pdv);
            this.ParentSupr = Relation("Supr", this.Suprimento, pdv, pdv);
            this.ParentCancel = Relation("Cancel", this.Cancelamento, pdv, pdv);
            this.ParentDescAcres = Relation("DescAcres", this.DescAcresc, pdv, pdv);
            this.ParentRecargaPDVRelacao = Relation("RecargaPDVRelacao", this.RecargaPDV, pdv, pdv);
            this.ParentBaixaTituloPDVRelacao = Relation("BaixaTituloPDVRelacao", this.BaixaTituloPDV, pdv, pdv);
            this.ParentRecargaOperRelacao = Relation("RecargaOperRelacao", this.RecargaOper, oper, oper);
            this.ParentBaixaTituloOperRelacao = Relation("BaixaTituloOperRelacao", this.BaixaTituloOper, oper, oper);
            this.ParentRecargaDiaRelacao = Relation("RecargaDiaRelacao", this.RecargaDia, day, day);
            this.ParentBaixaTituloDiaRelacao = Relation("BaixaTituloDiaRelacao", this.BaixaTituloDia, day, day);
            this.ParentAcresDescOper = Relation("AcresDescOper", this.AcresDescOper, new[] { "dtmovto", "codoper" }, oper);
            this.ParentAcresDescDia = Relation("AcresDescDia", this.AcresDescDia, new[] { "dtmovto" }, day);
            this.ParentAberturaOper = Relation("AberturaOper", this.AberturaOper, new[] { "dtmovto", "codoper" }, oper);
            this.ParentSangriaOper = Relation("SangriaOper", this.SangriaOper, new[] { "dtmovto", "codoper" }, oper);
            this.ParentSuprimentoOper = Relation("SuprimentoOper", this.SuprimentoOper, new[] { "dtmovto", "codoper" }, oper);
            this.Text17_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text87_Sum = new StiSumDecimalFunctionService();
            this.Text89_Sum = new StiSumDecimalFunctionService();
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
            this.Text90_Sum = new StiSumDecimalFunctionService();
            this.Text29_Sum = new StiSumDecimalFunctionService();
            this.Text32_Sum = new StiSumDecimalFunctionService();
            this.Text73_Sum1 = new StiSumDecimalFunctionService();
            this.Text73_Sum2 = new StiSumDecimalFunctionService();
            this.Text73_Sum3 = new StiSumDecimalFunctionService();
            this.Text72_Sum = new StiSumDecimalFunctionService();
            this.Text37_Sum = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text81_Sum1 = new StiSumDecimalFunctionService();
            this.Text81_Sum2 = new StiSumDecimalFunctionService();
            this.Text81_Sum3 = new StiSumDecimalFunctionService();
            this.Text81_Sum4 = new StiSumDecimalFunctionService();
            this.Text76_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();

            this.Page1 = new StiPage { Name = "Page1" };
            this.Page1_Watermark = new StiWatermark();
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text30 = NewText("Text30", this.Text30__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            // Day, then operator, then PDV (with the column captions), then payment method, around an empty data
            // band: the report prints only the footers' totals.
            this.GroupHeaderBand1 = NewGroup("GroupHeaderBand1", this.GroupHeaderBand1__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.GroupHeaderBand3 = NewGroup("GroupHeaderBand3", this.GroupHeaderBand3__GetValue);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.GroupHeaderBand2 = NewGroup("GroupHeaderBand2", this.GroupHeaderBand2__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text19 = NewText("Text19", this.Text19__GetValue);
            this.Text31 = NewText("Text31", this.Text31__GetValue);
            this.Text33 = NewText("Text33", this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.Text34__GetValue);
            this.Text39 = NewText("Text39", this.Text39__GetValue);
            this.Text86 = NewText("Text86", this.Text86__GetValue);
            this.Text88 = NewText("Text88", this.Text88__GetValue);
            this.GroupHeaderBand4 = NewGroup("GroupHeaderBand4", this.GroupHeaderBand4__GetValue);
            this.DataBand1 = new StiDataBand { Name = "DataBand1", DataSourceName = "VendasPdv" };
            // The payment method's line: sales (100), top-ups (110) and its total.
            this.GroupFooterBand4 = new StiGroupFooterBand { Name = "GroupFooterBand4" };
            this.Text17 = NewNumber("Text17", this.Text17__GetValue);
            this.Text18 = NewText("Text18", this.Text18__GetValue);
            this.Text16 = NewText("Text16", this.Text16__GetValue);
            this.Text38 = NewText("Text38", this.Text38__GetValue);
            this.Text87 = NewNumber("Text87", this.Text87__GetValue);
            this.Text89 = NewNumber("Text89", this.Text89__GetValue);
            // The PDV's totals.
            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text21 = NewNumber("Text21", this.Text21__GetValue);
            this.Text24 = NewNumber("Text24", this.Text24__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text54 = NewNumber("Text54", this.Text54__GetValue);
            this.Text55 = NewText("Text55", this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Text56__GetValue);
            this.Text57 = NewNumber("Text57", this.Text57__GetValue);
            this.Text65 = NewText("Text65", this.Text65__GetValue);
            this.Text64 = NewNumber("Text64", this.Text64__GetValue);
            this.Text62 = NewNumber("Text62", this.Text62__GetValue);
            this.Text63 = NewText("Text63", this.Text63__GetValue);
            this.Text22 = NewNumber("Text22", this.Text22__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text70 = NewText("Text70", this.Text70__GetValue);
            this.Text71 = NewText("Text71", this.Text71__GetValue);
            this.Text79 = NewNumber("Text79", this.Text79__GetValue);
            this.Text80 = NewText("Text80", this.Text80__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text26 = NewText("Text26", this.Text26__GetValue);
            this.Text52 = NewNumber("Text52", this.Text52__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text45 = NewNumber("Text45", this.Text45__GetValue);
            this.Text46 = NewNumber("Text46", this.Text46__GetValue);
            // The operator's totals.
            this.GroupFooterBand3 = new StiGroupFooterBand { Name = "GroupFooterBand3" };
            this.Text36 = NewText("Text36", this.Text36__GetValue);
            this.Text44 = NewNumber("Text44", this.Text44__GetValue);
            this.Text47 = NewNumber("Text47", this.Text47__GetValue);
            this.Text50 = NewText("Text50", this.Text50__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text67 = NewNumber("Text67", this.Text67__GetValue);
            this.Text69 = NewText("Text69", this.Text69__GetValue);
            this.Text48 = NewText("Text48", this.Text48__GetValue);
            this.Text49 = NewText("Text49", this.Text49__GetValue);
            this.Text58 = NewNumber("Text58", this.Text58__GetValue);
            this.Text59 = NewNumber("Text59", this.Text59__GetValue);
            this.Text90 = NewText("Text90", this.Text90__GetValue);
            this.Text91 = NewText("Text91", this.Text91__GetValue);
            // The day's totals.
            this.GroupFooterBand2 = new StiGroupFooterBand { Name = "GroupFooterBand2" };
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text29 = NewNumber("Text29", this.Text29__GetValue);
            this.Text35 = NewText("Text35", this.Text35__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text32 = NewNumber("Text32", this.Text32__GetValue);
            this.Text77 = NewText("Text77", this.Text77__GetValue);
            this.Text73 = NewNumber("Text73", this.Text73__GetValue);
            this.Text78 = NewText("Text78", this.Text78__GetValue);
            this.Text72 = NewText("Text72", this.Text72__GetValue);
            this.Text60 = NewText("Text60", this.Text60__GetValue);
            this.Text61 = NewText("Text61", this.Text61__GetValue);
            this.Text66 = NewNumber("Text66", this.Text66__GetValue);
            this.Text68 = NewNumber("Text68", this.Text68__GetValue);
            // The period's totals.
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text37 = NewNumber("Text37", this.Text37__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text40 = NewNumber("Text40", this.Text40__GetValue);
            this.Text75 = NewText("Text75", this.Text75__GetValue);
            this.Text82 = NewText("Text82", this.Text82__GetValue);
            this.Text81 = NewNumber("Text81", this.Text81__GetValue);
            this.Text76 = NewText("Text76", this.Text76__GetValue);
            this.Text74 = NewText("Text74", this.Text74__GetValue);
            this.Text83 = NewText("Text83", this.Text83__GetValue);
            this.Text84 = NewNumber("Text84", this.Text84__GetValue);
            this.Text85 = NewNumber("Text85", this.Text85__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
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
            this.FooterBand1.Height = 2;
            OnLine(0.5, this.Text9, this.Text31, this.Text33, this.Text34, this.Text39, this.Text86, this.Text88, this.Text4, this.Text21,
                this.Text27, this.Text24, this.Text71, this.Text70, this.Text80, this.Text79, this.Text36, this.Text44, this.Text50, this.Text47,
                this.Text91, this.Text90, this.Text69, this.Text67, this.Text28, this.Text32, this.Text35, this.Text29, this.Text77, this.Text72,
                this.Text78, this.Text73, this.Text2, this.Text40, this.Text43, this.Text37, this.Text75, this.Text76, this.Text82, this.Text81);
            OnLine(1, this.Text25, this.Text22, this.Text26, this.Text23, this.Text65, this.Text64, this.Text48, this.Text58, this.Text49,
                this.Text59, this.Text60, this.Text66, this.Text61, this.Text68, this.Text74, this.Text84, this.Text83, this.Text85);
            OnLine(1.5, this.Text53, this.Text52, this.Text55, this.Text54, this.Text56, this.Text57, this.Text63, this.Text62, this.Text12);
            OnLine(2, this.Text41, this.Text45, this.Text42, this.Text46);
            Column(2, this.Text33, this.Text18);
            Column(2.5, this.Text1, this.Text8, this.Text10, this.Text21, this.Text44, this.Text32, this.Text40, this.Text22, this.Text52);
            Column(4.75, this.Text27, this.Text50, this.Text35, this.Text43, this.Text26, this.Text55);
            Column(6, this.Text7);
            Column(7.25, this.Text24, this.Text47, this.Text29, this.Text37, this.Text23, this.Text54, this.Text45, this.Text58, this.Text66, this.Text84);
            Column(8, this.Text34, this.Text17);
            Column(9.5, this.Text71, this.Text91, this.Text77, this.Text75, this.Text65, this.Text56, this.Text42, this.Text49, this.Text61, this.Text83);
            Column(10.5, this.Text39, this.Text38);
            Column(12, this.Text70, this.Text90, this.Text72, this.Text76, this.Text64, this.Text57);
            Column(13, this.Text86, this.Text87);
            Column(14.25, this.Text13, this.Text80, this.Text69, this.Text78, this.Text82, this.Text63);
            Column(15.5, this.Text88, this.Text89, this.Text6);
            Column(16.75, this.Text79, this.Text67, this.Text73, this.Text81, this.Text62, this.Text46, this.Text59, this.Text68, this.Text85);

            // The dialog: period, operator and PDV ranges (caption, buttons and defaults as in the sibling 051).
            this.Form1 = new StiForm { Name = "Form1", Size = new System.Drawing.Size(256, 288), Text = "Informe os Critérios" };
            this.LabelControl5 = new StiLabelControl { Name = "LabelControl5", ClientRectangle = new RectangleD(8, 232, 200, 16), Text = "(c) DRABERIX Solus Report" };
            this.ButtonControl1 = new StiButtonControl { Name = "ButtonControl1", ClientRectangle = new RectangleD(8, 200, 96, 24), Text = "&OK", DialogResult = DialogResult.OK };
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl { Name = "ButtonControl2", ClientRectangle = new RectangleD(112, 200, 96, 24), Text = "&Cancelar", DialogResult = DialogResult.Cancel, Cancel = true };
            this.DataInicial = new StiDateTimePickerControl { Name = "DataInicial", ClientRectangle = new RectangleD(112, 8, 120, 20), Format = DateTimePickerFormat.Short };
            this.DataFinal = new StiDateTimePickerControl { Name = "DataFinal", ClientRectangle = new RectangleD(112, 40, 120, 20), Format = DateTimePickerFormat.Short };
            this.OperadorInicial = new StiTextBoxControl { Name = "OperadorInicial", ClientRectangle = new RectangleD(112, 72, 120, 20), Text = "1" };
            this.OperadorFinal = new StiTextBoxControl { Name = "OperadorFinal", ClientRectangle = new RectangleD(112, 104, 120, 20), Text = "999" };
            this.PdvInicial = new StiTextBoxControl { Name = "PdvInicial", ClientRectangle = new RectangleD(112, 136, 120, 20), Text = "1" };
            this.PdvFinal = new StiTextBoxControl { Name = "PdvFinal", ClientRectangle = new RectangleD(112, 168, 120, 20), Text = "199" };
            // In the order of the dialog's rows (InitializeComponent3 names the operator rows and "Pdv Até:").
            this.LabelControl1 = new StiLabelControl { Name = "LabelControl1", ClientRectangle = new RectangleD(8, 8, 96, 16), Text = "Data De:" };
            this.LabelControl2 = new StiLabelControl { Name = "LabelControl2", ClientRectangle = new RectangleD(8, 40, 96, 16), Text = "Data Até:" };
            this.LabelControl3 = new StiLabelControl { Name = "LabelControl3", ClientRectangle = new RectangleD(8, 136, 96, 16), Text = "Pdv De:" };
            this.LabelControl4 = new StiLabelControl { ClientRectangle = new RectangleD(8, 168, 72, 16) };
            this.InitializeComponent3();
        }

        private StiDataRelation Relation(string name, StiDataSource parent, string[] parentColumns, string[] childColumns)
        {
            return new StiDataRelation(name, name, name, parent, this.VendasPdv, parentColumns, childColumns);
        }

        private static StiGroupHeaderBand NewGroup(string name, StiValueEventHandler getValue)
        {
            StiGroupHeaderBand group = new StiGroupHeaderBand();
            group.Name = name;
            group.GetValue += getValue;
            return group;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            return text;
        }
    }
}
