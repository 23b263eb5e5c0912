using static Reports.Layout;
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    public partial class Report : StiReport
    {
        /// <summary>
        /// First part of the designer code (the folder came without it, nor the second part): creates the data
        /// sources, the aggregates, the page with its bands and texts (groups by date, gênero, grupo, subgrupo,
        /// "Aliq. ECF" and PDV over the item totals of Vda) and the dialog with its ranges, names them, ties each
        /// to its page and band, wires the texts, the group keys and the OK button to their handlers, then hands
        /// over to InitializeComponent3, which places the dialog controls, wires the render events and fills the
        /// bands, pages and dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas Pdv - Itens Sintético";
            this.ReportAlias = "Vendas Pdv - Itens Sintético";
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();

            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text18_Sum1 = new StiSumDecimalFunctionService();
            this.Text18_Sum2 = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text24_Sum1 = new StiSumDecimalFunctionService();
            this.Text24_Sum2 = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text39_Sum1 = new StiSumDecimalFunctionService();
            this.Text39_Sum2 = new StiSumDecimalFunctionService();
            this.Text43_Sum = new StiSumDecimalFunctionService();
            this.Text44_Sum1 = new StiSumDecimalFunctionService();
            this.Text44_Sum2 = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text48_Sum1 = new StiSumDecimalFunctionService();
            this.Text48_Sum2 = new StiSumDecimalFunctionService();
            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text52_Sum1 = new StiSumDecimalFunctionService();
            this.Text52_Sum2 = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text31_Sum = new StiSumDecimalFunctionService();
            this.Text33_Sum1 = new StiSumDecimalFunctionService();
            this.Text33_Sum2 = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text8_Sum1 = new StiSumDecimalFunctionService();
            this.Text8_Sum2 = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.PageFooterBand1, this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.PageFooterBand1, this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text67 = NewText("Text67", this.PageFooterBand1, this.Text67__GetValue);

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.ReportTitleBand1, this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.ReportTitleBand1, this.Text5__GetValue);
            this.Text20 = NewText("Text20", this.ReportTitleBand1, this.Text20__GetValue);
            // These two stand on the page itself, outside the bands.
            this.Text35 = NewText("Text35", this.Page1, this.Text35__GetValue);
            this.Text63 = NewText("Text63", this.Page1, this.Text63__GetValue);

            // The groups, outermost first; each is keyed by its GetValue handler.
            this.GroupHeaderBand1 = NewGroup("GroupHeaderBand1", this.GroupHeaderBand1__GetValue);
            this.Text9 = NewText("Text9", this.GroupHeaderBand1, this.Text9__GetValue);
            this.Text9.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.GroupHeaderBand1, this.Text15__GetValue);
            this.GroupHeader3 = NewGroup("GroupHeader3", this.GroupHeader3__GetValue);
            this.Text54 = NewText("Text54", this.GroupHeader3, this.Text54__GetValue);
            this.Text55 = NewText("Text55", this.GroupHeader3, this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.GroupHeader3, this.Text56__GetValue);
            this.GroupHeader4 = NewGroup("GroupHeader4", this.GroupHeader4__GetValue);
            this.Text57 = NewText("Text57", this.GroupHeader4, this.Text57__GetValue);
            this.Text58 = NewText("Text58", this.GroupHeader4, this.Text58__GetValue);
            this.Text59 = NewText("Text59", this.GroupHeader4, this.Text59__GetValue);
            this.GroupHeaderBand2 = NewGroup("GroupHeaderBand2", this.GroupHeaderBand2__GetValue);
            this.Text60 = NewText("Text60", this.GroupHeaderBand2, this.Text60__GetValue);
            this.Text61 = NewText("Text61", this.GroupHeaderBand2, this.Text61__GetValue);
            this.Text62 = NewText("Text62", this.GroupHeaderBand2, this.Text62__GetValue);
            this.GroupHeader1 = NewGroup("GroupHeader1", this.GroupHeader1__GetValue);
            this.Text37 = NewText("Text37", this.GroupHeader1, this.Text37__GetValue);
            this.Text70 = NewText("Text70", this.GroupHeader1, this.Text70__GetValue);
            this.GroupHeader2 = NewGroup("GroupHeader2", this.GroupHeader2__GetValue);
            this.Text28 = NewText("Text28", this.GroupHeader2, this.Text28__GetValue);
            this.Text32 = NewText("Text32", this.GroupHeader2, this.Text32__GetValue);
            this.Text14 = NewText("Text14", this.GroupHeader2, this.Text14__GetValue);
            this.Text17 = NewText("Text17", this.GroupHeader2, this.Text17__GetValue);
            this.Text42 = NewText("Text42", this.GroupHeader2, this.Text42__GetValue);
            this.Text30 = NewText("Text30", this.GroupHeader2, this.Text30__GetValue);
            this.Text2 = NewText("Text2", this.GroupHeader2, this.Text2__GetValue);
            this.Text4 = NewText("Text4", this.GroupHeader2, this.Text4__GetValue);
            this.Text11 = NewText("Text11", this.GroupHeader2, this.Text11__GetValue);

            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Vda";
            this.Text1 = NewText("Text1", this.DataBand1, this.Text1__GetValue);
            this.Text3 = NewText("Text3", this.DataBand1, this.Text3__GetValue);
            this.Text25 = NewNumber("Text25", this.DataBand1, this.Text25__GetValue);
            this.Text26 = NewText("Text26", this.DataBand1, this.Text26__GetValue);
            this.Text29 = NewNumber("Text29", this.DataBand1, this.Text29__GetValue);
            this.Text45 = NewNumber("Text45", this.DataBand1, this.Text45__GetValue);
            this.Text23 = NewNumber("Text23", this.DataBand1, this.Text23__GetValue);

            // The footers, innermost group first: PDV, "Aliq. ECF", subgrupo; then the report's totals.
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text16 = NewNumber("Text16", this.GroupFooterBand1, this.Text16__GetValue);
            this.Text18 = NewNumber("Text18", this.GroupFooterBand1, this.Text18__GetValue);
            this.Text19 = NewText("Text19", this.GroupFooterBand1, this.Text19__GetValue);
            this.Text21 = NewText("Text21", this.GroupFooterBand1, this.Text21__GetValue);
            this.Text22 = NewNumber("Text22", this.GroupFooterBand1, this.Text22__GetValue);
            this.Text24 = NewNumber("Text24", this.GroupFooterBand1, this.Text24__GetValue);
            this.Text27 = NewText("Text27", this.GroupFooterBand1, this.Text27__GetValue);
            this.GroupFooter1 = NewBand(new StiGroupFooterBand(), "GroupFooter1");
            this.Text38 = NewNumber("Text38", this.GroupFooter1, this.Text38__GetValue);
            this.Text39 = NewNumber("Text39", this.GroupFooter1, this.Text39__GetValue);
            this.Text40 = NewText("Text40", this.GroupFooter1, this.Text40__GetValue);
            this.Text41 = NewText("Text41", this.GroupFooter1, this.Text41__GetValue);
            this.Text43 = NewNumber("Text43", this.GroupFooter1, this.Text43__GetValue);
            this.Text44 = NewNumber("Text44", this.GroupFooter1, this.Text44__GetValue);
            this.Text46 = NewText("Text46", this.GroupFooter1, this.Text46__GetValue);
            this.GroupFooter2 = NewBand(new StiGroupFooterBand(), "GroupFooter2");
            this.Text47 = NewNumber("Text47", this.GroupFooter2, this.Text47__GetValue);
            this.Text48 = NewNumber("Text48", this.GroupFooter2, this.Text48__GetValue);
            this.Text49 = NewText("Text49", this.GroupFooter2, this.Text49__GetValue);
            this.Text50 = NewText("Text50", this.GroupFooter2, this.Text50__GetValue);
            this.Text51 = NewNumber("Text51", this.GroupFooter2, this.Text51__GetValue);
            this.Text52 = NewNumber("Text52", this.GroupFooter2, this.Text52__GetValue);
            this.Text53 = NewText("Text53", this.GroupFooter2, this.Text53__GetValue);
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText("Text12", this.FooterBand1, this.Text12__GetValue);
            this.Text31 = NewNumber("Text31", this.FooterBand1, this.Text31__GetValue);
            this.Text33 = NewNumber("Text33", this.FooterBand1, this.Text33__GetValue);
            this.Text34 = NewText("Text34", this.FooterBand1, this.Text34__GetValue);
            this.Text36 = NewText("Text36", this.FooterBand1, this.Text36__GetValue);
            this.Text10 = NewNumber("Text10", this.FooterBand1, this.Text10__GetValue);
            this.Text8 = NewNumber("Text8", this.FooterBand1, this.Text8__GetValue);

            // The dialog: the ranges in GroupBoxControl1 (InitializeComponent3 ties those after CodBarraDe to it).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(296, 568);
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", null, this.Form1);
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 264, 472);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data Venda De :", this.GroupBoxControl1);
            this.LabelControl3.ClientRectangle = new RectangleD(8, 24, 112, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null, this.GroupBoxControl1);
            this.DataInicial.ClientRectangle = new RectangleD(128, 24, 120, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Data Venda Até :", this.GroupBoxControl1);
            this.LabelControl4.ClientRectangle = new RectangleD(8, 56, 112, 16);
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null, this.GroupBoxControl1);
            this.DataFinal.ClientRectangle = new RectangleD(128, 56, 120, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.LabelControl6 = NewControl(new StiLabelControl(), "LabelControl6", "Cod. Barra De :", this.GroupBoxControl1);
            this.LabelControl6.ClientRectangle = new RectangleD(8, 88, 112, 16);
            this.CodBarraDe = NewControl(new StiTextBoxControl(), "CodBarraDe", "0", this.GroupBoxControl1);
            this.CodBarraDe.ClientRectangle = new RectangleD(128, 88, 120, 20);
            this.LabelControl7 = NewControl(new StiLabelControl(), "LabelControl7", "Cod. Barra Até :", null);
            this.LabelControl7.ClientRectangle = new RectangleD(8, 120, 112, 16);
            this.CodBarraAte = NewControl(new StiTextBoxControl(), "CodBarraAte", "9999999999999", null);
            this.CodBarraAte.ClientRectangle = new RectangleD(128, 120, 120, 20);
            this.Label1 = NewControl(new StiLabelControl(), "Label1", "Cod. Gênero De :", null);
            this.Label1.ClientRectangle = new RectangleD(8, 152, 112, 16);
            this.CodGeneroDe = NewControl(new StiTextBoxControl(), "CodGeneroDe", "1", null);
            this.CodGeneroDe.ClientRectangle = new RectangleD(128, 152, 120, 20);
            this.Label2 = NewControl(new StiLabelControl(), "Label2", "Cod. Gênero Até :", null);
            this.Label2.ClientRectangle = new RectangleD(8, 184, 112, 16);
            this.CodGeneroAte = NewControl(new StiTextBoxControl(), "CodGeneroAte", "999", null);
            this.CodGeneroAte.ClientRectangle = new RectangleD(128, 184, 120, 20);
            this.Label3 = NewControl(new StiLabelControl(), "Label3", "Cod. Grupo De :", null);
            this.Label3.ClientRectangle = new RectangleD(8, 216, 112, 16);
            this.CodGrupoDe = NewControl(new StiTextBoxControl(), "CodGrupoDe", "1", null);
            this.CodGrupoDe.ClientRectangle = new RectangleD(128, 216, 120, 20);
            this.Label4 = NewControl(new StiLabelControl(), "Label4", "Cod. Grupo Até :", null);
            this.Label4.ClientRectangle = new RectangleD(8, 248, 112, 16);
            this.CodGrupoAte = NewControl(new StiTextBoxControl(), "CodGrupoAte", "99999", null);
            this.CodGrupoAte.ClientRectangle = new RectangleD(128, 248, 120, 20);
            this.Label5 = NewControl(new StiLabelControl(), "Label5", "Cod. SubGrupo De :", null);
            this.Label5.ClientRectangle = new RectangleD(8, 280, 112, 16);
            this.CodSubgrupoDe = NewControl(new StiTextBoxControl(), "CodSubgrupoDe", "0", null);
            this.CodSubgrupoDe.ClientRectangle = new RectangleD(128, 280, 120, 20);
            this.Label6 = NewControl(new StiLabelControl(), "Label6", "Cod. SubGrupo Até :", null);
            this.Label6.ClientRectangle = new RectangleD(8, 312, 112, 16);
            this.CodSubgrupoAte = NewControl(new StiTextBoxControl(), "CodSubgrupoAte", "99999", null);
            this.CodSubgrupoAte.ClientRectangle = new RectangleD(128, 312, 120, 20);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Nr. Pdv De :", null);
            this.LabelControl1.ClientRectangle = new RectangleD(8, 344, 112, 16);
            this.PdvDe = NewControl(new StiTextBoxControl(), "PdvDe", "1", null);
            this.PdvDe.ClientRectangle = new RectangleD(128, 344, 120, 20);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Nr. Pdv Até :", null);
            this.LabelControl2.ClientRectangle = new RectangleD(8, 376, 112, 16);
            this.PdvAte = NewControl(new StiTextBoxControl(), "PdvAte", "199", null);
            this.PdvAte.ClientRectangle = new RectangleD(128, 376, 120, 20);
            this.LabelControl8 = NewControl(new StiLabelControl(), "LabelControl8", "Cod. Aliquota De :", null);
            this.LabelControl8.ClientRectangle = new RectangleD(8, 408, 112, 16);
            this.CodAliqDe = NewControl(new StiTextBoxControl(), "CodAliqDe", "0", null);
            this.CodAliqDe.ClientRectangle = new RectangleD(128, 408, 120, 20);
            this.LabelControl9 = NewControl(new StiLabelControl(), "LabelControl9", "Cod. Aliquota Até :", null);
            this.LabelControl9.ClientRectangle = new RectangleD(8, 440, 112, 16);
            this.CodAliqAte = NewControl(new StiTextBoxControl(), "CodAliqAte", "99999", null);
            this.CodAliqAte.ClientRectangle = new RectangleD(128, 440, 120, 20);
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report", null);
            this.LabelControl5.ClientRectangle = new RectangleD(8, 520, 200, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK", null);
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 488, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar", null);
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 488, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.CodBarraDe.Page = this.Form1;

            this.InitializeComponent3();

            // Each band its lines, each label left of its value and each heading over the figures of its column, as
            // in the Fornecedor reports (046, 047); the two texts on the page itself stand under the emission time.
            this.PageFooterBand1.Height = 0.8;
            this.ReportTitleBand1.Height = 1.4;
            this.GroupHeader2.Height = 1.3;
            foreach (StiBand band in new StiBand[] { this.GroupHeaderBand1, this.GroupHeader3, this.GroupHeader4, this.GroupHeaderBand2,
                this.GroupHeader1, this.DataBand1 })
                band.Height = 0.5;
            foreach (StiBand band in new StiBand[] { this.GroupFooterBand1, this.GroupFooter1, this.GroupFooter2, this.FooterBand1 })
                band.Height = 1.2;
            OnLine(0.8, this.Text20);
            OnLine(0.4, this.Text35, this.Text63);
            OnLine(0.5, this.Text2, this.Text4, this.Text11, this.Text14, this.Text17, this.Text42, this.Text30);
            OnLine(0.2, this.Text27, this.Text21, this.Text22, this.Text16, this.Text24, this.Text46, this.Text41, this.Text43, this.Text38,
                this.Text44, this.Text53, this.Text50, this.Text51, this.Text47, this.Text52, this.Text12, this.Text36, this.Text10, this.Text31,
                this.Text8);
            OnLine(0.7, this.Text19, this.Text18, this.Text40, this.Text39, this.Text49, this.Text48, this.Text34, this.Text33);
            Column(14.8, this.Text13, this.Text35);
            Column(16.4, this.Text63);
            Column(3.6, this.Text67);
            Column(16, this.Text6);
            Column(2.6, this.Text9, this.Text56, this.Text57, this.Text60, this.Text70, this.Text28);
            Column(3.8, this.Text54, this.Text58, this.Text61);
            Column(2.2, this.Text4, this.Text3);
            Column(9.6, this.Text21, this.Text41, this.Text50, this.Text36);
            Column(11.4, this.Text11, this.Text26);
            Column(12.8, this.Text14, this.Text23, this.Text22, this.Text43, this.Text51, this.Text10);
            Column(14.4, this.Text17, this.Text25, this.Text16, this.Text38, this.Text47, this.Text31, this.Text19, this.Text40, this.Text49,
                this.Text34);
            Column(16, this.Text42, this.Text45, this.Text24, this.Text44, this.Text52, this.Text8);
            Column(17.4, this.Text30, this.Text29, this.Text18, this.Text39, this.Text48, this.Text33);
        }

        private T NewBand<T>(T band, string name) where T : StiBand
        {
            band.Name = name;
            band.Page = this.Page1;
            band.Parent = this.Page1;
            return band;
        }

        private StiGroupHeaderBand NewGroup(string name, StiValueEventHandler getValue)
        {
            StiGroupHeaderBand group = NewBand(new StiGroupHeaderBand(), name);
            group.GetValue += getValue;
            return group;
        }

        private StiText NewText(string name, StiContainer parent, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText();
            text.Name = name;
            text.Page = this.Page1;
            text.Parent = parent;
            text.GetValue += getValue;
            return text;
        }

        private StiText NewNumber(string name, StiContainer parent, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, parent, getValue);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }

        /// <summary>A dialog control; a null parent leaves its page and parent to InitializeComponent3.</summary>
        private T NewControl<T>(T control, string name, string text, StiContainer parent) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            if (parent != null)
            {
                control.Page = this.Form1;
                control.Parent = parent;
            }
            return control;
        }
    }
}
