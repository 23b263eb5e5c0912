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
        /// sources and their relations, the aggregates, the page with its bands and texts (groups by gênero, grupo
        /// and subgrupo over the item totals of Produtos, their footers and the report's totals) and the dialog
        /// controls, names them, ties the texts to their bands, wires the texts and the group keys to their
        /// handlers, then hands over to InitializeComponent3, which places the dialog controls, wires the render
        /// events and fills the bands, pages and dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas PDV por Subgrupo - Analítico";
            this.ReportAlias = "Vendas PDV por Subgrupo - Analítico";
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Produtos = new ProdutosDataSource();
            this.Generos = new GenerosDataSource();
            this.Grupos = new GruposDataSource();
            this.SubGrupos = new SubGruposDataSource();
            this.Empresa = new EmpresaDataSource();
            this.ParentGenero = new StiDataRelation("Genero", "Genero", "Genero", this.Generos, this.Produtos,
                new string[] { "CODGENERO" }, new string[] { "CODGENERO" });
            this.ParentGrupos = new StiDataRelation("Grupos", "Grupos", "Grupos", this.Grupos, this.Produtos,
                new string[] { "CODGENERO", "CODGRUPO" }, new string[] { "CODGENERO", "CODGRUPO" });
            this.ParentSubGrupo = new StiDataRelation("SubGrupo", "SubGrupo", "SubGrupo", this.SubGrupos, this.Produtos,
                new string[] { "CODGENERO", "CODGRUPO", "CODSUBGRUPO" }, new string[] { "CODGENERO", "CODGRUPO", "CODSUBGRUPO" });

            this.Text51_Sum = new StiSumDecimalFunctionService();
            this.Text1_Count = new StiCountFunctionService();
            this.Text11_Sum = new StiSumDecimalFunctionService();
            this.Text21_Sum = new StiSumDecimalFunctionService();
            this.Text43_Sum1 = new StiSumDecimalFunctionService();
            this.Text43_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum1 = new StiSumDecimalFunctionService();
            this.Text53_Sum2 = new StiSumDecimalFunctionService();
            this.Text53_Sum3 = new StiSumDecimalFunctionService();
            this.Text59_Sum1 = new StiSumDecimalFunctionService();
            this.Text59_Sum2 = new StiSumDecimalFunctionService();
            this.Text35_Sum = new StiSumDecimalFunctionService();
            this.Text36_Sum = new StiSumDecimalFunctionService();
            this.Text39_Count = new StiCountFunctionService();
            this.Text22_Sum1 = new StiSumDecimalFunctionService();
            this.Text22_Sum2 = new StiSumDecimalFunctionService();
            this.Text54_Sum1 = new StiSumDecimalFunctionService();
            this.Text54_Sum2 = new StiSumDecimalFunctionService();
            this.Text54_Sum3 = new StiSumDecimalFunctionService();
            this.Text60_Sum1 = new StiSumDecimalFunctionService();
            this.Text60_Sum2 = new StiSumDecimalFunctionService();
            this.Text40_Sum = new StiSumDecimalFunctionService();
            this.Text41_Sum = new StiSumDecimalFunctionService();
            this.Text44_Count = new StiCountFunctionService();
            this.Text30_Sum1 = new StiSumDecimalFunctionService();
            this.Text30_Sum2 = new StiSumDecimalFunctionService();
            this.Text55_Sum1 = new StiSumDecimalFunctionService();
            this.Text55_Sum2 = new StiSumDecimalFunctionService();
            this.Text55_Sum3 = new StiSumDecimalFunctionService();
            this.Text61_Sum1 = new StiSumDecimalFunctionService();
            this.Text61_Sum2 = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text45_Sum1 = new StiSumDecimalFunctionService();
            this.Text45_Sum2 = new StiSumDecimalFunctionService();
            this.Text47_Sum = new StiSumDecimalFunctionService();
            this.Text48_Sum = new StiSumDecimalFunctionService();
            this.Text56_Sum1 = new StiSumDecimalFunctionService();
            this.Text56_Sum2 = new StiSumDecimalFunctionService();
            this.Text56_Sum3 = new StiSumDecimalFunctionService();
            this.Text62_Sum1 = new StiSumDecimalFunctionService();
            this.Text62_Sum2 = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            this.PageFooterBand1 = NewBand(new StiPageFooterBand(), "PageFooterBand1");
            this.Text6 = NewText("Text6", this.PageFooterBand1, this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.PageFooterBand1, this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text63 = NewText("Text63", this.PageFooterBand1, this.Text63__GetValue);

            this.ReportTitleBand1 = NewBand(new StiReportTitleBand(), "ReportTitleBand1");
            this.Text13 = NewText("Text13", this.ReportTitleBand1, this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.ReportTitleBand1, this.Text5__GetValue);
            this.Text34 = NewText("Text34", this.ReportTitleBand1, this.Text34__GetValue);
            this.Text27 = NewText("Text27", this.ReportTitleBand1, this.Text27__GetValue);

            // The groups, outermost first; each is keyed by its GetValue handler.
            this.GroupHeaderBand1 = NewGroup("GroupHeaderBand1", this.GroupHeaderBand1__GetValue);
            this.Text3 = NewText("Text3", this.GroupHeaderBand1, this.Text3__GetValue);
            this.Text4 = NewText("Text4", this.GroupHeaderBand1, this.Text4__GetValue);
            this.Text9 = NewText("Text9", this.GroupHeaderBand1, this.Text9__GetValue);
            this.GroupHeaderBand2 = NewGroup("GroupHeaderBand2", this.GroupHeaderBand2__GetValue);
            this.Text8 = NewText("Text8", this.GroupHeaderBand2, this.Text8__GetValue);
            this.Text14 = NewText("Text14", this.GroupHeaderBand2, this.Text14__GetValue);
            this.Text15 = NewText("Text15", this.GroupHeaderBand2, this.Text15__GetValue);
            this.GroupHeaderBand3 = NewGroup("GroupHeaderBand3", this.GroupHeaderBand3__GetValue);
            this.Text23 = NewText("Text23", this.GroupHeaderBand3, this.Text23__GetValue);
            this.Text24 = NewText("Text24", this.GroupHeaderBand3, this.Text24__GetValue);
            this.Text25 = NewText("Text25", this.GroupHeaderBand3, this.Text25__GetValue);
            this.Text20 = NewText("Text20", this.GroupHeaderBand3, this.Text20__GetValue);
            this.Text26 = NewText("Text26", this.GroupHeaderBand3, this.Text26__GetValue);
            this.Text28 = NewText("Text28", this.GroupHeaderBand3, this.Text28__GetValue);
            this.Text29 = NewText("Text29", this.GroupHeaderBand3, this.Text29__GetValue);
            this.Text10 = NewText("Text10", this.GroupHeaderBand3, this.Text10__GetValue);
            this.Text38 = NewText("Text38", this.GroupHeaderBand3, this.Text38__GetValue);
            this.Text46 = NewText("Text46", this.GroupHeaderBand3, this.Text46__GetValue);
            this.Text50 = NewText("Text50", this.GroupHeaderBand3, this.Text50__GetValue);
            this.Text57 = NewText("Text57", this.GroupHeaderBand3, this.Text57__GetValue);

            this.DataBand1 = NewBand(new StiDataBand(), "DataBand1");
            this.DataBand1.DataSourceName = "Produtos";
            this.Text17 = NewNumber("Text17", this.DataBand1, this.Text17__GetValue);
            this.Text19 = NewNumber("Text19", this.DataBand1, this.Text19__GetValue);
            this.Text16 = NewText("Text16", this.DataBand1, this.Text16__GetValue);
            this.Text18 = NewText("Text18", this.DataBand1, this.Text18__GetValue);
            this.Text2 = NewNumber("Text2", this.DataBand1, this.Text2__GetValue);
            this.Text33 = NewNumber("Text33", this.DataBand1, this.Text33__GetValue);
            this.Text49 = NewNumber("Text49", this.DataBand1, this.Text49__GetValue);
            this.Text51 = NewNumber("Text51", this.DataBand1, this.Text51__GetValue);
            this.Text52 = NewNumber("Text52", this.DataBand1, this.Text52__GetValue);
            this.Text58 = NewNumber("Text58", this.DataBand1, this.Text58__GetValue);

            // The footers, innermost group first: subgrupo, grupo, gênero; then the report's totals.
            this.GroupFooterBand1 = NewBand(new StiGroupFooterBand(), "GroupFooterBand1");
            this.Text1 = NewText("Text1", this.GroupFooterBand1, this.Text1__GetValue);
            this.Text11 = NewNumber("Text11", this.GroupFooterBand1, this.Text11__GetValue);
            this.Text21 = NewNumber("Text21", this.GroupFooterBand1, this.Text21__GetValue);
            this.Text31 = NewText("Text31", this.GroupFooterBand1, this.Text31__GetValue);
            this.Text43 = NewNumber("Text43", this.GroupFooterBand1, this.Text43__GetValue);
            this.Text53 = NewNumber("Text53", this.GroupFooterBand1, this.Text53__GetValue);
            this.Text59 = NewNumber("Text59", this.GroupFooterBand1, this.Text59__GetValue);
            this.GroupFooterBand2 = NewBand(new StiGroupFooterBand(), "GroupFooterBand2");
            this.Text35 = NewNumber("Text35", this.GroupFooterBand2, this.Text35__GetValue);
            this.Text36 = NewNumber("Text36", this.GroupFooterBand2, this.Text36__GetValue);
            this.Text37 = NewText("Text37", this.GroupFooterBand2, this.Text37__GetValue);
            this.Text39 = NewText("Text39", this.GroupFooterBand2, this.Text39__GetValue);
            this.Text22 = NewNumber("Text22", this.GroupFooterBand2, this.Text22__GetValue);
            this.Text54 = NewNumber("Text54", this.GroupFooterBand2, this.Text54__GetValue);
            this.Text60 = NewNumber("Text60", this.GroupFooterBand2, this.Text60__GetValue);
            this.GroupFooterBand3 = NewBand(new StiGroupFooterBand(), "GroupFooterBand3");
            this.Text40 = NewNumber("Text40", this.GroupFooterBand3, this.Text40__GetValue);
            this.Text41 = NewNumber("Text41", this.GroupFooterBand3, this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.GroupFooterBand3, this.Text42__GetValue);
            this.Text44 = NewText("Text44", this.GroupFooterBand3, this.Text44__GetValue);
            this.Text30 = NewNumber("Text30", this.GroupFooterBand3, this.Text30__GetValue);
            this.Text55 = NewNumber("Text55", this.GroupFooterBand3, this.Text55__GetValue);
            this.Text61 = NewNumber("Text61", this.GroupFooterBand3, this.Text61__GetValue);
            this.FooterBand1 = NewBand(new StiFooterBand(), "FooterBand1");
            this.Text12 = NewText("Text12", this.FooterBand1, this.Text12__GetValue);
            this.Text32 = NewText("Text32", this.FooterBand1, this.Text32__GetValue);
            this.Text45 = NewNumber("Text45", this.FooterBand1, this.Text45__GetValue);
            this.Text47 = NewNumber("Text47", this.FooterBand1, this.Text47__GetValue);
            this.Text48 = NewNumber("Text48", this.FooterBand1, this.Text48__GetValue);
            this.Text56 = NewNumber("Text56", this.FooterBand1, this.Text56__GetValue);
            this.Text62 = NewNumber("Text62", this.FooterBand1, this.Text62__GetValue);
            // Each band its lines, each heading over its column's figures and the totals under theirs, each
            // total's label left of its figures and the count under it; Text52 repeats Text49's mark-down last.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 0.5;
            this.GroupHeaderBand2.Height = 0.5;
            this.GroupHeaderBand3.Height = 1.3;
            this.DataBand1.Height = 0.5;
            this.GroupFooterBand1.Height = 1;
            this.GroupFooterBand2.Height = 1;
            this.GroupFooterBand3.Height = 1;
            this.FooterBand1.Height = 1;
            OnLine(0.5, this.Text27, this.Text20, this.Text26, this.Text28, this.Text29, this.Text10, this.Text38, this.Text46, this.Text50,
                this.Text57, this.Text1, this.Text39, this.Text44, this.Text12);
            OnLine(1, this.Text34);
            Column(2, this.Text9, this.Text8, this.Text23, this.Text26, this.Text18);
            Column(3, this.Text3, this.Text14, this.Text24);
            Column(6, this.Text7);
            Column(7, this.Text28, this.Text17, this.Text11, this.Text35, this.Text40, this.Text47);
            Column(8.6, this.Text29, this.Text19, this.Text21, this.Text36, this.Text41, this.Text48);
            Column(10.2, this.Text10, this.Text2);
            Column(11.6, this.Text38, this.Text33, this.Text43, this.Text22, this.Text30, this.Text45);
            Column(13, this.Text46, this.Text49, this.Text53, this.Text54, this.Text55, this.Text56);
            Column(14, this.Text13);
            Column(14.4, this.Text50, this.Text51);
            Column(15.5, this.Text6);
            Column(15.8, this.Text57, this.Text58, this.Text59, this.Text60, this.Text61, this.Text62);
            Column(17.4, this.Text52);

            // The dialog, with the texts and start values of its sibling 066 (the same form);
            // InitializeComponent3 ties the controls from LabelControl7 on to their page and parent.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(440, 424);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", null, this.Form1);
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 408, 312);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Gênero De:", this.GroupBoxControl1);
            this.LabelControl1.ClientRectangle = new RectangleD(8, 56, 88, 16);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data Venda De :", this.GroupBoxControl1);
            this.LabelControl3.ClientRectangle = new RectangleD(8, 24, 96, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Até :", this.GroupBoxControl1);
            this.LabelControl4.ClientRectangle = new RectangleD(232, 24, 32, 16);
            this.LabelControl6 = NewControl(new StiLabelControl(), "LabelControl6", "Grupo De :", this.GroupBoxControl1);
            this.LabelControl6.ClientRectangle = new RectangleD(8, 88, 88, 16);
            this.LabelControl8 = NewControl(new StiLabelControl(), "LabelControl8", "Subgrupo De :", this.GroupBoxControl1);
            this.LabelControl8.ClientRectangle = new RectangleD(8, 120, 88, 16);
            this.LabelControl10 = NewControl(new StiLabelControl(), "LabelControl10", "Até :", this.GroupBoxControl1);
            this.LabelControl10.ClientRectangle = new RectangleD(232, 120, 32, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até :", this.GroupBoxControl1);
            this.LabelControl2.ClientRectangle = new RectangleD(232, 56, 32, 16);
            this.LabelControl7 = NewControl(new StiLabelControl(), "LabelControl7", "Até :", null);
            this.LabelControl7.ClientRectangle = new RectangleD(232, 88, 32, 16);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null, null);
            this.DataInicial.ClientRectangle = new RectangleD(104, 24, 112, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null, null);
            this.DataFinal.ClientRectangle = new RectangleD(272, 24, 112, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.GeneroDe = NewControl(new StiTextBoxControl(), "GeneroDe", "1", null);
            this.GeneroDe.ClientRectangle = new RectangleD(104, 56, 112, 20);
            this.GeneroAte = NewControl(new StiTextBoxControl(), "GeneroAte", "999", null);
            this.GeneroAte.ClientRectangle = new RectangleD(272, 56, 112, 20);
            this.GrupoDe = NewControl(new StiTextBoxControl(), "GrupoDe", "1", null);
            this.GrupoDe.ClientRectangle = new RectangleD(104, 88, 112, 20);
            this.GrupoAte = NewControl(new StiTextBoxControl(), "GrupoAte", "999", null);
            this.GrupoAte.ClientRectangle = new RectangleD(272, 88, 112, 20);
            this.SubgrupoDe = NewControl(new StiTextBoxControl(), "SubgrupoDe", "1", null);
            this.SubgrupoDe.ClientRectangle = new RectangleD(104, 120, 112, 20);
            this.SubgrupoAte = NewControl(new StiTextBoxControl(), "SubgrupoAte", "999", null);
            this.SubgrupoAte.ClientRectangle = new RectangleD(272, 120, 112, 20);
            this.GroupBoxControl3 = NewControl(new StiGroupBoxControl(), "GroupBoxControl3", null, null);
            this.GroupBoxControl3.ClientRectangle = new RectangleD(8, 152, 280, 152);
            this.lbSortingColumns = NewControl(new StiListBoxControl(), "lbSortingColumns", null, null);
            this.lbSortingColumns.ClientRectangle = new RectangleD(8, 16, 112, 128);
            this.lbAvailableColumns = NewControl(new StiListBoxControl(), "lbAvailableColumns", null, null);
            this.lbAvailableColumns.ClientRectangle = new RectangleD(160, 16, 112, 128);
            this.btLeftAll = NewControl(new StiButtonControl(), "btLeftAll", null, null);
            this.btLeftAll.ClientRectangle = new RectangleD(128, 16, 24, 24);
            this.btLeftAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeft = NewControl(new StiButtonControl(), "btLeft", null, null);
            this.btLeft.ClientRectangle = new RectangleD(128, 48, 24, 24);
            this.btLeft.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btRight = NewControl(new StiButtonControl(), "btRight", null, null);
            this.btRight.ClientRectangle = new RectangleD(128, 80, 24, 24);
            this.btRight.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRightAll = NewControl(new StiButtonControl(), "btRightAll", null, null);
            this.btRightAll.ClientRectangle = new RectangleD(128, 112, 24, 24);
            this.btRightAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.GroupBoxControl2 = NewControl(new StiGroupBoxControl(), "GroupBoxControl2", "Tipo de Ordem", null);
            this.GroupBoxControl2.ClientRectangle = new RectangleD(296, 152, 112, 72);
            this.rbDescending = NewControl(new StiRadioButtonControl(), "rbDescending", "Descendente", null);
            this.rbDescending.ClientRectangle = new RectangleD(8, 44, 96, 16);
            this.rbAscending = NewControl(new StiRadioButtonControl(), "rbAscending", "Ascendente", null);
            this.rbAscending.ClientRectangle = new RectangleD(8, 20, 96, 16);
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report", null);
            this.LabelControl5.ClientRectangle = new RectangleD(16, 364, 192, 16);
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK", null);
            this.ButtonControl1.ClientRectangle = new RectangleD(216, 360, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar", null);
            this.ButtonControl2.ClientRectangle = new RectangleD(320, 360, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.lblPdvDe = NewControl(new StiLabelControl(), "lblPdvDe", "Pdv de:", null);
            this.lblPdvDe.ClientRectangle = new RectangleD(16, 328, 88, 16);
            this.lblPdvAte = NewControl(new StiLabelControl(), "lblPdvAte", "Pdv até:", null);
            this.lblPdvAte.ClientRectangle = new RectangleD(232, 328, 48, 16);
            this.txtPdvDe = NewControl(new StiTextBoxControl(), "txtPdvDe", "1", null);
            this.txtPdvDe.ClientRectangle = new RectangleD(112, 328, 112, 20);
            this.txtPdvAte = NewControl(new StiTextBoxControl(), "txtPdvAte", "199", null);
            this.txtPdvAte.ClientRectangle = new RectangleD(280, 328, 112, 20);

            this.InitializeComponent3();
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
