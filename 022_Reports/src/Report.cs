/*
 * Builds a report grouped on three keys read from the current Produtos row: seller code, barcode
 * and fee percentage. Its page header is made from the dialog's range values and the Empresa
 * source. For each seller and fee-percentage group, the header clears that level's footer sums
 * when it starts rendering. When the group ends, each footer's stored "#%#{...}" placeholder is
 * handed to a _GetValue_End method that formats the finished sum. The fields pintar, cont and
 * contTotal are shared by the band events to shade alternate fee-percentage footers and count
 * them, and are saved and restored with the engine's state.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Report Constructor
        /// </summary>
        public Report() : 
                base()
        {
            //
            // Required by the StiReport designer
            //
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Shading flag for the fee-percentage footers: set true when a seller group starts,
        /// flipped after each fee-percentage header prints, and read by
        /// GroupFooterBand3_Conditions.
        /// </summary>
        public bool pintar;
        
        /// <summary>
        /// Count of fee-percentage footers printed for the current seller; zeroed by
        /// GroupHeaderBand2_BeforePrint and printed by Text33.
        /// </summary>
        public int cont;
        
        /// <summary>
        /// Count of fee-percentage footers across the report; it is incremented beside cont, but no
        /// handler in this file sets it back to zero, so Text12 shows a running total.
        /// </summary>
        public int contTotal;
        
        /// <summary>
        /// Pushes the three report fields under stateName after the base state, so a later
        /// RestoreState with the same name puts them back; if the engine rolls back and re-renders
        /// a band, the counters would otherwise be incremented a second time and the shading would
        /// fall out of step.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.PushBool(stateName, this, "pintar", this.pintar);
            this.States.PushInt(stateName, this, "cont", this.cont);
            this.States.PushInt(stateName, this, "contTotal", this.contTotal);
        }
        
        public override void RestoreState(string stateName)
        {
            // The base state is restored first, then each field is popped by the same key it was
            // pushed with in SaveState; a field added to one method has to be added to the other
            // with the same name.
            base.RestoreState(stateName);
            this.pintar = this.States.PopBool(stateName, this, "pintar");
            this.cont = this.States.PopInt(stateName, this, "cont");
            this.contTotal = this.States.PopInt(stateName, this, "contTotal");
        }
        
        #region StiReport Designer generated code - do not modify
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text19;
        /// <summary>
        /// Running decimal sum behind Text19; Init in GroupHeaderBand3__BeginRender empties it for
        /// each fee-percentage group and Text19_GetValue_End reads the result.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text19_Sum;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text9_Sum;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text40;
        /// <summary>
        /// The footer-band sums (Text40, Text11, Text24, Text35, Text38) are not initialised by
        /// either group's BeginRender handler, so they accumulate over every row the report
        /// renders.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl16;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl15;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl17;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl18;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl19;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        /// <summary>
        /// The two date pickers are printed in the page header by Text27 in dd/MM/yy form.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        /// <summary>
        /// Each range text box is paired with a lookup box whose SelectedIndexChanged handler
        /// writes the selected key into it, and the header texts print the text box, not the
        /// lookup.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbVendedorDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbVendedorAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbGeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbGeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl cmbGrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Produtos supplies every row field used for the group keys, detail texts and sums;
        /// Empresa supplies the store code and trade name shown by Text1.
        /// </summary>
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;
        public LstVendedoresDataSource LstVendedores;
        public LstGenerosDataSource LstGeneros;
        public LstGruposDataSource LstGrupos;
        #endregion StiReport Designer generated code - do not modify
        
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comissão por Vendedor - Itens Taxa Serviço";
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the text boxes as they are, so the upper bound reads "999" whenever key 0 was
            // chosen in cmbVendedorAte.
            e.Value = "Vendedor De: " + this.ToString(sender, this.VendedorDe.Text, true) + " - Ate: " + this.ToString(sender, this.VendedorAte.Text, true);
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates use the dd/MM/yy pattern, a two-digit day, month and year, so the century
            // is dropped from the printed range.
            e.Value = "Data De: " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy"), true) + " - Ate: " + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The page count is unknown while pages are still being built, so a placeholder is
            // stored with the printed text and replaced later by the PageNofM value from
            // Text6_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Supplies the final page-of-pages text for Text6's stored placeholder once all pages
        /// exist.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Contoso Report\r\nReport Version 1.3";
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// Group condition for the seller group: a new GroupHeaderBand2 starts whenever codvendedor
        /// differs from the previous row's, so rows need to arrive ordered by seller for each
        /// seller to form a single group.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.codvendedor;
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Takes the code and name from the current Produtos row, which is the row the seller
            // group starts with when this header prints.
            e.Value = this.ToString(sender, this.Produtos.codvendedor, true) + " - " + this.ToString(sender, this.Produtos.nome, true);
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor..:";
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Desc.";
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "\r\n" splits the column heading over two lines; the same is done for the other
            // two-line headings.
            e.Value = "%\r\nComis.";
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.\r\nComis.";
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acrésc.";
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda\r\nLíquida";
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda\r\nBruta";
        }
        
        /// <summary>
        /// Runs before each seller header prints: it resets the shading flag so every seller's
        /// first fee-percentage group starts from the same state, and zeroes the per-seller footer
        /// count used by Text33.
        /// </summary>
        public void GroupHeaderBand2_BeforePrint(object sender, EventArgs e)
        {
            this.pintar = true;
            this.cont = 0;
        }
        
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition on barcode: a new GroupHeaderBand1 starts whenever codbarra changes
            // between consecutive rows.
            e.Value = this.Produtos.codbarra;
        }
        
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition on the fee percentage: rows with a different perctaxa_serv from the
            // previous row start a new group, and that group's totals are reset and bound by the
            // GroupHeaderBand3 render handlers below.
            e.Value = this.Produtos.perctaxa_serv;
        }
        
        public void GroupHeaderBand3_AfterPrint(object sender, EventArgs e)
        {
            // Flips the flag after each fee-percentage header prints. For a seller with three such
            // groups, the flag is true at the seller start and false after the first header, so
            // the first footer stays plain. It is true after the second header, so the second
            // footer is painted Linen, and false again after the third. Shading therefore falls on
            // every second footer, starting from the second in each seller.
            this.pintar = !this.pintar;
        }
        
        /// <summary>
        /// Conditional style for the fee-percentage footer: only when pintar is true does it get a
        /// solid Linen brush and Enabled set; when false nothing is changed here, so the band keeps
        /// whatever brush it already has.
        /// </summary>
        private void GroupFooterBand3_Conditions(object sender, EventArgs e)
        {
            if (this.pintar)
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The sum covers the rows of the current fee-percentage group because Text19_Sum is
            // reset at that group's start; the stored placeholder is replaced at group end by
            // Text19_GetValue_End.
            e.Value = "#%#{Sum(Produtos.desconto)}";
            e.StoreToPrinted = true;
        }
        
        public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated sum and converts it to decimal with ChangeType. It then passes
            // the value through CheckExcelValue and formats it with Text19's own TextFormat, so
            // the number format is set on the component, not here.
            return this.Text19.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text19_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.codbarra, true);
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.produto, true);
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity total for the fee-percentage group, using the same reset-and-bind cycle as
            // the other footer sums.
            e.Value = "#%#{Sum(Produtos.totalqtde)}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text2_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.unidade, true);
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The percentage is formatted per row, not summed; since it is also the key of the
            // fee-percentage group, every row in one such group shows the same value.
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.perctaxa_serv));
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Commission is summed row by row rather than taken from the totals. A row with a net
            // sale of 200 at fee 10 adds 200 * 10 / 100 = 20, and a second row of 50 at 10 adds 5,
            // giving 25.
            e.Value = "#%#{Sum(Produtos.vendaliquida * Produtos.perctaxa_serv / 100)}";
            e.StoreToPrinted = true;
        }
        
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text52.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text52_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.acrescimo)}";
            e.StoreToPrinted = true;
        }
        
        public string Text9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text9.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text9_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.vendaliquida)}";
            // Net sale sum for the fee-percentage group; Text17 and Text35 compute the same
            // expression at seller and report level.
            e.StoreToPrinted = true;
        }
        
        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text21.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text21_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.vendaBruta)}";
            e.StoreToPrinted = true;
        }
        
        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text30.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text30_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Runs before each fee-percentage footer prints, so cont and contTotal count footers, not
        /// data rows: a group of five rows adds one to each.
        /// </summary>
        public void GroupFooterBand3_BeforePrint(object sender, EventArgs e)
        {
            this.cont++;
            this.contTotal++;
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The shown count is the seller's footer count, one per fee-percentage line.
            e.Value = "Nr. de Registros: " + this.ToString(sender, this.cont, true);
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The same discount sum as Text19, but at seller level, because Text36_Sum is reset
            // only in GroupHeaderBand2__BeginRender.
            e.Value = "#%#{Sum(Produtos.desconto)}";
            e.StoreToPrinted = true;
        }
        
        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text36.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text36_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Vendedor..:";
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Seller-level commission, built with the same per-row formula as Text52, so it equals
            // the sum of that seller's fee-percentage commission footers.
            e.Value = "#%#{Sum(Produtos.vendaliquida * Produtos.perctaxa_serv / 100)}";
            e.StoreToPrinted = true;
        }
        
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.acrescimo)}";
            e.StoreToPrinted = true;
        }
        
        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text4.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text4_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.vendaliquida)}";
            e.StoreToPrinted = true;
        }
        
        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text17.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.vendaBruta)}";
            e.StoreToPrinted = true;
        }
        
        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text31.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text31_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This is the grand-total version of the same count, using contTotal across all
            // sellers.
            e.Value = "Nr. de Registros: " + this.ToString(sender, this.contTotal, true);
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand-total commission; its sum is not reset by either group handler, so it covers
            // every row rendered in the report.
            e.Value = "#%#{Sum(Produtos.vendaliquida * Produtos.perctaxa_serv / 100)}";
            e.StoreToPrinted = true;
        }
        
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text40.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text40_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Report-level discount total, accumulated alongside the group-level Text19 and Text36
            // sums over the same rows.
            e.Value = "#%#{Sum(Produtos.desconto)}";
            e.StoreToPrinted = true;
        }
        
        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text11.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text11_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.acrescimo)}";
            e.StoreToPrinted = true;
        }
        
        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text24.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text24_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.vendaliquida)}";
            e.StoreToPrinted = true;
        }
        
        public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text35.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text35_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.vendaBruta)}";
            e.StoreToPrinted = true;
        }
        
        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text38.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text38_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void cmbVendedorDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected key as text; unlike the upper bounds, no mapping is applied
            // here, so key 0 stays "0".
            this.VendedorDe.Text = (this.cmbVendedorDe.SelectedKey).ToString();
        }
        
        public void cmbVendedorAte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected key of "0" turns the upper seller bound into "999". Any other key is
            // copied as text.
            this.VendedorAte.Text = (this.cmbVendedorAte.SelectedKey).ToString() == "0" ? "999" : (this.cmbVendedorAte.SelectedKey).ToString();
        }
        
        public void cmbGeneroDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lower category bound, copied from the lookup key without any mapping.
            this.GeneroDe.Text = (this.cmbGeneroDe.SelectedKey).ToString();
        }
        
        public void cmbGeneroAte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For category, a key of "0" sets the upper bound to "999" as well.
            this.GeneroAte.Text = (this.cmbGeneroAte.SelectedKey).ToString() == "0" ? "999" : (this.cmbGeneroAte.SelectedKey).ToString();
        }
        
        public void cmbGrupoDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.GrupoDe.Text = (this.cmbGrupoDe.SelectedKey).ToString();
        }
        
        public void cmbGrupoAte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the other upper bounds: key "0" gives "999", and a key such as 12 is
            // copied as "12". The key is turned into a string once for the test and again for the
            // value.
            this.GrupoAte.Text = (this.cmbGrupoAte.SelectedKey).ToString() == "0" ? "999" : (this.cmbGrupoAte.SelectedKey).ToString();
        }
        
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connects the report dictionary's data sources when this dialog button is clicked.
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Runs as a fee-percentage group starts rendering: each footer sum is emptied and each
        /// footer text cleared, so the totals cover only that group's rows. Without the Init calls,
        /// a group would carry the previous group's totals forward.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            this.Text19_Sum.Init();
            this.Text19.TextValue = "";
            this.Text2_Sum.Init();
            this.Text2.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text9_Sum.Init();
            this.Text9.TextValue = "";
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            this.Text30_Sum.Init();
            this.Text30.TextValue = "";
        }
        
        /// <summary>
        /// Runs when the fee-percentage group finishes: SetText binds each footer text to its
        /// _GetValue_End method, which formats the finished sum in place of the stored placeholder.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            this.Text19.SetText(this.Text19_GetValue_End);
            this.Text2.SetText(this.Text2_GetValue_End);
            this.Text52.SetText(this.Text52_GetValue_End);
            this.Text9.SetText(this.Text9_GetValue_End);
            this.Text21.SetText(this.Text21_GetValue_End);
            this.Text30.SetText(this.Text30_GetValue_End);
        }
        
        /// <summary>
        /// The same reset for the seller footer's five sums, so seller totals restart with each new
        /// seller instead of carrying over from the previous one.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            this.Text36_Sum.Init();
            this.Text36.TextValue = "";
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
            this.Text4_Sum.Init();
            this.Text4.TextValue = "";
            this.Text17_Sum.Init();
            this.Text17.TextValue = "";
            this.Text31_Sum.Init();
            this.Text31.TextValue = "";
        }
        
        /// <summary>
        /// Binds the seller footer texts to their _End formatters once the seller group is done,
        /// after every row of that seller has been added to the sums.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            this.Text36.SetText(this.Text36_GetValue_End);
            this.Text25.SetText(this.Text25_GetValue_End);
            this.Text4.SetText(this.Text4_GetValue_End);
            this.Text17.SetText(this.Text17_GetValue_End);
            this.Text31.SetText(this.Text31_GetValue_End);
        }
    }
}
