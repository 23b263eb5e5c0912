/*
 * Builds a sales-item report with a parameter form for an emission date range and a customer code.
 * Caption handlers return fixed text, and field handlers read the current row of Venda and format
 * it through each text's TextFormat. Group header handlers supply the grouping values: customer,
 * emission date, CODPDV and COO. Totals are kept by hand in three steps. BeginRender handlers
 * reset the accumulator services and blank their texts, and Rendering handlers feed each TOTALITEM
 * into them. EndRender handlers then install _GetValue_End delegates, which replace the expression
 * text stored with StoreToPrinted by the finished values.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        public StiPage Page1;
        
        public StiPageFooterBand PageFooterBand1;
        
        public StiText Text6;
        
        public StiText Text7;
        
        public StiText Text48;
        
        public StiReportTitleBand ReportTitleBand1;
        
        public StiText Text13;
        
        public StiText Text5;
        
        public StiText Text2;
        
        public StiGroupHeaderBand GroupHeaderBand1;
        
        public StiText Text8;
        
        public StiText Text15;
        
        public StiText Text9;
        
        public StiText Text10;
        
        public StiGroupHeaderBand GroupHeaderBand2;
        
        public StiText Text30;
        
        public StiText Text31;
        
        public StiGroupHeaderBand GroupHeader1;
        
        public StiText Text20;
        
        public StiText Text16;
        
        public StiText Text12;
        
        public StiText Text35;
        
        public StiGroupHeaderBand GroupHeader2;
        
        public StiText Text21;
        
        public StiText Text24;
        
        public StiText Text22;
        
        public StiText Text23;
        
        public StiText Text25;
        
        public StiText Text26;
        
        public StiText Text27;

        public StiText Text29;

        public StiText Text36;

        public StiText Text46;

        public StiText Text47;

        /// <summary>
        /// Item band; its own BeginRender, Rendering and EndRender handlers keep the totals shown
        /// in Text33, Text42 and Text45.
        /// </summary>
        public StiDataBand DataBand1;
        
        public StiText Text11;
        
        public StiText Text14;
        
        public StiText Text17;
        
        public StiText Text18;
        
        public StiText Text19;

        public StiText Text28;

        public StiText Text41;

        public StiGroupFooterBand GroupFooterBand1;
        
        public StiText Text34;
        
        /// <summary>
        /// Counter behind Text34. GroupHeader2__BeginRender resets it, each GroupHeader2__Rendering
        /// call adds one whatever the value, and Text34_GetValue_End reads it.
        /// </summary>
        public StiCountFunctionService Text34_Count;
        
        public StiText Text4;
        
        public StiText Text3;
        
        /// <summary>
        /// Decimal sum for Text3; GroupHeader2__Rendering adds every Venda.TOTALITEM to it.
        /// </summary>
        public StiSumDecimalFunctionService Text3_Sum;
        
        public StiText Text37;
        
        /// <summary>
        /// Sum for Text37 that receives TOTALITEM only when CANCELADO1 equals "S" exactly.
        /// </summary>
        public StiSumDecimalFunctionService Text37_Sum;
        
        public StiText Text38;
        
        public StiText Text39;
        
        public StiText Text40;
        
        /// <summary>
        /// Text40 needs two accumulators. Sum1 takes every TOTALITEM and Sum2 only the cancelled
        /// ones, and Text40_GetValue_End subtracts Sum2 from Sum1.
        /// </summary>
        public StiSumDecimalFunctionService Text40_Sum1;
        
        public StiSumDecimalFunctionService Text40_Sum2;
        
        public StiFooterBand FooterBand1;
        
        public StiText Text32;
        
        public StiText Text33;
        
        /// <summary>
        /// Counterpart of Text3_Sum for the band-level total: DataBand1__BeginRender resets it and
        /// DataBand1__Rendering feeds it.
        /// </summary>
        public StiSumDecimalFunctionService Text33_Sum;
        
        public StiText Text42;
        
        /// <summary>
        /// Receives TOTALITEM only for rows whose CANCELADO1 is exactly "S", matching the SumIf
        /// text stored by Text42__GetValue.
        /// </summary>
        public StiSumDecimalFunctionService Text42_Sum;
        
        public StiText Text43;
        
        public StiText Text44;
        
        public StiText Text45;
        
        /// <summary>
        /// Sum1 and Sum2 mirror Text40_Sum1 and Text40_Sum2 for the net total in Text45.
        /// </summary>
        public StiSumDecimalFunctionService Text45_Sum1;
        
        public StiSumDecimalFunctionService Text45_Sum2;
        
        public StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Parameter form; Text2 reads its date pickers and customer code box to echo the chosen
        /// filter in the title.
        /// </summary>
        public StiForm Form1;
        
        public StiDateTimePickerControl DataEmissaoDe;
        
        public StiDateTimePickerControl DataEmissaoAte;
        
        /// <summary>
        /// Holds the customer code, either typed in directly or copied from LkpCodCliDe by
        /// LkpCodCliDe_SelectedIndexChanged.
        /// </summary>
        public StiTextBoxControl CodCliDe;
        
        public StiLookUpBoxControl LkpCodCliDe;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl1;
        
        public StiLabelControl LabelControl2;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Item rows behind the detail fields, every grouping value and every total.
        /// </summary>
        public VendaDataSource Venda;
        
        public LstClienteDataSource LstCliente;
        
        /// <summary>
        /// Supplies the CODLOJA and FANTASIA fields that Text48 joins.
        /// </summary>
        public EmpresaDataSource Empresa;
        
        public Report()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Stores the expression text with StoreToPrinted, so ReportWordsToEnd__EndRender can later
        /// swap in Text6_GetValue_End. Page N of M needs the total page count, which exists only
        /// after every page has been rendered.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
            
        }
        
        /// <summary>
        /// Final value for Text6, computed from PageNofM once rendering has finished.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }
        
        /// <summary>
        /// Hyperlink target attached to the credit text in Text7.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reports-vendor.example";
            
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report" + "\r\n" + "" + "Report Version 1.0";
            
        }
        
        /// <summary>
        /// Same hyperlink target as Text7__GetHyperlink.
        /// </summary>
        public void Text48__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reports-vendor.example";
            
        }
        
        /// <summary>
        /// Joins Empresa.CODLOJA and Empresa.FANTASIA with " - ", so code 3 and name ABC print as
        /// "3 - ABC".
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
            
        }
        
        /// <summary>
        /// Puts the emission caption before the report's Time value.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
            
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Consulta Itens Cupons - Cliente";
            
        }
        
        /// <summary>
        /// Echoes the form filter. Each picker value is cut to day, month and two-digit year by
        /// "dd/MM/yy" before conversion, and the customer code is printed as it stands in CodCliDe,
        /// even when that is empty.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data De: " + ToString(sender, DataEmissaoDe.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataEmissaoAte.Value.ToString("dd/MM/yy"), true) + "  / Cod.Cliente : " + ToString(sender, CodCliDe.Text, true);
            
        }
        
        /// <summary>
        /// Grouping value for GroupHeaderBand1; a new customer group starts each time Venda.CODCLI
        /// differs from the previous row's value.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Venda.CODCLI;
            
        }
        
        /// <summary>
        /// Customer code goes through CheckExcelValue and then the text's own TextFormat, the
        /// pattern every formatted field here follows.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Venda.CODCLI));
            
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente...:";
            
        }
        
        /// <summary>
        /// Same formatting path as Text8, applied to the RAZAOSOCIAL field.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, Venda.RAZAOSOCIAL));
            
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, Venda.FANTASIA));
            
        }
        
        /// <summary>
        /// GroupHeaderBand2 groups on Venda.DTEMISSAO, and Text30 prints that date through its
        /// TextFormat.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Venda.DTEMISSAO;
            
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Venda.DTEMISSAO));
            
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão :";
            
        }
        
        /// <summary>
        /// GroupHeader1 groups on Venda.CODPDV; Text16 and Text35 print that value and the NOME
        /// field.
        /// </summary>
        public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Venda.CODPDV;
            
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pdv........:";
            
        }
        
        /// <summary>
        /// Plain string conversion with no TextFormat, unlike Text8 or Text30.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.CODPDV, true);
            
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Operador:";
            
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.NOME, true);
            
        }
        
        /// <summary>
        /// GroupHeader2 groups on Venda.COO. Its BeginRender, Rendering and EndRender handlers
        /// below drive the Text34, Text3, Text37 and Text40 totals.
        /// </summary>
        public void GroupHeader2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Venda.COO;
            
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cupom..:";
            
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.COO, true);
            
        }
        
        /// <summary>
        /// Column captions for the item fields printed by Text11 through Text41.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod. Barra";
            
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descricao";
            
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
            
        }
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço";
            
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Item";
            
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cancel.";
            
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora";
            
        }
        
        /// <summary>
        /// Raw HREMISSAO; Text41 shows the same value cut to hours and minutes.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.HREMISSAO, true);
            
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora: ";
            
        }
        
        /// <summary>
        /// Highlights a cancelled item. When CANCELADO1 equals "s" in either case, the text turns
        /// red on a transparent background in Arial 8; other rows keep the designed style. The same
        /// block repeats for Text14, Text17, Text18, Text19, Text28 and Text41, so every field of a
        /// cancelled row changes together.
        /// </summary>
        private void Text11_Conditions(object sender, System.EventArgs e)
        {
            // Both sides are lowered, so a flag of "S" or "s" both match here.
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.CODBARRA, true);
            
        }
        
        /// <summary>
        /// Same cancelled-item highlighting as Text11_Conditions, applied to the description text.
        /// </summary>
        private void Text14_Conditions(object sender, System.EventArgs e)
        {
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text14.TextFormat.Format(CheckExcelValue(sender, Venda.DESCRICAO));
            
        }
        
        /// <summary>
        /// Same highlighting as Text11_Conditions for the quantity field.
        /// </summary>
        private void Text17_Conditions(object sender, System.EventArgs e)
        {
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Venda.QTDE));
            
        }
        
        /// <summary>
        /// Same highlighting as Text11_Conditions for the price field.
        /// </summary>
        private void Text18_Conditions(object sender, System.EventArgs e)
        {
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Venda.PRECOVENDA));
            
        }
        
        /// <summary>
        /// Same highlighting as Text11_Conditions for the item total field.
        /// </summary>
        private void Text19_Conditions(object sender, System.EventArgs e)
        {
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Venda.TOTALITEM));
            
        }
        
        /// <summary>
        /// Same highlighting as Text11_Conditions for the flag text itself.
        /// </summary>
        private void Text28_Conditions(object sender, System.EventArgs e)
        {
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        /// <summary>
        /// Prints the raw CANCELADO1 flag that every highlighting and conditional-sum check reads.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Venda.CANCELADO1, true);
            
        }
        
        /// <summary>
        /// Same highlighting as Text11_Conditions for the time field.
        /// </summary>
        private void Text41_Conditions(object sender, System.EventArgs e)
        {
            if ((Venda.CANCELADO1.ToString().ToLower() == ToString("s").ToLower()))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = true;
            }
        }
        
        /// <summary>
        /// Formats HREMISSAO as hours and minutes with an escaped literal colon, so 9 hours 5
        /// minutes becomes "09:05", then applies CheckExcelValue and TextFormat.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text41.TextFormat.Format(CheckExcelValue(sender, Format("{0:hh\\:mm}", Venda.HREMISSAO)));
            
        }
        
        /// <summary>
        /// Stores the count expression with StoreToPrinted; Text34_GetValue_End supplies the real
        /// text once GroupHeader2__EndRender installs that delegate.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
            
        }
        
        /// <summary>
        /// Converts the counter's result to long before printing, so three CalcItem calls print
        /// "Nr. de Registros: 3".
        /// </summary>
        public string Text34_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, ((long)(StiReport.ChangeType(Text34_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Cupom Processado..: ";
            
        }
        
        /// <summary>
        /// Stored expression text that Text3_GetValue_End later replaces with the value of
        /// Text3_Sum.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Venda.TOTALITEM)}";
            e.StoreToPrinted = true;
            
        }
        
        /// <summary>
        /// Converts Text3_Sum's result to decimal before TextFormat is applied.
        /// </summary>
        public string Text3_GetValue_End(StiComponent sender)
        {
            return Text3.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text3_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Stored SumIf text; the matching Text37_Sum only receives rows whose CANCELADO1 is
        /// exactly "S".
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(Venda.TOTALITEM,Venda.CANCELADO1.ToString() == this.ToString(\"S\"))}";
            e.StoreToPrinted = true;
            
        }
        
        public string Text37_GetValue_End(StiComponent sender)
        {
            return Text37.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Cupom Efetivado..:";
            
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Itens Cancelados...:";
            
        }
        
        /// <summary>
        /// Net expression: the sum of all items minus the sum of the cancelled ones, resolved later
        /// by Text40_GetValue_End.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(Venda.TOTALITEM))-(SumIf(Venda.TOTALITEM,Venda.CANCELADO1.ToString() == this.ToString(\"S\")))}";
            e.StoreToPrinted = true;
            
        }
        
        /// <summary>
        /// Takes all items minus cancelled items. With 10.00 unflagged and 5.50 and 4.50 flagged
        /// "S", Sum1 is 20.00, Sum2 is 10.00, and 10.00 is printed.
        /// </summary>
        public string Text40_GetValue_End(StiComponent sender)
        {
            return Text40.TextFormat.Format(CheckExcelValue(sender, (((decimal)(StiReport.ChangeType(Text40_Sum1.GetValue(), typeof(decimal), true))) - ((decimal)(StiReport.ChangeType(Text40_Sum2.GetValue(), typeof(decimal), true))))));
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Cupons Processados..: ";
            
        }
        
        /// <summary>
        /// Band-level counterpart of Text3__GetValue; Text33_GetValue_End supplies the real value.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Venda.TOTALITEM)}";
            e.StoreToPrinted = true;
            
        }
        
        public string Text33_GetValue_End(StiComponent sender)
        {
            return Text33.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text33_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{SumIf(Venda.TOTALITEM,Venda.CANCELADO1.ToString() == this.ToString(\"S\"))}";
            e.StoreToPrinted = true;
            
        }
        
        /// <summary>
        /// Reads Text42_Sum, which only received cancelled items, as a decimal.
        /// </summary>
        public string Text42_GetValue_End(StiComponent sender)
        {
            return Text42.TextFormat.Format(CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text42_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Cupons Efetivados..:";
            
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Itens Cancelados...:";
            
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{(Sum(Venda.TOTALITEM))-(SumIf(Venda.TOTALITEM,Venda.CANCELADO1.ToString() == this.ToString(\"S\")))}";
            e.StoreToPrinted = true;
            
        }
        
        /// <summary>
        /// Same subtraction as Text40_GetValue_End, using the accumulators that
        /// DataBand1__Rendering feeds.
        /// </summary>
        public string Text45_GetValue_End(StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, (((decimal)(StiReport.ChangeType(Text45_Sum1.GetValue(), typeof(decimal), true))) - ((decimal)(StiReport.ChangeType(Text45_Sum2.GetValue(), typeof(decimal), true))))));
        }
        
        /// <summary>
        /// Copies the key of the chosen lookup entry into CodCliDe, so Text2 echoes the selected
        /// customer.
        /// </summary>
        public void LkpCodCliDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodCliDe.Text = LkpCodCliDe.SelectedKey.ToString();
            
        }
        
        /// <summary>
        /// Asks the report dictionary to connect its data sources.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            Dictionary.Connect();
        }
        
        /// <summary>
        /// Resets the per-group accumulators and blanks their texts before each GroupHeader2 group,
        /// so totals from an earlier group do not carry over. Both Text40 accumulators are reset
        /// here.
        /// </summary>
        public void GroupHeader2__BeginRender(object sender, System.EventArgs e)
        {
            Text34_Count.Init();
            Text34.TextValue = "";
            Text3_Sum.Init();
            Text3.TextValue = "";
            Text37_Sum.Init();
            Text37.TextValue = "";
            Text40_Sum1.Init();
            Text40.TextValue = "";
            Text40_Sum2.Init();
            Text40.TextValue = "";
        }
        
        /// <summary>
        /// Installs the _GetValue_End delegates, so the stored texts in Text34, Text3, Text37 and
        /// Text40 receive the finished values. It has to follow the group's Rendering calls.
        /// </summary>
        public void GroupHeader2__EndRender(object sender, System.EventArgs e)
        {
            Text34.SetText(new StiGetValue(Text34_GetValue_End));
            Text3.SetText(new StiGetValue(Text3_GetValue_End));
            Text37.SetText(new StiGetValue(Text37_GetValue_End));
            Text40.SetText(new StiGetValue(Text40_GetValue_End));
        }
        
        /// <summary>
        /// Same reset for the totals in Text33, Text42 and Text45, tied to DataBand1 rather than to
        /// a group.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text33_Sum.Init();
            Text33.TextValue = "";
            Text42_Sum.Init();
            Text42.TextValue = "";
            Text45_Sum1.Init();
            Text45.TextValue = "";
            Text45_Sum2.Init();
            Text45.TextValue = "";
        }
        
        /// <summary>
        /// Installs the delegates that turn the band-level accumulators into the final Text33,
        /// Text42 and Text45 values.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            Text33.SetText(new StiGetValue(Text33_GetValue_End));
            Text42.SetText(new StiGetValue(Text42_GetValue_End));
            Text45.SetText(new StiGetValue(Text45_GetValue_End));
        }
        
        /// <summary>
        /// Feeds the current row into the per-group accumulators. The count ignores the value, and
        /// both plain sums take every TOTALITEM. The two conditional sums take it only when
        /// CANCELADO1 is exactly "S", unlike the either-case test in the highlighting handlers.
        /// These checks mirror the SumIf text stored by Text37__GetValue and Text40__GetValue.
        /// </summary>
        public void GroupHeader2__Rendering(object sender, System.EventArgs e)
        {
            Text34_Count.CalcItem(null);
            Text3_Sum.CalcItem(Venda.TOTALITEM);
            if ((Venda.CANCELADO1.ToString() == ToString("S")))
            {
                Text37_Sum.CalcItem(Venda.TOTALITEM);
            }
            Text40_Sum1.CalcItem(Venda.TOTALITEM);
            if ((Venda.CANCELADO1.ToString() == ToString("S")))
            {
                Text40_Sum2.CalcItem(Venda.TOTALITEM);
            }
        }
        
        /// <summary>
        /// Same accumulation into the band-level sums behind Text33, Text42 and Text45.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            Text33_Sum.CalcItem(Venda.TOTALITEM);
            if ((Venda.CANCELADO1.ToString() == ToString("S")))
            {
                Text42_Sum.CalcItem(Venda.TOTALITEM);
            }
            Text45_Sum1.CalcItem(Venda.TOTALITEM);
            if ((Venda.CANCELADO1.ToString() == ToString("S")))
            {
                Text45_Sum2.CalcItem(Venda.TOTALITEM);
            }
        }
        
        /// <summary>
        /// Sets Text6's final value after the whole report has rendered, so PageNofM shows the real
        /// page total.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text6.SetText(new StiGetValue(Text6_GetValue_End));
        }
    }
}
#pragma warning restore 1591
