/*
 * Builds a Stimulsoft report that lists sales rows from the Vda data source item by item. Each row
 * shows code, description, quantity, cost, sale, contribution margin and markup percentage, nested
 * under group headers keyed on movement date, genre, group, subgroup, tax-rate descriptions and
 * PDV code. A dialog form holds the date range and the from/to code ranges that Text20 echoes into
 * the title, and Empresa supplies the store line. Each text component gets its value from a
 * matching __GetValue handler that the engine calls while rendering. Totals and page numbering
 * take two steps: the handler stores a "#%#{...}" placeholder with StoreToPrinted set, and the
 * matching _GetValue_End method later returns the final text from the page count or from the sum
 * services declared as fields.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.StiText Text67;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiText Text35;

        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text13;

        public Stimulsoft.Report.Components.StiText Text63;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader3;
        
        public Stimulsoft.Report.Components.StiText Text54;
        
        public Stimulsoft.Report.Components.StiText Text55;
        
        public Stimulsoft.Report.Components.StiText Text56;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader4;
        
        public Stimulsoft.Report.Components.StiText Text57;
        
        public Stimulsoft.Report.Components.StiText Text58;
        
        public Stimulsoft.Report.Components.StiText Text59;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        
        public Stimulsoft.Report.Components.StiText Text60;
        
        public Stimulsoft.Report.Components.StiText Text61;
        
        public Stimulsoft.Report.Components.StiText Text62;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
        
        public Stimulsoft.Report.Components.StiText Text37;

        public Stimulsoft.Report.Components.StiText Text70;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader2;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiText Text25;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text45;
        
        public Stimulsoft.Report.Components.StiText Text23;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        /// <summary>
        /// Sum service behind Text16. Text16_GetValue_End converts its current value to decimal and
        /// formats it, so the scope this service accumulates over is the scope of the printed cost
        /// total.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        /// <summary>
        /// Dividend of the markup in Text18_GetValue_End, in the position the placeholder
        /// expression gives to Sum(Vda.TOTVENDA).
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum1;
        
        /// <summary>
        /// Divisor of that markup and also the value tested against zero. When it converts to 0,
        /// the End method prints "0" instead of dividing.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiText Text22;
        
        /// <summary>
        /// Plays the same role for the Text22 sales total as Text16_Sum does for the cost total.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;
        
        public Stimulsoft.Report.Components.StiText Text24;
        
        /// <summary>
        /// Minuend of the margin in Text24_GetValue_End, in the order Sum(Vda.TOTVENDA) -
        /// Sum(Vda.TOTCUSTO) written in Text24's placeholder.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum1;
        
        /// <summary>
        /// Subtrahend of that margin; the printed value is Text24_Sum1 minus this, so a cost sum
        /// above sales gives a negative margin.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter1;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        /// <summary>
        /// Cost sum for Text38; the block Text38 to Text46 repeats the Text16 to Text27 pattern
        /// with its own services.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
        
        public Stimulsoft.Report.Components.StiText Text39;
        
        /// <summary>
        /// Sum1 and Sum2 for Text39 split markup dividend and divisor the same way as Text18_Sum1
        /// and Text18_Sum2.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text40;
        
        public Stimulsoft.Report.Components.StiText Text41;
        
        public Stimulsoft.Report.Components.StiText Text43;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        
        public Stimulsoft.Report.Components.StiText Text44;
        
        /// <summary>
        /// Text44_Sum1 minus Text44_Sum2 gives the margin total, mirroring Text24's pair.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text46;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter2;
        
        public Stimulsoft.Report.Components.StiText Text47;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        
        public Stimulsoft.Report.Components.StiText Text48;
        
        /// <summary>
        /// Text48_Sum1 and Text48_Sum2 are the dividend and the zero-tested divisor of Text48's
        /// markup, in the same order as the other markup pairs.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text48_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text49;
        
        public Stimulsoft.Report.Components.StiText Text50;
        
        public Stimulsoft.Report.Components.StiText Text51;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text53;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        /// <summary>
        /// A count service rather than a decimal sum, unlike the other aggregate fields declared
        /// here.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        
        public Stimulsoft.Report.Components.StiText Text33;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum2;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        public Stimulsoft.Report.Components.StiText Text10;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum2;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Parameter dialog. Text20 reads its date pickers and text boxes when it builds the title
        /// filter line.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        /// <summary>
        /// Text20 formats this picker's Value with the custom pattern "dd/MM/yy": day, month and
        /// two-digit year, separated by slashes.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        
        /// <summary>
        /// This box, like every De/Ate text box below, is read through Text. The title shows the
        /// typed text as is, so an empty box leaves nothing on that side of " a ".
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label3;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label4;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label5;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label6;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvDe;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvAte;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodAliqDe;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodAliqAte;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Row source. The row, group-condition and caption handlers read columns of its current
        /// row, while the totals read it only through the sum services.
        /// </summary>
        public Report.VdaDataSource Vda;
        
        /// <summary>
        /// Supplies the store code and trade name that Text67 joins into one line.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        
        /// <summary>
        /// The handlers below dereference fields such as Vda, Empresa and the dialog controls
        /// directly. Those fields must therefore be set before rendering starts.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A page number can only be resolved once the page count is known. So this stores the
        /// "#%#{PageNofM}" placeholder, flags it with StoreToPrinted, and leaves the final string
        /// to Text6_GetValue_End.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Runs for the stored placeholder and returns PageNofM converted with ToString(sender,
        /// value, true), the same conversion the other handlers use.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return base.ToString(sender, base.PageNofM, true);
        }
        
        /// <summary>
        /// Gives Text7 a fixed hyperlink target; Text7__GetValue supplies its caption.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        
        /// <summary>
        /// The "\n" splits the fixed caption into two lines within the component.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\nReport Version 1.0";
        }

        /// <summary>
        /// Joins the store code and trade name with " - ". For example, code 3 and name "Centro"
        /// give "3 - Centro".
        /// </summary>
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Empresa.CODLOJA, true) + " - " + 
                base.ToString(sender, this.Empresa.FANTASIA, true);
        }

        /// <summary>
        /// Builds the filter summary shown in the title from the dialog values. Each range prints
        /// as "from a to", and ranges are separated by "  /  ". The dates go on the first line and
        /// all code ranges on the second, after the "\n".
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only the two dates are reformatted. Every code range is echoed exactly as typed, so
            // the summary shows what the user entered, not what the data contains.
            e.Value = "Data : " +
                base.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " a " +
                base.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true) +
                 "\nCódBarra : " + 
                base.ToString(sender, this.CodBarraDe.Text, true) + " a " +
                base.ToString(sender, this.CodBarraAte.Text, true) +
                  "  /  Gênero : " +
                base.ToString(sender, this.CodGeneroDe.Text, true) + " a " +
                base.ToString(sender, this.CodGeneroAte.Text, true) +
                "  /  Grupo : " +
                base.ToString(sender, this.CodGrupoDe.Text, true) + " a " +
                base.ToString(sender, this.CodGrupoAte.Text, true) +
                "  /  SubGrupo : " +
                base.ToString(sender, this.CodSubgrupoDe.Text, true) + " a " +
                base.ToString(sender, this.CodSubgrupoAte.Text, true) +
                "  /  Cód. Aliquota : " +
                base.ToString(sender, this.CodAliqDe.Text, true) + " a " +
                base.ToString(sender, this.CodAliqAte.Text, true) +
                "  /  PDV : " +
                base.ToString(sender, this.PdvDe.Text, true) + " a " +
                base.ToString(sender, this.PdvAte.Text, true);
        }

        /// <summary>
        /// Shows DESCRECF of the Vda row current when the component renders; Text63 does the same
        /// with DESCRCAD.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.DESCRECF, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas Pdv - Itens Sintético";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.DESCRCAD, true);
        }

        /// <summary>
        /// Prefixes "Emissão: " to base.Time, converted through the same ToString(sender, ...,
        /// true) call as the other text values.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + base.ToString(sender, base.Time, true);
        }
        
        /// <summary>
        /// The value returned here is the group condition for the movement-date group. Rows that
        /// share it stay under one header, and a different value starts a new one.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Vda.DTMOVTO;
        }
        
        /// <summary>
        /// Passes the date through Text9's own TextFormat, so the date's appearance is set on that
        /// component's format, not here.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text9.TextFormat.Format(base.CheckExcelValue(sender, this.Vda.DTMOVTO));
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Movto.......: ";
        }

        /// <summary>
        /// Groups by genre code. Text56 and Text54 then print code and name from the row current
        /// when the header renders.
        /// </summary>
        public void GroupHeader3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Vda.CODGENERO;
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.GENERO, true);
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero...........: ";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.CODGENERO, true);
        }

        /// <summary>
        /// Groups by CODGRUPO; Text57 and Text58 show that code and its name.
        /// </summary>
        public void GroupHeader4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Vda.CODGRUPO;
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.CODGRUPO, true);
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.GRUPO, true);
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.............:";
        }

        /// <summary>
        /// Groups by CODSUBGRUPO; Text60 and Text61 show that code and its name.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Vda.CODSUBGRUPO;
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.CODSUBGRUPO, true);
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.SUBGRUPO, true);
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sub Grupo.....:";
        }

        /// <summary>
        /// The key is built from the two descriptions only, so rows whose DESCRECF and DESCRCAD
        /// match fall into one group whatever their CODALIQECF. A null description adds empty text,
        /// because C# string concatenation treats null as empty.
        /// </summary>
        public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "( " + this.Vda.DESCRECF + " ) " + this.Vda.DESCRCAD;
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Aliq. ECF.........: ";
        }

        /// <summary>
        /// Prints the rate code before the same text as the group key. For example, "T01", "18%"
        /// and "ICMS" give "T01 - ( 18% ) ICMS".
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.CODALIQECF, true) +
                " - ( " + base.ToString(sender, this.Vda.DESCRECF, true) + " ) " +
                base.ToString(sender, this.Vda.DESCRCAD, true);
        }

        /// <summary>
        /// Groups by PDV code; Text28 prints it through its TextFormat.
        /// </summary>
        public void GroupHeader2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Vda.CODPDV;
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text28.TextFormat.Format(base.CheckExcelValue(sender, this.Vda.CODPDV));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV.................:";
        }

        /// <summary>
        /// The "\n" makes this column header two lines tall; Text17, Text42 and Text30 use the same
        /// split.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\nVenda";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\nCusto";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Marg.\nContr.";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%\nMarg";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }

        /// <summary>
        /// Row cells: barcode and description are converted as text. Cost, quantity, margin, markup
        /// and sale go through each component's TextFormat.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.CODBARRA, true);
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Vda.DESCRICAO, true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text25.TextFormat.Format(base.CheckExcelValue(sender, this.Vda.TOTCUSTO));
        }
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text26.TextFormat.Format(base.CheckExcelValue(sender, this.Vda.TOTQTDE));
        }

        /// <summary>
        /// Markup of the row over cost, not margin over sales. It divides sale by cost, subtracts 1
        /// and scales by 100. A zero cost short-circuits to "0" instead of dividing.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The number is turned into a string with the "N" specifier before TextFormat sees it,
            // so culture separators and default decimals apply. For example, sale 150 and cost 100
            // give (1.5 - 1) * 100 = 50.
            e.Value = 
                this.Text29.TextFormat.Format(base.CheckExcelValue(sender, 
                    (this.Vda.TOTCUSTO != 0 ? 
                     ((this.Vda.TOTVENDA / this.Vda.TOTCUSTO - 1 ) * 
                     100).ToString("N") : "0")));
        }
        
        /// <summary>
        /// Contribution margin of the row as sale minus cost. For example, 150 - 100 gives 50, and
        /// a sale below cost prints a negative value.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text45.TextFormat.Format(base.CheckExcelValue(sender, this.Vda.TOTVENDA - this.Vda.TOTCUSTO));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text23.TextFormat.Format(base.CheckExcelValue(sender, this.Vda.TOTVENDA));
        }

        /// <summary>
        /// Stores the cost-sum placeholder with StoreToPrinted, so the total is written after the
        /// rows it covers are known. Text16_GetValue_End supplies the text.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// ChangeType converts the service's result to decimal before the cast, so a non-decimal
        /// result is converted instead of failing the unboxing cast.
        /// </summary>
        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text16.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// The expression in the placeholder is only stored text. The printed value comes from
        /// Text18_GetValue_End.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Vda.TOTCUSTO != 0 ? \n (((Sum(Vda.TOTVENDA) /\n Sum(Vda.TOTCUSTO)) -1) * \n 100).ToString(\"N\") : \"0\"}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Average markup over the sums, not an average of row markups. For example, a sales sum of
        /// 1200 and a cost sum of 1000 give (1.2 - 1) * 100 = 20, formatted with "N". A cost sum of
        /// 0 prints "0".
        /// </summary>
        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return 
                this.Text18.TextFormat.Format(base.CheckExcelValue(sender, 
                    (((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text18_Sum2.GetValue(), typeof(decimal), true))) != 0 ? 
                     ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text18_Sum1.GetValue(), typeof(decimal), true))) 
                       / ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text18_Sum2.GetValue(), typeof(decimal), true)))
                       - 1) * 100).ToString("N") : "0")));
        }
        
        /// <summary>
        /// Fixed caption for the average markup figure of this totals block.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média..:";
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }
        
        /// <summary>
        /// Stores the sales-sum placeholder; Text22_GetValue_End replaces it with Text22_Sum
        /// formatted by Text22's TextFormat.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Same decimal conversion and formatting as Text16_GetValue_End, applied to the sales sum.
        /// </summary>
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text22.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Stores the margin placeholder; the subtraction itself happens in Text24_GetValue_End.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA) -\n Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts both sums to decimal, then subtracts. For example, 1200 - 1000 gives 200.
        /// </summary>
        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text24.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text24_Sum1.GetValue(), typeof(decimal), true)))-((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text24_Sum2.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Caption naming this block as the PDV totals.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores PDV:";
        }
        
        /// <summary>
        /// Cost-sum placeholder for the second totals block, resolved by Text38_GetValue_End.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Formats Text38_Sum exactly as Text16_GetValue_End formats Text16_Sum.
        /// </summary>
        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text38.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Stored expression only; Text39_GetValue_End computes the printed markup.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Vda.TOTCUSTO != 0 ? \n (((Sum(Vda.TOTVENDA) /\n Sum(Vda.TOTCUSTO)) -1) * \n 100).ToString(\"N\") : \"0\"}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// This uses the same sum-based markup as Text18_GetValue_End, over the terminal group.
        /// Sum1 is the sales sum and Sum2 the cost sum, and the zero test reads the group cost
        /// sum.
        /// </summary>
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The zero branch yields the plain string "0", and the other branch yields the
            // "N"-formatted string. Both pass through TextFormat as text.
            return this.Text39.TextFormat.Format(base.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text39_Sum2.GetValue(), typeof(decimal), true))) != 0 ? 
                     ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text39_Sum1.GetValue(), typeof(decimal), true))) 
                       / ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text39_Sum2.GetValue(), typeof(decimal), true)))
                       - 1) * 100).ToString("N") : "0")));
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média..:";
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }
        
        /// <summary>
        /// Sales-sum placeholder for this block, resolved by Text43_GetValue_End.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Formats Text43_Sum after converting it to decimal.
        /// </summary>
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text43.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text43_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Margin placeholder for this block; Text44_GetValue_End subtracts the two sums.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA) -\n Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Text44_Sum1 minus Text44_Sum2, both converted to decimal first.
        /// </summary>
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text44.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text44_Sum1.GetValue(), typeof(decimal), true)))-( (decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text44_Sum2.GetValue(), typeof(decimal), true))) ) );
        }
        
        /// <summary>
        /// Caption naming this block as the tax-rate totals.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores Aliq. ECF:";
        }
        
        /// <summary>
        /// Cost-sum placeholder for the third totals block, resolved by Text47_GetValue_End.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Formats Text47_Sum with Text47's TextFormat after the decimal conversion.
        /// </summary>
        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text47.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Stored expression only; Text48_GetValue_End computes the printed markup.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Vda.TOTCUSTO != 0 ? \n (((Sum(Vda.TOTVENDA) /\n Sum(Vda.TOTCUSTO)) -1) * \n 100).ToString(\"N\") : \"0\"}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Same sum-based markup as Text18_GetValue_End. Text48_Sum2 is both the divisor and the
        /// zero test, so an empty cost sum prints "0".
        /// </summary>
        public string Text48_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text48.TextFormat.Format(base.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text48_Sum2.GetValue(), typeof(decimal), true))) != 0 ? 
                     ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text48_Sum1.GetValue(), typeof(decimal), true))) 
                       / ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text48_Sum2.GetValue(), typeof(decimal), true)))
                       - 1) * 100).ToString("N") : "0")));
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg Média..:";
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores..:";
        }
        
        /// <summary>
        /// Sales-sum placeholder for the third block, resolved by Text51_GetValue_End.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA)}";
			e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts Text51_Sum to decimal and formats it with Text51's TextFormat.
        /// </summary>
        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text51.TextFormat.Format(base.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text51_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Stores the margin placeholder for the third block with StoreToPrinted, in the same form
        /// as Text24 and Text44.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Vda.TOTVENDA) -\n Sum(Vda.TOTCUSTO)}";
			e.StoreToPrinted = true;
        }        
    }
}
#pragma warning restore 1591
