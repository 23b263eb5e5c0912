/*
 * Builds a Stimulsoft report whose title reads as a coupon query and reprint. The title texts come
 * from the EMPRESA data source, the rows are grouped by the sale identifier, and item and subtotal
 * lines come from the Venda data source. Each __GetValue handler returns one component's value
 * when the engine asks for it: a fixed label, a field passed through the report's ToString helper,
 * or a field passed through CheckExcelValue and the component's TextFormat. Each _Conditions
 * handler restyles and disables its sender for the current row when the sale is cancelled, and
 * some do so also when an uncancelled row has a zero surcharge or discount. All handlers read the
 * current row of the data sources, so their results depend on which row the engine is positioned
 * on.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Page1 and the band and text fields below are the components the handlers fill in or
        /// restyle. They are dereferenced directly in the handlers (for example Text17.TextFormat),
        /// so they must be assigned before the report renders.
        /// </summary>
        public StiPage Page1;
        
        public StiReportTitleBand ReportTitleBand1;
        
        /// <summary>
        /// Text13 receives the emission stamp built from the report's Time value by
        /// Text13__GetValue.
        /// </summary>
        public StiText Text13;
        
        public StiText Text5;
        
        public StiText Text9;
        
        public StiText Text10;
        
        public StiText Text11;
        
        public StiText Text12;
        
        public StiText Text28;
        
        public StiText Text41;
        
        public StiText Text42;
        
        public StiText Text43;
        
        public StiText Text44;
        
        public StiText Text45;
        
        /// <summary>
        /// GroupHeaderBand1 groups the data rows on the key returned by GroupHeaderBand1__GetValue,
        /// which is the Venda row's idvdapdv.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand1;
        
        public StiText Text22;
        
        public StiText Text23;
        
        public StiText Text25;
        
        public StiText Text27;
        
        public StiText Text14;
        
        public StiText Text15;
        
        /// <summary>
        /// DataBand1 is the row-level band; the Text17 to Text39 fields below are filled from Venda
        /// and restyled per row by their _Conditions handlers.
        /// </summary>
        public StiDataBand DataBand1;
        
        public StiText Text17;
        
        public StiText Text34;
        
        public StiText Text19;
        
        public StiText Text35;
        
        public StiText Text36;
        
        public StiText Text37;
        
        public StiText Text38;
        
        public StiText Text39;
        
        /// <summary>
        /// GroupFooterBand1 is declared alongside Text16 and Text18, whose conditions test the
        /// sale-level amounts vlacresvda and vlrdescvda rather than the item-level ones.
        /// </summary>
        public StiGroupFooterBand GroupFooterBand1;
        
        public StiText Text16;
        
        public StiText Text18;
        
        public StiText Text32;
        
        public StiText Text33;
        
        public StiText Text4;
        
        public StiText Text7;
        
        public StiText Text3;
        
        public StiText Text1;
        
        public StiFooterBand FooterBand1;
        
        public StiText Text20;
        
        public StiText Text8;
        
        public StiText Text46;
        
        public StiText Text50;
        
        public StiText Text51;
        
        public StiText Text24;
        
        public StiText Text6;
        
        public StiText Text21;
        
        public StiText Text30;
        
        public StiText Text47;
        
        public StiText Text48;
        
        public StiText Text2;
        
        public StiText Text29;
        
        public StiWatermark Page1_Watermark;
        
        public StiForm Form1;
        
        public StiDateTimePickerControl DataEmissao;
        
        public StiTextBoxControl CodPdv;
        
        public StiTextBoxControl CodCupom;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl1;
        
        public StiLabelControl LabelControl2;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Venda supplies the group key, the item columns and the cancelado, vlracres, vlrdesc,
        /// vlacresvda and vlrdescvda values tested by the conditions. Each handler reads whatever
        /// row is current when it runs.
        /// </summary>
        public VendaDataSource Venda;
        
        public FormaPgtoDataSource FormaPgto;
        
        public DescAcreDataSource DescAcre;

        /// <summary>
        /// EMPRESA supplies the company fields shown in the title: RAZAOSOCIAL, ENDERECO, BAIRRO,
        /// CIDADE, ESTADO, CNPJ, IE and NRCASA.
        /// </summary>
        public EMPRESADataSource EMPRESA;
        /// <summary>
        /// InitializeComponent must run before rendering because nothing else in this class assigns
        /// the component and data source fields that the handlers dereference; calling a handler on
        /// a report built without it would throw a NullReferenceException.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
        
        #region Actions
        /// <summary>
        /// Prefixes the report's Time, converted by the report's ToString helper with the sender as
        /// context, with the literal "Emissão: ".
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }
        
        /// <summary>
        /// Fixed title text; it does not depend on any data row.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Consulta de Cupom - Reimpressão";
        }
        
        /// <summary>
        /// Company name for the title, read from the current EMPRESA row through the same ToString
        /// helper used by the other EMPRESA fields.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.RAZAOSOCIAL, true);
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.ENDERECO, true);
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.BAIRRO, true);
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.CIDADE, true);
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.ESTADO, true);
        }
        
        /// <summary>
        /// The CNPJ value pairs with the fixed "CNPJ" caption returned for Text42.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.CNPJ, true);
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ";
        }
        
        /// <summary>
        /// The IE value pairs with the fixed "IE" caption returned for Text44.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.IE, true);
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IE";
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.EMPRESA.NRCASA, true);
        }
        
        /// <summary>
        /// Supplies the grouping key rather than display text: the band takes Venda.idvdapdv as its
        /// group value, which ties header and footer content to that sale identifier.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Venda.idvdapdv;
        }
        /// <summary>
        /// Column captions Text22, Text23, Text25 and Text27 are constants, so they render the same
        /// on every group header.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.";
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descricao";
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Item";
        }
        
        /// <summary>
        /// The fixed caption shown next to the consumer document value produced by Text15.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CPF/CNPJ do Consumidor: ";
        }
        
        /// <summary>
        /// Consumer document number from the current Venda row, converted by the report's ToString
        /// helper.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Venda.CLI_DOC, true);
        }

        /// <summary>
        /// Restyles Text17 per row. The sender is cast to IStiTextBrush, IStiBrush, IStiFont and
        /// StiComponent, so it must be a component implementing all four, or an
        /// InvalidCastException is thrown. Every matching block applies the same red text,
        /// transparent background, Arial 8 font and Enabled = false. When several blocks match, the
        /// end state is therefore the same as when one matches, and the order of the blocks has no
        /// effect.
        /// </summary>
        private void Text17_Conditions(object sender, System.EventArgs e)
        {
            // Cancelled test: both sides are lowered, so cancelado values "S" and "s" both match
            // the string from ToString("s"). Each of the four effects repeats the same test, and
            // the test is evaluated again for each one.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Uncancelled zero-surcharge test: vlracres is converted with ChangeType to decimal
            // and compared with 0. A stored 0.00 becomes 0.00m, which equals 0 because decimal
            // equality ignores scale. The != cancelled clause makes this branch exclusive with the
            // cancelled branch above, since both compare the same lowered strings.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Formats the item discount vlrdesc with Text17's own TextFormat after passing it through
        /// CheckExcelValue with the sender; the TextFormat is read from the field Text17, not from
        /// the sender.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, this.Venda.vlrdesc));
        }
        
        /// <summary>
        /// Restyles and disables Text34 in three cases: the sale is cancelled, or an uncancelled
        /// row has vlracres equal to 0, or an uncancelled row has vlrdesc equal to 0. Example:
        /// cancelado "N", vlracres 5, vlrdesc 0 fails the first two groups but matches the third,
        /// so the label still ends red, Arial 8 and disabled.
        /// </summary>
        private void Text34_Conditions(object sender, System.EventArgs e)
        {
            // Example: cancelado "S" with vlracres 5 and vlrdesc 0 matches these four blocks. Both
            // later groups then fail on their != cancelled clause, so only this group applies the
            // effects.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Same zero-surcharge rule as in Text17_Conditions; the converted decimal is
            // recomputed in each of the four blocks.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Zero-discount rule on the item field vlrdesc, gated on the row not being cancelled,
            // as in the surcharge group above.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Constant label; whether it appears on a row is decided by Text34_Conditions, which may
        /// disable it.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "desconto sobre item";
        }
        
        /// <summary>
        /// Applies to Text19 the same three rules as Text34_Conditions: cancelled, uncancelled with
        /// vlracres 0, uncancelled with vlrdesc 0. Any match applies the same four effects.
        /// </summary>
        private void Text19_Conditions(object sender, System.EventArgs e)
        {
            // Cancelled rows: red text, transparent background, Arial 8 and disabled.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Uncancelled rows whose item surcharge converts to decimal 0.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Uncancelled rows whose item discount converts to decimal 0, so Text19 is also
            // disabled on rows with a surcharge but no discount.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdesc, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Formats the item surcharge vlracres with Text19's TextFormat after CheckExcelValue.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Venda.vlracres));
        }
        
        /// <summary>
        /// Text35 has two rules, cancelled or uncancelled with vlracres 0; unlike Text34 and
        /// Text19, it does not test vlrdesc. Example: cancelado "n", vlracres 0 matches the second
        /// group; cancelado "n", vlracres 1.5 matches neither, and the component keeps its own
        /// style and stays enabled.
        /// </summary>
        private void Text35_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            // Each effect repeats the same cancelled test, so all four effects are applied
            // together or not at all.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Zero-surcharge check on vlracres, skipped for cancelled rows by the != clause.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlracres, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Constant label; its visibility is governed by Text35_Conditions.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "acrescimo sobre item";
        }
        
        /// <summary>
        /// Text36 through Text39 share one rule: only a cancelled sale restyles them, and zero
        /// amounts never do.
        /// </summary>
        private void Text36_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            // Makes the background transparent so only the red text marks the row.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Bar code text from the current Venda row via the ToString helper.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Venda.codbarra, true);
        }
        
        /// <summary>
        /// Same cancelled-only rule as Text36_Conditions, applied to the description column.
        /// </summary>
        private void Text37_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Passes the description through CheckExcelValue and Text37's TextFormat, unlike Text36,
        /// which uses the ToString helper.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text37.TextFormat.Format(this.CheckExcelValue(sender, this.Venda.descricao));
        }
        
        /// <summary>
        /// Cancelled-only restyling of the quantity column.
        /// </summary>
        private void Text38_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Quantity qtde, formatted by Text38's TextFormat after CheckExcelValue.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text38.TextFormat.Format(this.CheckExcelValue(sender, this.Venda.qtde));
        }
        
        /// <summary>
        /// Cancelled-only restyling of the item total column.
        /// </summary>
        private void Text39_Conditions(object sender, System.EventArgs e)
        {
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Prints totalitem, formatted by Text39's TextFormat.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text39.TextFormat.Format(this.CheckExcelValue(sender, this.Venda.totalitem));
        }
        
        /// <summary>
        /// Text16 tests the sale-level fields vlacresvda and vlrdescvda instead of the item-level
        /// vlracres and vlrdesc. It is restyled and disabled when the sale is cancelled, or when an
        /// uncancelled row has either field equal to 0. Example: cancelado "N", vlacresvda 0,
        /// vlrdescvda 3 matches the surcharge group.
        /// </summary>
        private void Text16_Conditions(object sender, System.EventArgs e)
        {
            // Cancelled group; like every group in this handler it applies red text, transparent
            // background, Arial 8 and Enabled = false.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Sale-level surcharge vlacresvda converted to decimal; 0 or 0.00 matches, and any
            // non-zero amount leaves this group inactive.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Sale-level discount vlrdescvda converted to decimal and compared with 0, gated on
            // the sale not being cancelled.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Constant label; Text16_Conditions decides whether it is shown for the current row.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "desconto sobre subtotal";
        }
        
        /// <summary>
        /// Same three rules as Text16_Conditions, on vlacresvda and vlrdescvda. Example: cancelado
        /// "N" with vlacresvda 2 and vlrdescvda 1 matches none of the groups, so Text18 stays
        /// enabled with its designed style.
        /// </summary>
        private void Text18_Conditions(object sender, System.EventArgs e)
        {
            // Cancelled sales restyle and disable Text18 regardless of the amounts.
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((this.Venda.cancelado.ToString().ToLower() == this.ToString("s").ToLower()))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Uncancelled sale with a zero sale-level surcharge.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlacresvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
            
            // Uncancelled sale with a zero sale-level discount.
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);}
            
            if ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Venda.vlrdescvda, typeof(decimal), true)) == (decimal)(0)) 
                        && (this.Venda.cancelado.ToString().ToLower() != (this.ToString("s").ToLower()))))
            {
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;}
        }
        
        /// <summary>
        /// Constant label; Text18_Conditions controls whether it appears.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "acrescimo sobre subtotal";
        }
        #endregion
    }
}
