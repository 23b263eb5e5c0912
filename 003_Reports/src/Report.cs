/*
 * Supplies the text, grouping keys and conditional styling for a customer account statement. The
 * statement has a header with issue time, the dialog's date range, customer identity and balances,
 * then a credits list and a debits list with optional item detail. Each GetValue handler reads the
 * current row of one data source or a dialog control and writes the display text into e.Value.
 * Totals take two steps: the GetValue handler stores a placeholder expression with StoreToPrinted
 * set, and its matching _End method formats the aggregate after accumulation. The chkItens
 * checkbox is shared state that every Conditions handler reads before restyling its component.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Construction only runs InitializeComponent. The handlers below dereference fields such
        /// as chkItens, DataInicial and the data sources directly, so they rely on this setup
        /// having assigned those fields before any rendering starts.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
    }

        #region StiReport Designer generated code - do not modify
        #region Components
        public Stimulsoft.Report.Components.StiPage Page1;
            public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
            public Stimulsoft.Report.Components.StiText Text13;
            public Stimulsoft.Report.Components.StiText Text5;
            public Stimulsoft.Report.Components.StiText Text2;
            public Stimulsoft.Report.Components.StiText Text8;
            public Stimulsoft.Report.Components.StiText Text15;
            public Stimulsoft.Report.Components.StiText Text9;
            public Stimulsoft.Report.Components.StiText Text10;
            public Stimulsoft.Report.Components.StiText Text36;
            public Stimulsoft.Report.Components.StiText Text38;
            public Stimulsoft.Report.Components.StiText Text12;
            public Stimulsoft.Report.Components.StiText Text18;
            public Stimulsoft.Report.Components.StiText Text19;
            public Stimulsoft.Report.Components.StiText Text20;
            /// <summary>
            /// Accumulator for Text20. Only Text20_GetValue_End reads its running result, converts
            /// it to decimal and formats it with Text20's TextFormat.
            /// </summary>
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text20_Sum;
            public Stimulsoft.Report.Components.StiText Text35;
            public Stimulsoft.Report.Components.StiText Text37;
            /// <summary>
            /// Accumulator read only by Text37_GetValue_End, through the same decimal conversion
            /// and TextFormat chain as Text20_Sum.
            /// </summary>
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
            public Stimulsoft.Report.Components.StiText Text39;
            public Stimulsoft.Report.Components.StiText Text40;
            public Stimulsoft.Report.Components.StiText Text41;
            public Stimulsoft.Report.Components.StiText Text46;
            /// <summary>
            /// Text46 uses two accumulators. Text46_GetValue_End adds the first to saldo_anterior
            /// and subtracts the second, so swapping these two fields reverses the sign of the
            /// period movement in the final balance.
            /// </summary>
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum1;
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum2;
            public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
            public Stimulsoft.Report.Components.StiText Text6;
            public Stimulsoft.Report.Components.StiText Text7;
            public Stimulsoft.Report.Components.StiText Text33;
            public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
            public Stimulsoft.Report.Components.StiText Text52;
            public Stimulsoft.Report.Components.StiText Text54;
            public Stimulsoft.Report.Components.StiText Text58;
            public Stimulsoft.Report.Components.StiText Text22;
            public Stimulsoft.Report.Components.StiText Text3;
            public Stimulsoft.Report.Components.StiText Text44;
            public Stimulsoft.Report.Components.StiDataBand DataBand1;
            public Stimulsoft.Report.Components.StiText Text14;
            public Stimulsoft.Report.Components.StiText Text17;
            public Stimulsoft.Report.Components.StiText Text21;
            public Stimulsoft.Report.Components.StiText Text42;
            public Stimulsoft.Report.Components.StiText Text45;
            public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
            public Stimulsoft.Report.Components.StiText Text1;
            /// <summary>
            /// Row counter read by Text1_GetValue_End, converted to long and printed after the "Nr.
            /// de Registros: " label.
            /// </summary>
            public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
            public Stimulsoft.Report.Components.StiText Text43;
            public Stimulsoft.Report.Components.StiText Text4;
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
            public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
            public Stimulsoft.Report.Components.StiText Text23;
            public Stimulsoft.Report.Components.StiText Text24;
            public Stimulsoft.Report.Components.StiText Text25;
            public Stimulsoft.Report.Components.StiText Text26;
            public Stimulsoft.Report.Components.StiText Text27;
            public Stimulsoft.Report.Components.StiText Text28;
            public Stimulsoft.Report.Components.StiText Text29;
            public Stimulsoft.Report.Components.StiText Text34;
            public Stimulsoft.Report.Components.StiText Text47;
            public Stimulsoft.Report.Components.StiText Text48;
            public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
            public Stimulsoft.Report.Components.StiText Text49;
            public Stimulsoft.Report.Components.StiText Text50;
            public Stimulsoft.Report.Components.StiText Text61;
            public Stimulsoft.Report.Components.StiText Text62;
            public Stimulsoft.Report.Components.StiText Text63;
            public Stimulsoft.Report.Components.StiText Text64;
            public Stimulsoft.Report.Components.StiText Text65;
            public Stimulsoft.Report.Components.StiText Text67;
            public Stimulsoft.Report.Components.StiText Text68;
            public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBandItens;
            public Stimulsoft.Report.Components.StiText Text53;
            public Stimulsoft.Report.Components.StiText Text55;
            public Stimulsoft.Report.Components.StiText Text56;
            public Stimulsoft.Report.Components.StiText Text57;
            public Stimulsoft.Report.Components.StiText Text59;
            public Stimulsoft.Report.Components.StiText Text60;
            public Stimulsoft.Report.Components.StiText Text66;
            public Stimulsoft.Report.Components.StiText Text69;
            public Stimulsoft.Report.Components.StiText Text70;
            public Stimulsoft.Report.Components.StiDataBand DataBandItens;
            public Stimulsoft.Report.Components.StiText Text51;
            public Stimulsoft.Report.Components.StiText Text71;
            public Stimulsoft.Report.Components.StiText Text72;
            public Stimulsoft.Report.Components.StiText Text73;
            public Stimulsoft.Report.Components.StiText Text74;
            public Stimulsoft.Report.Components.StiText Text75;
            public Stimulsoft.Report.Components.StiText Text76;
            public Stimulsoft.Report.Components.StiText Text77;
            public Stimulsoft.Report.Components.StiText Text78;
            public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBandItens;
            public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
            public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
            public Stimulsoft.Report.Components.StiText Text16;
            public Stimulsoft.Report.Dictionary.StiCountFunctionService Text16_Count;
            public Stimulsoft.Report.Components.StiText Text11;
            public Stimulsoft.Report.Components.StiText Text30;
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
            public Stimulsoft.Report.Components.StiText Text31;
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
            public Stimulsoft.Report.Components.StiText Text32;
            public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
            public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
            /// <summary>
            /// Dialog whose controls are read at render time. DataInicial and DataFinal feed the
            /// period caption in Text2, and chkItens switches the debit title styling.
            /// </summary>
            public Stimulsoft.Report.Dialogs.StiForm Form1;
            public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
            public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
            public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCliDe;
            public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCliDe;
            public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
            public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
            public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
            public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
            public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
            public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
            /// <summary>
            /// Read by GroupHeaderBand1_Conditions and each Text49–Text68 Conditions handler. When
            /// checked, those components are restyled and enabled. When unchecked, no handler
            /// touches them, so they keep their designed state.
            /// </summary>
            public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkItens;
            public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
            /// <summary>
            /// Data sources whose current row the handlers read. Cliente, SaldoAnterior,
            /// SaldoPosterior and Empresa supply single header and footer values, while Creditos
            /// and Debitos drive the two lists, their group keys and their totals.
            /// </summary>
            public Report.DebitosDataSource Debitos;
        public Report.LstClientesDataSource LstClientes;
        public Report.EmpresaDataSource Empresa;
        public Report.CreditosDataSource Creditos;
        public Report.ClienteDataSource Cliente;
        public Report.SaldoAnteriorDataSource SaldoAnterior;
        public Report.SaldoPosteriorDataSource SaldoPosterior;
        #endregion Components
        #endregion
        /// <summary>
        /// Prefixes the report's Time value with the "Emissão: " label. The value passes through
        /// the ToString(sender, value, true) helper used here for unformatted values.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: "+ this.ToString(sender, this.Time,true);
        }

        /// <summary>
        /// Constant title text with no data dependency.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Extrato Financeiro do Cliente - Conta Assinada";
        }

        /// <summary>
        /// Builds "Data: De dd/MM/yy a dd/MM/yy" from the two dialog pickers. Each date is reduced
        /// to a two-digit year before ToString, so the caption shows exactly the range chosen in
        /// Form1 at render time.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data: De "+ this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"),true)+" a "+ this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"),true);
        }

        /// <summary>
        /// Zero-pads the customer code to five digits. For a numeric code, 42 prints as "00042",
        /// while a six-digit code such as 123456 prints in full rather than being cut.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", this.Cliente.CODCLI);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente...:";
        }

        /// <summary>
        /// The customer name goes through CheckExcelValue and then the component's own TextFormat,
        /// so its display format is set on Text9 rather than here. Text10 and Text38 follow the
        /// same pattern.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.RAZAOSOCIAL));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text10.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.FANTASIA));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Saldo Atual";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The current balance is read straight from the Cliente row. It is not computed from
            // this report's credits and debits, so it is independent of the period figures below.
            e.Value = this.Text38.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.SALDO_CONTA_ASSINADA));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Saldo anterior ao período";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The opening balance comes from SaldoAnterior's current row. The same field is also
            // the base term of the final balance in Text46_GetValue_End.
            e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, this.SaldoAnterior.saldo_anterior));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Débitos período";
        }

        /// <summary>
        /// The "#%#" placeholder together with StoreToPrinted = true defers this text. The printed
        /// number is the one Text20_GetValue_End produces from Text20_Sum, not this string.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Debitos.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        public string Text20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated debit total, converts the boxed result to decimal via
            // ChangeType, passes it through CheckExcelValue, then formats it with Text20's
            // TextFormat.
            return this.Text20.TextFormat.Format((object)this.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text20_Sum.GetValue(),typeof(decimal),true)));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Créditos período";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Credit counterpart of Text20: the same deferred placeholder, with the printed value
            // coming from Text37_GetValue_End.
            e.Value = "#%#{Sum(Creditos.vlrtitulo)}";
            e.StoreToPrinted = true;
        }
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same conversion chain as Text20_GetValue_End, applied to the credit accumulator
            // Text37_Sum.
            return this.Text37.TextFormat.Format((object)this.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text37_Sum.GetValue(),typeof(decimal),true)));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Saldo posterior ao período";
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The closing balance is read as a stored value from SaldoPosterior. It is not derived
            // from Text46's calculation, so the two are independent figures.
            e.Value = this.Text40.TextFormat.Format(this.CheckExcelValue(sender, this.SaldoPosterior.saldo_posterior));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Saldo ao final do período";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder records the formula: opening balance plus period credits minus
            // period debits. The printed value comes from Text46_GetValue_End.
            e.Value = "#%#{SaldoAnterior.saldo_anterior + Sum(Creditos.vlrtitulo) - Sum(Debitos.VLRTITULO)}";
            e.StoreToPrinted = true;
        }
        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // For example, saldo_anterior 100.00 with first accumulator 50.00 and second 30.00
            // gives 100 + 50 − 30 = 120.00 before formatting. saldo_anterior is added without
            // ChangeType, so it must already be decimal-compatible. It is read from whatever
            // SaldoAnterior row is current when this runs.
            return this.Text46.TextFormat.Format((object)this.CheckExcelValue(sender,SaldoAnterior.saldo_anterior + (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text46_Sum1.GetValue(),typeof(decimal),true) - (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text46_Sum2.GetValue(),typeof(decimal),true)));
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "Page N of M" can only be known after every page is laid out. That is why this text
            // also uses the deferred placeholder and Text6_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Returns the report's PageNofM text through ToString with no further formatting.
            return this.ToString(sender, this.PageNofM,true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies a fixed hyperlink target for Text7, separate from the caption that
            // Text7__GetValue returns.
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed footer caption. The \r\n splits it into two lines inside the component.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name from the Empresa row with " - ". For example,
            // code 3 and name X print as "3 - X".
            e.Value = this.ToString(sender, this.Empresa.CODLOJA,true)+" - "+ this.ToString(sender, this.Empresa.FANTASIA,true);
        }


        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for the credits list. A new group starts when this value changes from one
            // Creditos row to the next.
            e.Value = this.Creditos.codcli;
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor";
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CRÉDITOS";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pdv";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Issue date of the current credit row. Its display format comes from Text14's
            // TextFormat, not from this handler.
            e.Value = this.Text14.TextFormat.Format(this.CheckExcelValue(sender, this.Creditos.dtemissao));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The credit amount is formatted per row by Text17's TextFormat. The period total is
            // computed separately by the Sum accumulators.
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, this.Creditos.vlrtitulo));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The description of the current credit row is printed as plain text through ToString.
            e.Value = this.ToString(sender, this.Creditos.descricao,true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // hremissao is a TimeSpan: its hours (hh) run from 00 to 23, so 14:05:09 prints as it stands.
            e.Value = string.Format("{0:hh\\:mm\\:ss}", this.Creditos.hremissao);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // POS code of the current credit row, printed through ToString without padding.
            e.Value = this.ToString(sender, this.Creditos.codpdv,true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred like the totals. Text1_GetValue_End renders the Count() in this placeholder
            // and prepends the same label.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The counter result is converted to long before printing. For example, seven counted
            // rows print as "Nr. de Registros: 7".
            return "Nr. de Registros: " + this.ToString(sender,(long)Stimulsoft.Report.StiReport.ChangeType(this.Text1_Count.GetValue(),typeof(long),true),true);
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total:";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same credit sum expression as Text37, but with its own accumulator, Text4_Sum, so
            // each total keeps an independent running value.
            e.Value = "#%#{Sum(Creditos.vlrtitulo)}";
            e.StoreToPrinted = true;
        }
        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats Text4_Sum through the same decimal conversion, CheckExcelValue and
            // TextFormat chain used by the other credit total.
            return this.Text4.TextFormat.Format((object)this.CheckExcelValue(sender,(decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text4_Sum.GetValue(),typeof(decimal),true)));
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for the debits list. It uses Debitos.CODCLI in uppercase, while the
            // credits key uses Creditos.codcli in lowercase, each following its own source's
            // column name.
            e.Value = this.Debitos.CODCLI;
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. Título";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Emis.";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Venc.";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Inicial";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Título";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Juros";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "St";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Histórico";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Pgto.";
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DÉBITOS";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Groups debits by idref. GroupHeaderBandItens returns the same key, so both bands
            // start a new group on the same Debitos rows.
            e.Value = this.Debitos.idref;
        }

        private void GroupHeaderBand1_Conditions(object sender, System.EventArgs e)
        {
            // When chkItens is checked, gives the band an opaque fill (alpha 255 in FromArgb) and
            // enables it. When unchecked, nothing is assigned, so the band keeps its designed fill
            // and Enabled state.
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,250,240,230));(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        private void Text49_Conditions(object sender, System.EventArgs e)
        {
            // When checked, sets an opaque text color, a fully transparent background (alpha 0 in
            // FromArgb), 8-point Arial, and Enabled = true. The same block is repeated for Text50
            // through Text68, so a style change has to be made in each copy.
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title number of the current Debitos row, printed as plain text.
            e.Value = this.ToString(sender, this.Debitos.NRTITULO,true);
        }

        private void Text50_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the issue date with a four-digit year. If DTEMISSAO is null, string.Format
            // yields an empty string instead of throwing.
            e.Value = string.Format("{0:dd/MM/yyyy}", this.Debitos.DTEMISSAO);
        }

        private void Text61_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Due date in the same dd/MM/yyyy form as Text50, with a null value printing as an
            // empty string.
            e.Value = string.Format("{0:dd/MM/yyyy}", this.Debitos.DTVENC);
        }

        private void Text62_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The initial amount is formatted by Text62's TextFormat. Text63 and Text64 apply
            // their own formats to VLRTITULO and VLRJUROS.
            e.Value = this.Text62.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.VLRINICIAL));
        }

        private void Text63_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // VLRTITULO here is the same column that the debit total sums, so the formatted rows
            // and that total come from the same values.
            e.Value = this.Text63.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.VLRTITULO));
        }

        private void Text64_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text64.TextFormat.Format(this.CheckExcelValue(sender, this.Debitos.VLRJUROS));
        }

        private void Text65_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The title status is printed as plain text through ToString.
            e.Value = this.ToString(sender, this.Debitos.STATUS,true);
        }

        private void Text67_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Composes one origin line such as "Pdv 3 Coo 1234 Dia dd/MM/yyyy às <time>".
            // DTEMISSAO1 is formatted directly with ToString("dd/MM/yyyy"), so it is a
            // non-nullable DateTime, while HREMISSAO goes through the helper unformatted.
            e.Value = "Pdv " + this.ToString(sender, this.Debitos.CODPDV,true)+" Coo "+ this.ToString(sender, this.Debitos.COO,true)+" Dia "+ this.ToString(sender, this.Debitos.DTEMISSAO1.ToString("dd/MM/yyyy"),true)+" às "+ this.ToString(sender, this.Debitos.HREMISSAO,true);
        }

        private void Text68_Conditions(object sender, System.EventArgs e)
        {
            if(chkItens.Checked){(sender as Stimulsoft.Report.Components.IStiTextBrush).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255,0,0,205));(sender as Stimulsoft.Report.Components.IStiBrush).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(0,255,255,255));(sender as Stimulsoft.Report.Components.IStiFont).Font = new System.Drawing.Font("Arial",8F);(sender as Stimulsoft.Report.Components.StiComponent).Enabled = true;}
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Payment date in dd/MM/yyyy. A title without a payment date prints empty when DTPGTO
            // is null.
            e.Value = string.Format("{0:dd/MM/yyyy}", this.Debitos.DTPGTO);
        }

        public void GroupHeaderBandItens__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Item group key. It is the same idref as GroupHeaderBand1, so item headers break on
            // the same debit titles.
            e.Value = this.Debitos.idref;
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cód. Barra";
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Produto";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Unit.";
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Bruto";
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Acrésc.";
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Desc.";
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Líquido";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Barcode of the current item, read from Debitos, so item lines come from the same
            // Debitos source and rows as the title lines.
            e.Value = this.ToString(sender, this.Debitos.CODBARRA,true);
        }


    }
}
