/*
 * Renders a reprint of SAT CF-e receipts as a Stimulsoft report, declaring its components and data
 * sources and the handlers that fill each text and decide, before it prints, whether it shows.
 * GetValue handlers return a fixed label or a column of the current Venda, EMPRESA or FormaPagto
 * row, with amounts and dates passed through CheckExcelValue and then the text's own TextFormat.
 * Conditions handlers call HideWhenCancelledOrZero, which reads the current sale's cancellation
 * flag and any amounts given, and Hide disables the component. The group band breaks on IDVDAPDV,
 * so consecutive rows of one sale make one receipt. The constructor must run InitializeComponent
 * first, because every handler reaches its components and sources through fields that stay null
 * until then.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.BarCodes;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// CF-e (SAT) receipt reprint: the fields, the constructor and the handlers that InitializeComponent and
    /// InitializeComponent2 wire and that Report.cs does not hold. One group per sale (IDVDAPDV): the store in the
    /// title, the receipt number and item labels in the group header, the items in DataBand1, the totals and the
    /// payments (Data2, a detail of DataBand1 through VDAFormaPagamento) in the group footer, and the key, SAT
    /// number and cancellation data in the footer. The texts and rules follow the sibling report 024 (the same
    /// receipt for other documents) where it has the same component.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Assigned by the initialization methods; handlers such as Text37__GetValue reach their
        /// own text's TextFormat through these fields rather than through sender, so a field left
        /// unassigned fails only when its text prints.
        /// </summary>
        public StiPage Page1;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiText Text28;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiText Text44;
        public StiText Text45;
        public StiText Text47;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text22;
        public StiText Text23;
        public StiText Text25;
        public StiText Text26;
        public StiText Text27;
        public StiText Text24;
        public StiText Text6;
        public StiText Text14;
        public StiText Text15;
        public StiText Text52;
        public StiDataBand DataBand1;
        public StiText Text17;
        public StiText Text34;
        public StiText Text19;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiText Text38;
        public StiText Text39;
        public StiText Text40;
        public StiGroupFooterBand GroupFooterBand1;
        public StiContainer Container1;
        public StiDataBand Data2;
        public StiText Text29;
        public StiText Text2;
        public StiText Text16;
        public StiText Text18;
        public StiText Text32;
        public StiText Text33;
        public StiText Text4;
        public StiText Text7;
        public StiText Text3;
        public StiText Text1;
        public StiFooterBand FooterBand1;
        public StiText Text20;
        public StiText Text21;
        public StiText Text30;
        public StiText Text31;
        public StiBarCode BarCode1;
        public StiBarCode BarCode2;
        public StiText Text8;
        public StiText Text46;
        public StiText Text48;
        public StiText Text49;
        public StiText Text50;
        public StiText Text51;
        public StiText Text53;
        public StiText Text54;
        public StiText Text55;
        public StiText Text56;
        public StiBarCode BarCode3;
        public StiBarCode BarCode4;
        public StiText Text57;
        public StiText Text58;
        public StiText Text59;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiDateTimePickerControl DataEmissao;
        public StiTextBoxControl CodPdv;
        public StiTextBoxControl CodCupom;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiPrinterSettings Report_PrinterSettings;
        public StiDataRelation ParentFormaPagamento;
        /// <summary>
        /// Each Venda row carries both item columns (CODBARRA, QTDE, TOTALITEM) and sale columns
        /// (COO, vlacresvda, CANCELADO), so the header, item and footer handlers all read the one
        /// source and see the sale's values repeated on every item row.
        /// </summary>
        public VendaDataSource Venda;
        public FormaPagtoDataSource FormaPagto;
        public DescAcreDataSource DescAcre;
        public EMPRESADataSource EMPRESA;

        public Report()
        {
            // Must come first: every field above is null until this call assigns it, and it wires
            // the handlers below to their components.
            this.InitializeComponent();
        }

        /// <summary>
        /// Evaluated afresh at each call, so it follows whichever Venda row is current; both sides
        /// are lowercased, so the test ignores the case of CANCELADO.
        /// </summary>
        private bool VendaCancelada => Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower();

        // As the Conditions blocks of Report.cs: red Arial 8 on a transparent background, and not printed.
        private static void Hide(object sender)
        {
            ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
            ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
            ((StiComponent)sender).Enabled = false;
        }

        // Hidden on a cancelled sale, or when one of the amounts (if any are given) is zero.
        private void HideWhenCancelledOrZero(object sender, params decimal[] amounts)
        {
            // With no amounts the params array is empty and IndexOf returns -1, so only
            // cancellation can hide. Decimal equality ignores scale, so 0.00m counts as zero.
            // Example: amounts (2.50, 0) hide the text, while (2.50, 1.00) leave it shown unless
            // the sale is cancelled.
            if (VendaCancelada || Array.IndexOf(amounts, 0m) >= 0)
                Hide(sender);
        }

        /// <summary>
        /// Takes the report's Time value rather than any column of the sale, so this line differs
        /// from the issue date and time that the footer prints.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Consulta de Cupom - Reimpressão";
        }

        /// <summary>
        /// The store block reads the EMPRESA source's current row, each value converted by ToString
        /// with the sender rather than through a TextFormat as the amounts are.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.RAZAOSOCIAL, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.ENDERECO, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.BAIRRO, true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.CIDADE, true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.ESTADO, true);
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.CNPJ, true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.IE, true);
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IE";
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, EMPRESA.NRCASA, true);
        }

        // The title's copy of the emulator warning (Text48, Text49): the same text and test.
        private void Text47_Conditions(object sender, EventArgs e)
        {
            // Shown only when the serial, lowercased, equals "emulador" lowercased: "EMULADOR"
            // keeps the warning, and any other serial hides it. Unlike most texts here, it does
            // not test cancellation, so a cancelled sale from an emulator still shows it.
            if (Venda.numserieecf.ToString().ToLower() != ToString("emulador").ToLower())
                Hide(sender);
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "*** CF-E EMITIDO COM EMULADOR ***\r\n***    SEM VALIDADE FISCAL    ***";
        }

        // One group per sale: the rows come ordered by issue date and receipt number.
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // A new group starts whenever this value changes from one row to the next, so a sale's
            // rows must arrive adjacent; rows of one sale split by another sale's rows would print
            // as two receipts.
            e.Value = Venda.IDVDAPDV;
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Extrato No. ";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.COO, true);
        }

        private void Text52_Conditions(object sender, EventArgs e)
        {
            // No amounts are passed, so the receipt's heading disappears only for a cancelled
            // sale.
            HideWhenCancelledOrZero(sender);
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CUPOM FISCAL ELETRONICO - SAT";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CPF/CNPJ do Consumidor: ";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.CLI_DOC, true);
        }

        // The item labels, the item cells and the payment rows are hidden on a cancelled sale.
        private void Text22_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.";
        }

        private void Text23_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descricao";
        }

        private void Text25_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }

        private void Text26_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Unit.";
        }

        private void Text27_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Item";
        }

        private void Text36_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.CODBARRA, true);
        }

        private void Text37_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each item value goes through CheckExcelValue and then this text's TextFormat, so the
            // decimals and separators shown are set by the format given at initialization, not
            // here.
            e.Value = Text37.TextFormat.Format(CheckExcelValue(sender, Venda.DESCRICAO));
        }

        private void Text38_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text38.TextFormat.Format(CheckExcelValue(sender, Venda.QTDE));
        }

        private void Text39_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text39.TextFormat.Format(CheckExcelValue(sender, Venda.PRECOVENDA));
        }

        private void Text40_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text40.TextFormat.Format(CheckExcelValue(sender, Venda.TOTALITEM));
        }

        // The item discount and surcharge lines, with 024's rules.
        private void Text34_Conditions(object sender, EventArgs e)
        {
            // The label needs both item amounts nonzero, while its figure Text17 tests only
            // vlracres. With vlrdesc 0 and vlracres 2.00, the label hides and Text17 still prints
            // a zero discount; with both nonzero, both print.
            HideWhenCancelledOrZero(sender, Venda.vlracres, Venda.vlrdesc);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "desconto sobre item";
        }

        private void Text17_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlracres);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Venda.vlrdesc));
        }

        private void Text35_Conditions(object sender, EventArgs e)
        {
            // The surcharge label tests only vlracres, while its figure Text19 also needs vlrdesc
            // nonzero. With vlracres 2.00 and vlrdesc 0, the label prints and the amount does not.
            HideWhenCancelledOrZero(sender, Venda.vlracres);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "acrescimo sobre item";
        }

        private void Text19_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlracres, Venda.vlrdesc);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Venda.vlracres));
        }

        // The sale's discount and surcharge lines, each label with its amount, with 024's rules.
        private void Text16_Conditions(object sender, EventArgs e)
        {
            // All four sale-level texts share one test. A subtotal discount of 5.00 with no
            // surcharge hides both the discount line and the surcharge line; they print only when
            // vlacresvda and vlrdescvda are both nonzero and the sale is not cancelled.
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "desconto sobre subtotal";
        }

        private void Text32_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text32.TextFormat.Format(CheckExcelValue(sender, Venda.vlrdescvda));
        }

        private void Text18_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "acrescimo sobre subtotal";
        }

        private void Text33_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender, Venda.vlacresvda, Venda.vlrdescvda);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, Venda.vlacresvda));
        }

        private void Text29_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text29 and Text2 sit in Data2 and read FormaPagto's current row, so each payment
            // prints one method and one amount. DESCRICAO here is the payment method's column, not
            // the item description that Text37 reads from Venda.
            e.Value = ToString(sender, FormaPagto.DESCRICAO, true);
        }

        private void Text2_Conditions(object sender, EventArgs e)
        {
            HideWhenCancelledOrZero(sender);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The payment amount takes the same path as the item amounts, through CheckExcelValue
            // and then Text2's own TextFormat.
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, FormaPagto.VLRFORMAPGTO));
        }
    }
}
