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

    public partial class Rotatividade_de_Comandas___Analítico : StiReport
    {
        /// <summary>
        /// First part of the designer code (the folder came without it, nor the second part): creates the data
        /// sources and the relation of each item to its tab (Cmt), the aggregates, the page with its bands and texts
        /// (groups by date, tab and sale over the items of Vda, their footers, the report's totals and indicators)
        /// and the dialog controls, names them, puts each in its band or group box, wires the texts, the group keys
        /// and the render events to their handlers, then hands over to InitializeComponent3, which fills the form,
        /// the pages and the dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Rotatividade_de_Comandas___Analítico";
            this.ReportAlias = "Rotatividade de Comandas - Analítico";
            this.Rotatividade_de_Comandas___Analítico_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Rotatividade_de_Comandas___Analítico_PrinterSettings;
            this.Vda = new VdaDataSource();
            this.Cmt = new CmtDataSource();
            this.Empresa = new EmpresaDataSource();
            this.ComandasFechadas = new ComandasFechadasDataSource();
            // Vda.Inner: the tab of the item (Cmt reads CMTCOMANDAVDA.IDPDV, Vda VDAPDV.IDPDV_FEC_COMANDA).
            this.ParentInner = new StiDataRelation("Relação", "Inner", "Inner", this.Cmt, this.Vda,
                new string[] { "CODCOMANDA", "IDPDV" }, new string[] { "CODCOMANDA", "IDPDV_FEC_COMANDA" });
            this.Text19_Sum = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text18_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text55_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.PageFooterBand1, this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.PageFooterBand1, this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text26 = NewText("Text26", this.PageFooterBand1, this.Text26__GetValue);

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.ReportTitleBand1, this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.ReportTitleBand1, this.Text5__GetValue);
            this.Text20 = NewText("Text20", this.ReportTitleBand1, this.Text20__GetValue);
            this.Text64 = NewText("Text64", this.ReportTitleBand1, this.Text64__GetValue);
            this.Text65 = NewText("Text65", this.ReportTitleBand1, this.Text65__GetValue);
            this.Text66 = NewText("Text66", this.ReportTitleBand1, this.Text66__GetValue);
            this.Text63 = NewText("Text63", this.ReportTitleBand1, this.Text63__GetValue);
            // A sample item line of the designer (the item's description three times and a fixed 0,64): not printed.
            foreach (StiText sample in new StiText[] { this.Text64, this.Text65, this.Text66, this.Text63 })
                sample.Enabled = false;

            // The groups, outermost first (date, tab, sale); each is keyed by its GetValue handler.
            this.GHeaderData = NewGroup("GHeaderData", this.GHeaderData__GetValue);
            this.GHeaderData.BeginRender += new System.EventHandler(this.GHeaderData__BeginRender);
            this.GHeaderData.Rendering += new System.EventHandler(this.GHeaderData__Rendering);
            this.GHeaderData.EndRender += new System.EventHandler(this.GHeaderData__EndRender);
            this.Text9 = NewText("Text9", this.GHeaderData, this.Text9__GetValue);
            this.Text9.TextFormat = new StiDateFormatService("d", " ");
            this.Text15 = NewText("Text15", this.GHeaderData, this.Text15__GetValue);
            this.GHeaderComanda = NewGroup("GHeaderComanda", this.GHeaderComanda__GetValue);
            this.GHeaderComanda.BeforePrint += new System.EventHandler(this.GHeaderComanda_BeforePrint);
            this.GHeaderComanda.BeginRender += new System.EventHandler(this.GHeaderComanda__BeginRender);
            this.GHeaderComanda.Rendering += new System.EventHandler(this.GHeaderComanda__Rendering);
            this.GHeaderComanda.EndRender += new System.EventHandler(this.GHeaderComanda__EndRender);
            this.Text17 = NewText("Text17", this.GHeaderComanda, this.Text17__GetValue);
            this.Text21 = NewText("Text21", this.GHeaderComanda, this.Text21__GetValue);
            this.GHeaderMovimento = NewGroup("GHeaderMovimento", this.GHeaderMovimento__GetValue);
            this.GHeaderMovimento.BeforePrint += new System.EventHandler(this.GHeaderMovimento_BeforePrint);
            this.GHeaderMovimento.BeginRender += new System.EventHandler(this.GHeaderMovimento__BeginRender);
            this.GHeaderMovimento.Rendering += new System.EventHandler(this.GHeaderMovimento__Rendering);
            this.GHeaderMovimento.EndRender += new System.EventHandler(this.GHeaderMovimento__EndRender);
            this.Text35 = NewText("Text35", this.GHeaderMovimento, this.Text35__GetValue);
            this.Text37 = NewText("Text37", this.GHeaderMovimento, this.Text37__GetValue);
            this.Text31 = NewText("Text31", this.GHeaderMovimento, this.Text31__GetValue);
            this.Text2 = NewText("Text2", this.GHeaderMovimento, this.Text2__GetValue);
            this.Text11 = NewText("Text11", this.GHeaderMovimento, this.Text11__GetValue);
            this.Text42 = NewText("Text42", this.GHeaderMovimento, this.Text42__GetValue);
            this.Text1 = NewText("Text1", this.GHeaderMovimento, this.Text1__GetValue);
            this.txtAbertura = NewText("txtAbertura", this.GHeaderMovimento, this.txtAbertura__GetValue);
            this.txtFechamento = NewText("txtFechamento", this.GHeaderMovimento, this.txtFechamento__GetValue);
            this.lblAbertura = NewTime("lblAbertura", this.GHeaderMovimento, this.lblAbertura__GetValue);
            this.lblFechamento = NewTime("lblFechamento", this.GHeaderMovimento, this.lblFechamento__GetValue);
            this.lblNrPessoas = NewText("lblNrPessoas", this.GHeaderMovimento, this.lblNrPessoas__GetValue);
            this.txtNrPessoas = NewText("txtNrPessoas", this.GHeaderMovimento, this.txtNrPessoas__GetValue);
            this.Text29 = NewText("Text29", this.GHeaderMovimento, this.Text29__GetValue);
            this.Text30 = NewTime("Text30", this.GHeaderMovimento, this.Text30__GetValue);

            this.DataBandDados = NewBand(new StiDataBand(), "DataBandDados");
            this.DataBandDados.DataSourceName = "Vda";
            this.DataBandDados.BeginRender += new System.EventHandler(this.DataBandDados__BeginRender);
            this.DataBandDados.Rendering += new System.EventHandler(this.DataBandDados__Rendering);
            this.DataBandDados.EndRender += new System.EventHandler(this.DataBandDados__EndRender);
            this.Text48 = NewText("Text48", this.DataBandDados, this.Text48__GetValue);
            this.Text49 = NewNumber("Text49", this.DataBandDados, this.Text49__GetValue);
            this.Text50 = NewNumber("Text50", this.DataBandDados, this.Text50__GetValue);
            this.Text53 = NewText("Text53", this.DataBandDados, this.Text53__GetValue);
            this.Text3 = NewText("Text3", this.DataBandDados, this.Text3__GetValue);

            // The footers, innermost group first: sale, tab, date; then the report's totals and indicators.
            this.GFooterMovimento = NewBand(new StiGroupFooterBand(), "GFooterMovimento");
            this.Text19 = NewNumber("Text19", this.GFooterMovimento, this.Text19__GetValue);
            this.Text22 = NewNumber("Text22", this.GFooterMovimento, this.Text22__GetValue);
            this.Text46 = NewText("Text46", this.GFooterMovimento, this.Text46__GetValue);
            this.GFooterComanda = NewBand(new StiGroupFooterBand(), "GFooterComanda");
            this.Text24 = NewNumber("Text24", this.GFooterComanda, this.Text24__GetValue);
            this.Text25 = NewNumber("Text25", this.GFooterComanda, this.Text25__GetValue);
            this.lblTotalPermanencia = NewTime("lblTotalPermanencia", this.GFooterComanda, this.lblTotalPermanencia__GetValue);
            this.txtTotalPermanencia = NewText("txtTotalPermanencia", this.GFooterComanda, this.txtTotalPermanencia__GetValue);
            this.Text23 = NewText("Text23", this.GFooterComanda, this.Text23__GetValue);
            this.GFooterData = NewBand(new StiGroupFooterBand(), "GFooterData");
            this.Text16 = NewNumber("Text16", this.GFooterData, this.Text16__GetValue);
            this.Text18 = NewNumber("Text18", this.GFooterData, this.Text18__GetValue);
            this.Text27 = NewText("Text27", this.GFooterData, this.Text27__GetValue);
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText("Text12", this.FooterBand1, this.Text12__GetValue);
            this.Text8 = NewNumber("Text8", this.FooterBand1, this.Text8__GetValue);
            this.Text10 = NewNumber("Text10", this.FooterBand1, this.Text10__GetValue);
            this.Text4 = NewText("Text4", this.FooterBand1, this.Text4__GetValue);
            this.Indicadores = NewBand(new StiFooterBand(), "Indicadores");
            this.Indicadores.BeforePrint += new System.EventHandler(this.Indicadores_BeforePrint);
            this.Text45 = NewText("Text45", this.Indicadores, this.Text45__GetValue);
            this.Text47 = NewText("Text47", this.Indicadores, this.Text47__GetValue);
            this.Text51 = NewText("Text51", this.Indicadores, this.Text51__GetValue);
            this.Text52 = NewText("Text52", this.Indicadores, this.Text52__GetValue);
            this.Text54 = NewText("Text54", this.Indicadores, this.Text54__GetValue);
            this.Text55 = NewNumber("Text55", this.Indicadores, this.Text55__GetValue);
            this.Text56 = NewText("Text56", this.Indicadores, this.Text56__GetValue);
            this.Text57 = NewNumber("Text57", this.Indicadores, this.Text57__GetValue);
            this.Text58 = NewText("Text58", this.Indicadores, this.Text58__GetValue);
            this.Text59 = NewTime("Text59", this.Indicadores, this.Text59__GetValue);
            this.Text14 = NewText("Text14", this.Indicadores, this.Text14__GetValue);
            this.Text28 = NewText("Text28", this.Indicadores, this.Text28__GetValue);
            this.EndRender += new System.EventHandler(this.Rotatividade_de_Comandas___AnalíticoWordsToEnd__EndRender);

            // The dialog, with the texts and start values of the same form in 075; InitializeComponent3 puts the
            // group box, the buttons and LabelControl5 on it.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(440, 288);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", "", null);
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 408, 208);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data Movimento De :", this.GroupBoxControl1);
            this.LabelControl3.ClientRectangle = new RectangleD(8, 16, 120, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null, this.GroupBoxControl1);
            this.DataInicial.ClientRectangle = new RectangleD(128, 16, 104, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Até :", this.GroupBoxControl1);
            this.LabelControl4.ClientRectangle = new RectangleD(240, 16, 32, 16);
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null, this.GroupBoxControl1);
            this.DataFinal.ClientRectangle = new RectangleD(280, 16, 112, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Comanda De :", this.GroupBoxControl1);
            this.LabelControl1.ClientRectangle = new RectangleD(8, 48, 112, 16);
            this.ComandaDe = NewControl(new StiTextBoxControl(), "ComandaDe", "1", this.GroupBoxControl1);
            this.ComandaDe.ClientRectangle = new RectangleD(128, 48, 104, 20);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até :", this.GroupBoxControl1);
            this.LabelControl2.ClientRectangle = new RectangleD(240, 48, 32, 16);
            this.ComandaAte = NewControl(new StiTextBoxControl(), "ComandaAte", "99999", this.GroupBoxControl1);
            this.ComandaAte.ClientRectangle = new RectangleD(280, 48, 112, 20);
            this.LabelControl6 = NewControl(new StiLabelControl(), "LabelControl6", "Cód. Barra De :", this.GroupBoxControl1);
            this.LabelControl6.ClientRectangle = new RectangleD(8, 80, 112, 16);
            this.CodBarraDe = NewControl(new StiTextBoxControl(), "CodBarraDe", "0", this.GroupBoxControl1);
            this.CodBarraDe.ClientRectangle = new RectangleD(128, 80, 104, 20);
            this.LabelControl7 = NewControl(new StiLabelControl(), "LabelControl7", "Até :", this.GroupBoxControl1);
            this.LabelControl7.ClientRectangle = new RectangleD(240, 80, 32, 16);
            this.CodBarraAte = NewControl(new StiTextBoxControl(), "CodBarraAte", "9999999999999", this.GroupBoxControl1);
            this.CodBarraAte.ClientRectangle = new RectangleD(280, 80, 112, 20);
            this.Label1 = NewControl(new StiLabelControl(), "Label1", "Gênero De:", this.GroupBoxControl1);
            this.Label1.ClientRectangle = new RectangleD(8, 112, 112, 16);
            this.CodGeneroDe = NewControl(new StiTextBoxControl(), "CodGeneroDe", "0", this.GroupBoxControl1);
            this.CodGeneroDe.ClientRectangle = new RectangleD(128, 112, 104, 20);
            this.Label2 = NewControl(new StiLabelControl(), "Label2", "Até :", this.GroupBoxControl1);
            this.Label2.ClientRectangle = new RectangleD(240, 112, 32, 16);
            this.CodGeneroAte = NewControl(new StiTextBoxControl(), "CodGeneroAte", "9999", this.GroupBoxControl1);
            this.CodGeneroAte.ClientRectangle = new RectangleD(280, 112, 112, 20);
            this.Label3 = NewControl(new StiLabelControl(), "Label3", "Grupo De:", this.GroupBoxControl1);
            this.Label3.ClientRectangle = new RectangleD(8, 144, 112, 16);
            this.CodGrupoDe = NewControl(new StiTextBoxControl(), "CodGrupoDe", "0", this.GroupBoxControl1);
            this.CodGrupoDe.ClientRectangle = new RectangleD(128, 144, 104, 20);
            this.Label4 = NewControl(new StiLabelControl(), "Label4", "Até :", this.GroupBoxControl1);
            this.Label4.ClientRectangle = new RectangleD(240, 144, 32, 16);
            this.CodGrupoAte = NewControl(new StiTextBoxControl(), "CodGrupoAte", "9999", this.GroupBoxControl1);
            this.CodGrupoAte.ClientRectangle = new RectangleD(280, 144, 112, 20);
            this.Label5 = NewControl(new StiLabelControl(), "Label5", "Subgrupo De :", this.GroupBoxControl1);
            this.Label5.ClientRectangle = new RectangleD(8, 176, 112, 16);
            this.CodSubgrupoDe = NewControl(new StiTextBoxControl(), "CodSubgrupoDe", "0", this.GroupBoxControl1);
            this.CodSubgrupoDe.ClientRectangle = new RectangleD(128, 176, 104, 20);
            this.Label6 = NewControl(new StiLabelControl(), "Label6", "Até :", this.GroupBoxControl1);
            this.Label6.ClientRectangle = new RectangleD(240, 176, 32, 16);
            this.CodSubgrupoAte = NewControl(new StiTextBoxControl(), "CodSubgrupoAte", "9999", this.GroupBoxControl1);
            this.CodSubgrupoAte.ClientRectangle = new RectangleD(280, 176, 112, 20);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK", null);
            this.ButtonControl1.ClientRectangle = new RectangleD(216, 224, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar", null);
            this.ButtonControl2.ClientRectangle = new RectangleD(320, 224, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report", null);
            this.LabelControl5.ClientRectangle = new RectangleD(8, 228, 200, 16);
            this.GroupBoxControl1.Page = this.ButtonControl1.Page = this.ButtonControl2.Page = this.LabelControl5.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.ButtonControl1.Parent = this.ButtonControl2.Parent = this.LabelControl5.Parent = this.Form1;

            this.InitializeComponent3();
            // Each band a line (the title's, the sale's with its headings and the indicators' more), each label just
            // left of its value, each heading over its column; the indicators where 075's part 2 puts Text56 to Text59.
            this.GHeaderData.Height = this.GHeaderComanda.Height = this.DataBandDados.Height = 0.5;
            this.GFooterMovimento.Height = this.GFooterComanda.Height = this.GFooterData.Height = this.FooterBand1.Height = 0.5;
            this.PageFooterBand1.Height = 1;
            this.ReportTitleBand1.Height = this.GHeaderMovimento.Height = 1.5;
            this.Indicadores.Height = 1.4;
            OnLine(0.4, this.Text54, this.Text55, this.Text45, this.Text47, this.Text58, this.Text59);
            OnLine(0.5, this.Text20, this.lblNrPessoas, this.txtNrPessoas, this.Text29, this.Text30);
            OnLine(1, this.Text42, this.Text31, this.Text1, this.Text2, this.Text11, this.Text56, this.Text57, this.Text51, this.Text52, this.Text14, this.Text28);
            Column(3, this.Text9, this.Text17, this.Text35, this.Text31, this.Text48);
            Column(3.6, this.Text55, this.Text57);
            Column(5, this.txtAbertura, this.lblNrPessoas, this.Text12);
            Column(6.6, this.Text45, this.Text51);
            Column(7, this.lblAbertura, this.txtNrPessoas);
            Column(8, this.Text7);
            Column(9, this.txtFechamento, this.Text29, this.txtTotalPermanencia);
            Column(10, this.Text1, this.Text3);
            Column(10.2, this.Text47, this.Text52);
            Column(11.2, this.lblFechamento, this.Text30, this.lblTotalPermanencia);
            Column(13.2, this.Text58, this.Text14);
            Column(14, this.Text13, this.Text2, this.Text49, this.Text22, this.Text25, this.Text18, this.Text10);
            Column(16, this.Text6, this.Text11, this.Text50, this.Text19, this.Text24, this.Text16, this.Text8);
            Column(18.2, this.Text59, this.Text28);
        }

        private T NewBand<T>(T band, string name) where T : StiBand
        {
            band.Name = name;
            band.Page = this.Page1;
            band.Parent = this.Page1;
            this.Page1.Components.Add(band);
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
            parent.Components.Add(text);
            return text;
        }

        private StiText NewNumber(string name, StiContainer parent, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, parent, getValue);
            text.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            return text;
        }

        private StiText NewTime(string name, StiContainer parent, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, parent, getValue);
            text.TextFormat = new StiTimeFormatService("HH:mm:ss");
            return text;
        }

        /// <summary>A dialog control; a null parent leaves it to InitializeComponent3, which adds the form's own controls.</summary>
        private T NewControl<T>(T control, string name, string text, StiContainer parent) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            if (parent != null)
            {
                control.Page = this.Form1;
                control.Parent = parent;
                parent.Components.Add(control);
            }
            return control;
        }
    }
}
