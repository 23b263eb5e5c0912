/*
 * Supplies the runtime values and visibility rules for a Stimulsoft receipt layout fed by the
 * current Venda row. GetValue and GetBarCode handlers fill each text or barcode component, either
 * with a fixed caption or with a Venda field passed through CheckExcelValue and then the
 * component's own TextFormat. Conditions handlers decide per component whether it prints, hiding
 * it by setting Enabled to false. Most rules key on the CANCELADO flag or on numserieecf, so the
 * sale block and the cancellation block are shown or hidden according to the same row the values
 * are read from.
 */
#region StiReport for Code

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using Stimulsoft.Report;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Barcodes;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total R$";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The amount is formatted by Text7's own TextFormat, so currency symbol, decimals and
            // separators come from the component's settings rather than from this code.
            e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, Venda.VLRTOTAL));
        }

        /// <summary>
        /// Hides Text3 when the sale is cancelled, or when vlacresvda or vlrdescvda converts to
        /// zero. Each branch returns at once, so the first match wins and later tests never run.
        /// Example: CANCELADO "N", vlacresvda 5, vlrdescvda 0 passes the cancelled test and the
        /// first amount test, then is hidden by the vlrdescvda test.
        /// </summary>
        private void Text3_Conditions(object sender, System.EventArgs e)
        {
            // Both sides are lowercased before comparing, so "S" and "s" both count as cancelled;
            // any other value, including "N", falls through to the amount tests.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);    
              ((StiComponent)sender).Enabled = false;
              // Leaving here keeps the amount fields from being converted at all for a cancelled
              // row.
              return;
           }
          
          // ChangeType converts the field to decimal before the comparison with zero, so the test
          // uses the numeric value rather than the field's raw form; 0.00 and 0 both match.
          if ((decimal)StiReport.ChangeType(Venda.vlacresvda, typeof(decimal), true) == 0) {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
              return;
          }
          
          // Checks the same zero rule against vlrdescvda; reached only when the cancelled test and
          // the vlacresvda test did not hide the component.
          if ((decimal)StiReport.ChangeType(Venda.vlrdescvda, typeof(decimal), true) == 0) {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
              return;
          }

          // Repeats the vlacresvda test with the same outcome; it can only run when the earlier
          // identical test did not match.
          if ((decimal)StiReport.ChangeType(Venda.vlacresvda, typeof(decimal), true) == 0) {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
              return;
          }

            if ((decimal)StiReport.ChangeType(Venda.vlrdescvda, typeof(decimal), true) == 0) {
                      ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
                ((StiComponent)sender).Enabled = false;
                return;
            }

        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // VLRCOMPRA is formatted by Text3's own TextFormat, the same way Text7 formats
            // VLRTOTAL.
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Venda.VLRCOMPRA));
        }

        /// <summary>
        /// Applies the same tests, in the same order, as Text3_Conditions, so this caption and the
        /// Text3 value it labels are hidden or shown together for every row.
        /// </summary>
        private void Text1_Conditions(object sender, System.EventArgs e)
        {
            // Same case-insensitive cancelled test as in Text3_Conditions; a match disables the
            // caption and skips the amount tests.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);    
              ((StiComponent)sender).Enabled = false;
              return;
           }
          
          // Zero vlacresvda hides the caption, as it hides Text3.
          if ((decimal)StiReport.ChangeType(Venda.vlacresvda, typeof(decimal), true) == 0) {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
              return;
          }
          
          // Zero vlrdescvda hides the caption, keeping it in step with Text3.
          if ((decimal)StiReport.ChangeType(Venda.vlrdescvda, typeof(decimal), true) == 0) {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
              return;
          }

          if ((decimal)StiReport.ChangeType(Venda.vlacresvda, typeof(decimal), true) == 0) {
                    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
              return;
          }

            if ((decimal)StiReport.ChangeType(Venda.vlrdescvda, typeof(decimal), true) == 0) {
                      ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
                ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
                ((StiComponent)sender).Enabled = false;
                return;
            }
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total bruto de itens";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows characters 0 to 21 of CHAVE_ACESSO; Text31 shows characters 22 to 43. With a
            // 44-character key, the two components together print the whole key on two lines.
            e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO, 0, 22)));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed caption printed beside the numserieecf value in Text30.
            e.Value = "SAT No. ";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The serial number is formatted by Text30's TextFormat; Text48 and Text49 compare the
            // same field against "emulador".
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Venda.numserieecf));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Second 22-character slice of CHAVE_ACESSO, starting at offset 22, matching the split
            // used by BarCode2.
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO, 22, 22)));
        }

        public void BarCode1__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // BarCode1 encodes the same first 22 characters that Text20 prints, so the printed
            // text and the barcode carry the same slice.
            e.Value = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO, 0, 22);
        }

        public void BarCode2__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // BarCode2 encodes the second slice, matching Text31.
            e.Value = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO, 22, 22);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text8 and Text46 both read DHEMISSAO; any difference in how they print comes from
            // each component's own TextFormat.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Venda.DHEMISSAO));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, Venda.DHEMISSAO));
        }

        private void Text48_Conditions(object sender, System.EventArgs e)
        {
            // Keeps the emulator warning only when numserieecf equals "emulador" in any letter
            // case; every other serial number, for example "900001234", disables the component.
            if (Venda.numserieecf.ToString().ToLower() != ToString("emulador").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The \r\n splits the banner into two printed lines.
            e.Value = "*** CF-E EMITIDO COM EMULADOR ***\r\n***    SEM VALIDADE FISCAL    ***";
        }

        private void Text49_Conditions(object sender, System.EventArgs e)
        {
            // Same emulator test as Text48_Conditions, so Text48 and Text49 are always shown or
            // hidden together.
            if (Venda.numserieecf.ToString().ToLower() != ToString("emulador").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "*** CF-E EMITIDO COM EMULADOR ***\r\n***    SEM VALIDADE FISCAL    ***";
        }

        private void Text50_Conditions(object sender, System.EventArgs e)
        {
            // Hides the tax caption on a cancelled row, using the same case-insensitive test
            // against "s" as the sale totals.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. aprox. trib. do cupom R$\r\n(conforme Lei Fed. 12.741/2012)";
        }

        private void Text51_Conditions(object sender, System.EventArgs e)
        {
            // Hides the tax amount with the same test as its caption Text50, so the two always
            // appear or disappear together.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("s").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTIMPOSTOCF is formatted by Text51's own TextFormat.
            e.Value = Text51.TextFormat.Format(CheckExcelValue(sender, Venda.TOTIMPOSTOCF));
        }

        private void Text53_Conditions(object sender, System.EventArgs e)
        {
            // The cancellation block uses the opposite test: its components are hidden when
            // CANCELADO is "n". A value that is neither "s" nor "n", such as an empty string,
            // hides neither block, so sale and cancellation parts would both print.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // First 22 characters of CHAVE_ACESSO_CANC, split in the same way as CHAVE_ACESSO for
            // the sale block.
            e.Value = Text53.TextFormat.Format(CheckExcelValue(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO_CANC, 0, 22)));
        }

        private void Text54_Conditions(object sender, System.EventArgs e)
        {
            // Hidden for non-cancelled rows, like every component of the cancellation block.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SAT No. ";
        }

        private void Text55_Conditions(object sender, System.EventArgs e)
        {
            // Hidden for non-cancelled rows, in step with its caption Text54.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints numserieecf again inside the cancellation block, formatted by Text55's
            // TextFormat.
            e.Value = Text55.TextFormat.Format(CheckExcelValue(sender, Venda.numserieecf));
        }

        private void Text56_Conditions(object sender, System.EventArgs e)
        {
            // Hidden for non-cancelled rows, like Text53.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Second 22-character slice of CHAVE_ACESSO_CANC, starting at offset 22, matching
            // BarCode4.
            e.Value = Text56.TextFormat.Format(CheckExcelValue(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO_CANC, 22, 22)));
        }

        public void BarCode3__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Encodes the same slice that Text53 prints.
            e.Value = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO_CANC, 0, 22);
        }

        private void BarCode3_Conditions(object sender, System.EventArgs e)
        {
            // Only Enabled is changed for the barcodes; the text colour and font settings used on
            // the text components are not applied here.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void BarCode4__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Encodes the same slice that Text56 prints.
            e.Value = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Substring(Venda.CHAVE_ACESSO_CANC, 22, 22);
        }

        private void BarCode4_Conditions(object sender, System.EventArgs e)
        {
            // Same non-cancelled test as BarCode3, so both cancellation barcodes are hidden or
            // shown together.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((StiComponent)sender).Enabled = false;
           }
        }

        private void Text57_Conditions(object sender, System.EventArgs e)
        {
            // Hidden for non-cancelled rows; Text57 and Text58 both print DATAHORA_CANC.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Any difference between Text57 and Text58 output comes from each component's own
            // TextFormat, not from the value.
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender, Venda.DATAHORA_CANC));
        }

        private void Text58_Conditions(object sender, System.EventArgs e)
        {
            // Hidden for non-cancelled rows, the same rule as Text57.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text58.TextFormat.Format(CheckExcelValue(sender, Venda.DATAHORA_CANC));
        }

        private void Text59_Conditions(object sender, System.EventArgs e)
        {
            // The heading of the cancellation block follows the same rule, so it never prints
            // without the data under it.
            if (Venda.CANCELADO.ToString().ToLower() == ToString("n").ToLower()) {
              ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.Red);
              ((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
              ((IStiFont)sender).Font = new System.Drawing.Font("Arial",8f);
              ((StiComponent)sender).Enabled = false;
           }
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DADOS DO CUPOM FISCAL ELETRONICO CANCELAMENTO";
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Asks the report's dictionary to connect its data sources when the dialog button is
            // clicked, so the Venda fields read by the handlers above can be filled from them.
            Dictionary.Connect();
        }
    }
}

#endregion
