using static Reports.Layout;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Rotatividade_de_Clientes_nas_Comandas___Sintético
    {
        /// <summary>
        /// First part of the report setup: creates the data sources, the relation of each sales row to its tab
        /// closing's times (Tempo), the aggregates, and the page with its bands and texts, names them and wires each
        /// to its handlers, then hands over to InitializeComponent2, which finishes the indicator band and the
        /// dialog and places everything.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "Rotatividade_de_Clientes_nas_Comandas___Sintético";
            this.ReportAlias = "Rotatividade de Clientes nas Comandas - Sintético";
            this.Vda = new VdaDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Tempo = new TempoDataSource();
            // Vda.Inner: the Tempo row of the sale's tab closing (Tempo reads CMT.IDPDV, Vda VDA.IDPDV_FEC_COMANDA).
            this.ParentInner = new StiDataRelation("Relação", "Relação", "Relação", this.Tempo, this.Vda,
                new[] { "CODPDV", "IDPDV" }, new[] { "CODPDV", "IDPDV_FEC_COMANDA" });
            this.Text16_Sum = new StiSumDecimalFunctionService();
            this.Text18_Sum = new StiSumDecimalFunctionService();
            this.Text23_Sum = new StiSumDecimalFunctionService();
            this.Text12_Count = new StiCountFunctionService();
            this.Text8_Sum = new StiSumDecimalFunctionService();
            this.Text10_Sum = new StiSumDecimalFunctionService();
            this.Text55_Sum = new StiSumDecimalFunctionService();
            this.Text57_Sum = new StiSumDecimalFunctionService();

            this.Page1 = new StiPage { Name = "Page1" };
            this.PageFooterBand1 = new StiPageFooterBand { Name = "PageFooterBand1" };
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            this.Text7 = NewText("Text7", this.Text7__GetValue);
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text1 = NewText("Text1", this.Text1__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand { Name = "ReportTitleBand1" };
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            // One group per customer.
            this.GHeaderData = new StiGroupHeaderBand { Name = "GHeaderData" };
            this.GHeaderData.GetValue += new StiValueEventHandler(this.GHeaderData__GetValue);
            this.GHeaderData.BeforePrint += new System.EventHandler(this.GHeaderData_BeforePrint);
            this.GHeaderData.AfterPrint += new System.EventHandler(this.GHeaderData_AfterPrint);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.Text17 = NewText("Text17", this.Text17__GetValue);
            this.lblAbertura = NewText("lblAbertura", this.lblAbertura__GetValue);
            this.Text2 = NewText("Text2", this.Text2__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.lblFechamento = NewText("lblFechamento", this.lblFechamento__GetValue);
            this.lblPermanencia = NewText("lblPermanencia", this.lblPermanencia__GetValue);
            // One line per sale of a tab.
            this.DataBandDados = new StiDataBand { Name = "DataBandDados", DataSourceName = "Vda" };
            this.DataBandDados.Sort = new string[] { "ASC", "{GetDataBandDados_Sort3}" };
            this.DataBandDados.BeforePrint += new System.EventHandler(this.DataBandDados_BeforePrint);
            this.DataBandDados.AfterPrint += new System.EventHandler(this.DataBandDados_AfterPrint);
            this.txtAbertura = NewTime("txtAbertura", this.txtAbertura__GetValue);
            this.Text49 = NewNumber("Text49", this.Text49__GetValue);
            this.Text50 = NewNumber("Text50", this.Text50__GetValue);
            this.Text53 = NewText("Text53", this.Text53__GetValue);
            this.txtFechamento = NewTime("txtFechamento", this.txtFechamento__GetValue);
            this.txtPermanencia = NewTime("txtPermanencia", this.txtPermanencia__GetValue);
            this.Text3 = NewText("Text3", this.Text3__GetValue);
            this.Text3.TextFormat = new StiDateFormatService("d", " ");
            // The customer's totals.
            this.GFooterData = new StiGroupFooterBand { Name = "GFooterData" };
            this.GFooterData.BeforePrint += new System.EventHandler(this.GFooterData_BeforePrint);
            this.Text16 = NewNumber("Text16", this.Text16__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text18 = NewNumber("Text18", this.Text18__GetValue);
            this.txtTotalPermanencia = NewTime("txtTotalPermanencia", this.txtTotalPermanencia__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text19 = NewTime("Text19", this.Text19__GetValue);
            this.Text21 = NewText("Text21", this.Text21__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewNumber("Text23", this.Text23__GetValue);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            // The report's totals, then its indicators (Text55's name, handler and format are set in part 2).
            this.FooterBand1 = new StiFooterBand { Name = "FooterBand1" };
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text8 = NewNumber("Text8", this.Text8__GetValue);
            this.Text10 = NewNumber("Text10", this.Text10__GetValue);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Indicadores = new StiFooterBand { Name = "Indicadores" };
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.Text47 = NewText("Text47", this.Text47__GetValue);
            this.Text51 = NewText("Text51", this.Text51__GetValue);
            this.Text52 = NewText("Text52", this.Text52__GetValue);
            this.Text54 = NewText("Text54", this.Text54__GetValue);
            this.Text55 = new StiText();
            this.InitializeComponent2();
            // Each band a line (the title's, the customer's with its headings, the customer's totals with their
            // averages and the indicators' more), each label just left of its value, each heading over its column;
            // the indicators beside Text56 to Text59, which part 2 places.
            this.GHeaderData.Height = this.GFooterData.Height = this.PageFooterBand1.Height = 1;
            this.DataBandDados.Height = this.FooterBand1.Height = 0.5;
            this.ReportTitleBand1.Height = 1.5;
            this.Indicadores.Height = 1.4;
            OnLine(0.4, this.Text54, this.Text55, this.Text45, this.Text47);
            OnLine(0.5, this.Text20, this.Text17, this.Text42, this.lblAbertura, this.lblFechamento, this.lblPermanencia, this.Text2, this.Text11,
                this.Text25, this.Text24, this.Text14, this.txtTotalPermanencia, this.Text22, this.Text23);
            OnLine(1, this.Text51, this.Text52);
            Column(2.5, this.Text42, this.Text53);
            Column(3, this.Text9);
            Column(3.6, this.Text55);
            Column(4.2, this.Text24);
            Column(4.5, this.lblAbertura, this.txtAbertura);
            Column(5, this.Text12);
            Column(5.4, this.Text14);
            Column(6.3, this.Text21);
            Column(6.5, this.lblFechamento, this.txtFechamento);
            Column(6.6, this.Text45, this.Text51);
            Column(8, this.Text7);
            Column(8.5, this.lblPermanencia, this.txtPermanencia, this.Text19, this.txtTotalPermanencia);
            Column(10.2, this.Text47, this.Text52);
            Column(14, this.Text13, this.Text2, this.Text49, this.Text18, this.Text22, this.Text10);
            Column(16, this.Text6, this.Text11, this.Text50, this.Text16, this.Text23, this.Text8);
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

        /// <summary>A time or a stay, printed as Text59 prints the average stay.</summary>
        private static StiText NewTime(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name, getValue);
            text.TextFormat = new StiTimeFormatService("HH:mm:ss");
            return text;
        }
    }
}
