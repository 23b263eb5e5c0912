/*
 * Finishes assembling a banded report and the dialog form that precedes it. It configures the last
 * three report-footer totals, the page margins and watermark, and builds the criteria form with
 * two date pickers, two PDV text boxes and OK/Cancel buttons. It then links every band, text box
 * and control to its page and parent and subscribes render and value handlers. Next it fills each
 * band's component list and the report's two pages. Last, it declares the VendasPdv and Empresa
 * data sources with their columns and SQL connection. Fields it reads but never creates here, such
 * as Text4, Text13 or PageHeaderBand1, must already be assigned before it runs, or the first
 * access throws a NullReferenceException.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    public partial class PDV___Vendas_por_Administradoras_Resumo_Data : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Steps run in a fixed order: component properties first, then Page/Parent links, then
        /// event subscriptions, then the aggregate list, then the component collections, then the
        /// data dictionary. Text10, Text11, the watermark, the form and its controls are created
        /// here, so any line that touches them must come after their construction.
        /// </summary>
        public  void InitializeComponent2()
        {
            //
            // Text4
            //
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            // Text4 is not constructed here, only given a value handler and configured. Marking it
            // as a Totals system text matches the Text4_Sum entry registered in AggregateFunctions
            // further down, and the GetValue handler above supplies the text it shows.
            this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            // StiBorderSides.None means no edge is drawn, so the color, width and style passed
            // alongside have no visible effect unless the sides are changed.
            this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent fill lets the band's own background show through the cell.
            this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text4.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text4.Interaction = null;
            this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text4, Text10 and Text11 use the same number format arguments, so the three footer
            // totals render alike; change all three together to keep the row consistent.
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // These text options are repeated unchanged for every totals cell in this method.
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            // Coordinates are in page units as x, y, width, height. Text10 spans x 14.8 to 16.8
            // (14.8 + 2), sitting to the right of Text11.
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0.2, 2, 0.4);
            // The Guid string identifies this component and is not read anywhere in this method.
            this.Text10.Guid = "cb209cf0c8374e4eb8ec6f289567b231";
            this.Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text10.Name = "Text10";
            // Text10 is both a Totals text and the owner of Text10_Sum in AggregateFunctions. Its
            // GetValue handler produces the displayed value, and the number format below formats
            // it.
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text10.Interaction = null;
            this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            // Text11 spans x 12.6 to 14.6 (12.6 + 2), leaving a 0.2 gap before Text10 at 14.8.
            // Moving either cell means rechecking that gap so the two do not overlap.
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
            this.Text11.Guid = "87d4d8555bed43a1a009d060bf0b1354";
            this.Text11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text11.Name = "Text11";
            // Text11 follows the same pattern as Text10: a Totals text fed by its own GetValue
            // handler and backed by Text11_Sum.
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text11.Interaction = null;
            this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // FooterBand1
            // 
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // Page1 keeps a margin of 1 unit on each of its four sides.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // The watermark has no image and, in this method, no text assigned, so only its font
            // and text color are prepared.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            // Color.FromArgb with alpha 50 out of 255 gives black at roughly 20 percent opacity.
            // Any watermark text would therefore print faint behind the content.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "991fcec8c18f418db9b23ddbb18e18bc";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The form is 304 by 248 pixels. The lowest label ends at y 224 (208 + 16), so
            // anything added below it needs a larger height.
            this.Form1.Size = new System.Drawing.Size(304, 248);
            this.Form1.Text = "Informe os Critérios";
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location/Size hold the same numbers: x 88, y 16, 96 wide, 20
            // high. When moving the control, keep both in step.
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Location = new System.Drawing.Point(88, 16);
            // MaxDate and MinDate bound the dates the picker accepts. DataFinal is given the same
            // bounds.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            // The initial Value is a fixed moment written into this method. Unless other code
            // resets it before the form shows, the dialog opens on that value and not on the
            // current date.
            this.DataInicial.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.DataInicial.Guid = null;
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            // DataFinal sits 40 pixels below DataInicial (y 56 against 16), the same step used for
            // every input row on the form.
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 56, 96, 20);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Location = new System.Drawing.Point(88, 56);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            // DataFinal starts with the same fixed value as DataInicial, so by default the range
            // covers a single moment. Nothing in this method checks that the final date is not
            // earlier than the initial one.
            this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.DataFinal.Guid = null;
            // 
            // PdvInicial
            // 
            this.PdvInicial = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.PdvInicial.BackColor = System.Drawing.SystemColors.Window;
            // PdvInicial continues the 40-pixel row step at y 96.
            this.PdvInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 96, 96, 20);
            this.PdvInicial.ForeColor = System.Drawing.Color.Black;
            this.PdvInicial.Location = new System.Drawing.Point(88, 96);
            this.PdvInicial.Name = "PdvInicial";
            this.PdvInicial.Size = new System.Drawing.Size(96, 20);
            // This is a plain text box, so its "1" default is a string. Any conversion to a
            // number, and any handling of non-numeric input, has to happen in whatever code reads
            // it.
            this.PdvInicial.Text = "1";
            this.PdvInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.PdvInicial.Guid = null;
            // 
            // PdvFinal
            // 
            this.PdvFinal = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.PdvFinal.BackColor = System.Drawing.SystemColors.Window;
            this.PdvFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 136, 96, 20);
            this.PdvFinal.ForeColor = System.Drawing.Color.Black;
            this.PdvFinal.Location = new System.Drawing.Point(88, 136);
            this.PdvFinal.Name = "PdvFinal";
            this.PdvFinal.Size = new System.Drawing.Size(96, 20);
            // With PdvInicial at "1" and this at "99", the default PDV range is 1 through 99
            // inclusive if the reading code compares both ends. Like PdvInicial, this box does not
            // restrict input to digits.
            this.PdvFinal.Text = "99";
            this.PdvFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.PdvFinal.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The OK button starts at x 40 and ends at 136 (40 + 96). The Cancel button starts at
            // 160, leaving a 24-pixel gap between the two.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 168, 96, 24);
            // DialogResult OK means pressing this button closes the form with an OK result. The
            // Click handler wired below runs in addition to that.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 168);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // ButtonControl1 is the only control here with a Click handler; ButtonControl2 relies
            // only on its DialogResult.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel marks this button as the form's cancel button, and its DialogResult of Cancel
            // is what the form returns when it is used.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 168, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 168);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // The label starts at x 8 and is 72 wide, so it ends at 80. The date picker beside it
            // starts at 88, an 8-pixel gap. The same layout repeats for each label-and-input pair.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(72, 16);
            this.LabelControl1.Text = "Data Inicial: ";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            // The label's y of 56 matches DataFinal's row, so each label lines up with the input
            // it describes.
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 56, 72, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 56);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(72, 16);
            this.LabelControl2.Text = "Data Final: ";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // This label is on the PdvInicial row at y 96.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 72, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 96);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 16);
            this.LabelControl3.Text = "Pdv De:";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // This label is on the PdvFinal row at y 136.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 72, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 136);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(72, 16);
            this.LabelControl4.Text = "Pdv Até:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // This label is wider (152) than the others and sits below the buttons at y 208. It is
            // not paired with any input.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 208, 152, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 208);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            // 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            // Form1's font matches the 8-point font set on each of its controls.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // PDV___Vendas_por_Administradoras_Resumo_Data_PrinterSettings
            // 
            this.PDV___Vendas_por_Administradoras_Resumo_Data_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.PDV___Vendas_por_Administradoras_Resumo_Data_PrinterSettings;
            // Page1's Page points to itself. Every component below gets both Page (the page it
            // prints on) and Parent (the container that holds it).
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Each band's Parent is Page1. Each text box's Parent is the band it appears in, and
            // that must match the band whose Components list receives it further down.
            this.PageHeaderBand1.Page = this.Page1;
            this.PageHeaderBand1.Parent = this.Page1;
            // Text13, Text5 and Text9 belong to the page header band, which repeats on every
            // printed page.
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.PageHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.PageHeaderBand1;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            // Text6, Text7 and Text19 belong to the page footer band.
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.PageFooterBand1;
            // GroupHeaderBand1 holds nine text boxes. Its BeginRender, EndRender and Rendering
            // events are subscribed below.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.GroupHeaderBand1;
            // DataBand1 holds the per-row text boxes, including Text46, which owns Text46_Sum in
            // the aggregate list.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.DataBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.DataBand1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.DataBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBand1;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            // GroupFooterBand2 holds fourteen text boxes. Several of them back the group-level
            // sums and the Text51_Count aggregate.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand2;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupFooterBand2;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupFooterBand2;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand2;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand2;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupFooterBand2;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupFooterBand2;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupFooterBand2;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand2;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand2;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand2;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand2;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand2;
            // FooterBand1 holds thirteen text boxes, among them Text12 with its count and Text4,
            // Text10 and Text11 configured at the top of this method.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.FooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.FooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.FooterBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.FooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.FooterBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.FooterBand1;
            // These three Parent settings put the totals cells configured above into FooterBand1,
            // matching their listing in its Components array.
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.FooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.FooterBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.FooterBand1;
            // Like Page1, the dialog form's Page refers to itself, and its Report is set to this
            // report.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // Each of the eleven form controls gets Form1 as both Page and Parent, since they sit
            // directly on the form with no band in between.
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.PdvInicial.Page = this.Form1;
            this.PdvInicial.Parent = this.Form1;
            this.PdvFinal.Page = this.Form1;
            this.PdvFinal.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // GroupHeaderBand1 and DataBand1 each get BeginRender, EndRender and Rendering
            // handlers. These run as the bands are produced during rendering, where per-group or
            // per-row work can be done.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender handler runs once rendering of the whole report finishes.
            this.EndRender += new System.EventHandler(this.PDV___Vendas_por_Administradoras_Resumo_DataWordsToEnd__EndRender);
            // The array lists 21 aggregate objects, each named after the text box it serves. Some
            // boxes own two, such as Text29_Sum1 and Text29_Sum2. Most are sums; Text51_Count and
            // Text12_Count are counts. Adding a new total means adding its aggregate object to
            // this list.
            this.AggregateFunctions = new object[] {
                Text46_Sum,
                Text29_Sum1,
                Text29_Sum2,
                Text30_Sum,
                Text31_Sum,
                Text32_Sum1,
                Text32_Sum2,
                Text27_Sum,
                Text36_Sum,
                Text44_Sum,
                Text51_Count,
                Text12_Count,
                Text37_Sum1,
                Text37_Sum2,
                Text38_Sum,
                Text39_Sum,
                Text40_Sum1,
                Text40_Sum2,
                Text4_Sum,
                Text10_Sum,
                Text11_Sum};
            // Clearing before AddRange keeps the collection from holding duplicates if this setup
            // runs again, and the array order becomes the collection order.
            this.PageHeaderBand1.Components.Clear();
            this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text13,
                        this.Text5,
                        this.Text9});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text6,
                        this.Text7,
                        this.Text19});
            // The nine entries here match the nine components whose Parent was set to
            // GroupHeaderBand1 above.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text15,
                        this.Text3,
                        this.Text1,
                        this.Text8,
                        this.Text18,
                        this.Text22,
                        this.Text25,
                        this.Text16,
                        this.Text64});
            // DataBand1 receives the same nine text boxes that were parented to it above.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text17,
                        this.Text21,
                        this.Text24,
                        this.Text26,
                        this.Text46,
                        this.Text48,
                        this.Text49,
                        this.Text63,
                        this.Text23});
            // All fourteen group footer text boxes are listed here, in the same order as the
            // Parent assignments above.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text28,
                        this.Text29,
                        this.Text30,
                        this.Text31,
                        this.Text32,
                        this.Text33,
                        this.Text34,
                        this.Text35,
                        this.Text14,
                        this.Text27,
                        this.Text36,
                        this.Text44,
                        this.Text45,
                        this.Text51});
            // FooterBand1's thirteen children include the three totals cells configured at the top
            // of this method.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text12,
                        this.Text2,
                        this.Text37,
                        this.Text38,
                        this.Text39,
                        this.Text40,
                        this.Text41,
                        this.Text42,
                        this.Text20,
                        this.Text43,
                        this.Text4,
                        this.Text10,
                        this.Text11});
            // Page1 holds six bands, in this order: page header, page footer, group header, data,
            // group footer and report footer.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.PageHeaderBand1,
                        this.PageFooterBand1,
                        this.GroupHeaderBand1,
                        this.DataBand1,
                        this.GroupFooterBand2,
                        this.FooterBand1});
            // Form1's collection lists its eleven controls: four inputs, two buttons and five
            // labels.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataInicial,
                        this.DataFinal,
                        this.PdvInicial,
                        this.PdvFinal,
                        this.ButtonControl1,
                        this.ButtonControl2,
                        this.LabelControl1,
                        this.LabelControl2,
                        this.LabelControl3,
                        this.LabelControl4,
                        this.LabelControl5});
            // The report has two pages, Page1 and the dialog form Form1, in that order.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Form1});
            // VendasPdv declares ten typed columns. TOTTAXAADM is the only nullable one
            // (Nullable<Decimal>), so any expression summing or formatting it has to cope with
            // null rows. QTDE and CODADMINISTRADORA are int, and DTMOVTO is DateTime.
            this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SOMAVENDA", "SOMAVENDA", "SOMAVENDA", typeof(System.Decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(System.Decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(System.Decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FORMA", "FORMA", "FORMA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODADMINISTRADORA", "CODADMINISTRADORA", "CODADMINISTRADORA", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ADM", "ADM", "ADM", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERCTAXAADM", "PERCTAXAADM", "PERCTAXAADM", typeof(System.Decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTTAXAADM", "TOTTAXAADM", "TOTTAXAADM", typeof(System.Nullable<System.Decimal>))});
            // The source is registered in DataSources only after its columns are added, so the
            // dictionary sees the full column set.
            this.DataSources.Add(this.VendasPdv);
            // Empresa declares two string columns, CODLOJA and FANTASIA, and is registered the
            // same way as VendasPdv.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // A SQL Server database entry is added with its connection string written inline as a
            // literal. Pointing the report at another server or catalog means editing this string.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_cerveja2;" +
                        "User ID=draberix;Password=<password>", false));
            // Both data sources subscribe to Connecting, so their handlers run when each source
            // opens its connection. This is the point where the SQL for that source is supplied.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
