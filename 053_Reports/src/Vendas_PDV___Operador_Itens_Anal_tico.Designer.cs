using static Reports.Layout;
namespace Reports
{
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;

    public partial class Vendas_PDV___Operador_Itens_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// First part of the report setup (the folder came without it): creates the data sources, the page with
        /// its bands (a group per operator over the items of Vda, the operator's totals, the report's totals) and
        /// their texts, and the dialog form, names them and wires them to their handlers, then hands over to
        /// InitializeComponent2, which builds the dialog's controls, places everything and registers the pages,
        /// aggregates and data sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Vendas PDV - Operador Itens Analítico";
            this.ReportAlias = "Vendas PDV - Operador Itens Analítico";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Form1 = new StiForm { Name = "Form1", Text = "Informe os Critérios" };
            this.Page1 = new StiPage { Name = "Page1" };
            this.Page1_Watermark = new StiWatermark();

            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", "(c) DRABERIX Solus Report\r\nReport Version 1.2");
            this.Text15 = NewText("Text15", "{Empresa.CODLOJA} - {Empresa.FANTASIA}");

            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text13 = NewText("Text13", "Emissão: {Time}");
            this.Text5 = NewText("Text5", "Vendas PDV - Operador Itens Analítico");
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.Text55 = NewText("Text55", "Critérios :");
            this.Text56 = NewText("Text56", "Ordenação :");
            this.Text54 = NewText("Text54", this.Text54__GetValue);

            this.GroupHeaderBand1 = new StiGroupHeaderBand { Name = "GroupHeaderBand1" };
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text9 = NewText("Text9", "Operador: ");
            this.Text16 = NewText("Text16", "{Vda.CODOPER} - {Vda.NOME}");
            this.Text2 = NewText("Text2", "Cod.Barra");
            this.Text4 = NewText("Text4", "Descrição");
            this.Text11 = NewText("Text11", "Qtde");
            this.Text14 = NewText("Text14", "Total\r\nVenda");
            this.Text17 = NewText("Text17", "Total\r\nCusto");
            this.Text30 = NewText("Text30", "%\r\nMarg");
            this.Text42 = NewText("Text42", "Marg.\r\nContr.");
            this.Text28 = NewText("Text28", "Hora");
            this.Text35 = NewText("Text35", "PDV");
            this.Text38 = NewText("Text38", "COO");

            this.DBProduto = new StiDataBand { Name = "DBProduto", DataSourceName = "Vda" };
            this.Text1 = NewText("Text1", "{Vda.CODBARRA}");
            this.Text3 = NewText("Text3", "{Vda.DESCRICAO}");
            this.Text32 = NewText("Text32", "{Vda.HREMISSAO}");
            this.Text37 = NewText("Text37", "{Vda.CODPDV}");
            this.Text39 = NewText("Text39", "{Vda.COO}");
            this.Text23 = Number(NewText("Text23", "{Vda.TOTALITEM}"));
            this.Text25 = Number(NewText("Text25", this.Text25__GetValue));
            this.Text26 = Number(NewText("Text26", "{Vda.QTDE}"));
            this.Text29 = Number(NewText("Text29", this.Text29__GetValue));
            this.Text45 = Number(NewText("Text45", this.Text45__GetValue));

            this.GroupFooterBand1 = new StiGroupFooterBand { Name = "GroupFooterBand1" };
            this.Text21 = NewText("Text21", "%Marg Média..:");
            this.Text22 = NewText("Text22", "Totalizadores..:");
            this.Text31 = Number(NewText("Text31", this.Total__GetValue));
            this.Text10 = Number(NewText("Text10", this.Total__GetValue));
            this.SystemText1 = (StiSystemText)Number(new StiSystemText { Name = "SystemText1" });
            this.SystemText1.GetValue += new StiGetValueEventHandler(this.Total__GetValue);
            this.Text8 = Number(NewText("Text8", this.Total__GetValue));
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text20 = NewText("Text20", this.Total__GetValue);

            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text12 = NewText("Text12", this.Total__GetValue);
            this.Text34 = NewText("Text34", "%Marg Média..:");
            this.Text36 = NewText("Text36", "Totalizadores..:");
            this.Text18 = Number(NewText("Text18", this.Total__GetValue));
            this.Text19 = Number(NewText("Text19", this.Total__GetValue));
            this.SystemText2 = (StiSystemText)Number(new StiSystemText { Name = "SystemText2" });
            this.SystemText2.GetValue += new StiGetValueEventHandler(this.Total__GetValue);
            this.Text24 = Number(NewText("Text24", this.Total__GetValue));
            this.Text33 = NewText("Text33", "Total do Relatório:");
            // Each band its lines, each heading over its column's figures and the totals under theirs, each label
            // just left of its figure.
            this.PageFooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.GroupHeaderBand1.Height = 1.4;
            this.DBProduto.Height = 0.5;
            this.GroupFooterBand1.Height = 1.5;
            this.FooterBand1.Height = 1.5;
            OnLine(0.5, this.Text55, this.Text53, this.Text2, this.Text4, this.Text11, this.Text14, this.Text17, this.Text30, this.Text42,
                this.Text28, this.Text35, this.Text38, this.Text22, this.Text10, this.Text31, this.Text8, this.Text36, this.Text19, this.Text18,
                this.Text24);
            OnLine(1, this.Text56, this.Text54, this.Text20, this.Text21, this.SystemText1, this.Text12, this.Text34, this.SystemText2);
            Column(2, this.Text53, this.Text54, this.Text16);
            Column(2.2, this.Text4, this.Text3);
            Column(5.5, this.Text22, this.Text36);
            Column(6, this.Text7);
            Column(7.5, this.Text11, this.Text26);
            Column(8.8, this.Text14, this.Text23, this.Text10, this.Text19);
            Column(9.5, this.Text21, this.Text34);
            Column(10.4, this.Text17, this.Text25, this.Text31, this.Text18);
            Column(12, this.Text30, this.Text29, this.SystemText1, this.SystemText2);
            Column(13.4, this.Text42, this.Text45, this.Text8, this.Text24);
            Column(14, this.Text13);
            Column(15, this.Text28, this.Text32);
            Column(15.5, this.Text6);
            Column(16.5, this.Text35, this.Text37);
            Column(17.5, this.Text38, this.Text39);

            this.InitializeComponent2();
        }

        private static StiText NewText(string name, string text)
        {
            return new StiText { Name = name, Text = text };
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = new StiText { Name = name };
            text.GetValue += getValue;
            return text;
        }

        // The quantities, money and percentages, as 1.234,56.
        private static StiText Number(StiText text)
        {
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
