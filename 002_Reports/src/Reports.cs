/*
 * Builds a Stimulsoft report that lists comandas per client, grouped by entry date, with totals
 * for each date and for the whole run. A dialog form collects an entry date range and a client
 * range, and its button connects the dictionary's data sources; header texts repeat the chosen
 * values. Each printed row reads the current Comandas record through GetValue handlers, and even
 * rows get a shaded brush. Totals are deferred: a handler returns a '#%#' expression with
 * StoreToPrinted set, and the matching _GetValue_End method later turns its aggregate service's
 * value into the final text. Four extra fields are carried through SaveState and RestoreState.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// The dialog form whose controls (the date pickers DataInicial and DataFinal, the text
        /// boxes ClienteDe and ClienteAte, and the buttons) supply the values echoed in the page
        /// header.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl ClienteAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        /// <summary>
        /// The printed page: page header, page footer, a group header keyed on Comandas.DATA, the
        /// DBClientes data band, a group footer with per-date totals and a footer band with overall
        /// totals.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Clientes;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText nomeFantasia;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GHClientes;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiDataBand DBClientes;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiGroupFooterBand GFClientes;
        public Stimulsoft.Report.Components.StiContainer Container1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text24;
        /// <summary>
        /// Each Sum or CountDistinct service is paired with the text field whose name it shares,
        /// and that text's _GetValue_End method reads the service's result once the band has been
        /// fully rendered.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text33_CountDistinct;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text20_CountDistinct;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text23_Sum;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
        public Stimulsoft.Report.Components.StiContainer Container3;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive2;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive3;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive4;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive10;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiContainer Container2;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text31_CountDistinct;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text32_CountDistinct;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text34_Sum;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        public Stimulsoft.Report.Components.StiContainer Container4;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive5;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive6;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive7;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive8;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive9;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive11;
        public Stimulsoft.Report.Components.StiWatermark Clientes_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data source holding the store's CODLOJA and FANTASIA, read only by the page footer's
        /// nomeFantasia text.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        /// <summary>
        /// Main data source. Its current record supplies every row of DBClientes, the group key
        /// DATA, and the values the totals aggregate.
        /// </summary>
        public Report.ComandasDataSource Comandas;
        #endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// Report-level variables. They are pushed and popped by SaveState and RestoreState, so a
        /// restored state brings back the values they held when it was saved.
        /// </summary>
        public bool pintar;
        public decimal qtdeTotal;
        public decimal qtdeFem;
        public decimal qtdeMasc;

        /// <summary>
        /// The components and data sources declared above are only set up by InitializeComponent,
        /// so it must run before the report is rendered or any handler reads a field.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the version of the report.
        /// </summary>
        public virtual string vrsReport
        {
            // Returned by the footer text Text7 after "Report Version ".
            get
            {
                return "1.0";
            }
        }

        public override void SaveState(string stateName)
        {
            // The base state is saved first and RestoreState restores the base first, so the four
            // pushes here line up with the four pops there under the same stateName and the same
            // keys.
            base.SaveState(stateName);
            base.States.PushBool   (stateName, this, "pintar", pintar);
            base.States.PushDecimal(stateName, this, "qtdeTotal", qtdeTotal);
            base.States.PushDecimal(stateName, this, "qtdeFem", qtdeFem);
            base.States.PushDecimal(stateName, this, "qtdeMasc", qtdeMasc);
        }

        public override void RestoreState(string stateName)
        {
            // Reverses SaveState: the base state comes back, then each field is popped by the key
            // it was pushed under. A key added to one method must be added to the other with the
            // same type, either bool or decimal.
            base.RestoreState(stateName);
            pintar = base.States.PopBool(stateName, this, "pintar");
            qtdeTotal = base.States.PopDecimal(stateName, this, "qtdeTotal");
            qtdeFem = base.States.PopDecimal(stateName, this, "qtdeFem");
            qtdeMasc = base.States.PopDecimal(stateName, this, "qtdeMasc");
        }

        #region Events
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {

            // Connects the dictionary's data sources (Empresa and Comandas) when this dialog
            // button is clicked, using whatever the form's controls hold at that moment.
            this.Dictionary.Connect();

        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Prefixes the report's Time value with "Emissão: ", giving the issue timestamp in the
            // page header.
            e.Value = "Emissão: " + ToString(sender, Time, true);

        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Histórico de clientes, comandas, eventos e categorias";

        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Formats both pickers with the pattern dd/MM/yyyy HH:mm, so the header shows the
            // range to the minute. Seconds in the picked values are not shown.
            e.Value = "Data de Entrada de " 
                + ToString(sender, this.Format("{0:dd/MM/yyyy HH:mm}",this.DataInicial.Value), true)
                + " até "
                + ToString(sender, this.Format("{0:dd/MM/yyyy HH:mm}",this.DataFinal.Value), true);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Copies the raw text of both client boxes. An empty box leaves a blank after "De" or
            // "a", because nothing here checks or trims the input.
            e.Value = "Cliente: De " 
                + ToString(sender, this.ClienteDe.Text, true)
                + " a "
                + ToString(sender, this.ClienteAte.Text, true);

        }
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // The '#%#' prefix with StoreToPrinted set defers this text, because the total page
            // count is unknown until rendering ends. Text6_GetValue_End supplies the final value.
            e.Value = "#%#{PageNofM}";    e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        // Runs after rendering, when PageNofM can give both the current page number and the final
        // page count.
        return ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies the link target attached to the footer text Text7.
            e.Value = "http://www.draberix.example"  ;
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // The \r\n splits the footer text over two lines, with the report version from
            // vrsReport on the second line.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version " + ToString(sender, vrsReport, true);

        }

        public void nomeFantasia__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        
            // Joins the store code and trade name with " - ", so a store with code 1 and name "X"
            // shows "1 - X".
            e.Value = ToString(sender, this.Empresa.CODLOJA, true) + " - " + ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void GHClientes__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {

            // The group condition is the record's DATA value, so each change in DATA between
            // consecutive records starts a new group with its own header and group-footer totals.
            // Records are grouped only as they arrive, so the same DATA can form two groups if it
            // is not contiguous.
            e.Value = this.Comandas.DATA  ;

        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Comanda"  ;

        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Entrada";

        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Sexo";

        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Categoria";

        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Evento";

        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Código e Nome do Cliente";

        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Consumação";

        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert";

        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Heading of each date group, repeating the DATA value that GHClientes groups on.
            e.Value = "Data de Entrada : " + ToString(sender, this.Comandas.DATA, true);

        }

        /// <summary>
        /// Runs for each DBClientes row. When the report's Line counter is even (2, 4, 6 …) the row
        /// gets an AliceBlue brush, which gives alternating stripes. Odd rows keep their designed
        /// brush.
        /// </summary>
        private void DBClientes_Conditions(object sender, System.EventArgs e)
        {

            if ((this.Line % 2) == 0)
            {

                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.AliceBlue);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;

            }

        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = ToString(sender, this.Comandas.CODCOMANDA, true);

        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Shows client code and name as one column, for example code 7 and name "Ana" give "7
            // - Ana".
            e.Value = ToString(sender, this.Comandas.CODCLI, true) + " - " + ToString(sender, this.Comandas.NOME, true);          

        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = ToString(sender, this.Comandas.SEXO, true);

        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                                    // Time and money cells pass the raw value through
                                    // CheckExcelValue and then through the component's own
                                    // TextFormat, so the designer's format, not ToString, decides
                                    // how HORA looks.
                                    e.Value = Text1.TextFormat.Format(CheckExcelValue(sender, this.Comandas.HORA));

        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = ToString(sender, this.Comandas.EVENTO, true);

        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = ToString(sender, this.Comandas.CATEGORIA, true);

        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Same format path as Text1, applied to the consumption amount. Text4
                        // below does the same for the cover charge.
                        e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, this.Comandas.VLRCONSUMACAO));

        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        e.Value = Text4.TextFormat.Format(CheckExcelValue(sender, this.Comandas.VLRCOUVERT));

        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Totais por Datas:";

        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Deferred total for a date group. With no band argument, Sum covers the records of
            // the current group, and Text24_GetValue_End prints the summed VLRCONSUMACAO once the
            // group ends.
            e.Value = "#%#{Sum(Comandas.VLRCONSUMACAO)}";    e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType converts the aggregate's object result to decimal before the cast, so the
            // unboxing cast receives a decimal.
            return ToString(sender, (decimal)ChangeType(this.Text24_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "#%#{Sum(Comandas.VLRCOUVERT)}";    e.StoreToPrinted = true;
        }

        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(this.Text28_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // CountDistinct counts unique CODCLI values rather than rows: three comandas from
            // clients 5, 5 and 9 give "Clientes: 2".
            e.Value = "#%#Clientes: {CountDistinct(DBClientes,Comandas.CODCLI)}";    e.StoreToPrinted = true;
        }

        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The service result is converted to long, not decimal, because a distinct count is
            // whole, and the label is added again here since this method's return value becomes
            // the final text.
            return "Clientes: " + ToString(sender, (long)ChangeType(this.Text33_CountDistinct.GetValue(), typeof(long), true), true);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Counts unique comanda codes in the group, so a comanda listed on two rows is counted
            // once.
            e.Value = "#%#Comandas: {CountDistinct(DBClientes,Comandas.CODCOMANDA)}";    e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Comandas: " + ToString(sender, (long)ChangeType(this.Text20_CountDistinct.GetValue(), typeof(long), true), true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Sums the FEM field over the group's rows. The printed figure is that sum, whatever
            // values FEM holds.
            e.Value = "#%#Mulheres: {Sum(DBClientes,Comandas.FEM)}";    e.StoreToPrinted = true;
        }

        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converted to decimal because the service is a decimal sum, even when the figure is
            // used as a head count.
            return "Mulheres: " + ToString(sender, (decimal)ChangeType(this.Text23_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Same as Text23 but over MASC, printed after "Homens: ".
            e.Value = "#%#Homens: {Sum(DBClientes,Comandas.MASC)}";    e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Homens: " + ToString(sender, (decimal)ChangeType(this.Text30_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert e Consumação:";

        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // SumIf adds 1 for each row that meets the condition, so the result is a
                        // row count: rows where both consumption and cover are above zero.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCONSUMACAO > 0 && Comandas.VLRCOUVERT > 0)}";    e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        // Unlike the labelled counts, this result is passed through the component's TextFormat, so
        // the designer's format controls how the count is shown.
        return this.Text43.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text43_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert e Consumação = 0";

        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Counts rows with zero consumption and zero cover. With nonnegative
                        // amounts, the four SumIf conditions (Text43, Text45, Text42, Text47) put
                        // each row in exactly one bucket. Example: rows (10, 5), (0, 5), (0, 0),
                        // (8, 0) give 1 in each.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCONSUMACAO == 0 & Comandas.VLRCOUVERT == 0)}";    e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        return this.Text45.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert:";

        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Counts rows that paid only cover: cover above zero and consumption equal
                        // to zero.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCOUVERT > 0 && Comandas.VLRCONSUMACAO == 0)}";    e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        return this.Text42.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text42_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Consumação:";

        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Counts rows that paid only consumption: consumption above zero and cover
                        // equal to zero.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCOUVERT == 0 && Comandas.VLRCONSUMACAO > 0)}";    e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        return this.Text47.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Clientes que pagaram:";

        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Totais:";

        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Totais Gerais:";

        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Footer-band copy of Text24. Placed in the footer of the data band, the sum spans
            // every record rather than one date group.
            e.Value = "#%#{Sum(Comandas.VLRCONSUMACAO)}";    e.StoreToPrinted = true;
        }
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same conversion as Text24_GetValue_End, reading the overall Text22_Sum service.
            return ToString(sender, (decimal)ChangeType(this.Text22_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Overall cover total, the footer-band counterpart of Text28.
            e.Value = "#%#{Sum(Comandas.VLRCOUVERT)}";    e.StoreToPrinted = true;
        }
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, (decimal)ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Overall distinct clients. A client who appears on several dates is counted once
            // here, even though each date group counted them separately, so this need not equal
            // the sum of the group figures.
            e.Value = "#%#Clientes: {CountDistinct(DBClientes,Comandas.CODCLI)}";    e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Clientes: " + ToString(sender, (long)ChangeType(this.Text31_CountDistinct.GetValue(), typeof(long), true), true);
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Overall distinct comandas for the whole band, the footer-band counterpart of Text20.
            e.Value = "#%#Comandas: {CountDistinct(DBClientes,Comandas.CODCOMANDA)}";    e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Comandas: " + ToString(sender, (long)ChangeType(this.Text32_CountDistinct.GetValue(), typeof(long), true), true);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Overall FEM sum, the footer-band counterpart of Text23.
            e.Value = "#%#Mulheres: {Sum(DBClientes,Comandas.FEM)}";    e.StoreToPrinted = true;
        }

        public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Mulheres: " + ToString(sender, (decimal)ChangeType(this.Text34_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            // Overall MASC sum, the footer-band counterpart of Text30.
            e.Value = "#%#Homens: {Sum(DBClientes,Comandas.MASC)}";    e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Homens: " + ToString(sender, (decimal)ChangeType(this.Text35_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Overall counterpart of Text43: rows with both amounts above zero,
                        // counted across every record.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCONSUMACAO > 0 && Comandas.VLRCOUVERT > 0)}";    e.StoreToPrinted = true;
        }

        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        return this.Text51.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text51_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Overall counterpart of Text45: rows where both amounts are zero.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCONSUMACAO == 0 & Comandas.VLRCOUVERT == 0)}";    e.StoreToPrinted = true;
        }
        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        return this.Text53.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text53_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert:";

        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Overall counterpart of Text42: rows with cover only.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCOUVERT > 0 && Comandas.VLRCONSUMACAO == 0)}";    e.StoreToPrinted = true;
        }

        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        return this.Text55.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text55_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Consumação:";

        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

                        // Overall counterpart of Text47: rows with consumption only.
                        e.Value = "#%#{SumIf(DBClientes,1,Comandas.VLRCOUVERT == 0 && Comandas.VLRCONSUMACAO > 0)}";    e.StoreToPrinted = true;
        }

        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        // Uses Text57's own TextFormat, so changing one footer format leaves its group-footer twin
        // as it was.
        return this.Text57.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text57_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Clientes que pagaram:";

        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert e Consumação:";

        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Couvert e Consumação = 0";

        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

            e.Value = "Totais:";

        }
        #endregion
    }
}
