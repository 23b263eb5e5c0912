/*
 * Builds a commission report grouped by salesperson, with a dialog that collects a date range and
 * a salesperson range. Header texts print fixed labels and the chosen filters, and row texts read
 * the current Financeiro record. Group totals and grand totals are built in three steps: aggregate
 * services are reset in the BeginRender handlers and fed once per row in the Rendering handlers.
 * Each total's printed text holds a placeholder until an EndRender handler hands it a method that
 * formats the finished aggregate. The page-number text is held back the same way until the whole
 * report has rendered.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using System.Collections.Generic;

    /// <summary>
    /// Summary description for Financeiro___Comissão_por_vendedor.
    /// </summary>
    public partial class Financeiro___Comissão_por_vendedor : StiReport
    {
        public StiPage Page1;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text27;
        public StiText Text3;
        public StiText Text25;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text1;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text15;
        public StiText Text2;
        public StiText Text4;
        public StiText Text9;
        public StiText Text10;
        public StiText Text17;
        public StiText Text12;
        public StiText Text18;
        public StiText Text22;
        public StiText Text31;
        public StiText Text35;
        public StiText Text36;
        public StiText Text39;
        public StiText Text41;
        public StiText Text44;
        public StiStartPointPrimitive StartPointPrimitive1;
        public StiDataBand DataBand1;
        public StiText Text19;
        public StiText Text16;
        public StiText Text8;
        public StiText Text11;
        public StiText Text20;
        public StiText Text14;
        public StiText Text21;
        public StiText txtVlrComissao;
        public StiText Text38;
        public StiText Text40;
        public StiText Text43;
        public StiText Text42;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text24;
        /// <summary>
        /// Aggregate services that back the totals texts: Text24_Count, Text28_Sum, Text29_Sum and
        /// Text45_Sum restart with each group header, while Text33_Count, Text30_Sum and Text23_Sum
        /// restart only when DataBand1 begins rendering.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text24_Count;
        public StiText Text26;
        public StiText Text28;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
        public StiText Text29;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
        public StiContainer Container1;
        public StiEndPointPrimitive EndPointPrimitive1;
        public StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public StiColumnFooterBand ColumnFooterBand1;
        public StiText Text33;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text33_Count;
        public StiText Text37;
        public StiText Text30;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
        public StiText Text23;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text23_Sum;
        public StiVerticalLinePrimitive VerticalLinePrimitive1;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog controls read by the header texts: the two date pickers feed the period line, and
        /// the lookup boxes copy their selected key into the VendedorDe and VendedorAte text boxes.
        /// </summary>
        public StiForm Form1;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl5;
        public StiGroupBoxControl GroupBoxControl1;
        public StiLabelControl LabelControl3;
        public StiDateTimePickerControl DataInicial;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl6;
        public StiDateTimePickerControl DataFinal;
        public StiGroupBoxControl GroupBoxControl2;
        public StiLabelControl LabelControl7;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiTextBoxControl VendedorDe;
        public StiTextBoxControl VendedorAte;
        public StiLookUpBoxControl lkpVendedorDe;
        public StiLookUpBoxControl lkpVendedorAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Financeiro___Comissão_por_vendedor_PrinterSettings;
        /// <summary>
        /// Typed data sources whose current-row properties are read by the value handlers;
        /// Financeiro supplies every row, group key and summed amount.
        /// </summary>
        public Financeiro___Comissão_por_vendedor.EmpresaDataSource Empresa;
        public Financeiro___Comissão_por_vendedor.FinanceiroDataSource Financeiro;
        public Financeiro___Comissão_por_vendedor.VendedoresDataSource Vendedores;

        public Financeiro___Comissão_por_vendedor()
        {
            InitializeComponent();
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with the issue label, converted through the
            // report's ToString helper.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Financeiro - Comissão por Vendedor - Analítico";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the salesperson range typed into, or copied by the lookups into, the two
            // dialog text boxes.
            e.Value = "Vendedor De: " + this.ToString(sender, VendedorDe.Text, true) + " - Até: " + this.ToString(sender, VendedorAte.Text, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each picker value is formatted as two-digit day, two-digit month and four-digit year
            // before being joined into the period line.
            e.Value = "De " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yyyy"), true) + " à " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yyyy"), true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "*** % baseado no cad. do vendedor ***";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix marks the text as a placeholder and StoreToPrinted keeps it on the
            // rendered page, so the real "page N of M" can be filled in later, once the page count
            // is known.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs only after the end-of-report handler installs it with SetText, so PageNofM then
            // reflects the final number of pages.
            return this.ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.com.br";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company code and trade name come from the Empresa source, joined with " - ".
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }

        /// <summary>
        /// Group condition: a new group starts when the concatenation of NOME and CODVENDEDOR
        /// changes, e.g. a name "ABC" with code 12 gives the key "ABC12"; string.Concat turns a
        /// null part into an empty string.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = string.Concat(Financeiro.NOME, Financeiro.CODVENDEDOR);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the salesperson as code first, then name, the reverse of the order used in the
            // group key.
            e.Value = this.ToString(sender, Financeiro.CODVENDEDOR, true) + " - " + this.ToString(sender, Financeiro.NOME, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Emissão";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Número Título";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Pgto";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor do Título";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "COMISSÃO";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Origem";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Participação\r\nna venda";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Total";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Base de Cálculo";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The raw field first goes through CheckExcelValue and then through the format
            // configured on the component; the other numeric and date cells below follow the same
            // pattern.
            e.Value = Text19.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.DTEMISSAO));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Financeiro.FANTASIA, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Financeiro.CODCLI, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text11.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.NRTITULO));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text20.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.DTPGTO));
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text14.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.VLRTITULO));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text21.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.COMISSAO));
        }

        public void txtVlrComissao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = txtVlrComissao.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.VLRCOMISSAO));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Origin and identification are joined with a single space, so an empty identification
            // leaves a trailing space.
            e.Value = this.ToString(sender, Financeiro.ORIGEM, true) + " " + this.ToString(sender, Financeiro.IDENTIFICACAO, true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends a spaced percent sign to the participation value, e.g. 50 prints as "50 %".
            e.Value = this.ToString(sender, Financeiro.PARTICIPACAO, true) + " %";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.BASECALCULO));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(
                this.CheckExcelValue(sender, Financeiro.TOTALVENDA));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder text for the group record count; the real text comes from
            // Text24_GetValue_End once the group header finishes rendering.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated count to long before printing, e.g. a count of 7 prints
            // "Nr. de Registros: 7".
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text24_Count.GetValue(), typeof(long), true), true);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total:";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the group's title-value total; the figure is produced by
            // Text28_GetValue_End from Text28_Sum, not by evaluating this expression.
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRTITULO)}";
            e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the decimal total built by DataBand1__Rendering, e.g. rows of 100.00 and 50.50
            // give 150.50, then applies the component's format.
            return Text28.TextFormat.Format(
                this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text28_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group commission total, deferred like Text28 and filled from Text29_Sum.
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRCOMISSAO)}";
            e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same conversion and formatting as Text28_GetValue_End, applied to the commission sum
            // of the current group.
            return Text29.TextFormat.Format(
                this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text29_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group calculation-base total, deferred and later filled from Text45_Sum.
            e.Value = "#%#{Sum(DataBand1,Financeiro.BASECALCULO)}";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text45.TextFormat.Format(
                this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand record count placeholder; its counter Text33_Count is reset by
            // DataBand1__BeginRender, not per group.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the grand count to long the same way as the group count.
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text33_Count.GetValue(), typeof(long), true), true);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral:";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand commission total; it sums the same field as Text29, but Text30_Sum is not
            // reset at each group, so it covers every row rendered since DataBand1 began.
            e.Value = "#%#{Sum(DataBand1,Financeiro.VLRCOMISSAO)}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the grand commission sum once DataBand1__EndRender installs this method.
            return Text30.TextFormat.Format(
                this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text30_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand calculation-base total, the report-wide counterpart of Text45.
            e.Value = "#%#{Sum(DataBand1,Financeiro.BASECALCULO)}";
            e.StoreToPrinted = true;
        }

        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the grand calculation-base sum built in DataBand1__Rendering.
            return Text23.TextFormat.Format(
                this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text23_Sum.GetValue(), typeof(decimal), true)));
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data sources from the dialog button.
            this.Dictionary.Connect();
        }

        public void lkpVendedorDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the chosen lookup key into the text box that Text27 prints for the lower
            // bound.
            VendedorDe.Text = lkpVendedorDe.SelectedKey.ToString();
        }

        public void lkpVendedorAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same copy for the upper bound shown by Text27.
            VendedorAte.Text = lkpVendedorAte.SelectedKey.ToString();
        }

        /// <summary>
        /// Resets the group aggregates and blanks their texts at the start of each group, so one
        /// group's totals never carry into the next; this must run before any Rendering handler
        /// adds items.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text24_Count.Init();
            this.Text24.TextValue = "";
            this.Text28_Sum.Init();
            this.Text28.TextValue = "";
            this.Text29_Sum.Init();
            this.Text29.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            // Replaces each group placeholder with a delegate that reads the finished aggregate;
            // installing it earlier would print a partial total.
            this.Text24.SetText(new StiGetValue(this.Text24_GetValue_End));
            this.Text28.SetText(new StiGetValue(this.Text28_GetValue_End));
            this.Text29.SetText(new StiGetValue(this.Text29_GetValue_End));
            this.Text45.SetText(new StiGetValue(this.Text45_GetValue_End));
        }

        /// <summary>
        /// Resets the grand-total aggregates when DataBand1 starts rendering, keeping them separate
        /// from the per-group resets above.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text33_Count.Init();
            this.Text33.TextValue = "";
            this.Text30_Sum.Init();
            this.Text30.TextValue = "";
            this.Text23_Sum.Init();
            this.Text23.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            // Installs the grand-total delegates only after the data band ends, when every row has
            // been added.
            this.Text33.SetText(new StiGetValue(this.Text33_GetValue_End));
            this.Text30.SetText(new StiGetValue(this.Text30_GetValue_End));
            this.Text23.SetText(new StiGetValue(this.Text23_GetValue_End));
        }

        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            // Adds one item to the group count each time the group header renders; passing null
            // adds to the count without a value.
            this.Text24_Count.CalcItem(null);
        }

        /// <summary>
        /// Called once for each rendered row: each amount goes into both the group sum and the
        /// matching grand sum, e.g. VLRCOMISSAO feeds both Text29_Sum and Text30_Sum.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            this.Text28_Sum.CalcItem(Financeiro.VLRTITULO);
            this.Text29_Sum.CalcItem(Financeiro.VLRCOMISSAO);
            this.Text45_Sum.CalcItem(Financeiro.BASECALCULO);
            this.Text33_Count.CalcItem(null);
            this.Text30_Sum.CalcItem(Financeiro.VLRCOMISSAO);
            this.Text23_Sum.CalcItem(Financeiro.BASECALCULO);
        }

        public void Financeiro___Comissão_por_vendedorWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Fills the page-number placeholder at the very end, the only point where the total
            // page count is final.
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }
    }
}
