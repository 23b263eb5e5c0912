/*
 * Supplies the computed values of a Stimulsoft report that lists product sales rows grouped by
 * genre code. Each row shows cost, sales, quantity, markup, margin, share and contribution, and
 * totals follow under the labels "Total Grupo", "Total Gênero" and "Total Geral". The engine calls
 * each __GetValue handler as it renders a text component: row values read the current Produtos
 * record, and the header texts read the filter controls of the dialog form. Totals take two steps:
 * the __GetValue handler stores a '#%#'-prefixed expression with StoreToPrinted set, and the
 * matching _GetValue_End method later builds the final text from the aggregate services. SaveState
 * and RestoreState carry TOTCUSTO along with the base report state.
 */
#region Using directives

using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System.Windows.Forms;
using Stimulsoft.Report.Dialogs;
using System;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Base.Localization;
using System.Drawing.Printing;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components.Design;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Units;
using Stimulsoft.Base.Json.Linq;
using Stimulsoft.Base.Json;


#endregion Using directives

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public StiDataRelation ParentGeneros;
        /// <summary>
        /// Decimal kept in step with the engine's state stack: SaveState pushes it and RestoreState
        /// pops it under the same state name, so it is rolled back together with the rest of the
        /// report state.
        /// </summary>
        public decimal TOTCUSTO;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiText Text27;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text3;
        public StiText Text4;
        public StiText Text9;
        public StiText Text20;
        public StiText Text26;
        public StiText Text28;
        public StiText Text29;
        public StiText Text10;
        public StiText Text44;
        public StiText Text22;
        public StiText Text46;
        public StiText Text50;
        public StiText Text42;
        public StiDataBand DataBand1;
        public StiText Text17;
        public StiText Text19;
        public StiText Text16;
        public StiText Text18;
        public StiText Text2;
        public StiText Text43;
        public StiText Text23;
        public StiText Text49;
        public StiText Text51;
        /// <summary>
        /// Aggregate behind the Sum(Produtos.TOTALVENDA) in Text51's stored expression;
        /// Text51_GetValue_End reads it as the divisor for each row's share.
        /// </summary>
        public StiSumDecimalFunctionService Text51_Sum;
        public StiText Text45;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text1;
        public StiCountFunctionService Text1_Count;
        public StiText Text11;
        public StiSumDecimalFunctionService Text11_Sum;
        public StiText Text21;
        public StiSumDecimalFunctionService Text21_Sum;
        public StiText Text31;
        public StiText Text53;
        /// <summary>
        /// The numbered sums follow the order of the Sum calls in their text's stored expression,
        /// and each one feeds one term of that text's _GetValue_End formula. For Text53, Sum1 and
        /// Sum3 are sales sums and Sum2 is a cost sum. For Text24, Sum1 and Sum3 are cost sums and
        /// Sum2 is a sales sum.
        /// </summary>
        public StiSumDecimalFunctionService Text53_Sum1;
        public StiSumDecimalFunctionService Text53_Sum2;
        public StiSumDecimalFunctionService Text53_Sum3;
        public StiText Text24;
        public StiSumDecimalFunctionService Text24_Sum1;
        public StiSumDecimalFunctionService Text24_Sum2;
        public StiSumDecimalFunctionService Text24_Sum3;
        public StiText Text47;
        public StiSumDecimalFunctionService Text47_Sum1;
        public StiSumDecimalFunctionService Text47_Sum2;
        public StiText Text14;
        public StiSumDecimalFunctionService Text14_Sum;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text35;
        public StiSumDecimalFunctionService Text35_Sum;
        public StiText Text36;
        public StiSumDecimalFunctionService Text36_Sum;
        public StiText Text37;
        public StiText Text39;
        public StiSumDecimalFunctionService Text39_Sum1;
        public StiSumDecimalFunctionService Text39_Sum2;
        public StiSumDecimalFunctionService Text39_Sum3;
        public StiText Text48;
        public StiSumDecimalFunctionService Text48_Sum1;
        public StiSumDecimalFunctionService Text48_Sum2;
        public StiText Text25;
        public StiSumDecimalFunctionService Text25_Sum1;
        public StiSumDecimalFunctionService Text25_Sum2;
        public StiSumDecimalFunctionService Text25_Sum3;
        public StiText Text15;
        public StiSumDecimalFunctionService Text15_Sum;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiCountFunctionService Text12_Count;
        public StiText Text32;
        public StiText Text30;
        public StiSumDecimalFunctionService Text30_Sum;
        public StiText Text38;
        public StiSumDecimalFunctionService Text38_Sum;
        public StiText Text41;
        public StiSumDecimalFunctionService Text41_Sum1;
        public StiSumDecimalFunctionService Text41_Sum2;
        public StiSumDecimalFunctionService Text41_Sum3;
        public StiText Text54;
        public StiSumDecimalFunctionService Text54_Sum1;
        public StiSumDecimalFunctionService Text54_Sum2;
        public StiText Text40;
        public StiSumDecimalFunctionService Text40_Sum1;
        public StiSumDecimalFunctionService Text40_Sum2;
        public StiSumDecimalFunctionService Text40_Sum3;
        public StiText Text33;
        public StiSumDecimalFunctionService Text33_Sum;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl5;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Dialog controls whose values the header prints: DataInicial and DataFinal in Text27,
        /// CodGeneroDe and CodGeneroAte in Text34.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl CodGeneroDe;
        public StiLookUpBoxControl LkpCodGenDe;
        public StiTextBoxControl CodGeneroAte;
        public StiLookUpBoxControl LkpCodGenAte;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiGroupBoxControl GroupBoxControl3;
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl txtPdvDe;
        public StiTextBoxControl txtPdvAte;

        public StiPrinterSettings Report_PrinterSettings;

        public Report()
        {
            InitializeComponent();	
        }

        /// <summary>
        /// Pushes TOTCUSTO after the base state, under the same state name, so that a later
        /// RestoreState with that name gets it back.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            States.PushDecimal(stateName, this, "TOTCUSTO", TOTCUSTO);
        }

        /// <summary>
        /// The base state is restored first, then TOTCUSTO is popped. Each pop needs an earlier
        /// SaveState under the same name.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            TOTCUSTO = States.PopDecimal(stateName, this, "TOTCUSTO");
        }
        #region Event handlers

        /// <summary>
        /// Data sources read by the handlers: Produtos supplies each row and the values behind
        /// every total, and Empresa supplies the store fields in the page footer text.
        /// </summary>
        public ProdutosDataSource Produtos;
        public LstGeneroDataSource LstGenero;
        public EmpresaDataSource Empresa;
        /// <summary>
        /// Page numbering is only known once all pages exist, so this stores a placeholder, and
        /// Text6_GetValue_End fills in PageNofM.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
                        e.StoreToPrinted = true;

        }
        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text8__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Joins the store code and trade name of the current Empresa record with " - ".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Vendas PDV - Gênero Analítico";
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Echoes the genre code range as typed into the dialog's text boxes, without checking
            // it.
            e.Value = "Gênero De: " + ToString(sender, CodGeneroDe.Text, true) + " - Até: " + ToString(sender, CodGeneroAte.Text, true);
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prints the sale date range chosen in the dialog, with a two-digit year and 24-hour
            // time.
            e.Value = "Data de Venda De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy HH:mm:ss"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy HH:mm:ss"), true);
        }

        /// <summary>
        /// Group condition: a new group starts when the genre code of the current product row
        /// changes.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Produtos.Generos is the genre record related to the current product. Its description
            // and code label the group header.
            e.Value = ToString(sender, Produtos.Generos.DESCRICAO, true);
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.Generos.CODGENERO, true);
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nCusto";
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nVenda";
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }

        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\n%";
        }

        public void Text46__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Mark\r\nDown%";
        }

        public void Text50__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Partic\r\n%";
        }

        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg.\r\nContr.";
        }

        #region DataBand1 Sorting

        /// <summary>
        /// The first sort key is the genre code, so rows with the same genre sit next to each
        /// other, as the group header keyed on that field needs. Within a genre, rows are sorted by
        /// product name.
        /// </summary>
        public object GetDataBand1_Sort1()
        {
            return Produtos.CODGENERO;
        }

        public object GetDataBand1_Sort3()
        {
            return Produtos.PRODUTO;
        }
        #endregion DataBand1 Sorting

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Each row value is formatted by its component's own TextFormat, so the number style
            // comes from the component and not from this code.
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODBARRA, true);
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.PRODUTO, true);
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALQTDE));
        }

        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Markup over cost: cost 80 and sales 100 give (100 / 80 - 1) * 100 = 25. A zero cost
            // falls back to 100, which avoids dividing by zero.
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO != 0 ? (((Produtos.TOTALVENDA / Produtos.TOTALCUSTO) - 1) * 100) : 100));
        }

        public void Text49__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Margin on sales: sales 100 and cost 80 give (100 - 80) / 100 * 100 = 20. Zero sales
            // give 0.
            e.Value = Text49.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA != 0 ? (Produtos.TOTALVENDA - Produtos.TOTALCUSTO) / Produtos.TOTALVENDA * 100 : 0m));
        }

        public void Text51__GetValue(object sender, StiGetValueEventArgs e)
        {
            // A row's share needs the sales sum, which is only complete after the data rows are
            // processed. So the expression is stored, and Text51_GetValue_End finishes it.
            e.Value = "#%#{(Produtos.TOTALVENDA /\r\n  Sum(Produtos.TOTALVENDA))\r\n  * 100}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Example: a row with TOTALVENDA 50 in a summed total of 200 gives (50 / 200) * 100 = 25.
        /// </summary>
        public string Text51_GetValue_End(StiComponent sender)
        {
            // The sum is converted to decimal before the division, so this stays decimal
            // arithmetic. If the summed sales are 0, the share is 0.
            return Text51.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true) != 0 ? (Produtos.TOTALVENDA / (decimal)StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true)) * 100 : 0m));
        }

        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Contribution margin of the row, sales minus cost: 100 - 80 = 20.
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA - Produtos.TOTALCUSTO));
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

        }
        
        public string Text1_GetValue_End(StiComponent sender)
        {
            // The count comes back as an object and is converted to long before it is printed
            // after the label.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(StiComponent sender)
        {
            // The sum is converted to decimal with ChangeType before formatting. Text21, Text14,
            // Text35, Text36, Text15 and Text30 build their totals the same way from their own
            // single sum.
            return Text11.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text11_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(StiComponent sender)
        {
            return Text21.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text21_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo........:";
        }

        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            // In this expression, Sum1, Sum2 and Sum3 in Text53_GetValue_End map in order to
            // Sum(TOTALVENDA), Sum(TOTALCUSTO) and Sum(TOTALVENDA). The guard in
            // Text53_GetValue_End tests the summed sales, Sum3.
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n  (((Sum(Produtos.TOTALVENDA) - \r\n     Sum(Produtos.TOTALCUSTO)) / \r\n     Sum(Produtos.TOTALVENDA)) * \r\n     100).ToString(\"N\") : \"0\"}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(StiComponent sender)
        {
            // Sales sum 1000 and cost sum 700 give (1000 - 700) / 1000 * 100 = 30. ToString("N")
            // turns this into text under the current culture before TextFormat sees it, and zero
            // summed sales give the text "0".
            return Text53.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text53_Sum3.GetValue(), typeof(decimal), true) != 0 ? (((decimal)StiReport.ChangeType(Text53_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text53_Sum2.GetValue(), typeof(decimal), true)) / (decimal)StiReport.ChangeType(Text53_Sum3.GetValue(), typeof(decimal), true) * 100).ToString("N") : "0"));
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Group markup over cost. In order, the Sum calls here are cost, sales and cost again,
            // which become Text24_Sum1, Sum2 and Sum3.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n Sum(Produtos.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"100\"}";
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(StiComponent sender)
        {
            // Sales sum 1000 and cost sum 800 give (1000 / 800 - 1) * 100 = 25, as text from
            // ToString("N"). A zero cost sum yields the text "100", the same fallback value as the
            // row-level Text23.
            return Text24.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text24_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)StiReport.ChangeType(Text24_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(Text24_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "100"));
        }

        public void Text47__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(StiComponent sender)
        {
            // Sum1 is the sales sum and Sum2 the cost sum, so sales 1000 and cost 800 print 200.
            return Text47.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text47_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text47_Sum2.GetValue(), typeof(decimal), true))));
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text14_GetValue_End(StiComponent sender)
        {
            return Text14.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text14_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(StiComponent sender)
        {
            return Text35.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender)
        {
            return Text36.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero......:";
        }

        public void Text39__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same markup formula as Text24, printed beside the "Total Gênero" label. Sum1 and
            // Sum3 are cost sums and Sum2 is the sales sum.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n Sum(Produtos.TOTALCUSTO)) -1) * \r\n 100).ToString(\"N\") : \"100\"}";
            e.StoreToPrinted = true;
        }

        public string Text39_GetValue_End(StiComponent sender)
        {
            // A zero cost sum yields "100". Otherwise the result is the markup percentage as text
            // from ToString("N").
            return Text39.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text39_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)StiReport.ChangeType(Text39_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(Text39_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "100"));
        }

        public void Text48__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA) - \r\n Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text48_GetValue_End(StiComponent sender)
        {
            // Sales sum minus cost sum, built in the same way as Text47.
            return Text48.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text48_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text48_Sum2.GetValue(), typeof(decimal), true))));
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            // This has the same structure as Text53, at category level. The guard in
            // Text25_GetValue_End tests the summed sales and falls back to the text "0".
            e.Value = "#%#{Produtos.TOTALCUSTO != 0 ? \r\n  (((Sum(Produtos.TOTALVENDA) - \r\n     Sum(Produtos.TOTALCUSTO)) / \r\n     Sum(Produtos.TOTALVENDA)) * \r\n     100).ToString(\"N\") : \"0\"}";
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(StiComponent sender)
        {
            // Sum1 is the sales sum, Sum2 the cost sum and Sum3 the sales sum again. The result is
            // a string from ToString("N"), so TextFormat receives text rather than a number.
            return Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text25_Sum3.GetValue(), typeof(decimal), true) != 0 ? (((decimal)StiReport.ChangeType(Text25_Sum1.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text25_Sum2.GetValue(), typeof(decimal), true)) / (decimal)StiReport.ChangeType(Text25_Sum3.GetValue(), typeof(decimal), true) * 100).ToString("N") : "0"));
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text15_GetValue_End(StiComponent sender)
        {
            return Text15.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text15_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

        }
        
        public string Text12_GetValue_End(StiComponent sender)
        {
            // Record count printed beside the "Total Geral" label, converted to long as in Text1.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..........:";
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(StiComponent sender)
        {
            // Grand cost total, the decimal conversion of Text30_Sum formatted by the component's
            // TextFormat.
            return Text30.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text30_Sum.GetValue(), typeof(decimal), true)));
        }
        #endregion Event handlers
    }
}
