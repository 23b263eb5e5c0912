/*
 * Builds a Stimulsoft report of issued sales coupons from the Venda data source, grouped by
 * movement date, with a title, a page footer, per-day totals in GroupFooterBand1 and whole-period
 * totals in FooterBand1. Most text handlers put either a fixed label or a formatted Venda or
 * Empresa field into e.Value. Totals work in two steps: a GetValue handler stores a "#%#"
 * expression with StoreToPrinted set, and the matching _GetValue_End method reads an aggregate
 * service field to produce the final text. The _Conditions handlers turn a row's cells red when
 * its CANCELADO flag is "s" in any case. The title echoes the filter values typed into the dialog
 * Form1.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

#endregion

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Extra report value kept alongside the engine's own state; SaveState and RestoreState
        /// move it on and off the state stack under the same key "Soma".
        /// </summary>
        public Decimal? Soma;

        /// <summary>
        /// Saves the base state first and then pushes Soma, so that a later RestoreState with the
        /// same stateName can pop Soma back.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            base.States.Push(stateName, this, "Soma", Soma);
        }
        
        /// <summary>
        /// Restores in the same order SaveState saved: base state first, then Soma popped from the
        /// stack under the key "Soma" and cast back to Decimal?. Calling this without a matching
        /// SaveState leaves nothing for the pop to return.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            Soma = (Decimal?)base.States.Pop(stateName, this, "Soma");
        }

        #region Event Handlers
        
        /// <summary>
        /// Page counter text: the "#%#" expression is only a marker, and StoreToPrinted keeps it on
        /// the printed component so that Text6_GetValue_End can supply the final text.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        /// <summary>
        /// Second step for Text6, returning the PageNofM value as text; the total page count is
        /// only known at this point, which is why it is not filled in by Text6__GetValue.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (ToString(sender, (PageNofM), true));
            #endregion
        }
        
        /// <summary>
        /// Gives the footer credit text a fixed hyperlink target; Text39__GetHyperlink sets the
        /// same value, so both footer texts point to one place.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            #region Code
            e.Value = "http://www.draberix.example";
            #endregion
        }
        
        /// <summary>
        /// Two-line footer credit; the \r\n inside the string makes the component print it on two
        /// lines.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
            #endregion
        }
        
        public void Text39__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            #region Code
            e.Value = "http://www.draberix.example";
            #endregion
        }
        
        /// <summary>
        /// Store line for the footer, built from Empresa: the store code, a " - " separator, then
        /// the trade name, so code 3 with name "Loja A" prints "3 - Loja A".
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = ToString(sender, (Empresa.CODLOJA), true)+" - "+ToString(sender, (Empresa.FANTASIA), true);
            #endregion
        }
        
        /// <summary>
        /// Prefixes the report's Time value with "Emissão: " so the title shows when the report was
        /// produced.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Emissão: "+ToString(sender, (Time), true);
            #endregion
        }
        
        public void titulo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Cupons Emitidos";
            #endregion
        }
        
        /// <summary>
        /// Echoes the dialog filters in the title so the printed report shows the ranges it was run
        /// with.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            // Both dates go through the "dd/MM/yy HH:mm:ss" pattern, giving a two-digit year plus
            // time of day. The PDV and coupon-value bounds are copied as typed in the text boxes,
            // with no parsing, so blank boxes print as empty text between "De" and "a".
            e.Value = "Data Movimento: De "+ToString(sender, (DataDe.Value.ToString("dd/MM/yy HH:mm:ss")), true)+" a "+ToString(sender, (DataAte.Value.ToString("dd/MM/yy HH:mm:ss")), true)+"     PDV: De "+ToString(sender, (PdvDe.Text), true)+" a "+ToString(sender, (PdvAte.Text), true)+"     Valor Líquido Cupom: De "+ToString(sender, (VlrCupomDe.Text), true)+" a "+ToString(sender, (VlrCupomAte.Text), true)+"";
            #endregion
        }
        
        /// <summary>
        /// Group condition for GroupHeaderBand1: rows are grouped by Venda.DTMOVTO, which makes the
        /// GroupFooterBand1 totals per-day totals as long as the rows arrive ordered by that field.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            #region Code
            e.Value = Venda.DTMOVTO;
            #endregion
        }
        
        /// <summary>
        /// Shows the current group's movement date in the group header, formatted by Text8's own
        /// TextFormat after CheckExcelValue has handled the raw value.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, (Venda.DTMOVTO)));
            #endregion
        }
        
        /// <summary>
        /// Text15 through Text38 are fixed caption strings for the group header and the column
        /// headings; only their text is set here, and layout comes from the component definitions.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Dt. Movto :";
            #endregion
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Hora";
            #endregion
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Cancel.";
            #endregion
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Pdv";
            #endregion
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Cupom";
            #endregion
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Vlr. Líquido Cupom";
            #endregion
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Vlr. Acresc.";
            #endregion
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Vlr. Desc.";
            #endregion
        }
        
        /// <summary>
        /// The \n splits the heading over two lines so it fits a narrow column.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Comanda/\nMesa";
            #endregion
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Vlr. Bruto";
            #endregion
        }
        
        /// <summary>
        /// Restyles the time cell of a cancelled coupon. The eight other _Conditions handlers below
        /// repeat this exact test and style for their own cells, so any style change has to be made
        /// in all nine to keep the row uniform.
        /// </summary>
        private void Text11_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            // ToLower on both sides makes the test ignore case, so CANCELADO values "S" and "s"
            // both match. Rows that do not match are left unchanged, because there is no else
            // branch.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// Time column: the emission time is formatted through Text11's TextFormat.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text11.TextFormat.Format(CheckExcelValue(sender, (Venda.HREMISSAO)));
            #endregion
        }
        
        private void Text18_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// Cancelled column, showing the raw CANCELADO value that the _Conditions handlers test.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, (Venda.CANCELADO)));
            #endregion
        }
        
        private void Text24_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// COO and CODPDV go through ToString rather than a TextFormat, so they print without
        /// number formatting.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = ToString(sender, (Venda.COO), true);
            #endregion
        }
        
        private void Text16_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = ToString(sender, (Venda.CODPDV), true);
            #endregion
        }
        
        private void Text14_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// Coupon net value column; VLRTOTAL is also the field summed in the group and period
        /// totals.
        /// </summary>
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text14.TextFormat.Format(CheckExcelValue(sender, (Venda.VLRTOTAL)));
            #endregion
        }
        
        private void Text19_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// Discount and surcharge columns, each formatted by its own component's TextFormat.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, (Venda.VLRDESC)));
            #endregion
        }
        
        private void Text17_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, (Venda.VLRACRES)));
            #endregion
        }
        
        private void Text36_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// Comanda/mesa number, printed through ToString with no number formatting.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = ToString(sender, (Venda.CODCOMANDA), true);
            #endregion
        }
        
        private void Text44_Conditions(object sender, EventArgs e)
        {
            #region Handles
            #endregion
            #region Conditions
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
            #endregion
        }          
        
        /// <summary>
        /// Gross value column (VLRCOMPRA), whose group and period sums are Text45 and Text46.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = Text44.TextFormat.Format(CheckExcelValue(sender, (Venda.VLRCOMPRA)));
            #endregion
        }
        
        /// <summary>
        /// Day total of VLRTOTAL over the current DTMOVTO group. The expression string is only a
        /// marker for the printed page; the figure comes from Text1_Sum in Text1_GetValue_End.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRTOTAL)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            // ChangeType converts the aggregate result to decimal before it is cast,
            // CheckExcelValue adjusts the value, and Text1's TextFormat renders the final text.
            return (Text1.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text1_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
          
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Total Dia.........:";
            #endregion
        }
        
        /// <summary>
        /// Day total of cancelled coupons. The SumIf condition compares CANCELADO.ToString() with
        /// the report's ToString("S") using ==, with no ToLower.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{SumIf(Venda.VLRTOTAL,Venda.CANCELADO.ToString() == this.ToString(\"S\"))}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            // Reads the conditional sum collected by Text9_Sum and formats it with Text9's
            // TextFormat.
            return (Text9.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text9_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
          
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Tot. Cupons Efetivados....:";
            #endregion
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Tot. Cupons Cancelados..:";
            #endregion
        }
        
        /// <summary>
        /// Effective day total: all VLRTOTAL minus the cancelled VLRTOTAL. For example, coupons of
        /// 10, 20 and 5 with the 5 cancelled give 35 − 5 = 30.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{(Sum(Venda.VLRTOTAL))-(SumIf(Venda.VLRTOTAL,Venda.CANCELADO.ToString() == this.ToString(\"S\")))}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text33_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            // Two separate services supply the two halves of the subtraction: Text33_Sum1 holds
            // the plain sum and Text33_Sum2 the cancelled-only sum. Each is converted to decimal
            // before subtracting, so a null or non-decimal aggregate result goes through
            // ChangeType first.
            return (Text33.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)((decimal)ChangeType(Text33_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text33_Sum2.GetValue(), typeof(decimal), true))))));
            #endregion
        }
        
        /// <summary>
        /// Row count for the group. The literal prefix in the marker expression is rebuilt in
        /// Text12_GetValue_End, so editing one of them means editing the other.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            // The count is converted to long, because the count service is not decimal like the
            // sum services, and then appended to "Nr. de Registros: ".
            return ("Nr. de Registros: "+ToString(sender, ((long)ChangeType(Text12_Count.GetValue(), typeof(long), true)), true));
            #endregion
        }
        
        /// <summary>
        /// Day totals of discount, surcharge and gross value; each pairs with its own _Sum service
        /// and _GetValue_End method, following the same pattern as Text1.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRDESC)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text41.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text41_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRACRES)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text42.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text42_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRCOMPRA)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text45.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        /// <summary>
        /// Start of the whole-period block in FooterBand1. Text30, Text28, Text34, Text40, Text37,
        /// Text43 and Text46 repeat the day-total expressions, but they are backed by their own
        /// aggregate services that cover every row rather than one date group.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Total Período..:";
            #endregion
        }
        
        /// <summary>
        /// Period total of cancelled coupons, using the same exact-match SumIf test as Text9.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{SumIf(Venda.VLRTOTAL,Venda.CANCELADO.ToString() == this.ToString(\"S\"))}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text30.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text30_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
          
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Tot. Cupons Efetivados....:";
            #endregion
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "Tot. Cupons Cancelados..:";
            #endregion
        }
        
        /// <summary>
        /// Effective period total: Text28_Sum1 minus Text28_Sum2, as Text33 computes it for a
        /// single day.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{(Sum(Venda.VLRTOTAL))-(SumIf(Venda.VLRTOTAL,Venda.CANCELADO.ToString() == this.ToString(\"S\")))}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            // Same subtraction and conversions as Text33_GetValue_End, using this footer's own
            // pair of services.
            return (Text28.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)((decimal)ChangeType(Text28_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text28_Sum2.GetValue(), typeof(decimal), true))))));
            #endregion
        }
        
        /// <summary>
        /// Period total of VLRTOTAL including cancelled coupons, so it equals Text28 plus Text30.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRTOTAL)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text34.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text34_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        /// <summary>
        /// Period row count; the "Nr. de Registros: " prefix is rebuilt in Text40_GetValue_End.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return ("Nr. de Registros: "+ToString(sender, ((long)ChangeType(Text40_Count.GetValue(), typeof(long), true)), true));
            #endregion
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRDESC)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text37.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRACRES)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text43.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text43_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region Code
            e.Value = "#%#{Sum(Venda.VLRCOMPRA)}";
            e.StoreToPrinted = true;
            #endregion
        }
          
        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            #region Return
            return (Text46.TextFormat.Format((decimal)CheckExcelValue(sender, ((decimal)ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)))));
            #endregion
        }
        
        /// <summary>
        /// Dialog button action: Dictionary.Connect opens the dictionary's data connections so the
        /// data sources can be read after the user confirms the filters.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            #region Action Code
            Dictionary.Connect();
            #endregion
        }
        
        #endregion Event Handlers
        
        #region Component Initialization

        /// <summary>
        /// Component fields: bands, texts, aggregate services, dialog controls and data sources
        /// that the handlers above read by name.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText titulo;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text38;
        /// <summary>
        /// Detail band for one coupon per row; the cells Text11 to Text44 sit on it and are
        /// restyled by the _Conditions handlers.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBandCupons;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// Aggregate services: each one collects a running sum or count for one total text and is
        /// read only in that text's _GetValue_End method.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text9_Sum;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text33;
        /// <summary>
        /// Text33 needs two services because its result is the difference of two aggregates.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text33_Sum2;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text30_Sum;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum2;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text34_Sum;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text40_Count;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog shown before the report; its controls supply the values that Text2__GetValue
        /// prints in the title.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Date range pickers, read through .Value and formatted in the title.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataDe;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PdvAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        /// <summary>
        /// Coupon value bounds are plain text boxes, so they are printed as typed and never parsed
        /// here.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VlrCupomDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VlrCupomAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data sources: Venda supplies the coupon rows and group key, and Empresa supplies the
        /// store code and name for the footer.
        /// </summary>
        public Report.VendaDataSource Venda;
        public Report.EmpresaDataSource Empresa;

        #endregion Component Initialization
        
        /// <summary>
        /// The handlers dereference component fields such as Text8, Text1_Sum and Venda, so those
        /// fields must be set before rendering starts; the constructor runs InitializeComponent for
        /// this setup.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
    }
}
