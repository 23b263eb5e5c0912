/*
 * Finishes building a Stimulsoft report in code. It styles the last text cells of the report
 * footer and builds a criteria dialog with a date range and three from/to ranges for point of
 * sale, payment form and administrator. It then links every component to its page and parent band,
 * hooks the band and report render events, and registers the aggregate objects behind the totals.
 * Next it orders the bands on the printed page and places the dialog page after it. Finally it
 * declares the columns of two data sources, adds them and a SQL database to the dictionary, and
 * attaches a Connecting handler to each source. The method uses bands, text fields and data
 * sources that it never creates, so those fields must already be assigned when it runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Drawing.Text;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;


namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Everything here is plain property assignment in a fixed order: style components, build
        /// the dialog, set Page/Parent links, hook events, then fill the component lists. It reads
        /// fields such as Text20, Page1, FooterBand1, VendasPdv and Empresa without constructing
        /// them. If it runs before they exist, the first access to such a field throws a
        /// NullReferenceException.
        /// </summary>
        public void InitializeComponent2()
        {
            //
            // Text20
            // 
            this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The border above uses StiBorderSides.None, so its black pen is never drawn. Only the
            // side flags decide whether a frame appears, so adding a frame means changing the
            // sides, not the colour. The transparent fill lets whatever lies under the cell show
            // through.
            this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Arial 8 bold is the same font given to Text43, Text48, Text49 and Text50 below, so
            // the whole footer line prints in one style.
            this.Text20.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            // Text20 gets no Guid, while the cells created further down get a string one. Nothing
            // in this method reads the Guid.
            this.Text20.Guid = null;
            this.Text20.Interaction = null;
            // With zero margins the text starts right at the cell edge, so the full cell width is
            // available for the value.
            this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // HotkeyPrefix.None prints an ampersand as a literal character instead of underlining
            // the next letter. StringTrimming.None adds no ellipsis when a value is too wide for
            // the cell. The same options repeat on every footer cell so they all wrap and cut text
            // alike.
            this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text43
            // 
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            // The rectangle is X 8.4, Y 0.8, width 1.8, height 0.4, so the cell spans 8.4 to 10.2
            // across. At Y 0.8 it sits below the Y 0.2 row used by Text48, Text49 and Text50,
            // giving the footer band a second line. The cast of 8.4 to double changes nothing,
            // since the literal is already a double.
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(((double)(8.4)), 0.8D, 1.8D, 0.4D);
            this.Text43.Guid = "3fda9ecb493b40baa0780242b6234fb9";
            this.Text43.Name = "Text43";
            // As an expression field, this cell has no fixed text here. Its content comes from
            // Text43__GetValue whenever the engine asks for the cell's value, so changing what it
            // prints means editing that handler.
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text43.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text43.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text43.Interaction = null;
            this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text43.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text48
            // 
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            // Text48 spans X 17 to 19. Text49 covers 14.8 to 16.8 and Text50 covers 12.6 to 14.6.
            // The three totals therefore step left by 2.2 each and leave a 0.2 gap between
            // neighbours. Widening one by more than 0.2 without moving the next makes them
            // overlap.
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.2D, 2D, 0.4D);
            this.Text48.Guid = "dbf8c7fca21847f78ba3fdb2179a2f5f";
            // Right alignment keeps the last digits of amounts of different lengths stacked under
            // each other in the column.
            this.Text48.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text48.Name = "Text48";
            // The printed value comes from Text48__GetValue. Text48_Sum is one of the aggregate
            // objects registered with the report further down.
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            this.Text48.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text48.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text48.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text48.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text48.Interaction = null;
            this.Text48.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text48.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text48, Text49 and Text50 get identical StiNumberFormatService arguments. Changing
            // the format on one without the other two would make the three footer totals print in
            // different styles.
            this.Text48.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text48.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text49
            // 
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            // Text49 spans X 14.8 to 16.8, ending 0.2 before Text48 starts at 17.
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 0.2D, 2D, 0.4D);
            this.Text49.Guid = "61815a4f5d2d4e32bd2bf8b7578a0e26";
            this.Text49.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text49.Name = "Text49";
            // Text49's value comes from Text49__GetValue. Its running total, Text49_Sum, is in the
            // aggregate list below.
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            this.Text49.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text49.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text49.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text49.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text49.Interaction = null;
            this.Text49.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text49.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text49.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text49.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text50
            // 
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            // Text50 is the leftmost of the three totals on the Y 0.2 row, spanning 12.6 to 14.6.
            // Text43, on the lower row, ends at 10.2, so the two do not meet.
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6D, 0.2D, 2D, 0.4D);
            this.Text50.Guid = "4d5c7963c8e24f2d8d4dbe2d784b4c3d";
            this.Text50.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text50.Name = "Text50";
            // Text50's content comes from Text50__GetValue. Text50_Sum is registered with the
            // other aggregates below.
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            this.Text50.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text50.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text50.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text50.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text50.Interaction = null;
            this.Text50.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text50.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text50.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // FooterBand1
            // 
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // The page gets a margin of 1 on every side. Component coordinates such as Text48's X
            // of 17 are laid out inside this area.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
            // The watermark is only created and styled here. The page does not use it until the
            // wiring section sets Page1.Watermark to it.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // FromArgb(50, 0, 0, 0) is black with alpha 50 out of 255, roughly 20 percent opaque.
            // Together with the 100-point Arial font, watermark text would print large and faint
            // behind the content. No watermark text is set in this method, and Image is null.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // SystemColors.Control makes the form follow the Windows colour scheme. The labels use
            // the same colour, so they blend into the form background.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "991fcec8c18f418db9b23ddbb18e18bc";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The form is 304 wide by 272 high. The rightmost inputs end at 216 + 72 = 288,
            // leaving 16 on the right. The bottom label ends at 224 + 16 = 240, leaving 32 below
            // it.
            this.Form1.Size = new System.Drawing.Size(304, 272);
            // The caption, in Portuguese, asks the user to enter the criteria.
            this.Form1.Text = "Informe os Critérios";
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and the Location/Size pair below carry the same numbers (88, 16, 96,
            // 20). They describe one box, so a layout change should update both. The picker sits
            // on row Y 16, beside LabelControl1 at the same height.
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16D, 96D, 20D);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            // The Short format displays only the date, but Value still carries the time of day.
            // Any code reading Value gets that time unless it takes .Date.
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Location = new System.Drawing.Point(88, 16);
            // MinDate and MaxDate limit which dates the picker offers. DataFinal uses the same
            // limits.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            // The initial value is a fixed literal, not the current time, so the dialog opens on
            // that moment unless other code replaces it. DataFinal starts on exactly the same
            // value, so an untouched dialog gives a range from one instant to itself.
            this.DataInicial.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataInicial.Guid = null;
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            // DataFinal uses the same column, X 88, as DataInicial, moved 40 down to Y 56 beside
            // LabelControl2.
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 56D, 96D, 20D);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Location = new System.Drawing.Point(88, 56);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            // This value is identical to DataInicial's, so the two pickers start equal.
            this.DataFinal.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataFinal.Guid = null;
            // 
            // PdvInicial
            // 
            this.PdvInicial = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.PdvInicial.BackColor = System.Drawing.SystemColors.Window;
            // The from/to rows read as label, from box, "até:" label, to box. The from box runs
            // 104 to 176, then 8 gap, the label 184 to 208, 8 gap, and the to box from 216. The
            // payment-form and administrator rows below repeat these X values at Y 128 and Y 160.
            this.PdvInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 96D, 72D, 20D);
            this.PdvInicial.ForeColor = System.Drawing.Color.Black;
            this.PdvInicial.Location = new System.Drawing.Point(104, 96);
            this.PdvInicial.Name = "PdvInicial";
            this.PdvInicial.Size = new System.Drawing.Size(72, 20);
            // Text is a string, here "1". Nothing set on this control restricts it to digits, so
            // whatever reads it must convert the text and handle input that is not a number.
            this.PdvInicial.Text = "1";
            this.PdvInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.PdvInicial.Guid = null;
            // 
            // PdvFinal
            // 
            this.PdvFinal = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.PdvFinal.BackColor = System.Drawing.SystemColors.Window;
            this.PdvFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 96D, 72D, 20D);
            this.PdvFinal.ForeColor = System.Drawing.Color.Black;
            this.PdvFinal.Location = new System.Drawing.Point(216, 96);
            this.PdvFinal.Name = "PdvFinal";
            this.PdvFinal.Size = new System.Drawing.Size(72, 20);
            // The default upper bound is "199", also as a string. With "1" in PdvInicial, an
            // untouched dialog presents the range 1 to 199 for this row.
            this.PdvFinal.Text = "199";
            this.PdvFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.PdvFinal.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The two buttons share the row at Y 192 and are each 96 wide. OK spans 40 to 136,
            // then there is a 24 gap, and Cancelar spans 160 to 256.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 192, 96, 24);
            // DialogResult.OK is the result this button gives the form. The Click handler attached
            // below runs as well.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 192);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // In Windows Forms the ampersand makes the following letter the button's access key,
            // so "O" is underlined and Alt+O presses it.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // Only the OK button gets a Click handler. The cancel button relies on its dialog
            // result alone.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true marks this as the form's cancel button, the one Escape activates in
            // Windows Forms. DialogResult.Cancel is the result it hands back.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 192, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 192);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // "&Cancelar" makes "C" the access key, in the same way as "&OK".
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // The row labels start at X 8 and are 72 wide, ending at 80. That leaves 8 before the
            // date pickers at 88.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(72, 16);
            this.LabelControl1.Text = "Data Inicial: ";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 56, 72, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 56);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(72, 16);
            this.LabelControl2.Text = "Data Final: ";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 72, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 96);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 16);
            this.LabelControl3.Text = "Pdv De:";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // The short "até:" label is only 24 wide and fills the space between the from box
            // ending at 176 and the to box starting at 216.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 96, 24, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(184, 96);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(24, 16);
            this.LabelControl4.Text = "até:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // This label sits at Y 224, below the buttons that end at 192 + 24 = 216. It is 152
            // wide.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 224, 152, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 224);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // This label is 88 wide, not 72, ending at 96. That still leaves 8 before the input
            // boxes at X 104.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 128, 88, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 128);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(88, 16);
            this.LabelControl6.Text = "Forma pgto. de:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            // 
            // txtFormaDe
            // 
            this.txtFormaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtFormaDe.BackColor = System.Drawing.SystemColors.Window;
            // The payment-form range row sits at Y 128, 32 below the point-of-sale row at 96.
            this.txtFormaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 128, 72, 20);
            this.txtFormaDe.ForeColor = System.Drawing.Color.Black;
            this.txtFormaDe.Location = new System.Drawing.Point(104, 128);
            this.txtFormaDe.Name = "txtFormaDe";
            this.txtFormaDe.Size = new System.Drawing.Size(72, 20);
            // Like the other range boxes, the default is held as the string "1" and is not
            // validated here.
            this.txtFormaDe.Text = "1";
            this.txtFormaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtFormaDe.Guid = null;
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 128, 24, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "ae36031879a84a9b8aad3fbfe0e6b99a";
            this.LabelControl7.Location = new System.Drawing.Point(184, 128);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(24, 16);
            this.LabelControl7.Text = "até:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // txtFormaAte
            // 
            this.txtFormaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtFormaAte.BackColor = System.Drawing.SystemColors.Window;
            this.txtFormaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 128, 72, 20);
            this.txtFormaAte.ForeColor = System.Drawing.Color.Black;
            this.txtFormaAte.Guid = "dcf676b803104fdd99a08e3134f2a04c";
            this.txtFormaAte.Location = new System.Drawing.Point(216, 128);
            this.txtFormaAte.Name = "txtFormaAte";
            this.txtFormaAte.Size = new System.Drawing.Size(72, 20);
            // The default upper bound here is "99", while the point-of-sale and administrator rows
            // default to "199".
            this.txtFormaAte.Text = "99";
            this.txtFormaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // The administrator range row sits at Y 160, the last input row before the buttons at
            // 192.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 88, 16);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "84917935912641868e971fd88935ff29";
            this.LabelControl8.Location = new System.Drawing.Point(8, 160);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(88, 16);
            this.LabelControl8.Text = "Administ. de:";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // txtAdmDe
            // 
            this.txtAdmDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtAdmDe.BackColor = System.Drawing.SystemColors.Window;
            // txtAdmDe uses the same geometry as the other from boxes, (104, 160, 72, 20), and
            // defaults to "1".
            this.txtAdmDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 160, 72, 20);
            this.txtAdmDe.ForeColor = System.Drawing.Color.Black;
            this.txtAdmDe.Guid = "626773b43c054efba4586352187668b6";
            this.txtAdmDe.Location = new System.Drawing.Point(104, 160);
            this.txtAdmDe.Name = "txtAdmDe";
            this.txtAdmDe.Size = new System.Drawing.Size(72, 20);
            this.txtAdmDe.Text = "1";
            this.txtAdmDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl9
            // 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 160, 24, 16);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "b2132a9d83e647b7a2592a5a7fe04384";
            this.LabelControl9.Location = new System.Drawing.Point(184, 160);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(24, 16);
            this.LabelControl9.Text = "até:";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // txtAdmAte
            // 
            this.txtAdmAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtAdmAte.BackColor = System.Drawing.SystemColors.Window;
            this.txtAdmAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216, 160, 72, 20);
            this.txtAdmAte.ForeColor = System.Drawing.Color.Black;
            this.txtAdmAte.Guid = "f0032f49ffa641e793f099a2027361eb";
            this.txtAdmAte.Location = new System.Drawing.Point(216, 160);
            this.txtAdmAte.Name = "txtAdmAte";
            this.txtAdmAte.Size = new System.Drawing.Size(72, 20);
            // The administrator range defaults to "1" through "199".
            this.txtAdmAte.Text = "199";
            this.txtAdmAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.ExcelSheetValue = null;
            // Each dialog control already sets its own font. This form-level font uses the same
            // face and size, so controls added later without a font would still match.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The field and the report's PrinterSettings property now refer to the same object, so
            // a change made through either one affects the report.
            this.PrinterSettings = this.Report_PrinterSettings;
            // A page is its own Page. Every component below gets two links: Page points to the
            // top-level page, and Parent points to the band or form that directly contains it.
            this.Page1.Page = this.Page1;
            // Page1.Report = this ties the printed page to this report instance. Form1 gets the
            // same link further down.
            this.Page1.Report = this;
            // Only from this point does the printed page use the watermark styled above.
            this.Page1.Watermark = this.Page1_Watermark;
            // These Page/Parent links must match the Components lists filled at the end of the
            // method. Each component that is parented to a band here is also put into that same
            // band's list.
            this.PageHeaderBand1.Page = this.Page1;
            this.PageHeaderBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.PageHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.PageHeaderBand1;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.PageFooterBand1;
            // The group header's eleven children are linked here. The same eleven appear, in the
            // same order, in its Components list.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupHeaderBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeaderBand1;
            // The data band's ten children get their links here.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.DataBand1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.DataBand1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.DataBand1;
            // The group footer holds fourteen cells. Eight of them (Text29, Text30, Text31,
            // Text32, Text27, Text36, Text44 and Text51) own the first ten registered aggregate
            // objects.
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
            // The report footer holds thirteen cells, including Text20, Text43, Text48, Text49 and
            // Text50 styled at the top of this method.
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
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.FooterBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.FooterBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.FooterBand1;
            // The dialog is a page in its own right. Its controls are parented straight to Form1,
            // with no bands in between.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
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
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.txtFormaDe.Page = this.Form1;
            this.txtFormaDe.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.txtFormaAte.Page = this.Form1;
            this.txtFormaAte.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.txtAdmDe.Page = this.Form1;
            this.txtAdmDe.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            this.txtAdmAte.Page = this.Form1;
            this.txtAdmAte.Parent = this.Form1;
            // The group header and data band each get BeginRender, EndRender and Rendering
            // handlers. Rendering is raised as each instance of the band is produced, and
            // Begin/EndRender bracket the band's whole run.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering events are hooked after the Begin/End ones, but hook order does not
            // set the order in which the engine raises them.
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender handler runs once the whole report has finished
            // rendering.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // There are twenty aggregate objects. The first ten belong to group-footer cells, from
            // Text29_Sum1 through Text51_Count. The last ten belong to report-footer cells, from
            // Text12_Count through Text50_Sum. Text29, Text32, Text37 and Text40 each own two
            // sums, and Text51 and Text12 are counts. A new total needs its object added to this
            // array as well.
            base.AggregateFunctions = new object[] {Text29_Sum1, Text29_Sum2, Text30_Sum, Text31_Sum, Text32_Sum1, Text32_Sum2, Text27_Sum, Text36_Sum, Text44_Sum, Text51_Count, Text12_Count, Text37_Sum1, Text37_Sum2, Text38_Sum, Text39_Sum, Text40_Sum1, Text40_Sum2, Text48_Sum, Text49_Sum, Text50_Sum};
            // Each list is cleared before it is filled, so it ends up holding exactly the array
            // given, in that order, whatever it held before.
            this.PageHeaderBand1.Components.Clear();
            this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text13, this.Text5, this.Text9});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text6, this.Text7, this.Text19});
            this.GroupHeaderBand1.Components.Clear();
            // These eleven components are the same ones parented to GroupHeaderBand1 above.
            // Keeping this list and those Parent links in agreement avoids a component that claims
            // a band it is not listed in.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text15, this.Text3, this.Text1, this.Text11, this.Text16, this.Text8, this.Text18, this.Text22, this.Text25, this.Text46, this.Text54});
            this.DataBand1.Components.Clear();
            // These are the ten cells repeated for each row of the data band.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text17, this.Text10, this.Text4, this.Text21, this.Text24, this.Text26, this.Text47, this.Text23, this.Text62, this.Text52});
            this.GroupFooterBand2.Components.Clear();
            // The group footer list has fourteen cells, matching the fourteen Parent assignments
            // to GroupFooterBand2.
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text28, this.Text29, this.Text30, this.Text31, this.Text32, this.Text33, this.Text34, this.Text35, this.Text14, this.Text27, this.Text36, this.Text44, this.Text45, this.Text51});
            this.FooterBand1.Components.Clear();
            // The report footer list has thirteen cells, matching the thirteen Parent assignments
            // to FooterBand1.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text12, this.Text2, this.Text37, this.Text38, this.Text39, this.Text40, this.Text41, this.Text42, this.Text20, this.Text43, this.Text48, this.Text49, this.Text50});
            this.Page1.Components.Clear();
            // Band order on the page is page header, page footer, group header, data band, group
            // footer, report footer. The group header sits directly before the data band and the
            // group footer directly after it.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.PageHeaderBand1, this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand2, this.FooterBand1});
            this.Form1.Components.Clear();
            // The dialog list has nineteen controls, matching the nineteen Parent assignments to
            // Form1.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.DataInicial, this.DataFinal, this.PdvInicial, this.PdvFinal, this.ButtonControl1, this.ButtonControl2, this.LabelControl1, this.LabelControl2, this.LabelControl3, this.LabelControl4, this.LabelControl5, this.LabelControl6, this.txtFormaDe, this.LabelControl7, this.txtFormaAte, this.LabelControl8, this.txtAdmDe, this.LabelControl9, this.txtAdmAte});
            this.Pages.Clear();
            // The report's page list is the printed page followed by the dialog form, and nothing
            // else.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {this.Page1, this.Form1});
            // VendasPdv gets thirteen typed columns. Amounts are decimal, and DTMOVTO and
            // HREMISSAO are both DateTime. TOTTAXAADM is the only nullable column, so an
            // expression on it must allow for null. CODPDV and CODADMINISTRADORA are int, while
            // the dialog's range boxes hold strings, so comparing the two needs a conversion.
            this.VendasPdv.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SOMAVENDA", "SOMAVENDA", "SOMAVENDA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HREMISSAO", "HREMISSAO", "HREMISSAO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FORMA", "FORMA", "FORMA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODADMINISTRADORA", "CODADMINISTRADORA", "CODADMINISTRADORA", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ADM", "ADM", "ADM", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PERCTAXAADM", "PERCTAXAADM", "PERCTAXAADM", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAFORMAPGTO", "IDVDAFORMAPGTO", "IDVDAFORMAPGTO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTTAXAADM", "TOTTAXAADM", "TOTTAXAADM", typeof(System.Nullable<decimal>))});
            // The source is added to the report's DataSources only after its columns are defined.
            this.DataSources.Add(this.VendasPdv);
            // Empresa has two string columns.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // A SQL database entry is added to the report dictionary.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", @"Data Source=(LOCAL)\SQLEXPRESS;Initial Catalog=LanveNex;User ID=draberix;Password=<password>", false));
            // Each source passes its Connecting event to a handler of this class. These handlers
            // run when the source connects at data load, not while this method is running.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
