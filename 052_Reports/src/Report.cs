/*
 * Builds a Stimulsoft report of point-of-sale sales, grouped by sale date, by operator within a
 * date, by PDV code and by payment form, over rows of the VendasPdv data source. The dialog Form1
 * collects date, operator and PDV ranges, and Text9 repeats them in the page header. Caption
 * handlers return fixed text, while value handlers read the current VendasPdv row or the rows
 * reached through its relations. Aggregate texts work in two steps: the _GetValue handler stores a
 * #%# expression with StoreToPrinted set, and the paired _GetValue_End method later reads the
 * matching Sum service, converts it to decimal and formats it. Footers captioned as PDV, operator
 * and day totals repeat the net, drawer and coupon-count formulas, each with its own aggregators.
 */
#region Using
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
#endregion

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relations from a VendasPdv row to its related rows. Handlers reach them as
        /// VendasPdv.DescAcres, VendasPdv.Cancel, VendasPdv.Supr, VendasPdv.Sangr and
        /// VendasPdv.Abert, so each value read through them belongs to the row being printed.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentDescAcres;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentCancel;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSupr;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentSangr;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentAbert;
        
        /// <summary>
        /// Layout components. Each StiText has a matching handler below that supplies its text when
        /// the band prints.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        public Stimulsoft.Report.Components.StiText Text39;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
        
        /// <summary>
        /// The detail band. Its name is the scope argument in the SumIf and Sum expressions of
        /// Text17, Text31 and Text33, so those totals cover only rows printed by this band inside
        /// the current group.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        /// <summary>
        /// Aggregators paired with the deferred texts. Each _GetValue_End method reads its own
        /// service, so a text that names two or four Sum calls needs that many services.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        
        public Stimulsoft.Report.Components.StiText Text16;

        public Stimulsoft.Report.Components.StiText Text31;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum;

        public Stimulsoft.Report.Components.StiText Text33;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
        
        public Stimulsoft.Report.Components.StiText Text24;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;

        public Stimulsoft.Report.Components.StiText Text27;

        public Stimulsoft.Report.Components.StiText Text11;

        public Stimulsoft.Report.Components.StiText Text53;

        public Stimulsoft.Report.Components.StiText Text54;

        public Stimulsoft.Report.Components.StiText Text55;

        public Stimulsoft.Report.Components.StiText Text56;

        public Stimulsoft.Report.Components.StiText Text57;

        public Stimulsoft.Report.Components.StiText Text65;

        public Stimulsoft.Report.Components.StiText Text64;

        public Stimulsoft.Report.Components.StiText Text62;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;

        public Stimulsoft.Report.Components.StiText Text63;

        public Stimulsoft.Report.Components.StiText Text22;

        public Stimulsoft.Report.Components.StiText Text25;

        public Stimulsoft.Report.Components.StiText Text70;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;

        public Stimulsoft.Report.Components.StiText Text71;

        public Stimulsoft.Report.Components.StiText Text79;

        /// <summary>
        /// Four aggregators for the average-coupon text. Text79_GetValue_End uses Sum1 for the zero
        /// test, Sum2 and Sum3 as the minuend and subtrahend, and Sum4 as the divisor, in the order
        /// the expression names them.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum1;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum2;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum3;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text79_Sum4;

        public Stimulsoft.Report.Components.StiText Text80;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text26;

        public Stimulsoft.Report.Components.StiText Text52;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;

        public Stimulsoft.Report.Components.StiText Text36;

        public Stimulsoft.Report.Components.StiText Text44;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;

        public Stimulsoft.Report.Components.StiText Text47;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;

        public Stimulsoft.Report.Components.StiText Text50;

        public Stimulsoft.Report.Components.StiText Text51;

        public Stimulsoft.Report.Components.StiText Text67;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum;

        public Stimulsoft.Report.Components.StiText Text69;

        public Stimulsoft.Report.Components.StiText Text41;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;

        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
        
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Components.StiText Text14;

        public Stimulsoft.Report.Components.StiText Text32;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum1;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum2;

        public Stimulsoft.Report.Components.StiText Text77;

        public Stimulsoft.Report.Components.StiText Text73;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum1;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum2;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum3;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text73_Sum4;

        public Stimulsoft.Report.Components.StiText Text78;

        public Stimulsoft.Report.Components.StiText Text72;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text72_Sum;

        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        /// <summary>
        /// A count aggregator, the only non-sum aggregate among these fields.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        
        public Stimulsoft.Report.Components.StiText Text43;
        
        public Stimulsoft.Report.Components.StiText Text20;

        public Stimulsoft.Report.Components.StiText Text40;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum1;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum2;

        public Stimulsoft.Report.Components.StiText Text75;

        public Stimulsoft.Report.Components.StiText Text82;

        public Stimulsoft.Report.Components.StiText Text81;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum1;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum2;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum3;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text81_Sum4;

        public Stimulsoft.Report.Components.StiText Text76;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text76_Sum;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Filter dialog. Text9 reads the value or text of the controls below, so whatever the user
        /// enters appears in the header exactly as typed, without validation.
        /// </summary>
        public StiForm Form1;
        
        public StiDateTimePickerControl DataInicial;
        
        public StiDateTimePickerControl DataFinal;
        
        public StiTextBoxControl OperadorInicial;
        
        public StiTextBoxControl OperadorFinal;
        
        public StiTextBoxControl PdvInicial;
        
        public StiTextBoxControl PdvFinal;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl1;
        
        public StiLabelControl LabelControl2;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public StiLabelControl LabelControl5;
        
        public StiLabelControl LabelControl6;
        
        public StiLabelControl LabelControl7;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        
        #region DataSources
        /// <summary>
        /// Data sources. VendasPdv drives the bands and group conditions, Empresa supplies the
        /// store line in Text30, and the other sources also back the relations declared above.
        /// </summary>
        public VendasPdvDataSource VendasPdv;
        public AberturaDataSource Abertura;
        public SangriaDataSource Sangria;
        public SuprimentoDataSource Suprimento;
        public CancelamentoDataSource Cancelamento;
        public DescAcrescDataSource DescAcresc;
        public TotalCuponsDataSource TotalCupons;
        public EmpresaDataSource Empresa;
        #endregion


        /// <summary>
        /// Handlers read fields such as Text17, Text17_Sum and DataInicial, so the report must be
        /// built through this constructor before it is rendered.
        /// </summary>
        public Report()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();           
        }        
        
        /// <summary>
        /// Prefixes the report's Time value with the caption "Emissão: ", converted by the report's
        /// ToString overload.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);    
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV - Vendas por Operador Analítico - Intervalo de Hora";
        }
        
        /// <summary>
        /// Each date is formatted as day/month/two-digit year with 24-hour time before being passed
        /// to ToString. Operator and PDV bounds are raw textbox text, so empty boxes leave an empty
        /// value after the "De:" or "Até:" caption.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Data De: " + this.ToString(sender, (object)DataInicial.Value.ToString("dd/MM/yy HH:mm:ss"), true)) + " - Até: " + this.ToString(sender, (object)DataFinal.Value.ToString("dd/MM/yy HH:mm:ss"), true) + 
            "     /     Operador De: " + this.ToString(sender, (object)OperadorInicial.Text, true) + " - Até: " + this.ToString(sender, (object)OperadorFinal.Text, true) + "     /     PDV De: " + this.ToString(sender, (object)PdvInicial.Text, true) + " - Até: " + this.ToString(sender, (object)PdvFinal.Text, true);
        }
        
        /// <summary>
        /// The page-of-total text can only be known once every page exists, so the handler stores
        /// the #%# marker and sets StoreToPrinted. Text6_GetValue_End later returns the real value.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Supplies the final text for Text6 from PageNofM after pagination is complete.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString((object)sender, (object)this.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Sample Vendor Report\nReport Version 1.2";
        }
        
        /// <summary>
        /// Store line: the CODLOJA code and the FANTASIA field of the current Empresa row, joined
        /// with a dash.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (object)Empresa.CODLOJA, true) + " - " + this.ToString(sender, (object)Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// Group condition: a new group starts whenever DTEMISSAO changes between consecutive
        /// VendasPdv rows.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.DTEMISSAO;   
        }
        
        /// <summary>
        /// Formats the sale date through the component's own TextFormat. CheckExcelValue is applied
        /// first, as in every formatted value in this class.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DTEMISSAO));
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data de Venda..: ";
        }
        
        /// <summary>
        /// The key joins DTEMISSAO and CODOPER into one string, so the same operator on two dates
        /// gives two keys and starts a new group. Both values go through default string conversion.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.DTEMISSAO + " +\n" + VendasPdv.CODOPER;
        }
        
        /// <summary>
        /// Operator line: the CODOPER code, a dash, and the NOME field.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, VendasPdv.CODOPER, true) + " - " + this.ToString(sender, VendasPdv.NOME, true);
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador :";
        }
        
        /// <summary>
        /// Group condition on CODPDV; a change in PDV code between consecutive rows starts a new
        /// group.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.CODPDV;
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, VendasPdv.CODPDV, true);
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. PDV..:";
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Recarga";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        
        /// <summary>
        /// Group condition on CODFORMA; each run of rows with the same value forms one group before
        /// the group's footer totals are printed.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = VendasPdv.CODFORMA;
        }
        
        /// <summary>
        /// Deferred conditional sum: adds SOMAVENDA only for DataBand1 rows whose CODMOVIMENTO is
        /// 100. Text17_GetValue_End supplies the final value.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 100)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// ChangeType turns the aggregator result into decimal before formatting, so a sum over no
        /// matching rows is formatted as a number, not left empty.
        /// </summary>
        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text17.TextFormat.Format(this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(Text17_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Mixes a row field with a deferred sum. The description comes from the VendasPdv row
        /// current when the end value is computed, and the figure in parentheses is the group's
        /// TOTALCUPOM sum.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{VendasPdv.DESCRICAO} - ({Sum(VendasPdv.TOTALCUPOM)})";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// The decimal is joined into the string with default decimal-to-string conversion before
        /// TextFormat is applied. For example, description CARD and a sum of 12 give "CARD - (12)".
        /// </summary>
        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text18.TextFormat.Format(this.CheckExcelValue((object)sender, VendasPdv.DESCRICAO + " - (" + (decimal)StiReport.ChangeType(Text18_Sum.GetValue(), typeof(decimal), true) + ")"));
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (object)VendasPdv.CODFORMA, true);
        }
        
        /// <summary>
        /// Same pattern as Text17 but for CODMOVIMENTO 110. For group rows 100:30, 110:20 and
        /// 120:5, Text17 shows 30, this text 20 and Text33 55, since rows with other codes count
        /// only in Text33.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(DataBand1,VendasPdv.SOMAVENDA,VendasPdv.CODMOVIMENTO == 110)}";
            e.StoreToPrinted = true;
        }

        public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text31.TextFormat.Format(this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(Text31_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Unconditional sum of SOMAVENDA over DataBand1 rows in the group, whatever the movement
        /// code.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1,VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text33.TextFormat.Format(this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(Text33_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pdv..: ";
        }
        
        /// <summary>
        /// Sum of SOMAVENDA for the footer captioned "Total Pdv" by Text4; Text21_GetValue_End
        /// formats it.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }
        
        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text21.TextFormat.Format(this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(Text21_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Net total: the summed sales, minus surcharges, plus discounts read through the DescAcres
        /// relation.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) - \n VendasPdv.DescAcres.TOTACRES +\n VendasPdv.DescAcres.TOTDESC\n}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Only the sum comes from the aggregator; TOTACRES and TOTDESC are read from the related
        /// row at the moment this runs. For example, sales 500, surcharges 20 and discounts 10 give
        /// 500 - 20 + 10 = 490.
        /// </summary>
        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text24.TextFormat.Format(this.CheckExcelValue((object)sender, ((decimal)StiReport.ChangeType(Text24_Sum.GetValue(), typeof(decimal), true) - VendasPdv.DescAcres.TOTACRES) + VendasPdv.DescAcres.TOTDESC));
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";            
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Pdv:";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Abertura.....:";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows TOTALSUPRIMENTO from the Supr relation, next to the "Suprimento" caption of
            // Text55.
            e.Value = Text54.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.Supr.TOTALSUPRIMENTO));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Suprimento:";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sangria........:";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows TOTALSANGRIA from the Sangr relation.
            e.Value = Text57.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.Sangr.TOTALSANGRIA));
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancelam.:";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows TOTCANCEL from the Cancel relation.
            e.Value = Text64.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.Cancel.TOTCANCEL));
        }

        /// <summary>
        /// Drawer total: summed sales plus opening and cash-in, minus cash-out, all for the current
        /// PDV footer.
        /// </summary>
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) +\n\n (VendasPdv.Abert.TOTALABERTURA + \n  VendasPdv.Supr.TOTALSUPRIMENTO) -\n  VendasPdv.Sangr.TOTALSANGRIA\n}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// For example, sales 800, opening 100, cash-in 50 and cash-out 200 give 800 + (100 + 50) -
        /// 200 = 750. The relation values are read when the end value is computed, not summed.
        /// </summary>
        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text62.TextFormat.Format(this.CheckExcelValue((object)sender, ((decimal)StiReport.ChangeType(Text62_Sum.GetValue(), typeof(decimal), true) + (VendasPdv.Abert.TOTALABERTURA + VendasPdv.Supr.TOTALSUPRIMENTO)) - VendasPdv.Sangr.TOTALSANGRIA));
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }

        /// <summary>
        /// Shows TOTACRES from the DescAcres relation, the same value subtracted in Text24.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DescAcres.TOTACRES));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos:";
        }

        /// <summary>
        /// Counts coupons by summing TOTALCUPOM rather than counting rows.
        /// </summary>
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Uses plain ToString rather than TextFormat, so the count is shown without the
        /// component's number format.
        /// </summary>
        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString((object)sender, (object)(decimal)StiReport.ChangeType(Text70_Sum.GetValue(), typeof(decimal), true), true);
        }
        
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nº Cupons:";
        }

        /// <summary>
        /// Average coupon: sales minus surcharges, divided by the coupon total, with a zero guard.
        /// The guard matters because decimal division by zero throws instead of returning infinity.
        /// </summary>
        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.TOTALCUPOM)) == 0 ? 0 : \n(((Sum(VendasPdv.SOMAVENDA) - \n  Sum(VendasPdv.TOTACRES))/\n  (Sum(VendasPdv.TOTALCUPOM))))}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// For example, sales 1000, surcharges 50 and 19 coupons give (1000 - 50) / 19 = 50. With
        /// no coupons the conditional yields 0 and the division is never evaluated.
        /// </summary>
        public string Text79_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text79.TextFormat.Format(this.CheckExcelValue((object)sender, (decimal)StiReport.ChangeType(Text79_Sum1.GetValue(), typeof(decimal), true) == 0 ? 0 : ((decimal)StiReport.ChangeType(Text79_Sum2.GetValue(), typeof(decimal), true) - (decimal)StiReport.ChangeType(Text79_Sum3.GetValue(), typeof(decimal), true)) / (decimal)StiReport.ChangeType(Text79_Sum4.GetValue(), typeof(decimal), true)));
        }
        
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom Méd:";
        }

        /// <summary>
        /// Shows TOTDESC from the DescAcres relation, the value added back in Text24.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.DescAcres.TOTDESC));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos:";
        }

        /// <summary>
        /// Shows TOTALABERTURA from the Abert relation, next to the "Abertura" caption of Text53.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text52.TextFormat.Format(this.CheckExcelValue(sender, VendasPdv.Abert.TOTALABERTURA));
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Oper..:";            
        }

        /// <summary>
        /// Sum of SOMAVENDA for the footer captioned "Total Oper" by Text36.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text44.TextFormat.Format(this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(Text44_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// The stored expression names the DescAcresc data source directly, while the end method
        /// below reads the relation from VendasPdv.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) - \n (DescAcresc.TOTACRES) +\n (DescAcresc.TOTDESC)\n}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Cashier-level net total: summed sales minus surcharges plus discounts. Surcharges
            // and discounts are read through the relation used by Text24, on the cashier's row.
            return Text47.TextFormat.Format(this.CheckExcelValue((object)sender, ((decimal)StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true) - VendasPdv.DescAcres.TOTACRES) + VendasPdv.DescAcres.TOTDESC));
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";            
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Oper.:";
        }

        /// <summary>
        /// The stored expression names the Abertura, Suprimento and Sangria data sources directly.
        /// </summary>
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(VendasPdv.SOMAVENDA)) +\n\n (Abertura.TOTALABERTURA + \n  Suprimento.TOTALSUPRIMENTO) -\n  Sangria.TOTALSANGRIA\n}";
            e.StoreToPrinted = true;
        }

        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same drawer formula as Text62_GetValue_End, at the cashier level: opening, cash-in
            // and cash-out come through the VendasPdv relations, on the cashier's row.
            return Text67.TextFormat.Format(this.CheckExcelValue((object)sender, ((decimal)StiReport.ChangeType(Text67_Sum.GetValue(), typeof(decimal), true) + (VendasPdv.Abert.TOTALABERTURA + VendasPdv.Supr.TOTALSUPRIMENTO)) - VendasPdv.Sangr.TOTALSANGRIA));
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gav..:";
        }

        /// <summary>
        /// Coupon count for the operator footer. Like Text70, it is shown through ToString without
        /// TextFormat.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.TOTALCUPOM)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString((object)sender, (object)(decimal)StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true), true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nº Cupons:";
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Dia..: ";            
        }
        
        /// <summary>
        /// Sum of SOMAVENDA for the footer captioned "Total Dia" by Text28; Text29_GetValue_End
        /// formats it.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(VendasPdv.SOMAVENDA)}";
            e.StoreToPrinted = true;    
        }
        
        /// <summary>
        /// Formats the day sum the same way as Text21 and Text44, each reading its own aggregator.
        /// </summary>
        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text29.TextFormat.Format(this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(Text29_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Líq..:";            
        }
        
        /// <summary>
        /// Caption only. The day footer's other totals use the Sum fields declared above and have
        /// no handlers of their own in this class.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Dia:";
        }
    }
}
