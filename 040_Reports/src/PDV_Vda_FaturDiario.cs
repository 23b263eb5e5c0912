/*
 * Builds a daily point-of-sale revenue report on the Stimulsoft engine. A dialog collects a date
 * range and a cash-closing option. Its OK handler connects the VendasPdv source and lays out the
 * columns. The data band then prints one row per movement date: gross sales, surcharges,
 * discounts, net sales, receipt count, average receipt, share of the period total and, optionally,
 * informed and calculated cash. The two sales queries are built from the picker dates in
 * Connecting handlers. Footer totals follow a fixed cycle: BeginRender resets the aggregate
 * services, Rendering feeds each row in, and EndRender binds delegates that read the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    /// <summary>
    /// Summary description for PDV___Faturamento_Diário.
    /// </summary>
    public class PDV___Faturamento_Diário : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the whole component tree, data sources and dialog through InitializeComponent, so
        /// the fields below are set once the constructor returns.
        /// </summary>
        public PDV___Faturamento_Diário()
        {
            //
            // Required for Windows Forms Designer support
            //
            this.InitializeComponent();

        }

        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Groups rows by DTMOVTO. It and GroupFooterBand1 have zero height, so the grouping prints
        /// nothing of its own; together with KeepGroupTogether on DataBand1 it only keeps each
        /// date's rows together.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
        public Stimulsoft.Report.Components.StiText headerDtMovto;
        public Stimulsoft.Report.Components.StiText headerVendaBruta;
        public Stimulsoft.Report.Components.StiText headerVendaLiquida;
        public Stimulsoft.Report.Components.StiText headerAcrescimos;
        public Stimulsoft.Report.Components.StiText headerDescontos;
        public Stimulsoft.Report.Components.StiText headerNrCupons;
        public Stimulsoft.Report.Components.StiText headerCupomMedio;
        public Stimulsoft.Report.Components.StiText headerPartic;
        public Stimulsoft.Report.Components.StiText headerInformadoCaixa;
        public Stimulsoft.Report.Components.StiText headerCalculadoCaixa;
        /// <summary>
        /// Iterates VendasPdv sorted ascending by DTMOVTO. The query groups by DTMOVTO, so each
        /// printed row is one DTMOVTO value.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText textVendaBruta;
        public Stimulsoft.Report.Components.StiText textDtMovto;
        public Stimulsoft.Report.Components.StiText textAcrescimos;
        public Stimulsoft.Report.Components.StiText textDescontos;
        public Stimulsoft.Report.Components.StiText textVendaLiquida;
        public Stimulsoft.Report.Components.StiText textNrCupons;
        public Stimulsoft.Report.Components.StiText textCupomMedio;
        public Stimulsoft.Report.Components.StiText textPartic;
        public Stimulsoft.Report.Components.StiText textInformadoCaixa;
        public Stimulsoft.Report.Components.StiText textCalculadoCaixa;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        /// <summary>
        /// Prints once after the data rows and holds the row count, the column sums, the average
        /// receipt, the Totalizadores label and the footnote.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Aggregate services driven by hand from the DataBand1 render handlers: Text12_Count
        /// counts rows and each _Sum service totals the matching VendasPdv column for its footer
        /// text.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText totalVendaBruta;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalVendaBruta_Sum;
        public Stimulsoft.Report.Components.StiText totalAcrescimos;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalAcrescimos_Sum;
        public Stimulsoft.Report.Components.StiText totalDescontos;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalDescontos_Sum;
        public Stimulsoft.Report.Components.StiText totalVendaLiquida;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalVendaLiquida_Sum;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText totalNrCupons;
        /// <summary>
        /// A decimal sum over the int CUPONS column; the result is converted back to decimal when
        /// read in totalNrCupons_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalNrCupons_Sum;
        public Stimulsoft.Report.Components.StiText totalCupomMedio;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText totalCalculadoCaixa;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalCalculadoCaixa_Sum;
        public Stimulsoft.Report.Components.StiText totalInformadoCaixa;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService totalInformadoCaixa_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog page listed after Page1 in Pages; its OK button runs ButtonControl1_Click and its
        /// Cancel button carries DialogResult.Cancel.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        /// <summary>
        /// The picker values feed the title line and both sales queries; each is formatted as day,
        /// month and year, so any time part they carry is dropped.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
        /// <summary>
        /// Read only in ButtonControl1_Click: checked keeps the informed and calculated cash
        /// columns, unchecked hides them and moves the other columns to fixed positions.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbFechCaixa;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings PDV___Faturamento_Diário_PrinterSettings;
        /// <summary>
        /// Per-day sales rows with cash-closing sums joined in; TotalVendas holds one row of period
        /// totals used as the divisor for Partic and for the footer average receipt, and Empresa
        /// supplies the store code and name for the page footer.
        /// </summary>
        public VendasPdvDataSource VendasPdv;
        public EmpresaDataSource Empresa;
        public TotalVendasDataSource TotalVendas;
        /// <summary>
        /// Row-shading flag; InitializeComponent sets it to true, DataBand1_Conditions reads it and
        /// DataBand1_BeforePrint flips it for each row.
        /// </summary>
        public bool pintar;

        /// <summary>
        /// Pushes pintar along with the base state, so that when the engine restores a saved state
        /// the shading phase returns with it; without this the alternation could drift by one row.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.PushBool(stateName, this, "pintar", this.pintar);
        }

        /// <summary>
        /// Pops the value pushed under the same stateName in SaveState, so the flag matches the
        /// restored position in the rows.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.pintar = this.States.PopBool(stateName, this, "pintar");
        }


        /// <summary>
        /// Returns a marker expression instead of text and sets StoreToPrinted, so the printed copy
        /// keeps it. PDV___Faturamento_DiárioWordsToEnd__EndRender later replaces it through
        /// Text6_GetValue_End, after all pages exist.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Evaluated only after the whole report has rendered, so PageNofM can include the final
        /// page total.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            
return ToString(sender, PageNofM, true);
        }


        /// <summary>
        /// Supplies a fixed hyperlink for the left page-footer text; Text7 returns the same one.
        /// </summary>
        public void Text44__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.4";
        }


        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Joins store code and trade name with a dash: a CODLOJA of 7 and a FANTASIA of Centro
        /// print as "7 - Centro". The values come from the current row of Empresa, which no band
        /// iterates.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }


        /// <summary>
        /// Prefixes the report's Time value with the issue label.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }


        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Faturamento Diário";
        }


        /// <summary>
        /// Formats both picker dates as day/month/two-digit year for display. The queries build
        /// their own strings with a four-digit year.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            
e.Value =   "Data De: "+ToString( sender, DataInicial.Value.ToString("dd/MM/yy"), true)+" - Até: "+ToString( sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }


        /// <summary>
        /// Group condition: a change in DTMOVTO starts a new group. VendasPdv already returns one
        /// row per DTMOVTO value, so each group holds one row.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.DTMOVTO;
        }


        /// <summary>
        /// The header handlers return fixed captions. Their positions and widths are changed
        /// together with the matching row and total texts in ButtonControl1_Click.
        /// </summary>
        public void headerDtMovto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            
//Data Movto
e.Value = "Data Movto";
        }

        public void headerVendaBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            
//Venda bruta
e.Value = "Venda bruta";
        }

        public void headerVendaLiquida__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda líquida";
        }

        public void headerAcrescimos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos";
        }

        public void headerDescontos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }


        public void headerNrCupons__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. cupons";
        }


        public void headerCupomMedio__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom médio";
        }

        public void headerPartic__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Partic %";
        }


        public void headerInformadoCaixa__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The embedded line breaks stack the caption on separate lines within the 0.8 cm
            // header height.
            e.Value = "Informado\r\nem Caixa\r\n";
        }


        public void headerCalculadoCaixa__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Calculado\r\nem Caixa";
        }


        /// <summary>
        /// Added to BeforePrint ahead of DataBand1_BeforePrint, so it sees pintar before the
        /// toggle. Because pintar starts true, the first, third, fifth and later odd rows get a
        /// Gainsboro brush. The sender is the band instance being printed, cast to its brush and
        /// component interfaces.
        /// </summary>
        private void DataBand1_Conditions(object sender, EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Sort key referenced by name in DataBand1.Sort together with ASC, so days print in
        /// ascending DTMOVTO order.
        /// </summary>
        public object GetDataBand1_Sort1()
        {
            return VendasPdv.DTMOVTO;
        }

        /// <summary>
        /// Each row text passes its column through CheckExcelValue and then through the TextFormat
        /// set in InitializeComponent. Money columns use two decimal digits with groups of three.
        /// </summary>
        public void textVendaBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textVendaBruta.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTBRUTO));
        }

        public void textDtMovto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Dates use the short date pattern d of the date format service.
            e.Value = textDtMovto.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DTMOVTO));
        }

        public void textAcrescimos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textAcrescimos.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTACRES));
        }

        public void textDescontos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textDescontos.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTDESC));
        }

        public void textVendaLiquida__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textVendaLiquida.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTLIQUIDO));
        }


        public void textNrCupons__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Receipt counts use a format with zero decimal digits.
            e.Value = textNrCupons.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.CUPONS));
        }


        public void textCupomMedio__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average receipt for the day is net sales over the receipt count: a TOTLIQUIDO of
            // 1500.00 over 30 receipts gives 50.00.
            e.Value = textCupomMedio.TextFormat.Format(this.CheckExcelValue(sender, IIF(VendasPdv.CUPONS == 0, 0, VendasPdv.TOTLIQUIDO / (decimal)VendasPdv.CUPONS)));
        }


        public void textPartic__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The day's share of the period net total, in percent: 2500 out of a
            // TotalVendas.TOTLIQUIDO of 10000 gives 25.00. A zero period total prints 0 instead of
            // dividing. TotalVendas applies the same filters as the day rows, so this column adds
            // up to about 100 over the report.
            e.Value = textPartic.TextFormat.Format(this.CheckExcelValue(sender, this.TotalVendas.TOTLIQUIDO == 0 ? 0m : VendasPdv.TOTLIQUIDO / this.TotalVendas.TOTLIQUIDO * 100));
        }


        public void textInformadoCaixa__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // VLRINFORMADO and VLRFORMA come from the left-joined cash-closing sums for the same
            // DTMOVTO.
            e.Value = textInformadoCaixa.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.VLRINFORMADO));
        }


        public void textCalculadoCaixa__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textCalculadoCaixa.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.VLRFORMA));
        }


        /// <summary>
        /// Flips pintar after DataBand1_Conditions has read it, because that handler was added to
        /// BeforePrint first. Swapping the two registrations would shift the shading by one row.
        /// </summary>
        public void DataBand1_BeforePrint(object sender, EventArgs e)
        {
            this.pintar = !this.pintar;
        }

        /// <summary>
        /// Like the other footer totals, this returns a placeholder kept with StoreToPrinted.
        /// DataBand1__EndRender later binds Text12_GetValue_End, which reads the finished count.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the count aggregate and converts it to long before formatting, so 31 daily
            // rows print as "Nr. de Registros: 31".
            return "Nr. de Registros: " + ToString(sender, ((long)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).GetValue(), typeof(long), true)), true);
        }


        public void totalVendaBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTBRUTO)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the accumulated sum to decimal and formats it with the total text's own
        /// TextFormat. The same pattern repeats for each footer sum below.
        /// </summary>
        public string totalVendaBruta_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.totalVendaBruta.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalVendaBruta_Sum).GetValue(), typeof(decimal), true))));
        }


        public void totalAcrescimos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTACRES)}";
            e.StoreToPrinted = true;
        }

        public string totalAcrescimos_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.totalAcrescimos.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalAcrescimos_Sum).GetValue(), typeof(decimal), true))));
        }


        public void totalDescontos__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTDESC)}";
            e.StoreToPrinted = true;
        }

        public string totalDescontos_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.totalDescontos.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalDescontos_Sum).GetValue(), typeof(decimal), true))));
        }


        public void totalVendaLiquida__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTLIQUIDO)}";
            e.StoreToPrinted = true;
        }

        public string totalVendaLiquida_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.totalVendaLiquida.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalVendaLiquida_Sum).GetValue(), typeof(decimal), true))));
        }


        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores:";
        }


        public void totalNrCupons__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.CUPONS)}";
            e.StoreToPrinted = true;
        }

        public string totalNrCupons_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The decimal sum of receipt counts is printed with the zero-decimal format: rows of
            // 30, 28 and 35 give 93.
            return this.totalNrCupons.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalNrCupons_Sum).GetValue(), typeof(decimal), true))));
        }


        public void totalCupomMedio__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Computed straight from the one-row TotalVendas source rather than from the running
            // sums, so it needs no end-render binding. 93000.00 net over 1860 receipts gives
            // 50.00, and zero receipts print 0.
            e.Value = totalCupomMedio.TextFormat.Format(this.CheckExcelValue(sender, this.TotalVendas.CUPONS == 0 ? 0m : this.TotalVendas.TOTLIQUIDO / (decimal)this.TotalVendas.CUPONS));
        }


        /// <summary>
        /// Footnote on the relation the queries rely on. TOTBRUTO is built as VLRTOTAL + VLRDESC -
        /// VLRACRES, so a net of 95 with a discount of 10 and a surcharge of 5 comes from a gross
        /// of 100, and 100 + 5 - 10 = 95.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            
e.Value = "* venda liquida = venda bruta + acréscimos - descontos";
        }

        public void totalCalculadoCaixa__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.VLRFORMA)}";
            e.StoreToPrinted = true;
        }

        public string totalCalculadoCaixa_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.totalCalculadoCaixa.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalCalculadoCaixa_Sum).GetValue(), typeof(decimal), true))));
        }


        public void totalInformadoCaixa__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.VLRINFORMADO)}";
            e.StoreToPrinted = true;
        }

        public string totalInformadoCaixa_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.totalInformadoCaixa.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalInformadoCaixa_Sum).GetValue(), typeof(decimal), true))));
        }


        /// <summary>
        /// Runs from the dialog's OK button. It connects VendasPdv, whose Connecting handler builds
        /// the query from the chosen dates, and then rearranges the columns for the cash-closing
        /// choice.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            VendasPdv.Connect();

            // When the box is checked, every ternary below writes back the value just read, so
            // each column stays where it is. When it is unchecked, each header, row and total text
            // gets a fixed left and width in centimetres.
            bool bExibeCaixa = cbFechCaixa.Checked;
            double fLeft = 0.0;
            double fWidth = 0.0;

            // Unchecked layout across the 19 cm band: date 0 to 2.4, gross 3.0 to 5.0, surcharges
            // 5.4 to 7.4, discounts 7.8 to 9.8, net 10.2 to 12.2, receipts 12.6 to 14.4, average
            // 15.0 to 17.0, share 17.6 to 19.0. Gaps are 0.4 cm, widening to 0.6 cm after the
            // date, receipts and average. Partic has no footer text, so only its header and row
            // move.
            fLeft = headerPartic.Left;
            headerPartic.Left = bExibeCaixa ? fLeft : 17.6; //1.4
            textPartic.Left = bExibeCaixa ? fLeft : 17.6; //1.4
            fWidth = headerPartic.Width;
            headerPartic.Width = bExibeCaixa ? fWidth : 1.4;
            textPartic.Width = bExibeCaixa ? fWidth : 1.4;

            fLeft = headerCupomMedio.Left;
            headerCupomMedio.Left = bExibeCaixa ? fLeft : 15.0; //2.0
            textCupomMedio.Left = bExibeCaixa ? fLeft : 15.0;
            totalCupomMedio.Left = bExibeCaixa ? fLeft : 15.0;
            fWidth = headerCupomMedio.Width;
            headerCupomMedio.Width = bExibeCaixa ? fWidth : 2.0;
            textCupomMedio.Width = bExibeCaixa ? fWidth : 2.0;
            totalCupomMedio.Width = bExibeCaixa ? fWidth : 2.0;

            fLeft = headerNrCupons.Left;
            headerNrCupons.Left = bExibeCaixa ? fLeft : 12.6; //1.8
            textNrCupons.Left = bExibeCaixa ? fLeft : 12.6;
            totalNrCupons.Left = bExibeCaixa ? fLeft : 12.6;
            fWidth = headerNrCupons.Width;
            headerNrCupons.Width = bExibeCaixa ? fWidth : 1.8;
            textNrCupons.Width = bExibeCaixa ? fWidth : 1.8;
            totalNrCupons.Width = bExibeCaixa ? fWidth : 1.8;

            fLeft = headerVendaLiquida.Left;
            headerVendaLiquida.Left = bExibeCaixa ? fLeft : 10.2; //2.0
            textVendaLiquida.Left = bExibeCaixa ? fLeft : 10.2;
            totalVendaLiquida.Left = bExibeCaixa ? fLeft : 10.2;
            fWidth = headerVendaLiquida.Width;
            headerVendaLiquida.Width = bExibeCaixa ? fWidth : 2.0;
            textVendaLiquida.Width = bExibeCaixa ? fWidth : 2.0;
            totalVendaLiquida.Width = bExibeCaixa ? fWidth : 2.0;

            fLeft = headerDescontos.Left;
            headerDescontos.Left = bExibeCaixa ? fLeft : 7.8;
            textDescontos.Left = bExibeCaixa ? fLeft : 7.8;
            totalDescontos.Left = bExibeCaixa ? fLeft : 7.8;
            fWidth = headerDescontos.Width;
            headerDescontos.Width = bExibeCaixa ? fWidth : 2.0;
            textDescontos.Width = bExibeCaixa ? fWidth : 2.0;
            totalDescontos.Width = bExibeCaixa ? fWidth : 2.0;

            fLeft = headerAcrescimos.Left;
            headerAcrescimos.Left = bExibeCaixa ? fLeft : 5.4;
            textAcrescimos.Left = bExibeCaixa ? fLeft : 5.4;
            totalAcrescimos.Left = bExibeCaixa ? fLeft : 5.4;
            fWidth = headerAcrescimos.Width;
            headerAcrescimos.Width = bExibeCaixa ? fWidth : 2.0;
            textAcrescimos.Width = bExibeCaixa ? fWidth : 2.0;
            totalAcrescimos.Width = bExibeCaixa ? fWidth : 2.0;

            fLeft = headerVendaBruta.Left;
            headerVendaBruta.Left = bExibeCaixa ? fLeft : 3.0; //2.0
            textVendaBruta.Left = bExibeCaixa ? fLeft : 3.0;
            totalVendaBruta.Left = bExibeCaixa ? fLeft : 3.0;
            fWidth = headerVendaBruta.Width;
            headerVendaBruta.Width = bExibeCaixa ? fWidth : 2.0;
            textVendaBruta.Width = bExibeCaixa ? fWidth : 2.0;
            totalVendaBruta.Width = bExibeCaixa ? fWidth : 2.0;

            // The date column has no footer total, so only its header and row text move; its
            // footer slot holds the Totalizadores label.
            fLeft = headerDtMovto.Left;
            headerDtMovto.Left = bExibeCaixa ? fLeft : 0.0; //2.4
            textDtMovto.Left = bExibeCaixa ? fLeft : 0.0;
            fWidth = headerDtMovto.Width;
            headerDtMovto.Width = bExibeCaixa ? fWidth : 2.4;
            textDtMovto.Width = bExibeCaixa ? fWidth : 2.4;

            // The two cash columns are switched off rather than moved, so with the box unchecked
            // their headers, row values and totals do not print. Their band space is taken by the
            // shifted layout above.
            headerCalculadoCaixa.Enabled = bExibeCaixa;
            textCalculadoCaixa.Enabled = bExibeCaixa;
            totalCalculadoCaixa.Enabled = bExibeCaixa;
            
            headerInformadoCaixa.Enabled = bExibeCaixa;
            textInformadoCaixa.Enabled = bExibeCaixa;
            totalInformadoCaixa.Enabled = bExibeCaixa;
        }

        /// <summary>
        /// Runs as DataBand1 starts rendering. It resets every aggregate service and blanks each
        /// footer total's text, so a new pass starts from zero instead of adding to earlier sums.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)Text12).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalVendaBruta_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalVendaBruta).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalAcrescimos_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalAcrescimos).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalDescontos_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalDescontos).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalVendaLiquida_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalVendaLiquida).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalNrCupons_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalNrCupons).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalCalculadoCaixa_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalCalculadoCaixa).TextValue = "";

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalInformadoCaixa_Sum).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)totalInformadoCaixa).TextValue = "";

        }

        /// <summary>
        /// After the last row, replaces each footer total's stored placeholder with a delegate to
        /// its _GetValue_End method, which reads the finished aggregate. These bindings turn the
        /// placeholders into numbers.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalVendaBruta).SetText(new Stimulsoft.Report.Components.StiGetValue(totalVendaBruta_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalAcrescimos).SetText(new Stimulsoft.Report.Components.StiGetValue(totalAcrescimos_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalDescontos).SetText(new Stimulsoft.Report.Components.StiGetValue(totalDescontos_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalVendaLiquida).SetText(new Stimulsoft.Report.Components.StiGetValue(totalVendaLiquida_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalNrCupons).SetText(new Stimulsoft.Report.Components.StiGetValue(totalNrCupons_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalCalculadoCaixa).SetText(new Stimulsoft.Report.Components.StiGetValue(totalCalculadoCaixa_GetValue_End));

            ((Stimulsoft.Report.Components.StiSimpleText)totalInformadoCaixa).SetText(new Stimulsoft.Report.Components.StiGetValue(totalInformadoCaixa_GetValue_End));

        }

        /// <summary>
        /// Runs once per data row and feeds the current VendasPdv values into the matching
        /// aggregates. The count receives null because it only counts the calls.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).CalcItem(null);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalVendaBruta_Sum).CalcItem(VendasPdv.TOTBRUTO);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalAcrescimos_Sum).CalcItem(VendasPdv.TOTACRES);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalDescontos_Sum).CalcItem(VendasPdv.TOTDESC);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalVendaLiquida_Sum).CalcItem(VendasPdv.TOTLIQUIDO);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalNrCupons_Sum).CalcItem(VendasPdv.CUPONS);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalCalculadoCaixa_Sum).CalcItem(VendasPdv.VLRFORMA);

            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)totalInformadoCaixa_Sum).CalcItem(VendasPdv.VLRINFORMADO);
        }

        /// <summary>
        /// Report-level EndRender binds Text6 last, once every page exists, so the page-number text
        /// uses the final page total.
        /// </summary>
        public void PDV___Faturamento_DiárioWordsToEnd__EndRender(object sender, EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }

        #region Component Designer generated code 

        /// <summary>
        /// Registers the pintar dictionary variable, the aggregate services and the report settings
        /// in centimetres. It then builds Page1: A4 at 21 x 29.7 with 1 cm margins, which leaves
        /// the 19 cm width every band uses. Its bands are page footer, title, group header, column
        /// header, data, group footer and footer. It also builds Form1 with the pickers, checkbox
        /// and OK and Cancel buttons. GetValue handlers are wired as each text is created, and
        /// InitializeComponent2 finishes the parenting and data setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.VendasPdv = new VendasPdvDataSource();
            this.Empresa = new EmpresaDataSource();
            this.TotalVendas = new TotalVendasDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "pintar", "pintar", typeof(bool), "true", false, false));
            this.NeedsCompiling = false;
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.totalVendaBruta_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.totalAcrescimos_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.totalDescontos_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.totalVendaLiquida_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.totalNrCupons_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.totalCalculadoCaixa_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.totalInformadoCaixa_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.pintar = true;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.PreviewMode = Stimulsoft.Report.StiPreviewMode.StandardAndDotMatrix;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "PDV - Faturamento Diário";
            this.ReportChanged = new DateTime(2018, 11, 6, 15, 42, 45, 356);
            this.ReportCreated = new DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "a1d18fa41e6448eea5b2ef68fddc81b0";
            this.ReportName = "PDV - Faturamento Diário";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "ec57f55d59f5481fbefe5ef3f9283cad";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7D;
            this.Page1.PageWidth = 21D;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 26.9D, 19D, 0.8D);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4D, 0D, 3.6D, 0.8D);
            this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3.8D, 0.8D);
            this.Text44.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text44.Guid = "ca1ea2d4c07f4831a12ac502a27f4f0d";
            this.Text44.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text44__GetHyperlink);
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text44.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text44.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text44.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text44.Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text44.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.8D, 0D, 11.6D, 0.8D);
            this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text7.Guid = "cbd1bbdfb5424809a18b1c7813c6a78b";
            this.Text7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text7.Interaction = null;
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Interaction = null;
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 19D, 1.6D);
            this.ReportTitleBand1.Guid = "6bf343a0800c45318ec172e649c7ec7f";
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 0.2D, 4D, 0.4D);
            this.Text13.Guid = "cd90666f7090408b8ef793d367ba5025";
            this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            this.Text13.Interaction = null;
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.2D, 10.2D, 0.8D);
            this.Text5.Guid = "08837618805b4e51819df5ad21606b81";
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Text5.Interaction = null;
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1D, 11.8D, 0.4D);
            this.Text9.Guid = "55c772fbb1c6491aa11fef5faf04ce93";
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text9.Font = new System.Drawing.Font("Arial", 8F);
            this.Text9.Interaction = null;
            this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.ReportTitleBand1.Interaction = null;
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.8D, 19D, 0D);
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupHeaderBand1.Guid = null;
            this.GroupHeaderBand1.Interaction = null;
            this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.6D, 19D, 0.8D);
            this.HeaderBand1.Guid = "b785c85205a74b47abb86e4fc89719ff";
            this.HeaderBand1.Name = "HeaderBand1";
            this.HeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerDtMovto = new Stimulsoft.Report.Components.StiText();
            this.headerDtMovto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 1.8D, 0.8D);
            this.headerDtMovto.Guid = "27ad29cbe3174804a15e14b44dab7ffd";
            this.headerDtMovto.Name = "headerDtMovto";
            this.headerDtMovto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDtMovto__GetValue);
            this.headerDtMovto.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerDtMovto.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerDtMovto.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerDtMovto.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerDtMovto.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerDtMovto.Interaction = null;
            this.headerDtMovto.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerDtMovto.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerDtMovto.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerVendaBruta = new Stimulsoft.Report.Components.StiText();
            this.headerVendaBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0D, 2D, 0.8D);
            this.headerVendaBruta.Guid = "9b0d9f51dc0b44e2a61dac7319fc8fb0";
            this.headerVendaBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerVendaBruta.Name = "headerVendaBruta";
            this.headerVendaBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerVendaBruta__GetValue);
            this.headerVendaBruta.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerVendaBruta.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerVendaBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerVendaBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerVendaBruta.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerVendaBruta.Interaction = null;
            this.headerVendaBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerVendaBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerVendaBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerVendaLiquida = new Stimulsoft.Report.Components.StiText();
            this.headerVendaLiquida.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2D, 0D, 2D, 0.8D);
            this.headerVendaLiquida.Guid = "74b8f4ea478445888871a99ff2a810f2";
            this.headerVendaLiquida.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerVendaLiquida.Name = "headerVendaLiquida";
            this.headerVendaLiquida.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerVendaLiquida__GetValue);
            this.headerVendaLiquida.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerVendaLiquida.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerVendaLiquida.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerVendaLiquida.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerVendaLiquida.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerVendaLiquida.Interaction = null;
            this.headerVendaLiquida.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerVendaLiquida.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerVendaLiquida.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerAcrescimos = new Stimulsoft.Report.Components.StiText();
            this.headerAcrescimos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0D, 1.8D, 0.8D);
            this.headerAcrescimos.Guid = "09d3e38f445649c3a918d16822334c5a";
            this.headerAcrescimos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerAcrescimos.Name = "headerAcrescimos";
            this.headerAcrescimos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerAcrescimos__GetValue);
            this.headerAcrescimos.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerAcrescimos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerAcrescimos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerAcrescimos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerAcrescimos.Interaction = null;
            this.headerAcrescimos.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerAcrescimos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerAcrescimos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerDescontos = new Stimulsoft.Report.Components.StiText();
            this.headerDescontos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2D, 0D, 1.8D, 0.8D);
            this.headerDescontos.Guid = "e37ae107831146048feaf85c88e5532b";
            this.headerDescontos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerDescontos.Name = "headerDescontos";
            this.headerDescontos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescontos__GetValue);
            this.headerDescontos.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerDescontos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerDescontos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerDescontos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerDescontos.Interaction = null;
            this.headerDescontos.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerDescontos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerDescontos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerNrCupons = new Stimulsoft.Report.Components.StiText();
            this.headerNrCupons.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4D, 0D, 1.6D, 0.8D);
            this.headerNrCupons.Guid = "1df8df9496ea40c1b7c8c080759a9aa2";
            this.headerNrCupons.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerNrCupons.Name = "headerNrCupons";
            this.headerNrCupons.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerNrCupons__GetValue);
            this.headerNrCupons.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerNrCupons.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerNrCupons.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerNrCupons.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerNrCupons.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerNrCupons.Interaction = null;
            this.headerNrCupons.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerNrCupons.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerNrCupons.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerCupomMedio = new Stimulsoft.Report.Components.StiText();
            this.headerCupomMedio.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2D, 0D, 1.6D, 0.8D);
            this.headerCupomMedio.Guid = "45d6aeb5d0c545ab8dd574453938edc0";
            this.headerCupomMedio.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerCupomMedio.Name = "headerCupomMedio";
            this.headerCupomMedio.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCupomMedio__GetValue);
            this.headerCupomMedio.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerCupomMedio.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerCupomMedio.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerCupomMedio.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerCupomMedio.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerCupomMedio.Interaction = null;
            this.headerCupomMedio.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerCupomMedio.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerCupomMedio.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerPartic = new Stimulsoft.Report.Components.StiText();
            this.headerPartic.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8D, 0D, 1.2D, 0.8D);
            this.headerPartic.Guid = "8b818278a2e34339afad4810792de456";
            this.headerPartic.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerPartic.Name = "headerPartic";
            this.headerPartic.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPartic__GetValue);
            this.headerPartic.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerPartic.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerPartic.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerPartic.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerPartic.Interaction = null;
            this.headerPartic.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerPartic.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerPartic.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerInformadoCaixa = new Stimulsoft.Report.Components.StiText();
            this.headerInformadoCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0D, 1.8D, 0.8D);
            this.headerInformadoCaixa.Guid = "2a1c2220551743dd95dae10a3db4e02d";
            this.headerInformadoCaixa.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerInformadoCaixa.Name = "headerInformadoCaixa";
            this.headerInformadoCaixa.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerInformadoCaixa__GetValue);
            this.headerInformadoCaixa.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerInformadoCaixa.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerInformadoCaixa.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerInformadoCaixa.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerInformadoCaixa.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerInformadoCaixa.Interaction = null;
            this.headerInformadoCaixa.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerInformadoCaixa.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerInformadoCaixa.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.headerCalculadoCaixa = new Stimulsoft.Report.Components.StiText();
            this.headerCalculadoCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0D, 1.8D, 0.8D);
            this.headerCalculadoCaixa.Guid = "a1ba4cd1babc41b1b10b01f9f9270d3d";
            this.headerCalculadoCaixa.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.headerCalculadoCaixa.Name = "headerCalculadoCaixa";
            this.headerCalculadoCaixa.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCalculadoCaixa__GetValue);
            this.headerCalculadoCaixa.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.headerCalculadoCaixa.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.headerCalculadoCaixa.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.headerCalculadoCaixa.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.headerCalculadoCaixa.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.headerCalculadoCaixa.Interaction = null;
            this.headerCalculadoCaixa.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.headerCalculadoCaixa.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.headerCalculadoCaixa.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.HeaderBand1.Interaction = null;
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.2D, 19D, 0.4D);
            this.DataBand1.BeforePrint += new EventHandler(this.DataBand1_Conditions);
            this.DataBand1.DataSourceName = "VendasPdv";
            this.DataBand1.Guid = "347fa17db8494902b4eb1b586bbb5fb1";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new String[]{"ASC","{GetDataBand1_Sort1}"};
            this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textVendaBruta = new Stimulsoft.Report.Components.StiText();
            this.textVendaBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0D, 2D, 0.4D);
            this.textVendaBruta.Guid = "d8f3f25d5d8b4ee5ab59f3fac1223dca";
            this.textVendaBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textVendaBruta.Name = "textVendaBruta";
            this.textVendaBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textVendaBruta__GetValue);
            this.textVendaBruta.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.textVendaBruta.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.textVendaBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textVendaBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textVendaBruta.Font = new System.Drawing.Font("Arial", 8F);
            this.textVendaBruta.Interaction = null;
            this.textVendaBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textVendaBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textVendaBruta.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textVendaBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textDtMovto = new Stimulsoft.Report.Components.StiText();
            this.textDtMovto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 1.8D, 0.4D);
            this.textDtMovto.Guid = "cab3d539f192445cb1e1e9a59a83f1e9";
            this.textDtMovto.Name = "textDtMovto";
            this.textDtMovto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDtMovto__GetValue);
            this.textDtMovto.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.textDtMovto.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.textDtMovto.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textDtMovto.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textDtMovto.Font = new System.Drawing.Font("Arial", 8F);
            this.textDtMovto.Interaction = null;
            this.textDtMovto.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textDtMovto.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textDtMovto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.textDtMovto.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textAcrescimos = new Stimulsoft.Report.Components.StiText();
            this.textAcrescimos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0D, 1.8D, 0.4D);
            this.textAcrescimos.Guid = "81fda658804445098e8d5d9de61b5df9";
            this.textAcrescimos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textAcrescimos.Name = "textAcrescimos";
            this.textAcrescimos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textAcrescimos__GetValue);
            this.textAcrescimos.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.textAcrescimos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textAcrescimos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textAcrescimos.Font = new System.Drawing.Font("Arial", 8F);
            this.textAcrescimos.Interaction = null;
            this.textAcrescimos.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textAcrescimos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textAcrescimos.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textAcrescimos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textDescontos = new Stimulsoft.Report.Components.StiText();
            this.textDescontos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2D, 0D, 1.8D, 0.4D);
            this.textDescontos.Guid = "3d99bca71bbc4e34bc662fb3735410ec";
            this.textDescontos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textDescontos.Name = "textDescontos";
            this.textDescontos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescontos__GetValue);
            this.textDescontos.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.textDescontos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textDescontos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textDescontos.Font = new System.Drawing.Font("Arial", 8F);
            this.textDescontos.Interaction = null;
            this.textDescontos.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textDescontos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textDescontos.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textDescontos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textVendaLiquida = new Stimulsoft.Report.Components.StiText();
            this.textVendaLiquida.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2D, 0D, 2D, 0.4D);
            this.textVendaLiquida.Guid = "c2384b304864481499cf34d35cb98840";
            this.textVendaLiquida.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textVendaLiquida.Name = "textVendaLiquida";
            this.textVendaLiquida.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textVendaLiquida__GetValue);
            this.textVendaLiquida.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.textVendaLiquida.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textVendaLiquida.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textVendaLiquida.Font = new System.Drawing.Font("Arial", 8F);
            this.textVendaLiquida.Interaction = null;
            this.textVendaLiquida.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textVendaLiquida.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textVendaLiquida.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textVendaLiquida.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textNrCupons = new Stimulsoft.Report.Components.StiText();
            this.textNrCupons.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4D, 0D, 1.6D, 0.4D);
            this.textNrCupons.Guid = "3de73b49863a480d97d625df757b9ed6";
            this.textNrCupons.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textNrCupons.Name = "textNrCupons";
            this.textNrCupons.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textNrCupons__GetValue);
            this.textNrCupons.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.textNrCupons.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textNrCupons.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textNrCupons.Font = new System.Drawing.Font("Arial", 8F);
            this.textNrCupons.Interaction = null;
            this.textNrCupons.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textNrCupons.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textNrCupons.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, false, " ");
            this.textNrCupons.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textCupomMedio = new Stimulsoft.Report.Components.StiText();
            this.textCupomMedio.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2D, 0D, 1.6D, 0.4D);
            this.textCupomMedio.Guid = "c238b602ca7741afb0f747cb0e92a7d2";
            this.textCupomMedio.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textCupomMedio.Name = "textCupomMedio";
            this.textCupomMedio.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCupomMedio__GetValue);
            this.textCupomMedio.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.textCupomMedio.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textCupomMedio.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textCupomMedio.Font = new System.Drawing.Font("Arial", 8F);
            this.textCupomMedio.Interaction = null;
            this.textCupomMedio.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textCupomMedio.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textCupomMedio.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textCupomMedio.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textPartic = new Stimulsoft.Report.Components.StiText();
            this.textPartic.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8D, 0D, 1.2D, 0.4D);
            this.textPartic.Guid = "12961af11bad4374903f3af7abe899c4";
            this.textPartic.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textPartic.Name = "textPartic";
            this.textPartic.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPartic__GetValue);
            this.textPartic.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.textPartic.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textPartic.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textPartic.Font = new System.Drawing.Font("Arial", 8F);
            this.textPartic.Interaction = null;
            this.textPartic.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textPartic.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textPartic.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textPartic.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textInformadoCaixa = new Stimulsoft.Report.Components.StiText();
            this.textInformadoCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0D, 1.8D, 0.4D);
            this.textInformadoCaixa.Guid = "bafc16dc9a1846f9a76e1fec3be6a59e";
            this.textInformadoCaixa.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textInformadoCaixa.Name = "textInformadoCaixa";
            this.textInformadoCaixa.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textInformadoCaixa__GetValue);
            this.textInformadoCaixa.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.textInformadoCaixa.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textInformadoCaixa.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textInformadoCaixa.Font = new System.Drawing.Font("Arial", 8F);
            this.textInformadoCaixa.Interaction = null;
            this.textInformadoCaixa.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textInformadoCaixa.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textInformadoCaixa.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textInformadoCaixa.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textCalculadoCaixa = new Stimulsoft.Report.Components.StiText();
            this.textCalculadoCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0D, 1.8D, 0.4D);
            this.textCalculadoCaixa.Guid = "7cff1910b5154ca9a328c4c03582e62d";
            this.textCalculadoCaixa.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.textCalculadoCaixa.Name = "textCalculadoCaixa";
            this.textCalculadoCaixa.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCalculadoCaixa__GetValue);
            this.textCalculadoCaixa.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.textCalculadoCaixa.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textCalculadoCaixa.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textCalculadoCaixa.Font = new System.Drawing.Font("Arial", 8F);
            this.textCalculadoCaixa.Interaction = null;
            this.textCalculadoCaixa.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.textCalculadoCaixa.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textCalculadoCaixa.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textCalculadoCaixa.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.DataBand1.DataRelationName = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.DataBand1.BeforePrint += new System.EventHandler(this.DataBand1_BeforePrint);
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.4D, 19D, 0D);
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupFooterBand1.Guid = null;
            this.GroupFooterBand1.Interaction = null;
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.2D, 19D, 2D);
            this.FooterBand1.Guid = "69a774c461e14290bd54a4863d435e26";
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.2D, 3.6D, 0.6D);
            this.Text12.Guid = "81be74a3ec7449b6a7239dec8b55e018";
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            this.Text12.Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalVendaBruta = new Stimulsoft.Report.Components.StiText();
            this.totalVendaBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0.4D, 2D, 0.4D);
            this.totalVendaBruta.Guid = "85d383402dd44508b7809553cc294ff6";
            this.totalVendaBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalVendaBruta.Name = "totalVendaBruta";
            this.totalVendaBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalVendaBruta__GetValue);
            this.totalVendaBruta.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalVendaBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalVendaBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalVendaBruta.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalVendaBruta.Interaction = null;
            this.totalVendaBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalVendaBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalVendaBruta.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalVendaBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalAcrescimos = new Stimulsoft.Report.Components.StiText();
            this.totalAcrescimos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.4D, 1.8D, 0.4D);
            this.totalAcrescimos.Guid = "785824343c254f2da85bc1925945e6b6";
            this.totalAcrescimos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalAcrescimos.Name = "totalAcrescimos";
            this.totalAcrescimos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalAcrescimos__GetValue);
            this.totalAcrescimos.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalAcrescimos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalAcrescimos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalAcrescimos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalAcrescimos.Interaction = null;
            this.totalAcrescimos.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalAcrescimos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalAcrescimos.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalAcrescimos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalDescontos = new Stimulsoft.Report.Components.StiText();
            this.totalDescontos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2D, 0.4D, 1.8D, 0.4D);
            this.totalDescontos.Guid = "bf17001c22f74abda8d6e867df73e22c";
            this.totalDescontos.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalDescontos.Name = "totalDescontos";
            this.totalDescontos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalDescontos__GetValue);
            this.totalDescontos.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalDescontos.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalDescontos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalDescontos.Interaction = null;
            this.totalDescontos.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalDescontos.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalDescontos.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalDescontos.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalVendaLiquida = new Stimulsoft.Report.Components.StiText();
            this.totalVendaLiquida.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2D, 0.4D, 2D, 0.4D);
            this.totalVendaLiquida.Guid = "b27d286651f14998b9b091d232d5772c";
            this.totalVendaLiquida.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalVendaLiquida.Name = "totalVendaLiquida";
            this.totalVendaLiquida.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalVendaLiquida__GetValue);
            this.totalVendaLiquida.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalVendaLiquida.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalVendaLiquida.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalVendaLiquida.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalVendaLiquida.Interaction = null;
            this.totalVendaLiquida.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalVendaLiquida.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalVendaLiquida.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalVendaLiquida.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 2.4D, 0.4D);
            this.Text20.Guid = "a06097e0b04e4a3fa1999bcb71737915";
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text20.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text20.Interaction = null;
            this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalNrCupons = new Stimulsoft.Report.Components.StiText();
            this.totalNrCupons.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4D, 0.4D, 1.6D, 0.4D);
            this.totalNrCupons.Guid = "4dbd8f1075fc43eab5deeb0c6f7ed725";
            this.totalNrCupons.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalNrCupons.Name = "totalNrCupons";
            this.totalNrCupons.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalNrCupons__GetValue);
            this.totalNrCupons.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalNrCupons.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalNrCupons.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalNrCupons.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalNrCupons.Interaction = null;
            this.totalNrCupons.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalNrCupons.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalNrCupons.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, false, " ");
            this.totalNrCupons.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalCupomMedio = new Stimulsoft.Report.Components.StiText();
            this.totalCupomMedio.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2D, 0.4D, 1.6D, 0.4D);
            this.totalCupomMedio.Guid = "006546b739d1436b8f23526282e9530e";
            this.totalCupomMedio.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalCupomMedio.Name = "totalCupomMedio";
            this.totalCupomMedio.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalCupomMedio__GetValue);
            this.totalCupomMedio.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalCupomMedio.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalCupomMedio.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalCupomMedio.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalCupomMedio.Interaction = null;
            this.totalCupomMedio.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalCupomMedio.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalCupomMedio.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalCupomMedio.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2D, 1.4D, 7.8D, 0.4D);
            this.Text31.Guid = "c6658855aaf94af6afe31ea3a0fbc43c";
            this.Text31.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text31.Interaction = null;
            this.Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalCalculadoCaixa = new Stimulsoft.Report.Components.StiText();
            this.totalCalculadoCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0.4D, 1.8D, 0.4D);
            this.totalCalculadoCaixa.Guid = "42fdad72fa7c42dba76c2c653d7b6c4c";
            this.totalCalculadoCaixa.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalCalculadoCaixa.Name = "totalCalculadoCaixa";
            this.totalCalculadoCaixa.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalCalculadoCaixa__GetValue);
            this.totalCalculadoCaixa.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalCalculadoCaixa.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalCalculadoCaixa.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalCalculadoCaixa.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalCalculadoCaixa.Interaction = null;
            this.totalCalculadoCaixa.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalCalculadoCaixa.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalCalculadoCaixa.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalCalculadoCaixa.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.totalInformadoCaixa = new Stimulsoft.Report.Components.StiText();
            this.totalInformadoCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0.4D, 1.8D, 0.4D);
            this.totalInformadoCaixa.Guid = "2b6a370586c8485eacdaa11d8715ec84";
            this.totalInformadoCaixa.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.totalInformadoCaixa.Name = "totalInformadoCaixa";
            this.totalInformadoCaixa.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.totalInformadoCaixa__GetValue);
            this.totalInformadoCaixa.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.totalInformadoCaixa.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.totalInformadoCaixa.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.totalInformadoCaixa.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.totalInformadoCaixa.Interaction = null;
            this.totalInformadoCaixa.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.totalInformadoCaixa.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.totalInformadoCaixa.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.totalInformadoCaixa.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.FooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "f1d912859fba427790cb06de2bc817f2";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(224, 205);
            this.Form1.Text = "Informe os Critérios";
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 160D, 152D, 16D);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "e27a5012f08547d288ab6f54187c87ce";
            this.LabelControl5.Location = new System.Drawing.Point(8, 160);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 72D, 16D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "059be2bea84740f7824e492e5e34d3fb";
            this.LabelControl1.Location = new System.Drawing.Point(8, 8);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(72, 16);
            this.LabelControl1.Text = "Data Inicial : ";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 40D, 72D, 16D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "f5b41caa270047ef91c87d329dc60e6a";
            this.LabelControl2.Location = new System.Drawing.Point(8, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(72, 16);
            this.LabelControl2.Text = "Data Final : ";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 8D, 96D, 20D);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Guid = "6fb6944d872e4434a2c0f96edc5be6d6";
            this.DataInicial.Location = new System.Drawing.Point(88, 8);
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 40D, 96D, 20D);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Guid = "03c4164a4125481a87efe499579fc88c";
            this.DataFinal.Location = new System.Drawing.Point(88, 40);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 72D, 200D, 40D);
            this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl3.Guid = "c5d52422aa3240988ceee8a21a81f97a";
            this.GroupBoxControl3.Location = new System.Drawing.Point(8, 72);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Size = new System.Drawing.Size(200, 40);
            this.GroupBoxControl3.Text = "Campos disponíveis :";
            this.cbFechCaixa = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.cbFechCaixa.BackColor = System.Drawing.SystemColors.Control;
            this.cbFechCaixa.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 160D, 16D);
            this.cbFechCaixa.ForeColor = System.Drawing.Color.Black;
            this.cbFechCaixa.Guid = "4fda7ef79bf347349d9b82137b4dd9a0";
            this.cbFechCaixa.Location = new System.Drawing.Point(8, 16);
            this.cbFechCaixa.Name = "cbFechCaixa";
            this.cbFechCaixa.Size = new System.Drawing.Size(160, 16);
            this.cbFechCaixa.Text = "Fechamento de Caixa";
            this.cbFechCaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 128D, 96D, 24D);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "9044b633d634496a8c2a4ca0713dbd44";
            this.ButtonControl1.Location = new System.Drawing.Point(8, 128);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 128D, 96D, 24D);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "1d38a93389894617ada31253dd80bed1";
            this.ButtonControl2.Location = new System.Drawing.Point(112, 128);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.PDV___Faturamento_Diário_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.PDV___Faturamento_Diário_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.headerDtMovto.Page = this.Page1;
            this.headerDtMovto.Parent = this.HeaderBand1;
            this.headerVendaBruta.Page = this.Page1;
            this.headerVendaBruta.Parent = this.HeaderBand1;
            this.headerVendaLiquida.Page = this.Page1;
            this.headerVendaLiquida.Parent = this.HeaderBand1;
            this.headerAcrescimos.Page = this.Page1;
            this.headerAcrescimos.Parent = this.HeaderBand1;
            this.headerDescontos.Page = this.Page1;
            this.headerDescontos.Parent = this.HeaderBand1;
            this.headerNrCupons.Page = this.Page1;
            this.headerNrCupons.Parent = this.HeaderBand1;
            this.headerCupomMedio.Page = this.Page1;
            this.headerCupomMedio.Parent = this.HeaderBand1;
            this.headerPartic.Page = this.Page1;
            this.headerPartic.Parent = this.HeaderBand1;
            this.headerInformadoCaixa.Page = this.Page1;
            this.headerInformadoCaixa.Parent = this.HeaderBand1;
            this.headerCalculadoCaixa.Page = this.Page1;
            this.headerCalculadoCaixa.Parent = this.HeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.textVendaBruta.Page = this.Page1;
            this.textVendaBruta.Parent = this.DataBand1;
            this.textDtMovto.Page = this.Page1;
            this.textDtMovto.Parent = this.DataBand1;
            this.textAcrescimos.Page = this.Page1;
            this.textAcrescimos.Parent = this.DataBand1;
            this.textDescontos.Page = this.Page1;
            this.textDescontos.Parent = this.DataBand1;
            this.textVendaLiquida.Page = this.Page1;
            this.InitializeComponent2();
        }

        /// <summary>
        /// Must run after InitializeComponent: it parents components created there, wires the
        /// render handlers and fills the Components collections that decide what each band prints.
        /// </summary>
        public void InitializeComponent2()
        {
            this.textVendaLiquida.Parent = this.DataBand1;
            this.textNrCupons.Page = this.Page1;
            this.textNrCupons.Parent = this.DataBand1;
            this.textCupomMedio.Page = this.Page1;
            this.textCupomMedio.Parent = this.DataBand1;
            this.textPartic.Page = this.Page1;
            this.textPartic.Parent = this.DataBand1;
            this.textInformadoCaixa.Page = this.Page1;
            this.textInformadoCaixa.Parent = this.DataBand1;
            this.textCalculadoCaixa.Page = this.Page1;
            this.textCalculadoCaixa.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.totalVendaBruta.Page = this.Page1;
            this.totalVendaBruta.Parent = this.FooterBand1;
            this.totalAcrescimos.Page = this.Page1;
            this.totalAcrescimos.Parent = this.FooterBand1;
            this.totalDescontos.Page = this.Page1;
            this.totalDescontos.Parent = this.FooterBand1;
            this.totalVendaLiquida.Page = this.Page1;
            this.totalVendaLiquida.Parent = this.FooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.FooterBand1;
            this.totalNrCupons.Page = this.Page1;
            this.totalNrCupons.Parent = this.FooterBand1;
            this.totalCupomMedio.Page = this.Page1;
            this.totalCupomMedio.Parent = this.FooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.FooterBand1;
            this.totalCalculadoCaixa.Page = this.Page1;
            this.totalCalculadoCaixa.Parent = this.FooterBand1;
            this.totalInformadoCaixa.Page = this.Page1;
            this.totalInformadoCaixa.Parent = this.FooterBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.GroupBoxControl3.Page = this.Form1;
            this.GroupBoxControl3.Parent = this.Form1;
            this.cbFechCaixa.Page = this.Form1;
            this.cbFechCaixa.Parent = this.GroupBoxControl3;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // Footer aggregate cycle: BeginRender resets, Rendering accumulates per row and
            // EndRender binds the results.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report's own EndRender resolves the page-number text after all pages are built.
            this.EndRender += new EventHandler(this.PDV___Faturamento_DiárioWordsToEnd__EndRender);
            // Lists the aggregate services used by the footer totals with the report.
            this.AggregateFunctions = new object[] {
                                                       this.Text12_Count,
                                                       this.totalVendaBruta_Sum,
                                                       this.totalAcrescimos_Sum,
                                                       this.totalDescontos_Sum,
                                                       this.totalVendaLiquida_Sum,
                                                       this.totalNrCupons_Sum,
                                                       this.totalCalculadoCaixa_Sum,
                                                       this.totalInformadoCaixa_Sum};
            // Each Clear followed by AddRange sets the exact child list of a container. A
            // component left out here is not part of that band's contents even though its Parent
            // is set.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                          this.Text6,
                                                                                                          this.Text44,
                                                                                                          this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                          this.Text13,
                                                                                                          this.Text5,
                                                                                                          this.Text9});
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                     this.headerDtMovto,
                                                                                                     this.headerVendaBruta,
                                                                                                     this.headerVendaLiquida,
                                                                                                     this.headerAcrescimos,
                                                                                                     this.headerDescontos,
                                                                                                     this.headerNrCupons,
                                                                                                     this.headerCupomMedio,
                                                                                                     this.headerPartic,
                                                                                                     this.headerInformadoCaixa,
                                                                                                     this.headerCalculadoCaixa});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                   this.textVendaBruta,
                                                                                                   this.textDtMovto,
                                                                                                   this.textAcrescimos,
                                                                                                   this.textDescontos,
                                                                                                   this.textVendaLiquida,
                                                                                                   this.textNrCupons,
                                                                                                   this.textCupomMedio,
                                                                                                   this.textPartic,
                                                                                                   this.textInformadoCaixa,
                                                                                                   this.textCalculadoCaixa});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                      this.Text12,
                                                                                                      this.totalVendaBruta,
                                                                                                      this.totalAcrescimos,
                                                                                                      this.totalDescontos,
                                                                                                      this.totalVendaLiquida,
                                                                                                      this.Text20,
                                                                                                      this.totalNrCupons,
                                                                                                      this.totalCupomMedio,
                                                                                                      this.Text31,
                                                                                                      this.totalCalculadoCaixa,
                                                                                                      this.totalInformadoCaixa});
            // Band order on the page: page footer, report title, group header, column header,
            // data, group footer and footer.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.PageFooterBand1,
                                                                                                this.ReportTitleBand1,
                                                                                                this.GroupHeaderBand1,
                                                                                                this.HeaderBand1,
                                                                                                this.DataBand1,
                                                                                                this.GroupFooterBand1,
                                                                                                this.FooterBand1});
            this.GroupBoxControl3.Components.Clear();
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.cbFechCaixa});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.LabelControl5,
                                                                                                this.LabelControl1,
                                                                                                this.LabelControl2,
                                                                                                this.DataInicial,
                                                                                                this.DataFinal,
                                                                                                this.GroupBoxControl3,
                                                                                                this.ButtonControl1,
                                                                                                this.ButtonControl2});
            // Page1 is the printed page and Form1 is the input dialog page.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                                               this.Page1,
                                                                               this.Form1});
            // These names and types must match the aliases in GetVendasPdv_SqlCommand, because the
            // typed properties of VendasPdvDataSource read the columns by these names.
            this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("CUPONS", "CUPONS", "CUPONS", typeof(int)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("TOTLIQUIDO", "TOTLIQUIDO", "TOTLIQUIDO", typeof(decimal)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMA", "VLRFORMA", "VLRFORMA", typeof(decimal)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINFORMADO", "VLRINFORMADO", "VLRINFORMADO", typeof(decimal))});
            this.DataSources.Add(this.VendasPdv);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // TotalVendas mirrors the first five VendasPdv columns but holds a single period-wide
            // row.
            this.TotalVendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                   new Stimulsoft.Report.Dictionary.StiDataColumn("CUPONS", "CUPONS", "CUPONS", typeof(int)),
                                                                                                   new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
                                                                                                   new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                                                                                                   new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                                                                                                   new Stimulsoft.Report.Dictionary.StiDataColumn("TOTLIQUIDO", "TOTLIQUIDO", "TOTLIQUIDO", typeof(decimal))});
            this.DataSources.Add(this.TotalVendas);
            // All three sources name this connection in their constructors.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", @"User ID=report_user;Data Source=192.168.1.197;Initial Catalog=LanveNex_nfe;Integrated Security=False;Password=<password>", false));
            // The Connecting handlers set each SqlCommand just before its source connects, which
            // is how the dialog's dates reach the queries.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.TotalVendas.Connecting += new System.EventHandler(this.GetTotalVendas_SqlCommand);
        }

        /// <summary>
        /// Builds a T-SQL batch. The picker dates go into two Datetime variables. An inner query
        /// sums sales per DTMOVTO over rows with CODMOVIMENTO 100, CANCELADO 'N' and TIPO not
        /// negative. A left join adds the per-day cash-closing sums, so days without a closing
        /// still appear. Gross is rebuilt as total plus discount minus surcharge: 95 + 10 - 5 =
        /// 100.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            // The outer select keeps every sales column but only VLRFORMA and VLRINFORMADO from
            // the closing subquery; both are grouped by DTMOVTO, so each sales row meets at most
            // one closing row.
            this.VendasPdv.SqlCommand = @"Declare @DtInicial Datetime = '" + ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"'
Declare @DtFinal Datetime = '" + ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"'

SELECT VDA.*, FEC.VLRFORMA, FEC.VLRINFORMADO FROM

(SELECT
	COUNT(IDVDAPDV) AS CUPONS,
	SUM(VDA.VLRTOTAL + VDA.VLRDESC - VDA.VLRACRES) AS TOTBRUTO,	
	SUM(VDA.VLRACRES) AS TOTACRES,
	SUM(VDA.VLRDESC) AS TOTDESC,
	SUM(VDA.VLRTOTAL) AS TOTLIQUIDO,
	VDA.DTMOVTO
	FROM
	VDAPDV VDA
WHERE
   VDA.DTMOVTO>= @DtInicial AND
   VDA.DTMOVTO<= @DtFinal AND
   VDA.CODMOVIMENTO=100 AND
   VDA.CANCELADO='N' 
   AND VDA.TIPO >= 0	  
GROUP BY
   VDA.DTMOVTO) AS VDA

   LEFT JOIN 

   (
   
SELECT 	
	SUM(FFCX.VLRFORMA ) AS VLRFORMA, 
	SUM(FFCX.VLR_TOTAL_VENDA_FORMA) AS VLRTOTALVENDAFORMA, 
	SUM(FFCX.VLRINFORMADO) AS VLRINFORMADO,
	SUM(FFCX.VLRSANGRIAFORMA) AS VLRSANGRIAFORMA, 
	( SUM(FFCX.VLRSUPRIMENTOFORMA)- SUM(FCX.VLRTOTALABERTURA)) AS VLRSUPRIMENTODINHEIRO,
	SUM(FFCX.VLRSUPRIMENTOFORMA) AS VLRSUPRIMENTOFORMA,
	SUM(FFCX.VLRRECARGA) AS VLRRECARGA,
	FCX.DTMOVTO
	
	FROM FORMASFECHAMENTOCAIXA FFCX

INNER JOIN FECHAMENTOCAIXA FCX ON
	FFCX.IDFECHAMENTO = FCX.IDFECHAMENTO

WHERE
   CAST(FCX.DTMOVTO AS DATE) >= @DtInicial AND
   CAST(FCX.DTMOVTO AS DATE) <= @DtFinal
	
GROUP BY
FCX.DTMOVTO
 
   ) AS FEC ON VDA.DTMOVTO = FEC.DTMOVTO

";

        }

        /// <summary>
        /// No filter: the store code and name are read from EMPRESA as stored.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";

        }

        /// <summary>
        /// Uses the same filters and gross formula as the inner sales query but no grouping, so it
        /// returns one row of period totals. The dates are placed directly in the text rather than
        /// through variables.
        /// </summary>
        public void GetTotalVendas_SqlCommand(object sender, System.EventArgs e)
        {
            this.TotalVendas.SqlCommand = @"SELECT
	COUNT(IDVDAPDV) AS CUPONS,
	SUM(VDA.VLRTOTAL + VDA.VLRDESC - VDA.VLRACRES) AS TOTBRUTO,	
	SUM(VDA.VLRACRES) AS TOTACRES,
	SUM(VDA.VLRDESC) AS TOTDESC,
	SUM(VDA.VLRTOTAL) AS TOTLIQUIDO	
FROM
	VDAPDV VDA
WHERE
   VDA.DTMOVTO>='" + ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' AND
   VDA.DTMOVTO<='" + ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"' AND
   VDA.CODMOVIMENTO=100 AND
   VDA.CANCELADO='N' 
   AND VDA.TIPO >= 0";

        }

        #endregion Component Designer generated code 

        /// <summary>
        /// Typed wrapper over the VendasPdv SQL source. Each property reads the current row's
        /// column by name and converts it with StiReport.ChangeType, so report code works with int,
        /// decimal and DateTime values directly.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
            {
            }

            public virtual int CUPONS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CUPONS"], typeof(int), true)));
                }
            }

            public virtual decimal TOTBRUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTLIQUIDO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTLIQUIDO"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Serves as the sort key, the group condition and the row date text.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Comes from the left-joined cash-closing sums, so days without a closing get no value
            /// from the join for this column.
            /// </summary>
            public virtual decimal VLRFORMA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRFORMA"], typeof(decimal), true)));
                }
            }

            public virtual decimal VLRINFORMADO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRINFORMADO"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// Exposes only the two columns shown in the page footer.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Period-wide totals in a single row. Its CUPONS and TOTLIQUIDO feed the footer average
        /// receipt and every row's share.
        /// </summary>
        public class TotalVendasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalVendasDataSource() : 
                    base("LanveNexConnection", "TotalVendas", "TotalVendas", "", true, false, 30)
            {
            }

            public virtual int CUPONS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CUPONS"], typeof(int), true)));
                }
            }

            public virtual decimal TOTBRUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBRUTO"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Divisor for textPartic; a zero total makes that column print 0.
            /// </summary>
            public virtual decimal TOTLIQUIDO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTLIQUIDO"], typeof(decimal), true)));
                }
            }
        }
    }
}
