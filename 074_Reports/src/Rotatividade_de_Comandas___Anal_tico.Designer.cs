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
        /// sources and the relations of each item to its tab's guest count (NrPessoas) and times (Tempo), the
        /// aggregates, the page with its bands and texts (groups by client, date and sale over the items of Vda,
        /// their footers, the report's totals and indicators) and the dialog controls, names them, puts the first
        /// bands' texts in place, wires the texts, the group keys and the print events to their handlers, then hands
        /// over to InitializeComponent3, which places the rest, wires the render events and fills the bands, the
        /// form, the pages and the dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Rotatividade_de_Comandas___Analítico";
            this.ReportAlias = "Rotatividade de Clientes nas Comandas - Analítico";
            this.Rotatividade_de_Comandas___Analítico_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Rotatividade_de_Comandas___Analítico_PrinterSettings;
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.NrPessoas = new NrPessoasDataSource();
            this.ComandasAtendidas = new ComandasAtendidasDataSource();
            this.Tempo = new TempoDataSource();
            // Vda.Clientes: the guest count of the sale's tab; Vda.Inner: its times (both read CMTCOMANDAVDA.IDPDV,
            // Vda VDAPDV.IDPDV_FEC_COMANDA).
            this.ParentClientes = new StiDataRelation("Rel1", "Clientes", "Clientes", this.NrPessoas, this.Vda,
                new string[] { "CODPDV", "IDPDV", "CODCOMANDA" }, new string[] { "CODPDV", "IDPDV_FEC_COMANDA", "CODCOMANDA" });
            this.ParentInner = new StiDataRelation("Rel2", "Inner", "Inner", this.Tempo, this.Vda,
                new string[] { "CODPDV", "IDPDV" }, new string[] { "CODPDV", "IDPDV_FEC_COMANDA" });
            this.Text19_Sum = new StiSumDecimalFunctionService();
            this.Text22_Sum = new StiSumDecimalFunctionService();
            this.Text24_Sum = new StiSumDecimalFunctionService();
            this.Text25_Sum = new StiSumDecimalFunctionService();
            this.txtTicketMedioData_Sum = new StiSumDecimalFunctionService();
            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text18_Sum = new StiSumDecimalFunctionService();
            this.txtTicketMedioCliente_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text55_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;
            // A null parent leaves the text's place to InitializeComponent3.
            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.PageFooterBand1, this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.PageFooterBand1, this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text26 = NewText("Text26", this.PageFooterBand1, this.Text26__GetValue);
            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.ReportTitleBand1, this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.ReportTitleBand1, this.Text5__GetValue);
            this.Text20 = NewText("Text20", this.ReportTitleBand1, this.Text20__GetValue);
            this.Text64 = NewText("Text64", this.Page1, this.Text64__GetValue);
            this.Text65 = NewText("Text65", this.Page1, this.Text65__GetValue);
            this.Text66 = NewText("Text66", this.Page1, this.Text66__GetValue);
            this.Text63 = NewText("Text63", this.Page1, this.Text63__GetValue);
            // A sample item line of the designer (the item's description three times and a fixed 0,64): not printed.
            foreach (StiText sample in new StiText[] { this.Text64, this.Text65, this.Text66, this.Text63 })
                sample.Enabled = false;
            this.GHeaderCliente = NewBand(new StiGroupHeaderBand(), "GHeaderCliente");
            this.GHeaderCliente.GetValue += new StiValueEventHandler(this.GHeaderCliente__GetValue);
            this.GHeaderCliente.BeforePrint += new System.EventHandler(this.GHeaderCliente_BeforePrint);
            this.GHeaderCliente.AfterPrint += new System.EventHandler(this.GHeaderCliente_AfterPrint);
            this.Text9 = NewText("Text9", this.GHeaderCliente, this.Text9__GetValue);
            this.Text15 = NewText("Text15", this.GHeaderCliente, this.Text15__GetValue);
            this.GHeaderData = NewBand(new StiGroupHeaderBand(), "GHeaderData");
            this.GHeaderData.GetValue += new StiValueEventHandler(this.GHeaderData__GetValue);
            this.GHeaderData.BeforePrint += new System.EventHandler(this.GHeaderData_BeforePrint);
            this.Text17 = NewText("Text17", this.GHeaderData, this.Text17__GetValue);
            this.Text17.TextFormat = new StiDateFormatService("d", " ");
            this.Text21 = NewText("Text21", this.GHeaderData, this.Text21__GetValue);
            this.GHeaderComanda = NewBand(new StiGroupHeaderBand(), "GHeaderComanda");
            this.GHeaderComanda.GetValue += new StiValueEventHandler(this.GHeaderComanda__GetValue);
            this.GHeaderComanda.BeforePrint += new System.EventHandler(this.GHeaderComanda_BeforePrint);
            this.GHeaderComanda.AfterPrint += new System.EventHandler(this.GHeaderComanda_AfterPrint);
            this.Text35 = NewText("Text35", this.GHeaderComanda, this.Text35__GetValue);
            this.Text37 = NewText("Text37", this.GHeaderComanda, this.Text37__GetValue);
            this.Text31 = NewText("Text31", this.GHeaderComanda, this.Text31__GetValue);
            this.Text2 = NewText("Text2", null, this.Text2__GetValue);
            this.Text11 = NewText("Text11", null, this.Text11__GetValue);
            this.Text42 = NewText("Text42", null, this.Text42__GetValue);
            this.txtAbertura = NewText("txtAbertura", null, this.txtAbertura__GetValue);
            this.txtAbertura.BeforePrint += new System.EventHandler(this.txtAbertura_BeforePrint);
            this.txtFechamento = NewText("txtFechamento", null, this.txtFechamento__GetValue);
            this.txtFechamento.BeforePrint += new System.EventHandler(this.txtFechamento_BeforePrint);
            this.lblAbertura = NewTime("lblAbertura", null, this.lblAbertura__GetValue);
            this.lblFechamento = NewTime("lblFechamento", null, this.lblFechamento__GetValue);
            this.DataBandDados = NewBand(new StiDataBand(), "DataBandDados");
            this.DataBandDados.DataSourceName = "Vda";
            this.Text48 = NewText("Text48", null, this.Text48__GetValue);
            this.Text49 = NewNumber("Text49", null, this.Text49__GetValue);
            this.Text50 = NewNumber("Text50", null, this.Text50__GetValue);
            this.Text53 = NewText("Text53", null, this.Text53__GetValue);
            this.GFooterComanda = NewBand(new StiGroupFooterBand(), "GFooterComanda");
            this.Text19 = NewNumber("Text19", null, this.Text19__GetValue);
            this.Text22 = NewNumber("Text22", null, this.Text22__GetValue);
            this.Text46 = NewText("Text46", null, this.Text46__GetValue);
            this.lblPermanencia = NewTime("lblPermanencia", null, this.lblPermanencia__GetValue);
            this.lblPermanencia.BeforePrint += new System.EventHandler(this.lblPermanencia_BeforePrint);
            this.txtPermanencia = NewText("txtPermanencia", null, this.txtPermanencia__GetValue);
            this.txtPermanencia.BeforePrint += new System.EventHandler(this.txtPermanencia_BeforePrint);
            this.GFooterData = NewBand(new StiGroupFooterBand(), "GFooterData");
            this.GFooterData.BeforePrint += new System.EventHandler(this.GFooterData_BeforePrint);
            this.Text24 = NewNumber("Text24", null, this.Text24__GetValue);
            this.Text25 = NewNumber("Text25", null, this.Text25__GetValue);
            this.lblTotalPermanencia = NewTime("lblTotalPermanencia", null, this.lblTotalPermanencia__GetValue);
            this.lblTotalPermanencia.BeforePrint += new System.EventHandler(this.lblTotalPermanencia_BeforePrint);
            this.txtTotalPermanencia = NewText("txtTotalPermanencia", null, this.txtTotalPermanencia__GetValue);
            this.txtTotalPermanencia.BeforePrint += new System.EventHandler(this.txtTotalPermanencia_BeforePrint);
            this.Text23 = NewText("Text23", null, this.Text23__GetValue);
            this.txtPermMediaData = NewTime("txtPermMediaData", null, this.txtPermMediaData__GetValue);
            this.txtPermMediaData.BeforePrint += new System.EventHandler(this.txtPermMediaData_BeforePrint);
            this.lblPermMediaData = NewText("lblPermMediaData", null, this.lblPermMediaData__GetValue);
            this.lblPermMediaData.BeforePrint += new System.EventHandler(this.lblPermMediaData_BeforePrint);
            this.lblTicketMedioData = NewText("lblTicketMedioData", null, this.lblTicketMedioData__GetValue);
            this.txtTicketMedioData = NewNumber("txtTicketMedioData", null, this.txtTicketMedioData__GetValue);
            this.Text32 = NewText("Text32", null, this.Text32__GetValue);
            this.Text33 = NewText("Text33", null, this.Text33__GetValue);
            this.GFooterCliente = NewBand(new StiGroupFooterBand(), "GFooterCliente");
            this.GFooterCliente.BeforePrint += new System.EventHandler(this.GFooterCliente_BeforePrint);
            this.Text16 = NewNumber("Text16", null, this.Text16__GetValue);
            this.Text18 = NewNumber("Text18", null, this.Text18__GetValue);
            this.Text27 = NewText("Text27", null, this.Text27__GetValue);
            this.Text14 = NewTime("Text14", null, this.Text14__GetValue);
            this.Text14.BeforePrint += new System.EventHandler(this.Text14_BeforePrint);
            this.Text28 = NewText("Text28", null, this.Text28__GetValue);
            this.Text28.BeforePrint += new System.EventHandler(this.Text28_BeforePrint);
            this.txtPermMediaCliente = NewTime("txtPermMediaCliente", null, this.txtPermMediaCliente__GetValue);
            this.txtPermMediaCliente.BeforePrint += new System.EventHandler(this.txtPermMediaCliente_BeforePrint);
            this.lblPermMediaCliente = NewText("lblPermMediaCliente", null, this.lblPermMediaCliente__GetValue);
            this.lblPermMediaCliente.BeforePrint += new System.EventHandler(this.lblPermMediaCliente_BeforePrint);
            this.lblTicketMedioCliente = NewText("lblTicketMedioCliente", null, this.lblTicketMedioCliente__GetValue);
            this.txtTicketMedioCliente = NewNumber("txtTicketMedioCliente", null, this.txtTicketMedioCliente__GetValue);
            this.Text34 = NewText("Text34", null, this.Text34__GetValue);
            this.Text36 = NewText("Text36", null, this.Text36__GetValue);
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText("Text12", null, this.Text12__GetValue);
            this.Text8 = NewNumber("Text8", null, this.Text8__GetValue);
            this.Text10 = NewNumber("Text10", null, this.Text10__GetValue);
            this.Text4 = NewText("Text4", null, this.Text4__GetValue);
            this.Indicadores = NewBand(new StiFooterBand(), "Indicadores");
            this.Indicadores.BeforePrint += new System.EventHandler(this.Indicadores_BeforePrint);
            this.Text45 = NewText("Text45", null, this.Text45__GetValue);
            this.Text47 = NewText("Text47", null, this.Text47__GetValue);
            this.Text51 = NewText("Text51", null, this.Text51__GetValue);
            this.Text52 = NewText("Text52", null, this.Text52__GetValue);
            this.Text54 = NewText("Text54", null, this.Text54__GetValue);
            this.Text55 = NewNumber("Text55", null, this.Text55__GetValue);
            this.Text56 = NewText("Text56", null, this.Text56__GetValue);
            this.Text57 = NewNumber("Text57", null, this.Text57__GetValue);
            this.Text58 = NewText("Text58", null, this.Text58__GetValue);
            this.Text58.BeforePrint += new System.EventHandler(this.Text58_BeforePrint);
            this.Text59 = NewTime("Text59", null, this.Text59__GetValue);
            this.Text59.BeforePrint += new System.EventHandler(this.Text59_BeforePrint);

            // The dialog, with the texts and start values of the same form in 075 (InitializeComponent3 places it).
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(440, 320);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", "");
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 408, 240);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data Movimento De :");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 16, 120, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Até :");
            this.LabelControl4.ClientRectangle = new RectangleD(240, 16, 32, 16);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Comanda De :");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 48, 112, 16);
            this.LabelControl6 = NewControl(new StiLabelControl(), "LabelControl6", "Cód. Barra De :");
            this.LabelControl6.ClientRectangle = new RectangleD(8, 112, 112, 16);
            this.Label1 = NewControl(new StiLabelControl(), "Label1", "Gênero De:");
            this.Label1.ClientRectangle = new RectangleD(8, 144, 112, 16);
            this.Label3 = NewControl(new StiLabelControl(), "Label3", "Grupo De:");
            this.Label3.ClientRectangle = new RectangleD(8, 176, 112, 16);
            this.Label5 = NewControl(new StiLabelControl(), "Label5", "Subgrupo De :");
            this.Label5.ClientRectangle = new RectangleD(8, 208, 112, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null);
            this.DataInicial.ClientRectangle = new RectangleD(128, 16, 104, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null);
            this.DataFinal.ClientRectangle = new RectangleD(280, 16, 112, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.ComandaDe = NewControl(new StiTextBoxControl(), "ComandaDe", "1");
            this.ComandaDe.ClientRectangle = new RectangleD(128, 48, 104, 20);
            this.ComandaAte = NewControl(new StiTextBoxControl(), "ComandaAte", "99999");
            this.ComandaAte.ClientRectangle = new RectangleD(280, 48, 112, 20);
            this.CodBarraDe = NewControl(new StiTextBoxControl(), "CodBarraDe", "0");
            this.CodBarraDe.ClientRectangle = new RectangleD(128, 112, 104, 20);
            this.CodBarraAte = NewControl(new StiTextBoxControl(), "CodBarraAte", "9999999999999");
            this.CodBarraAte.ClientRectangle = new RectangleD(280, 112, 112, 20);
            this.CodGeneroDe = NewControl(new StiTextBoxControl(), "CodGeneroDe", "0");
            this.CodGeneroDe.ClientRectangle = new RectangleD(128, 144, 104, 20);
            this.CodGeneroAte = NewControl(new StiTextBoxControl(), "CodGeneroAte", "9999");
            this.CodGeneroAte.ClientRectangle = new RectangleD(280, 144, 112, 20);
            this.CodGrupoDe = NewControl(new StiTextBoxControl(), "CodGrupoDe", "0");
            this.CodGrupoDe.ClientRectangle = new RectangleD(128, 176, 104, 20);
            this.CodGrupoAte = NewControl(new StiTextBoxControl(), "CodGrupoAte", "9999");
            this.CodGrupoAte.ClientRectangle = new RectangleD(280, 176, 112, 20);
            this.CodSubgrupoDe = NewControl(new StiTextBoxControl(), "CodSubgrupoDe", "0");
            this.CodSubgrupoDe.ClientRectangle = new RectangleD(128, 208, 104, 20);
            this.CodSubgrupoAte = NewControl(new StiTextBoxControl(), "CodSubgrupoAte", "9999");
            this.CodSubgrupoAte.ClientRectangle = new RectangleD(280, 208, 112, 20);
            this.LabelControl8 = NewControl(new StiLabelControl(), "LabelControl8", "Cliente De :");
            this.LabelControl8.ClientRectangle = new RectangleD(8, 80, 112, 16);
            this.LabelControl9 = NewControl(new StiLabelControl(), "LabelControl9", "Até :");
            this.LabelControl9.ClientRectangle = new RectangleD(240, 80, 32, 16);
            this.ClienteDe = NewControl(new StiTextBoxControl(), "ClienteDe", "1");
            this.ClienteDe.ClientRectangle = new RectangleD(128, 80, 104, 20);
            this.ClienteAte = NewControl(new StiTextBoxControl(), "ClienteAte", "99999");
            this.ClienteAte.ClientRectangle = new RectangleD(280, 80, 112, 20);
            this.LabelControl10 = NewControl(new StiLabelControl(), "LabelControl10", "Até :");
            this.LabelControl10.ClientRectangle = new RectangleD(240, 144, 32, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até :");
            this.LabelControl2.ClientRectangle = new RectangleD(240, 48, 32, 16);
            this.LabelControl7 = NewControl(new StiLabelControl(), "LabelControl7", "Até :");
            this.LabelControl7.ClientRectangle = new RectangleD(240, 112, 32, 16);
            this.LabelControl11 = NewControl(new StiLabelControl(), "LabelControl11", "Até :");
            this.LabelControl11.ClientRectangle = new RectangleD(240, 176, 32, 16);
            this.LabelControl12 = NewControl(new StiLabelControl(), "LabelControl12", "Até :");
            this.LabelControl12.ClientRectangle = new RectangleD(240, 208, 32, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(216, 256, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(320, 256, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 260, 200, 16);

            this.InitializeComponent3();
            // Each band a line (the title's, the tab's with its headings, the date's and client's totals with their
            // averages and the indicators' more), each label just left of its value, each heading over its column;
            // the indicators where 075's part 2 puts Text56 to Text59.
            this.GHeaderCliente.Height = this.GHeaderData.Height = this.DataBandDados.Height = this.GFooterComanda.Height = this.FooterBand1.Height = 0.5;
            this.GHeaderComanda.Height = this.GFooterData.Height = this.GFooterCliente.Height = this.PageFooterBand1.Height = 1;
            this.ReportTitleBand1.Height = 1.5;
            this.Indicadores.Height = 1.4;
            OnLine(0.4, this.Text54, this.Text55, this.Text45, this.Text47, this.Text58, this.Text59);
            OnLine(0.5, this.Text20, this.Text42, this.Text31, this.Text2, this.Text11, this.Text33, this.Text32, this.lblPermMediaData, this.txtPermMediaData,
                this.lblTicketMedioData, this.txtTicketMedioData, this.Text36, this.Text34, this.lblPermMediaCliente, this.txtPermMediaCliente,
                this.lblTicketMedioCliente, this.txtTicketMedioCliente);
            OnLine(1, this.Text56, this.Text57, this.Text51, this.Text52);
            Column(3, this.Text9, this.Text17, this.Text35, this.Text31, this.Text48);
            Column(3.6, this.Text55, this.Text57);
            Column(4.2, this.Text32, this.Text34);
            Column(5, this.txtAbertura, this.Text12);
            Column(6.6, this.Text45, this.Text51);
            Column(7, this.lblAbertura);
            Column(8, this.Text7);
            Column(8.4, this.txtFechamento, this.txtPermanencia, this.txtTotalPermanencia, this.lblPermMediaData, this.Text28, this.lblPermMediaCliente);
            Column(10.2, this.Text47, this.Text52);
            Column(11.2, this.lblFechamento, this.lblPermanencia, this.lblTotalPermanencia, this.txtPermMediaData, this.Text14, this.txtPermMediaCliente);
            Column(13.2, this.Text58);
            Column(14, this.Text13, this.Text2, this.Text49, this.Text22, this.Text25, this.Text18, this.Text10, this.lblTicketMedioData, this.lblTicketMedioCliente);
            Column(16, this.Text6, this.Text11, this.Text50, this.Text19, this.Text24, this.Text16, this.Text8, this.txtTicketMedioData, this.txtTicketMedioCliente);
            Column(18.2, this.Text59);
        }

        private T NewBand<T>(T band, string name) where T : StiBand
        {
            band.Name = name;
            band.Page = this.Page1;
            band.Parent = this.Page1;
            return band;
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
            text.TextFormat = new StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
            return text;
        }

        private StiText NewTime(string name, StiContainer parent, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, parent, getValue);
            text.TextFormat = new StiTimeFormatService("HH:mm:ss");
            return text;
        }

        private T NewControl<T>(T control, string name, string text) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            return control;
        }
    }
}
