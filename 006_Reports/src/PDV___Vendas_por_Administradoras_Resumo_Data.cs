/*
 * Builds a Stimulsoft report of PDV sales grouped by movement date, where each data row carries an
 * administradora code and name with its quantity, gross sales, fee rate, fee amount, net amount
 * and share of the day's gross. A dialog form gathers a date range and a PDV range, which are
 * echoed in the page header, and its first button connects the VendasPdv data source. Group and
 * period totals, and the per-row share, are not known while rows print, so their GetValue handlers
 * emit a "#%#" expression with StoreToPrinted set. The group header's BeginRender clears the
 * group-level aggregators before each date, and its EndRender binds the matching _End methods that
 * turn the finished sums into text.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Security.Cryptography;
    using System.Security.Policy;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for PDV___Vendas_por_Administradoras_Resumo_Data.
    /// </summary>
    public partial class PDV___Vendas_por_Administradoras_Resumo_Data : Stimulsoft.Report.StiReport
    {
        public PDV___Vendas_por_Administradoras_Resumo_Data()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text46;
        /// <summary>
        /// Group-level sum of SOMAVENDA that serves as the denominator of each row's share in
        /// Text46; GroupHeaderBand1__BeginRender resets it, so the share is relative to one
        /// movement date only.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        /// <summary>
        /// Text29 adds two different column sums, so it needs two accumulators; Sum1 pairs with
        /// SOMAVENDA and Sum2 with TOTDESC in the expression Text29__GetValue emits.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum2;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        public Stimulsoft.Report.Components.StiText Text32;
        /// <summary>
        /// Text32 subtracts one column sum from another, so Sum1 and Sum2 hold the SOMAVENDA and
        /// TOTACRES sums that Text32_GetValue_End combines.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum2;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text51;
        /// <summary>
        /// Counts records in the current movement-date group; it is cleared together with the other
        /// group aggregators in BeginRender and read as a long by Text51_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text51_Count;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Record count shown in the period totals; the group header handlers neither reset it nor
        /// bind its _End method.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text37;
        /// <summary>
        /// Period-level counterparts of the Text29 accumulators, feeding Text37; the two group
        /// header handlers leave them alone.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum2;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum2;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// DataInicial, DataFinal, PdvInicial and PdvFinal are dialog inputs; Text9__GetValue reads
        /// them to print the selected range in the page header.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvInicial;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvFinal;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Print.StiPrinterSettings PDV___Vendas_por_Administradoras_Resumo_Data_PrinterSettings;
        /// <summary>
        /// Row source for the data band, the group key and every sum and count below;
        /// ButtonControl1_Click connects it.
        /// </summary>
        public PDV___Vendas_por_Administradoras_Resumo_Data.VendasPdvDataSource VendasPdv;
        /// <summary>
        /// Supplies the store code and trade name that Text19 prints.
        /// </summary>
        public PDV___Vendas_por_Administradoras_Resumo_Data.EmpresaDataSource Empresa;
        #endregion StiReport Designer generated code - do not modify

        #region Event handlers.
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with a fixed label so the print time appears in the
            // page header.
            e.Value = "Emissão: " + this.ToString(sender, Time, true);;
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Vendas por Administradoras Resumo Data";;
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates use the "dd/MM/yy" pattern, a two-digit day, month and year, and the PDV
            // bounds are printed exactly as typed in the text boxes, with no parsing or
            // validation.
            e.Value = "Data: De " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " até " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true) + "     PDV: De " + this.ToString(sender, PdvInicial.Text, true) + " até " + this.ToString(sender, PdvFinal.Text, true);;
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The page-of-total text needs the final page count, which exists only after the whole
            // report is built, so a "#%#" placeholder is stored with the printed page and
            // Text6_GetValue_End supplies the text later.
            e.Value = @"#%#{PageNofM}";;
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Supplies the delayed text for the Text6 placeholder from the report's PageNofM
            // value.
            return ToString(sender, this.PageNofM, true);;
        }

        /// <summary>
        /// The hyperlink target is a fixed address, the same one Text19 uses, independent of data.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";;
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Contoso Solus Report\r\nReport Version 1.3";;
        }

        public void Text19__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";;
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins store code and trade name with " - "; for code 3 and name "Loja Centro" the
            // result is "3 - Loja Centro".
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);;
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The group condition is the movement date, so a new group header, footer and set of
            // day totals starts whenever DTMOVTO changes from one row to the next.
            e.Value = VendasPdv.DTMOVTO;;
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Mvto..: ";;
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Administradora";;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto";;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text8 in the group header and Text45 later both print DTMOVTO through their own
            // TextFormat, so each controls the date style of its copy.
            e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DTMOVTO));;
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "% Taxa";;
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Taxa Adm";;
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líquido";;
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Proporção %";;
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";;
        }

        private void DataBand1_Conditions(object sender, System.EventArgs e)
        {
            // Tests the low bit of the band's Line counter, so odd rows (1, 3, 5, ...) get a Linen
            // background and even rows keep the default brush, giving alternating stripes.
            if ((this.Line & 1) == 1)
            {
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue wraps each raw column value before the component's TextFormat turns
            // it into display text; the same pattern is used by every formatted data cell.
            e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.SOMAVENDA));;
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text21.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.PERCTAXAADM));;
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.TOTTAXAADM));;
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net per row is gross minus the administration fee, for example SOMAVENDA 500 and
            // TOTTAXAADM 15 give 485; Text27 and Text4 sum this same expression.
            e.Value = Text26.TextFormat.Format(this.CheckExcelValue(sender, (VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM)));;
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The share needs the whole group's gross, which is unknown while the row prints, so a
            // placeholder is stored and Text46_GetValue_End computes the number once
            // GroupHeaderBand1__EndRender binds it.
            e.Value = "#%#{(VendasPdv.SOMAVENDA / Sum(VendasPdv.SOMAVENDA)) * 100}";;
			e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Divides the row gross by the finished group sum and then multiplies by 100; a row of
            // 250 in a day totalling 1000 yields 0.25 × 100 = 25. ChangeType converts the
            // aggregator's object result to decimal before the arithmetic.
            return Text46.TextFormat.Format(this.CheckExcelValue(sender, (VendasPdv.SOMAVENDA / ((decimal)ChangeType(this.Text46_Sum.GetValue(), typeof(decimal), true)) * 100)));;
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text48.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.ADM));;
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Left-pads single-digit administradora codes: 7 becomes "07" and 12 stays "12".
            // Values above 9 pass through unchanged, and the rest get "0" prepended as a string,
            // so 0 prints as "00".
            e.Value = this.ToString(sender, this.IIF((VendasPdv.CODADMINISTRADORA > 9), VendasPdv.CODADMINISTRADORA, "0" + VendasPdv.CODADMINISTRADORA), true);;
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Wraps the quantity in parentheses, so a QTDE of 12 prints as "(12)".
            e.Value = "(" + this.ToString(sender, VendasPdv.QTDE, true) + ")";;
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Passes the literal "%" through Text23's format rather than a data value, so the cell
            // shows the symbol beside the rate column.
            e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, "%"));;
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto: ";;
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The stored expression adds the SOMAVENDA and TOTDESC sums; the matching _End method
            // repeats this arithmetic on the two accumulators.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) +\n Sum(VendasPdv.TOTDESC)}";;
			e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Adds the finished Sum1 and Sum2 values, for example 1000 of sales and 50 of
            // discounts give 1050, then applies Text29's format.
            return Text29.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)ChangeType(this.Text29_Sum1.GetValue(), typeof(decimal), true)) + ((decimal)ChangeType(this.Text29_Sum2.GetValue(), typeof(decimal), true)))));;
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day total of TOTACRES, delayed until the group's rows have all been summed.
            e.Value = "#%#{Sum(VendasPdv.TOTACRES)}";;
			e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the finished acréscimos sum to decimal and formats it; the same
            // convert-then-format pattern serves every single-sum _End method here.
            return Text30.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text30_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day total of TOTDESC, stored as a placeholder like the other group sums.
            e.Value = "#%#{Sum(VendasPdv.TOTDESC)}";;
			e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text31.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text31_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The stored expression subtracts the TOTACRES sum from the SOMAVENDA sum.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \n Sum(VendasPdv.TOTACRES)\n}";;
			e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Subtracts Sum2 from Sum1, for example 1000 of sales less 20 of acréscimos gives 980,
            // using the two group accumulators reset in BeginRender.
            return Text32.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)ChangeType(this.Text32_Sum1.GetValue(), typeof(decimal), true)) - ((decimal)ChangeType(this.Text32_Sum2.GetValue(), typeof(decimal), true)))));;
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";;
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos..:";;
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq....:";;
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Dia";;
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sums the per-row net (SOMAVENDA minus TOTTAXAADM) across the day, matching the
            // Text26 column; rows of 485 and 290 give 775.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM)}";;
			e.StoreToPrinted = true;
        }

        public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text27.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text27_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day total of administration fees, the column that Text24 shows per row.
            e.Value = "#%#{Sum(VendasPdv.TOTTAXAADM)}";;
			e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text36.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text36_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Day total of gross sales, which equals the Text46_Sum denominator for the same group
            // because both reset at the group header.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";;
			e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text44.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text44_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DTMOVTO));;
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the day's record count; Text51_GetValue_End later rebuilds the same
            // label text with the counted value.
            e.Value = "#%#Nr. de Registros: {Count()}";;
			e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The count comes back as an object and is converted to long before being appended, so
            // three rows print as "Nr. de Registros: 3".
            return "Nr. de Registros: " + this.ToString(sender, ((long)ChangeType(this.Text51_Count.GetValue(), typeof(long), true)), true);;
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period-wide record count using the same label and placeholder pattern as Text51, but
            // backed by Text12_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";;
			e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, ((long)ChangeType(this.Text12_Count.GetValue(), typeof(long), true)), true);;
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Bruto:";;
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period version of the Text29 expression, summing SOMAVENDA and TOTDESC over the
            // whole run through Text37_Sum1 and Text37_Sum2.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) +\n Sum(VendasPdv.TOTDESC)}";;
			e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same addition as Text29_GetValue_End, but over the period accumulators, so a period
            // with 5000 of sales and 200 of discounts shows 5200.
            return Text37.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)ChangeType(this.Text37_Sum1.GetValue(), typeof(decimal), true)) + ((decimal)ChangeType(this.Text37_Sum2.GetValue(), typeof(decimal), true)))));;
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period total of TOTACRES, backed by Text38_Sum.
            e.Value = "#%#{Sum(VendasPdv.TOTACRES)}";;
			e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text38.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period total of TOTDESC, backed by Text39_Sum.
            e.Value = "#%#{Sum(VendasPdv.TOTDESC)}";;
			e.StoreToPrinted = true;
        }

        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text39.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text39_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period version of the Text32 expression, subtracting the TOTACRES sum from the
            // SOMAVENDA sum.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA) - \n Sum(VendasPdv.TOTACRES)\n}";;
			e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Subtracts the period acréscimos from period sales, for example 5000 − 80 = 4920.
            return Text40.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)ChangeType(this.Text40_Sum1.GetValue(), typeof(decimal), true)) - ((decimal)ChangeType(this.Text40_Sum2.GetValue(), typeof(decimal), true)))));;
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";;
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos.:";;
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Período";;
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq....:";;
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period sum of per-row net, the same expression as Text27 but accumulated by
            // Text4_Sum across all groups.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA - VendasPdv.TOTTAXAADM)}";;
			e.StoreToPrinted = true;
        }

        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text4.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text4_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period total of administration fees, backed by Text10_Sum.
            e.Value = "#%#{Sum(VendasPdv.TOTTAXAADM)}";;
			e.StoreToPrinted = true;
        }

        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text10.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period total of gross sales, backed by Text11_Sum.
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";;
			e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text11.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)ChangeType(this.Text11_Sum.GetValue(), typeof(decimal), true))));;
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connecting from the dialog's first button means VendasPdv is loaded from this click,
            // after the user has filled the date and PDV controls.
            this.VendasPdv.Connect();
        }

        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Each group-level aggregator is reset and its component's text cleared before a new
            // movement date starts, so day totals, the record count and row shares never carry
            // values over from the previous date.
            this.Text46_Sum.Init();
			this.Text46.TextValue = string.Empty;
            this.Text29_Sum1.Init();
			this.Text29.TextValue = string.Empty;
            this.Text29_Sum2.Init();
			this.Text29.TextValue = string.Empty;
            this.Text30_Sum.Init();
			this.Text30.TextValue = string.Empty;
            this.Text31_Sum.Init();
			this.Text31.TextValue = string.Empty;
            this.Text32_Sum1.Init();
			this.Text32.TextValue = string.Empty;
            this.Text32_Sum2.Init();
			this.Text32.TextValue = string.Empty;
            this.Text27_Sum.Init();
			this.Text27.TextValue = string.Empty;
            this.Text36_Sum.Init();
			this.Text36.TextValue = string.Empty;
            this.Text44_Sum.Init();
			this.Text44.TextValue = string.Empty;
            this.Text51_Count.Init();
			this.Text51.TextValue = string.Empty;
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // After the group is laid out, each delayed component gets its _End method as its text
            // source, so the stored placeholders resolve to the finished group sums; only
            // group-level components are bound here, while the period totals are left to other
            // code.
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
            this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
            this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
            this.Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
            this.Text27.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text27_GetValue_End));
            this.Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
        }
        #endregion Event handlers.
    }
}
