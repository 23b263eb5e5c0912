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
        /// First half of the report setup: creates the data sources, the page with its bands and texts, and
        /// the dialog controls that InitializeComponent2 does not create, names them, wires each text to its
        /// handlers, the group to its sale and the data band to Venda, then hands over to InitializeComponent2,
        /// which creates the last labels and puts each component on its page and band, and last puts the footer's
        /// payment texts in a band over the sale's payments and gives the bands their heights and the texts their places.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportAlias = "Consulta de Cupom - Reimpressão";
            this.Venda = new VendaDataSource();
            this.FormaPgto = new FormaPgtoDataSource();
            this.DescAcre = new DescAcreDataSource();
            this.EMPRESA = new EMPRESADataSource();
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1_Watermark = new StiWatermark();
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = NewText("Text13", this.Text13__GetValue);
            this.Text5 = NewText("Text5", this.Text5__GetValue);
            this.Text9 = NewText("Text9", this.Text9__GetValue);
            this.Text10 = NewText("Text10", this.Text10__GetValue);
            this.Text11 = NewText("Text11", this.Text11__GetValue);
            this.Text12 = NewText("Text12", this.Text12__GetValue);
            this.Text28 = NewText("Text28", this.Text28__GetValue);
            this.Text41 = NewText("Text41", this.Text41__GetValue);
            this.Text42 = NewText("Text42", this.Text42__GetValue);
            this.Text43 = NewText("Text43", this.Text43__GetValue);
            this.Text44 = NewText("Text44", this.Text44__GetValue);
            this.Text45 = NewText("Text45", this.Text45__GetValue);
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text22 = NewText("Text22", this.Text22__GetValue);
            this.Text23 = NewText("Text23", this.Text23__GetValue);
            this.Text25 = NewText("Text25", this.Text25__GetValue);
            this.Text27 = NewText("Text27", this.Text27__GetValue);
            this.Text14 = NewText("Text14", this.Text14__GetValue);
            this.Text15 = NewText("Text15", this.Text15__GetValue);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataSourceName = "Venda";
            // The amounts the handlers pass through TextFormat.Format are numbers (the format of the same
            // texts in the family's CF-e receipt, 025).
            this.Text17 = NewNumber("Text17", this.Text17__GetValue, this.Text17_Conditions);
            this.Text34 = NewText("Text34", this.Text34__GetValue, this.Text34_Conditions);
            this.Text19 = NewNumber("Text19", this.Text19__GetValue, this.Text19_Conditions);
            this.Text35 = NewText("Text35", this.Text35__GetValue, this.Text35_Conditions);
            this.Text36 = NewText("Text36", this.Text36__GetValue, this.Text36_Conditions);
            this.Text37 = NewText("Text37", this.Text37__GetValue, this.Text37_Conditions);
            this.Text38 = NewNumber("Text38", this.Text38__GetValue, this.Text38_Conditions);
            this.Text39 = NewNumber("Text39", this.Text39__GetValue, this.Text39_Conditions);
            this.GroupFooterBand1 = new StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.Text16 = NewText("Text16", this.Text16__GetValue, this.Text16_Conditions);
            this.Text18 = NewText("Text18", this.Text18__GetValue, this.Text18_Conditions);
            // The footers' texts have their handlers in Report.Handlers.cs, as the same texts of 025.
            this.Text32 = NewNumber("Text32", this.Text32__GetValue, this.Text32_Conditions);
            this.Text33 = NewNumber("Text33", this.Text33__GetValue, this.Text33_Conditions);
            this.Text4 = NewText("Text4", this.Text4__GetValue);
            this.Text7 = NewNumber("Text7", this.Text7__GetValue, null);
            this.Text3 = NewNumber("Text3", this.Text3__GetValue, this.Text3_Conditions);
            this.Text1 = NewText("Text1", this.Text1__GetValue, this.Text1_Conditions);
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text20 = NewText("Text20", this.Text20__GetValue);
            this.Text8 = NewText("Text8", this.Text8__GetValue);
            this.Text8.TextFormat = new StiDateFormatService("d", " ");
            this.Text46 = NewText("Text46", this.Text46__GetValue);
            this.Text46.TextFormat = new StiTimeFormatService("HH:mm:ss");
            this.Text50 = NewText("Text50", this.Text50__GetValue, this.Text50_Conditions);
            this.Text51 = NewNumber("Text51", this.Text51__GetValue, this.Text51_Conditions);
            this.Text24 = NewText("Text24", this.Text24__GetValue);
            this.Text6 = NewText("Text6", this.Text6__GetValue);
            // 025's SAT number (Text21, Text30) and emulator warnings (Text47, Text48) read numserieecf, which this
            // receipt's sale does not have: they print no value.
            this.Text21 = NewText("Text21");
            this.Text30 = NewText("Text30");
            this.Text47 = NewText("Text47");
            this.Text48 = NewText("Text48");
            this.Text2 = NewNumber("Text2", this.Text2__GetValue, this.Text2_Conditions);
            this.Text29 = NewText("Text29", this.Text29__GetValue, this.Text29_Conditions);
            // The dialog: the sale's emission date, PDV and receipt number. The captions are those of the
            // family's CF-e receipt (025); OK closes the dialog so that the report renders.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(240, 216);
            this.DataEmissao = new StiDateTimePickerControl();
            this.DataEmissao.Name = "DataEmissao";
            this.DataEmissao.ClientRectangle = new RectangleD(104, 24, 112, 20);
            this.DataEmissao.Format = DateTimePickerFormat.Short;
            this.CodPdv = new StiTextBoxControl();
            this.CodPdv.Name = "CodPdv";
            this.CodPdv.ClientRectangle = new RectangleD(104, 56, 112, 20);
            this.CodCupom = new StiTextBoxControl();
            this.CodCupom.Name = "CodCupom";
            this.CodCupom.ClientRectangle = new RectangleD(104, 88, 112, 20);
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.ClientRectangle = new RectangleD(8, 128, 96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.ClientRectangle = new RectangleD(112, 128, 96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.ClientRectangle = new RectangleD(8, 24, 96, 24);
            this.LabelControl1.Text = "Data Emissão : ";
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.ClientRectangle = new RectangleD(8, 56, 80, 24);
            this.InitializeComponent2();
            // FormaPgto's query reads every sale's payments: as in 025, a band over it, a detail of DataBand1
            // through the sale, prints the payment texts once for each payment of the sale.
            this.Dictionary.Relations.Add(new StiDataRelation("VDAFormaPagamento", "FormaPagamento", "FormaPagamento",
                this.Venda, this.FormaPgto, new string[] { "idvdapdv" }, new string[] { "idvdapdv" }));
            this.Data2 = new StiDataBand();
            this.Data2.Name = "Data2";
            this.Data2.DataSourceName = "FormaPgto";
            this.Data2.DataRelationName = "VDAFormaPagamento";
            this.Data2.MasterComponent = this.DataBand1;
            this.Data2.Page = this.Page1;
            this.Data2.Parent = this.FooterBand1;
            this.FooterBand1.Components.Remove(this.Text2);
            this.FooterBand1.Components.Remove(this.Text29);
            this.FooterBand1.Components.Add(this.Data2);
            this.Data2.Components.AddRange(new StiComponent[] { this.Text29, this.Text2 });
            this.Text29.Parent = this.Data2;
            this.Text2.Parent = this.Data2;
            // Each band its lines, and each heading over the figures of its column: the places of the same texts
            // in 025; the item's total (Text39) under "Total Item", the receipt number on the line of 025's SAT
            // number, a payment a line under the totals and the approximate taxes under the payment.
            this.ReportTitleBand1.Height = 3;
            this.GroupHeaderBand1.Height = 2.2;
            this.DataBand1.Height = 1.6;
            this.GroupFooterBand1.Height = 1.6;
            this.FooterBand1.Height = 2.6;
            this.Data2.Height = 0.4;
            OnLine(0.4, this.Text13, this.Text38, this.Text39, this.Text18, this.Text33, this.Text50, this.Text51);
            OnLine(0.8, this.Text9, this.Text14, this.Text15, this.Text34, this.Text17, this.Text1, this.Text3);
            OnLine(1.2, this.Text10, this.Text45, this.Text35, this.Text19, this.Text4, this.Text7);
            OnLine(1.4, this.Text22, this.Text23, this.Text6, this.Text24);
            OnLine(1.6, this.Text11, this.Text12, this.Text28);
            OnLine(1.8, this.Text25, this.Text27, this.Text8, this.Text46);
            OnLine(2, this.Text41, this.Text42, this.Text43, this.Text44);
            OnLine(2.2, this.Text20);
            Column(0.2, this.Text10, this.Text42);
            Column(0.4, this.Text11);
            Column(0.8, this.Text9);
            Column(1, this.Text41);
            Column(1.4, this.Text23);
            Column(1.6, this.Text37);
            Column(1.8, this.Text6, this.Text8, this.Text20);
            Column(3.4, this.Text12, this.Text46);
            Column(3.6, this.Text24);
            Column(4.2, this.Text15);
            Column(4.4, this.Text44);
            Column(4.8, this.Text43);
            Column(5.4, this.Text45, this.Text27, this.Text39, this.Text17, this.Text19, this.Text32, this.Text33, this.Text3, this.Text7, this.Text2);
            Column(5.8, this.Text28, this.Text51);
        }

        private static StiText NewText(string name)
        {
            StiText text = new StiText();
            text.Name = name;
            return text;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue)
        {
            StiText text = NewText(name);
            text.GetValue += getValue;
            return text;
        }

        private static StiText NewText(string name, StiGetValueEventHandler getValue, System.EventHandler conditions)
        {
            StiText text = NewText(name, getValue);
            text.BeforePrint += conditions;
            return text;
        }

        private static StiText NewNumber(string name, StiGetValueEventHandler getValue, System.EventHandler conditions)
        {
            StiText text = NewText(name, getValue, conditions);
            text.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            return text;
        }
    }
}
