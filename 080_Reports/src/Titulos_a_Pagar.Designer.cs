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
    /// The parts of the report that the folder lacks beside InitializeComponent3: the components, the
    /// constructor, the first designer part that creates what InitializeComponent3 places, and the
    /// render handlers it wires, which keep the counts and sums of each group and print them when
    /// the group ends. The layout follows its sibling 082 (Títulos a Receber).
    /// </summary>
    public partial class Titulos_a_Pagar : StiReport
    {
        public StiPage Page1;
        public StiPage Page2;
        public StiForm Form1;
        public StiText Text55;
        public StiReportTitleBand ReportTitleBand2;
        public StiText Text56;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiGroupHeaderBand GroupHeaderBand7;
        public StiText Text86;
        public StiText Text87;
        public StiText Text35;
        public StiGroupHeaderBand GroupHeaderBand8;
        public StiText Text88;
        public StiText Text93;
        public StiText Text48;
        public StiDataBand DataBand5;
        public StiText Text94;
        public StiText Text95;
        public StiGroupFooterBand GroupFooterBand6;
        public StiGroupFooterBand GroupFooterBand7;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text40;
        public StiText Text46;
        public StiHeaderBand HeaderBand1;
        public StiHeaderBand HeaderBand2;
        public StiHeaderBand HeaderBand3;
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl FornDe;
        public StiTextBoxControl FornAte;
        public StiTextBoxControl FormaDe;
        public StiTextBoxControl FormaAte;
        public StiTextBoxControl OpeFinDe;
        public StiTextBoxControl OpeFinAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiGroupHeaderBand GroupHeaderBand6;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiDataBand DataBand1;
        public StiGroupHeaderBand GroupHeaderBand5;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiCountFunctionService Text1_Count;
        public StiSumDecimalFunctionService Text3_Sum;
        public StiSumDecimalFunctionService Text10_Sum;
        public StiCountFunctionService Text39_Count;
        public StiSumDecimalFunctionService Text47_Sum;
        public StiSumDecimalFunctionService Text50_Sum;
        public StiCountFunctionService Text59_Count;
        public StiSumDecimalFunctionService Text60_Sum;
        public StiSumDecimalFunctionService Text62_Sum;
        public StiCountFunctionService Text12_Count;
        public StiSumDecimalFunctionService SystemText2_Sum;
        public StiSumDecimalFunctionService Text45_Sum;
        public StiSumDecimalFunctionService Text38_Sum;
        public StiSumDecimalFunctionService Text35_Sum;
        public StiSumDecimalFunctionService Text48_Sum;
        public StiSumDecimalFunctionService Text46_Sum;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text36;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text2;
        public StiText Text57;
        public StiText Text58;
        public StiText Text15;
        public StiText Text22;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiText Text28;
        public StiText Text16;
        public StiText Text32;
        public StiText Text19;
        public StiText Text29;
        public StiText Text30;
        public StiText Text11;
        public StiText Text14;
        public StiText Text17;
        public StiText Text18;
        public StiText Text20;
        public StiText Text21;
        public StiText Text8;
        public StiText Text9;
        public StiText Text31;
        public StiText Text27;
        public StiText Text34;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text1;
        public StiText Text3;
        public StiText Text4;
        public StiText Text10;
        public StiGroupFooterBand GroupFooterBand5;
        public StiText Text39;
        public StiText Text47;
        public StiText Text49;
        public StiText Text50;
        public StiGroupFooterBand GroupFooterBand8;
        public StiText Text59;
        public StiText Text60;
        public StiText Text61;
        public StiText Text62;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiSystemText SystemText2;
        public StiText Text33;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text44;
        public StiText Text45;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text37;
        public StiText Text38;
        public StiDataBand DataBand3;
        public StiPageFooterBand PageFooterBand2;
        public StiText Text51;
        public StiText Text52;
        public StiText Text53;
        public StiText Text54;
        public Titulos_a_Pagar.FinanceiroDataSource Financeiro;
        public Titulos_a_Pagar.EmpresaDataSource Empresa;
        public Titulos_a_Pagar.Financeiro_ResumoDataSource Financeiro_Resumo;

        public Titulos_a_Pagar()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ReportName = "Titulos_a_Pagar";
            this.ReportAlias = "Títulos a Pagar";
            this.Page1 = Named(new StiPage(), "Page1");
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page2 = Named(new StiPage(), "Page2");
            this.Page2.Page = this.Page2;
            this.Page2.Report = this;
            this.Form1 = Named(new StiForm(), "Form1");
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(240, 352);
            this.Text55 = Named(new StiText { Text = "Títulos a Pagar" }, "Text55");
            this.ReportTitleBand2 = Named(new StiReportTitleBand(), "ReportTitleBand2");
            this.Text56 = Named(new StiText(), "Text56");
            this.Text56.GetValue += new StiGetValueEventHandler(this.Criteria__GetValue);
            this.GroupHeaderBand2 = Named(new StiGroupHeaderBand(), "GroupHeaderBand2");
            this.GroupHeaderBand7 = Named(new StiGroupHeaderBand(), "GroupHeaderBand7");
            this.GroupHeaderBand7.Condition = "{Financeiro_Resumo.ANO}";
            this.Text86 = Named(new StiText { Text = "Resumo {Financeiro_Resumo.ANO}" }, "Text86");
            this.Text87 = Named(new StiText { Text = "Total" }, "Text87");
            this.Text35 = Named(new StiText(), "Text35");
            this.Text35.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.GroupHeaderBand8 = Named(new StiGroupHeaderBand(), "GroupHeaderBand8");
            this.GroupHeaderBand8.Condition = "{Financeiro_Resumo.MES_INT}";
            this.Text88 = Named(new StiText(), "Text88");
            this.Text88.Text = "{Financeiro_Resumo.MES}";
            this.Text93 = Named(new StiText { Text = "Total" }, "Text93");
            this.Text48 = Named(new StiText(), "Text48");
            this.Text48.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.DataBand5 = Named(new StiDataBand(), "DataBand5");
            this.DataBand5.DataSourceName = "Financeiro_Resumo";
            this.Text94 = Named(new StiText(), "Text94");
            this.Text94.Text = "{Financeiro_Resumo.DESCRICAO}";
            this.Text95 = Named(new StiText(), "Text95");
            this.Text95.Text = "{Financeiro_Resumo.TOTALFORMA}";
            this.GroupFooterBand6 = Named(new StiGroupFooterBand(), "GroupFooterBand6");
            this.GroupFooterBand7 = Named(new StiGroupFooterBand(), "GroupFooterBand7");
            this.GroupFooterBand3 = Named(new StiGroupFooterBand(), "GroupFooterBand3");
            this.Text40 = Named(new StiText { Text = "Total Geral" }, "Text40");
            this.Text46 = Named(new StiText(), "Text46");
            this.Text46.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.HeaderBand1 = Named(new StiHeaderBand(), "HeaderBand1");
            this.HeaderBand2 = Named(new StiHeaderBand(), "HeaderBand2");
            this.HeaderBand3 = Named(new StiHeaderBand(), "HeaderBand3");
            this.DataInicial = Named(new StiDateTimePickerControl(), "DataInicial");
            this.DataInicial.ClientRectangle = new RectangleD(120, 8, 96, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = Named(new StiDateTimePickerControl(), "DataFinal");
            this.DataFinal.ClientRectangle = new RectangleD(120, 40, 96, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.FornDe = Named(new StiTextBoxControl(), "FornDe");
            this.FornDe.ClientRectangle = new RectangleD(120, 72, 96, 20);
            this.FornAte = Named(new StiTextBoxControl(), "FornAte");
            this.FornAte.ClientRectangle = new RectangleD(120, 104, 96, 20);
            this.FormaDe = Named(new StiTextBoxControl(), "FormaDe");
            this.FormaDe.ClientRectangle = new RectangleD(120, 136, 96, 20);
            this.FormaAte = Named(new StiTextBoxControl(), "FormaAte");
            this.FormaAte.ClientRectangle = new RectangleD(120, 168, 96, 20);
            this.OpeFinDe = Named(new StiTextBoxControl(), "OpeFinDe");
            this.OpeFinDe.ClientRectangle = new RectangleD(120, 200, 96, 20);
            this.OpeFinAte = Named(new StiTextBoxControl(), "OpeFinAte");
            this.OpeFinAte.ClientRectangle = new RectangleD(120, 232, 96, 20);
            this.ButtonControl1 = Named(new StiButtonControl(), "ButtonControl1");
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 264, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = Named(new StiButtonControl(), "ButtonControl2");
            this.ButtonControl2.ClientRectangle = new RectangleD(120, 264, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.LabelControl1 = Named(new StiLabelControl(), "LabelControl1");
            this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 104, 16);
            this.LabelControl1.Text = "Data Vcto. Inicial :";
            this.LabelControl2 = Named(new StiLabelControl(), "LabelControl2");
            this.LabelControl2.ClientRectangle = new RectangleD(8, 40, 104, 16);
            this.LabelControl2.Text = "Data Vcto. Final : ";
            this.LabelControl3 = Named(new StiLabelControl(), "LabelControl3");
            this.LabelControl3.ClientRectangle = new RectangleD(8, 72, 104, 16);
            this.LabelControl3.Text = "Fornec. De:";
            this.LabelControl4 = Named(new StiLabelControl(), "LabelControl4");
            this.LabelControl4.ClientRectangle = new RectangleD(8, 104, 104, 16);
            this.LabelControl4.Text = "Fornec. Até:";
            this.LabelControl5 = Named(new StiLabelControl(), "LabelControl5");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 136, 104, 16);
            this.LabelControl5.Text = "Forma Pgto. De:";
            this.LabelControl6 = Named(new StiLabelControl(), "LabelControl6");
            this.LabelControl6.ClientRectangle = new RectangleD(8, 168, 104, 16);
            this.LabelControl6.Text = "Forma Pgto. Até:";
            this.LabelControl7 = Named(new StiLabelControl(), "LabelControl7");
            this.LabelControl7.ClientRectangle = new RectangleD(8, 200, 104, 16);
            this.LabelControl7.Text = "Oper. Financ. De:";
            this.LabelControl8 = Named(new StiLabelControl(), "LabelControl8");
            this.LabelControl8.ClientRectangle = new RectangleD(8, 232, 104, 16);
            this.LabelControl8.Text = "Oper. Financ. Até:";
            this.LabelControl9 = Named(new StiLabelControl(), "LabelControl9");
            this.LabelControl9.ClientRectangle = new RectangleD(8, 296, 208, 16);
            this.LabelControl9.Text = "(c) DRABERIX Solus Report";
            this.GroupHeaderBand1 = Named(new StiGroupHeaderBand(), "GroupHeaderBand1");
            this.GroupHeaderBand1.Condition = "{Financeiro.DTVENC}";
            this.GroupHeaderBand6 = Named(new StiGroupHeaderBand(), "GroupHeaderBand6");
            this.GroupHeaderBand6.Condition = "{Financeiro.MES_INT}";
            this.GroupHeaderBand4 = Named(new StiGroupHeaderBand(), "GroupHeaderBand4");
            this.GroupHeaderBand4.Condition = "{Financeiro.ANO}";
            this.DataBand1 = Named(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Financeiro";
            this.GroupHeaderBand5 = Named(new StiGroupHeaderBand(), "GroupHeaderBand5");
            this.GroupHeaderBand5.Condition = "{Financeiro_Resumo.DESCRICAO}";
            this.GroupHeaderBand3 = Named(new StiGroupHeaderBand(), "GroupHeaderBand3");
            this.Text1_Count = new StiCountFunctionService();
            this.Text3_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text39_Count = new StiCountFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text50_Sum = new StiSumDecimalFunctionService();
            this.Text59_Count = new StiCountFunctionService();
            this.Text60_Sum = new StiSumDecimalFunctionService();
            this.Text62_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.SystemText2_Sum = new StiSumDecimalFunctionService();
            this.Text45_Sum = new StiSumDecimalFunctionService();
            this.Text38_Sum = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text48_Sum = new StiSumDecimalFunctionService();
            this.Text46_Sum = new StiSumDecimalFunctionService();
            this.PageFooterBand1 = Named(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = Named(new StiText(), "Text6");
            this.Text6.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text7 = Named(new StiText(), "Text7");
            this.Text36 = Named(new StiText(), "Text36");
            this.ReportTitleBand1 = Named(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = Named(new StiText(), "Text13");
            this.Text5 = Named(new StiText(), "Text5");
            this.Text5.Text = "Títulos a Pagar";
            this.Text2 = Named(new StiText(), "Text2");
            this.Text2.GetValue += new StiGetValueEventHandler(this.Criteria__GetValue);
            this.Text57 = Named(new StiText { Text = "Mês............:" }, "Text57");
            this.Text58 = Named(new StiText { Text = "{Financeiro.MES}/{Financeiro.ANO}" }, "Text58");
            this.Text15 = Named(new StiText { Text = "Fornecedor" }, "Text15");
            this.Text22 = Named(new StiText { Text = "Nr. Título" }, "Text22");
            this.Text23 = Named(new StiText { Text = "Dt.Emis." }, "Text23");
            this.Text24 = Named(new StiText { Text = "Dt.Vencimento..:" }, "Text24");
            this.Text25 = Named(new StiText { Text = "Vlr. Inicial" }, "Text25");
            this.Text26 = Named(new StiText { Text = "Vlr. Título" }, "Text26");
            this.Text28 = Named(new StiText { Text = "St" }, "Text28");
            this.Text16 = Named(new StiText { Text = "{Financeiro.DTVENC}" }, "Text16");
            this.Text32 = Named(new StiText { Text = "Oper. Finan." }, "Text32");
            this.Text19 = Named(new StiText { Text = "Forma Pagto." }, "Text19");
            this.Text29 = Named(new StiText { Text = "Histórico" }, "Text29");
            this.Text30 = Named(new StiText { Text = "Dt.Vencto." }, "Text30");
            this.Text11 = Named(new StiText(), "Text11");
            this.Text11.Text = "{Financeiro.NRTITULO}";
            this.Text14 = Named(new StiText(), "Text14");
            this.Text14.Text = "{Financeiro.DTEMISSAO}";
            this.Text17 = Named(new StiText(), "Text17");
            this.Text17.Text = "{Financeiro.VLRINICIAL}";
            this.Text18 = Named(new StiText(), "Text18");
            this.Text18.Text = "{Financeiro.VLRTITULO}";
            this.Text20 = Named(new StiText(), "Text20");
            this.Text20.Text = "{Financeiro.STATUS}";
            this.Text21 = Named(new StiText(), "Text21");
            this.Text21.Text = "{Financeiro.DESCRICAO}";
            this.Text8 = Named(new StiText(), "Text8");
            this.Text8.Text = "{Financeiro.CODFORN}";
            this.Text9 = Named(new StiText(), "Text9");
            this.Text9.Text = "{Financeiro.RAZAOSOCIAL}";
            this.Text31 = Named(new StiText(), "Text31");
            this.Text31.Text = "{Financeiro.DESCRICAO1}";
            this.Text27 = Named(new StiText(), "Text27");
            this.Text27.Text = "{Financeiro.HISTORICO}";
            this.Text34 = Named(new StiText(), "Text34");
            this.Text34.Text = "{Financeiro.DTVENC}";
            this.GroupFooterBand1 = Named(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text1 = Named(new StiText(), "Text1");
            this.Text1.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text3 = Named(new StiText(), "Text3");
            this.Text3.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text4 = Named(new StiText { Text = "Totalizadores {Financeiro.DTVENC}:" }, "Text4");
            this.Text10 = Named(new StiText(), "Text10");
            this.Text10.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.GroupFooterBand5 = Named(new StiGroupFooterBand(), "GroupFooterBand5");
            this.Text39 = Named(new StiText(), "Text39");
            this.Text39.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text47 = Named(new StiText(), "Text47");
            this.Text47.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text49 = Named(new StiText { Text = "Totalizadores {Financeiro.MES}/{Financeiro.ANO}:" }, "Text49");
            this.Text50 = Named(new StiText(), "Text50");
            this.Text50.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.GroupFooterBand8 = Named(new StiGroupFooterBand(), "GroupFooterBand8");
            this.Text59 = Named(new StiText(), "Text59");
            this.Text59.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text60 = Named(new StiText(), "Text60");
            this.Text60.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text61 = Named(new StiText { Text = "Totalizadores {Financeiro.ANO}:" }, "Text61");
            this.Text62 = Named(new StiText(), "Text62");
            this.Text62.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.FooterBand1 = Named(new StiFooterBand(), "FooterBand1");
            this.Text12 = Named(new StiText(), "Text12");
            this.Text12.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.SystemText2 = Named(new StiSystemText(), "SystemText2");
            this.SystemText2.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text33 = Named(new StiText { Text = "Totalizador Geral..:" }, "Text33");
            this.Text41 = Named(new StiText { Text = "Forma Pagto." }, "Text41");
            this.Text42 = Named(new StiText { Text = "Total" }, "Text42");
            this.Text43 = Named(new StiText { Text = "Resumo Geral" }, "Text43");
            this.GroupFooterBand4 = Named(new StiGroupFooterBand(), "GroupFooterBand4");
            this.Text44 = Named(new StiText { Text = "{Financeiro_Resumo.DESCRICAO}" }, "Text44");
            this.Text45 = Named(new StiText(), "Text45");
            this.Text45.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.GroupFooterBand2 = Named(new StiGroupFooterBand(), "GroupFooterBand2");
            this.Text37 = Named(new StiText { Text = "Total" }, "Text37");
            this.Text38 = Named(new StiText(), "Text38");
            this.Text38.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.DataBand3 = Named(new StiDataBand(), "DataBand3");
            this.DataBand3.DataSourceName = "Financeiro_Resumo";
            this.PageFooterBand2 = Named(new StiPageFooterBand(), "PageFooterBand2");
            this.Text51 = Named(new StiText(), "Text51");
            this.Text51.GetValue += new StiGetValueEventHandler(this.Deferred__GetValue);
            this.Text52 = Named(new StiText(), "Text52");
            this.Text53 = Named(new StiText(), "Text53");
            this.Text54 = Named(new StiText(), "Text54");
            this.Financeiro = new FinanceiroDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Financeiro_Resumo = new Financeiro_ResumoDataSource();
            // Each band a line (the title's and the headings' as many as their texts take), each heading over its
            // column, each total under its column and beside its label, as 082's; the dates printed as 082's.
            foreach (StiBand band in new StiBand[] { this.PageFooterBand1, this.GroupHeaderBand6, this.DataBand1, this.GroupFooterBand1,
                this.GroupFooterBand5, this.GroupFooterBand8, this.FooterBand1, this.GroupFooterBand4, this.GroupFooterBand2,
                this.PageFooterBand2, this.GroupHeaderBand7, this.GroupHeaderBand8, this.DataBand5, this.GroupFooterBand3 })
                band.Height = 0.5;
            this.ReportTitleBand1.Height = this.GroupHeaderBand1.Height = this.GroupHeaderBand3.Height = this.ReportTitleBand2.Height = 1;
            OnLine(0.5, this.Text2, this.Text56, this.Text22, this.Text15, this.Text23, this.Text30, this.Text25, this.Text26, this.Text28,
                this.Text19, this.Text32, this.Text29, this.Text41, this.Text42);
            Column(1.8, this.Text15, this.Text8);
            Column(2.8, this.Text9);
            Column(3, this.Text58, this.Text16);
            Column(6, this.Text23, this.Text14, this.Text4, this.Text49, this.Text61, this.Text33, this.Text42, this.Text45, this.Text38,
                this.Text87, this.Text93, this.Text40, this.Text7, this.Text52);
            Column(7.6, this.Text30, this.Text34);
            Column(8, this.Text35, this.Text48, this.Text95, this.Text46);
            Column(9.2, this.Text25, this.Text17, this.Text10, this.Text50, this.Text62);
            Column(10.8, this.Text26, this.Text18, this.Text3, this.Text47, this.Text60, this.SystemText2);
            Column(12.4, this.Text28, this.Text20);
            Column(13, this.Text19, this.Text21, this.Text13, this.Text54);
            Column(15, this.Text32, this.Text31, this.Text6, this.Text51);
            Column(17, this.Text29, this.Text27);
            foreach (StiText date in new StiText[] { this.Text16, this.Text14, this.Text34, this.Text4 })
                date.TextFormat = new StiDateFormatService("d", " ");
            this.InitializeComponent3();
        }

        private static T Named<T>(T component, string name) where T : StiComponent
        {
            component.Name = name;
            return component;
        }

        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            Dictionary.Connect();
        }

        /// <summary>The criteria line: the due dates asked for, as 082's.</summary>
        public void Criteria__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + DataInicial.Value.ToString("dd/MM/yy") + " - Até: " + DataFinal.Value.ToString("dd/MM/yy");
        }

        /// <summary>
        /// The totals and the page footer's "page N of M": each printed copy waits until its group
        /// (or the report) has ended, when the EndRender handlers below give it its text.
        /// </summary>
        public void Deferred__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "";
            e.StoreToPrinted = true;
        }

        private string Count(StiAggregateFunctionService count)
        {
            return "Nr. de Registros: " + this.ToString(count.GetValue());
        }

        private string Total(StiAggregateFunctionService sum)
        {
            return this.Format("{0:N2}", (decimal)StiReport.ChangeType(sum.GetValue(), typeof(decimal), true));
        }

        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text1_Count.Init();
            this.Text1.TextValue = "";
            this.Text3_Sum.Init();
            this.Text3.TextValue = "";
            this.Text10_Sum.Init();
            this.Text10.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            this.Text1.SetText(sender2 => Count(this.Text1_Count));
            this.Text3.SetText(sender2 => Total(this.Text3_Sum));
            this.Text10.SetText(sender2 => Total(this.Text10_Sum));
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            this.Text1_Count.CalcItem(null);
            this.Text3_Sum.CalcItem(Financeiro.VLRTITULO);
            this.Text10_Sum.CalcItem(Financeiro.VLRINICIAL);
        }

        public void GroupHeaderBand6__BeginRender(object sender, EventArgs e)
        {
            this.Text39_Count.Init();
            this.Text39.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text50_Sum.Init();
            this.Text50.TextValue = "";
        }

        public void GroupHeaderBand6__EndRender(object sender, EventArgs e)
        {
            this.Text39.SetText(sender2 => Count(this.Text39_Count));
            this.Text47.SetText(sender2 => Total(this.Text47_Sum));
            this.Text50.SetText(sender2 => Total(this.Text50_Sum));
        }

        public void GroupHeaderBand6__Rendering(object sender, EventArgs e)
        {
            this.Text39_Count.CalcItem(null);
            this.Text47_Sum.CalcItem(Financeiro.VLRTITULO);
            this.Text50_Sum.CalcItem(Financeiro.VLRINICIAL);
        }

        public void GroupHeaderBand4__BeginRender(object sender, EventArgs e)
        {
            this.Text59_Count.Init();
            this.Text59.TextValue = "";
            this.Text60_Sum.Init();
            this.Text60.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
        }

        public void GroupHeaderBand4__EndRender(object sender, EventArgs e)
        {
            this.Text59.SetText(sender2 => Count(this.Text59_Count));
            this.Text60.SetText(sender2 => Total(this.Text60_Sum));
            this.Text62.SetText(sender2 => Total(this.Text62_Sum));
        }

        public void GroupHeaderBand4__Rendering(object sender, EventArgs e)
        {
            this.Text59_Count.CalcItem(null);
            this.Text60_Sum.CalcItem(Financeiro.VLRTITULO);
            this.Text62_Sum.CalcItem(Financeiro.VLRINICIAL);
        }

        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.SystemText2_Sum.Init();
            this.SystemText2.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            this.Text12.SetText(sender2 => Count(this.Text12_Count));
            this.SystemText2.SetText(sender2 => Total(this.SystemText2_Sum));
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
            this.SystemText2_Sum.CalcItem(Financeiro.VLRTITULO);
        }

        public void GroupHeaderBand5__BeginRender(object sender, EventArgs e)
        {
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
        }

        public void GroupHeaderBand5__EndRender(object sender, EventArgs e)
        {
            this.Text45.SetText(sender2 => Total(this.Text45_Sum));
        }

        public void GroupHeaderBand5__Rendering(object sender, EventArgs e)
        {
            this.Text45_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
        }

        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            this.Text38_Sum.Init();
            this.Text38.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            this.Text38.SetText(sender2 => Total(this.Text38_Sum));
        }

        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            this.Text38_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
        }

        public void GroupHeaderBand7__BeginRender(object sender, EventArgs e)
        {
            this.Text35_Sum.Init();
            this.Text35.TextValue = "";
        }

        public void GroupHeaderBand7__EndRender(object sender, EventArgs e)
        {
            this.Text35.SetText(sender2 => Total(this.Text35_Sum));
        }

        public void GroupHeaderBand7__Rendering(object sender, EventArgs e)
        {
            this.Text35_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
        }

        public void GroupHeaderBand8__BeginRender(object sender, EventArgs e)
        {
            this.Text48_Sum.Init();
            this.Text48.TextValue = "";
        }

        public void GroupHeaderBand8__EndRender(object sender, EventArgs e)
        {
            this.Text48.SetText(sender2 => Total(this.Text48_Sum));
        }

        public void GroupHeaderBand8__Rendering(object sender, EventArgs e)
        {
            this.Text48_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
        }

        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            this.Text46.SetText(sender2 => Total(this.Text46_Sum));
        }

        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            this.Text46_Sum.CalcItem(Financeiro_Resumo.TOTALFORMA);
        }

        public void Titulos_a_PagarWordsToEnd__EndRender(object sender, EventArgs e)
        {
            this.Text6.SetText(sender2 => this.ToString(this.PageNofM));
            this.Text51.SetText(sender2 => this.ToString(this.PageNofM));
        }
    }
}
