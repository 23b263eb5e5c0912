/*
 * Configures the report's components and data dictionary. It styles the remaining text boxes of
 * the Indicadores band, sets the page margins and a pale watermark, and lays out the criteria
 * dialog Form1: paired "De"/"Até" inputs for dates, client, comanda, barcode, gênero, grupo and
 * subgrupo, plus OK and Cancel buttons. It then gives every component its Page and Parent and
 * fills each band's and the group box's Components collection. It also hooks render, print and
 * connection events, lists the aggregate totals and declares three data sources and the SQL
 * database. The steps run in that order: components are configured, then linked to a parent, then
 * placed in containers, and only then are pages, relations and data sources registered.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Rotatividade_de_Clientes_nas_Comandas___Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Sets properties, wires events and builds the container hierarchy, with no return value
        /// and no input. Every field it touches must already hold an object before its properties
        /// are set. Each container list is cleared before it is refilled, so running the method
        /// twice leaves one copy of each component rather than two.
        /// </summary>
        public void InitializeComponent2()
        {
            // 
            // Text55
            // 
            this.Text55.Name = "Text55";
            // ShrinkFontToFit lets the 8-point font shrink until the text fits the box, but never
            // below the 5-point floor on the next line. A value too long even at 5 points is not
            // reduced further. The same pair of settings is repeated on Text56 through Text59.
            this.Text55.ShrinkFontToFit = true;
            this.Text55.ShrinkFontToFitMinimumSize = 5F;
            // With Type set to Expression, the printed text comes from this GetValue handler at
            // render time. To change what Text55 shows, edit Text55__GetValue rather than any
            // property in this block.
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            this.Text55.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text55.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // The border has StiBorderSides.None, so no edge is drawn. The colour, width 1 and
            // solid style only take effect if sides are switched on later. The false argument
            // turns the shadow off, so its size 4 and black brush are not painted either.
            this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent fill lets whatever lies behind the band show through instead of
            // painting a white box over it.
            this.Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text55.Font = new System.Drawing.Font("Arial", 8F);
            this.Text55.Interaction = null;
            // Zero margins give the text the full box width. This matters for right-aligned
            // numbers, which then sit flush against the box edge.
            this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text55 and Text57 share this exact number format, and both have totals in
            // AggregateFunctions (Text55_Sum, Text57_Sum). Change them together or the two
            // indicator values will print in different styles.
            this.Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, true, " ");
            // Word wrap is off and no trimming is applied, so a long value stays on one line and
            // only ShrinkFontToFit keeps it inside the box. HotkeyPrefix None prints an ampersand
            // literally instead of treating it as a mnemonic.
            this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text56
            // 
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            // RectangleD takes x, y, width and height in page units. Text56 spans x 0 to 3.4 on
            // the row at y 1. Text57 starts at 3.6, leaving a 0.2 gap between the two.
            this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 3.4, 0.4);
            this.Text56.Guid = "13b7ae43fe5c49d19d5053a30ff9e042";
            this.Text56.Name = "Text56";
            this.Text56.ShrinkFontToFit = true;
            this.Text56.ShrinkFontToFitMinimumSize = 5F;
            // Like every box in this band, Text56 gets its text from its own GetValue handler,
            // here Text56__GetValue.
            this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            this.Text56.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text56.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text56.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold here, while Text57 on the same row (y 1) uses regular weight. The same
            // bold/regular split is repeated for Text58 and Text59 on the row at y 0.4.
            this.Text56.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text56.Interaction = null;
            this.Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text56.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text56 has no TextFormat, unlike Text55 and Text57, so its handler's result is
            // printed as returned.
            this.Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text57
            // 
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            // Text57 runs from x 3.6 to 5.4 (3.6 + 1.8) at y 1, directly right of Text56.
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 1, 1.8, 0.4);
            this.Text57.Guid = "12430e5f895149cea14e5adee841650e";
            // Right alignment together with the zero margins set below keeps the last digit on the
            // box's right edge at x 5.4.
            this.Text57.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text57.Name = "Text57";
            this.Text57.ShrinkFontToFit = true;
            this.Text57.ShrinkFontToFitMinimumSize = 5F;
            // The value comes from Text57__GetValue. This box is also covered by the Text57_Sum
            // aggregate registered later.
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            this.Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text57.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text57.Font = new System.Drawing.Font("Arial", 8F);
            this.Text57.Interaction = null;
            this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same number format object arguments as Text55. Keep the two identical so both
            // indicator figures read alike.
            this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, true, " ");
            this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text58
            // 
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            // Text58 spans x 13.2 to 18.0 (13.2 + 4.8) on the row at y 0.4. Text59 begins 0.2
            // further right at 18.2.
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0.4, 4.8, 0.4);
            this.Text58.Guid = "66e4f2782c5141dabda1eeab92222f1e";
            this.Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text58.Name = "Text58";
            this.Text58.ShrinkFontToFit = true;
            this.Text58.ShrinkFontToFitMinimumSize = 5F;
            // Text58 draws its text from Text58__GetValue. Being bold and right-aligned, it prints
            // flush against Text59's left side.
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            this.Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text58.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text58.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text58.Interaction = null;
            this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // No TextFormat is set, so Text58 shows its handler's value unformatted, as Text56
            // does.
            this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text59
            // 
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            // Text59 covers x 18.2 to 19.8, the narrowest box in the row at 1.6 wide. An
            // eight-character time like 12:34:56 may rely on ShrinkFontToFit to fit.
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.2, 0.4, 1.6, 0.4);
            this.Text59.Guid = "18ce696135e1434cb88ddbd46785a84a";
            this.Text59.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text59.Name = "Text59";
            this.Text59.ShrinkFontToFit = true;
            this.Text59.ShrinkFontToFitMinimumSize = 5F;
            // The value comes from Text59__GetValue and is passed through the time format set
            // below.
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text59.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text59.Font = new System.Drawing.Font("Arial", 8F);
            this.Text59.Interaction = null;
            this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The .NET pattern HH:mm:ss prints a 24-hour clock with seconds. For example, a value
            // of 13 h 5 min 9 s prints as 13:05:09, and 9 h 0 min 2 s prints as 09:00:02, with
            // leading zeros kept.
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("HH:mm:ss");
            this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Indicadores
            // 
            this.Indicadores.Interaction = null;
            // Indicadores_BeforePrint runs each time the Indicadores band is about to print. Code
            // there can adjust the band or its ten text boxes before they are output.
            this.Indicadores.BeforePrint += new System.EventHandler(this.Indicadores_BeforePrint);
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // StiMargins takes left, right, top and bottom. That gives 0.6 on the sides and 1 at
            // top and bottom. The long literal 0.59999999999999998 is simply the double closest to
            // 0.6.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.59999999999999998, 0.59999999999999998, 1, 1);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // The watermark uses a 100-point Arial font so its text spans much of the page.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // FromArgb is alpha, red, green, blue. An alpha of 50 out of 255, about 20 % opacity,
            // over black gives a light grey that prints behind the report content without hiding
            // it.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "1dd070c76afe4e20b85b7a0ccc8a787b";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The form is 408 by 312 pixels. The group box ends at x 392 and the buttons end at x
            // 392 and y 280, which leaves room for the form's border and caption.
            this.Form1.Size = new System.Drawing.Size(408, 312);
            // The caption shown in the dialog's title bar while the user enters the filter values.
            this.Form1.Text = "Informe os Critérios";
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // The group box spans x 8 to 392 and y 0 to 240. All seven input rows fit inside it,
            // and the buttons and footer label sit below it at y 256 and 264.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 384, 240);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "2a289a55686e4de1ab0a21bfeec639b5";
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 0);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(384, 240);
            // An empty caption draws the frame with no title text.
            this.GroupBoxControl1.Text = "";
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // The left column of labels starts at x 16, and rows step down by 32 pixels. The date
            // row is at y 16, client at 48, comanda at 80, barcode at 112, gênero at 144, grupo at
            // 176 and subgrupo at 208.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 16, 120, 20);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "850648c3bf634a969a78dda9938807a7";
            this.LabelControl3.Location = new System.Drawing.Point(16, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(120, 20);
            // The label for the starting date of the range. Its picker sits at x 136 on the same
            // row.
            this.LabelControl3.Text = "Data Movimento De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // Each "Até :" label sits at x 240 and is 32 wide, ending at 272, exactly where the
            // right-hand "Até" input of its row begins. Its y matches the row's left label.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 16, 32, 20);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "377d62b4229e4eeb91d3af23fa892488";
            this.LabelControl4.Location = new System.Drawing.Point(240, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(32, 20);
            this.LabelControl4.Text = "Até :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Comanda row at y 80. The label is 96 wide, ending at 112, before the input box at
            // 128.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 80, 96, 20);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "1c76ab2934cb420f91cbfd464971193a";
            this.LabelControl1.Location = new System.Drawing.Point(16, 80);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 20);
            this.LabelControl1.Text = "Comanda De :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // Barcode row at y 112, one 32-pixel step below the comanda row.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 112, 96, 20);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "046aadbb197141f6927d03dad7bf8b86";
            this.LabelControl6.Location = new System.Drawing.Point(16, 112);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 20);
            this.LabelControl6.Text = "Cód. Barra De :";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Label1
            // 
            this.Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            // This label and the next two are 16 high, while the labels above are 20. Only the
            // height differs; x and row spacing follow the same pattern.
            this.Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 144, 96, 16);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Guid = "07d1e28c845b438ba8c4d8ff7d1cf8de";
            this.Label1.Location = new System.Drawing.Point(16, 144);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 16);
            this.Label1.Text = "Gênero De:";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Label3
            // 
            this.Label3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            // Grupo row at y 176.
            this.Label3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 176, 96, 16);
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Guid = "eaf390dc14c443a7b94f9e8f49844f4c";
            this.Label3.Location = new System.Drawing.Point(16, 176);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(96, 16);
            this.Label3.Text = "Grupo De:";
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Label5
            // 
            this.Label5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            // Subgrupo row at y 208, the last row inside the group box, which ends at y 240.
            this.Label5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 208, 96, 16);
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Guid = "10651d337a86491db9974604d0e0c71a";
            this.Label5.Location = new System.Drawing.Point(16, 208);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 16);
            this.Label5.Text = "Subgrupo De :";
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            // The start-date picker sits at x 136, eight pixels right of the text boxes at x 128
            // in the rows below. It ends at 232, before the "Até :" label at 240.
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136, 16, 96, 20);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            // The Short format shows only the date part in the picker.
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Guid = "8791be2feaca432d94739e1652e13517";
            this.DataInicial.Location = new System.Drawing.Point(136, 16);
            // MinDate and MaxDate bound what the picker accepts. DataFinal uses the same pair, so
            // both ends of the date range share one allowed span.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            // The initial value is a fixed literal. DataFinal gets the same literal, so an
            // unchanged dialog starts with a range that begins and ends on the same day.
            this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            // The end-date picker sits at x 272, directly after the "Até :" label on the date row.
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 16, 96, 20);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Guid = "b1e9f87cc41a4ebc9e2c330b2cf851ed";
            this.DataFinal.Location = new System.Drawing.Point(272, 16);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            // Matches DataInicial's initial value, so the default range covers a single day until
            // the user changes either picker.
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // ComandaDe
            // 
            this.ComandaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ComandaDe.BackColor = System.Drawing.SystemColors.Window;
            // The comanda "De" box sits at x 128 to 224, the same column as every other left-hand
            // text box.
            this.ComandaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 80, 96, 20);
            this.ComandaDe.ForeColor = System.Drawing.Color.Black;
            this.ComandaDe.Guid = "71bec419ddb84b1d8b464778acbe0d9f";
            this.ComandaDe.Location = new System.Drawing.Point(128, 80);
            this.ComandaDe.Name = "ComandaDe";
            this.ComandaDe.Size = new System.Drawing.Size(96, 20);
            // Text boxes hold strings, and nothing here limits them to digits. Code that reads
            // ComandaDe and the other range boxes receives text and must parse it. The default
            // span for comanda is 1 to 99999.
            this.ComandaDe.Text = "1";
            this.ComandaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // ComandaAte
            // 
            this.ComandaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ComandaAte.BackColor = System.Drawing.SystemColors.Window;
            this.ComandaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 80, 96, 20);
            this.ComandaAte.ForeColor = System.Drawing.Color.Black;
            this.ComandaAte.Guid = "3e9cd786576d440ba73bd829c7291808";
            this.ComandaAte.Location = new System.Drawing.Point(272, 80);
            this.ComandaAte.Name = "ComandaAte";
            this.ComandaAte.Size = new System.Drawing.Size(96, 20);
            // The upper default "99999" pairs with ComandaDe's "1" to cover comandas numbered 1
            // through 99999.
            this.ComandaAte.Text = "99999";
            this.ComandaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodBarraDe
            // 
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 112, 96, 20);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.CodBarraDe.Guid = "12892774aa9542c884b3bfea02d6cfc9";
            this.CodBarraDe.Location = new System.Drawing.Point(128, 112);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // The barcode range starts at "0".
            this.CodBarraDe.Text = "0";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodBarraAte
            // 
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 112, 96, 20);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Guid = "63f77848a2dd4b8cb9c33ea182aeb53e";
            this.CodBarraAte.Location = new System.Drawing.Point(272, 112);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            // A 13-digit upper bound. As a number, 9999999999999 is above int.MaxValue
            // (2,147,483,647) but fits in a long, so any numeric parsing of this box needs a
            // 64-bit type.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodGeneroDe
            // 
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 144, 96, 20);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Guid = "24a370d35a3043b4816c28458b26f6e5";
            this.CodGeneroDe.Location = new System.Drawing.Point(128, 144);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(96, 20);
            // Gênero, grupo and subgrupo each default to the span "0" to "9999".
            this.CodGeneroDe.Text = "0";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodGeneroAte
            // 
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 144, 96, 20);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Guid = "1ba93597268b4b678de2a6a1728bf7a9";
            this.CodGeneroAte.Location = new System.Drawing.Point(272, 144);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(96, 20);
            // A four-digit upper bound shared by the gênero, grupo and subgrupo "Até" boxes.
            this.CodGeneroAte.Text = "9999";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodGrupoDe
            // 
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 176, 96, 20);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Guid = "501ad036afca4c5caa60e3099e942c2f";
            this.CodGrupoDe.Location = new System.Drawing.Point(128, 176);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoDe.Text = "0";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodGrupoAte
            // 
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 176, 96, 20);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Guid = "5d7041b9753a42678de116dcb15e8216";
            this.CodGrupoAte.Location = new System.Drawing.Point(272, 176);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoAte.Text = "9999";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodSubgrupoDe
            // 
            this.CodSubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 208, 96, 20);
            this.CodSubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoDe.Guid = "2a2e4cd6e2ba406bb4904a9e80916f50";
            this.CodSubgrupoDe.Location = new System.Drawing.Point(128, 208);
            this.CodSubgrupoDe.Name = "CodSubgrupoDe";
            this.CodSubgrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodSubgrupoDe.Text = "0";
            this.CodSubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodSubgrupoAte
            // 
            this.CodSubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 208, 96, 20);
            this.CodSubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoAte.Guid = "af68d12265324c11a22995b5feb4d243";
            this.CodSubgrupoAte.Location = new System.Drawing.Point(272, 208);
            this.CodSubgrupoAte.Name = "CodSubgrupoAte";
            this.CodSubgrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodSubgrupoAte.Text = "9999";
            this.CodSubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // Client row at y 48, between the date row at 16 and the comanda row at 80.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 48, 96, 20);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "d62428d5f5534faa9bb9165391738083";
            this.LabelControl8.Location = new System.Drawing.Point(16, 48);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 20);
            this.LabelControl8.Text = "Cliente De :";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl9
            // 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 48, 32, 20);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "0054dc859e7d4162b1fd99b8d2e95c72";
            this.LabelControl9.Location = new System.Drawing.Point(240, 48);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(32, 20);
            this.LabelControl9.Text = "Até :";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // ClienteDe
            // 
            this.ClienteDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ClienteDe.BackColor = System.Drawing.SystemColors.Window;
            this.ClienteDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 48, 96, 20);
            this.ClienteDe.ForeColor = System.Drawing.Color.Black;
            this.ClienteDe.Guid = "b2734cd51fe742bebe41aa3328e24d0d";
            this.ClienteDe.Location = new System.Drawing.Point(128, 48);
            this.ClienteDe.Name = "ClienteDe";
            this.ClienteDe.Size = new System.Drawing.Size(96, 20);
            // The client range defaults to "1" through "99999", the same span as comanda.
            this.ClienteDe.Text = "1";
            this.ClienteDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // ClienteAte
            // 
            this.ClienteAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.ClienteAte.BackColor = System.Drawing.SystemColors.Window;
            this.ClienteAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 48, 96, 20);
            this.ClienteAte.ForeColor = System.Drawing.Color.Black;
            this.ClienteAte.Guid = "861b2de073534978801950b236ad8f32";
            this.ClienteAte.Location = new System.Drawing.Point(272, 48);
            this.ClienteAte.Name = "ClienteAte";
            this.ClienteAte.Size = new System.Drawing.Size(96, 20);
            // The client upper bound "99999", read as text like the other range boxes.
            this.ClienteAte.Text = "99999";
            this.ClienteAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl10
            // 
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 80, 32, 20);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Guid = "030190340ff647abab988e715d991305";
            this.LabelControl10.Location = new System.Drawing.Point(240, 80);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(32, 20);
            this.LabelControl10.Text = "Até :";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 112, 32, 20);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "a89e91f936c3487bafeaef999e95d2e8";
            this.LabelControl2.Location = new System.Drawing.Point(240, 112);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(32, 20);
            this.LabelControl2.Text = "Até :";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 144, 32, 20);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "06048305cf964b209b3c81b46561dd7a";
            this.LabelControl7.Location = new System.Drawing.Point(240, 144);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(32, 20);
            this.LabelControl7.Text = "Até :";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl11
            // 
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 176, 32, 20);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Guid = "09548e6c1c2a4dbab6d39fd69c4988ad";
            this.LabelControl11.Location = new System.Drawing.Point(240, 176);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(32, 20);
            this.LabelControl11.Text = "Até :";
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl12
            // 
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 208, 32, 20);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Guid = "b545a41b6bdb4e9d861ccbf048afdc34";
            this.LabelControl12.Location = new System.Drawing.Point(240, 208);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(32, 20);
            this.LabelControl12.Text = "Até :";
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The group box font is set after its children. Each child already has its own 8-point
            // font, so this line's position does not change how the children look.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The OK button spans x 192 to 288 at y 256. Cancel follows at 296, leaving an 8-pixel
            // gap.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 256, 96, 24);
            // DialogResult OK closes the dialog with an OK result when the button is pressed.
            // ButtonControl1_Click, attached below, also runs on the click.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "e5249bfeaac645318c7a6368ba17db87";
            this.ButtonControl1.Location = new System.Drawing.Point(192, 256);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks O as the mnemonic, so Alt+O presses the button. The same applies
            // to C in "&Cancelar".
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            // ButtonControl1_Click runs when OK is pressed. ButtonControl2 has no Click handler,
            // so pressing Cancel only returns its DialogResult.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true makes this the dialog's cancel button, so pressing Escape activates it
            // just as a click would.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(296, 256, 96, 24);
            // The dialog closes with a Cancel result when this button is used.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "bcd9844819c44c03b51fb43c7e4fdabb";
            this.ButtonControl2.Location = new System.Drawing.Point(296, 256);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // This caption sits at x 16 to 168, y 264, below the group box and left of the
            // buttons. It is parented directly to Form1.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 264, 152, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "ef0066846e5446d7984e5a1307f8c98e";
            this.LabelControl5.Location = new System.Drawing.Point(16, 264);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.ExcelSheetValue = null;
            // The form-level font matches the 8-point font given to each control individually.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report
            // 
            this.Rotatividade_de_Clientes_nas_Comandas___Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Rotatividade_de_Clientes_nas_Comandas___Sintético_PrinterSettings;
            // A page's Page property points to itself. Report links Page1 back to this report
            // object.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // Attaches the watermark configured above. Without this link its font and brush would
            // not appear on Page1.
            this.Page1.Watermark = this.Page1_Watermark;
            // Every printed component gets Page = Page1, and Parent = the band that holds it. The
            // Parent chosen here must match the Components collection the item is added to further
            // down.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.PageFooterBand1;
            // The title band and its three text boxes (Text13, Text5, Text20) are linked to Page1.
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.ReportTitleBand1;
            // GHeaderData and its nine children, including the lblAbertura, lblFechamento and
            // lblPermanencia captions.
            this.GHeaderData.Page = this.Page1;
            this.GHeaderData.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GHeaderData;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GHeaderData;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GHeaderData;
            this.lblAbertura.Page = this.Page1;
            this.lblAbertura.Parent = this.GHeaderData;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GHeaderData;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GHeaderData;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GHeaderData;
            this.lblFechamento.Page = this.Page1;
            this.lblFechamento.Parent = this.GHeaderData;
            this.lblPermanencia.Page = this.Page1;
            this.lblPermanencia.Parent = this.GHeaderData;
            // DataBandDados holds seven per-row boxes, among them txtAbertura, txtFechamento and
            // txtPermanencia.
            this.DataBandDados.Page = this.Page1;
            this.DataBandDados.Parent = this.Page1;
            this.txtAbertura.Page = this.Page1;
            this.txtAbertura.Parent = this.DataBandDados;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBandDados;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.DataBandDados;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.DataBandDados;
            this.txtFechamento.Page = this.Page1;
            this.txtFechamento.Parent = this.DataBandDados;
            this.txtPermanencia.Page = this.Page1;
            this.txtPermanencia.Parent = this.DataBandDados;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DataBandDados;
            // GFooterData holds eleven boxes, including txtTotalPermanencia and the Text16, Text18
            // and Text23 boxes whose sums appear in AggregateFunctions.
            this.GFooterData.Page = this.Page1;
            this.GFooterData.Parent = this.Page1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GFooterData;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GFooterData;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GFooterData;
            this.txtTotalPermanencia.Page = this.Page1;
            this.txtTotalPermanencia.Parent = this.GFooterData;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GFooterData;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GFooterData;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GFooterData;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GFooterData;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GFooterData;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GFooterData;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GFooterData;
            // FooterBand1 holds four boxes. Text12, Text8 and Text10 have aggregates (one count
            // and two sums) registered below.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.FooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.FooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.FooterBand1;
            // The Indicadores band and its ten boxes, Text45 through Text59, including those
            // styled at the top of this method.
            this.Indicadores.Page = this.Page1;
            this.Indicadores.Parent = this.Page1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.Indicadores;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.Indicadores;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.Indicadores;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.Indicadores;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.Indicadores;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.Indicadores;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.Indicadores;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.Indicadores;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.Indicadores;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.Indicadores;
            // Form1 is its own Page and belongs to this report, as Page1 does. Dialog controls
            // below take Form1 as their Page.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // Every input and label on the dialog has Page = Form1 and Parent = GroupBoxControl1.
            // They move with the group box and are listed in its Components.
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.GroupBoxControl1;
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.GroupBoxControl1;
            this.Label5.Page = this.Form1;
            this.Label5.Parent = this.GroupBoxControl1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.ComandaDe.Page = this.Form1;
            this.ComandaDe.Parent = this.GroupBoxControl1;
            this.ComandaAte.Page = this.Form1;
            this.ComandaAte.Parent = this.GroupBoxControl1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.GroupBoxControl1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.GroupBoxControl1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.GroupBoxControl1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.GroupBoxControl1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.GroupBoxControl1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.GroupBoxControl1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.GroupBoxControl1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.GroupBoxControl1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.GroupBoxControl1;
            this.ClienteDe.Page = this.Form1;
            this.ClienteDe.Parent = this.GroupBoxControl1;
            this.ClienteAte.Page = this.Form1;
            this.ClienteAte.Parent = this.GroupBoxControl1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.GroupBoxControl1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.GroupBoxControl1;
            // The two buttons and the footer label are parented to Form1 directly rather than to
            // the group box. This matches their positions below it.
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // GHeaderData and DataBandDados each get BeginRender, EndRender and Rendering
            // handlers. This lets code run before, during and after each band's output, for
            // example to reset or accumulate values across rows.
            this.GHeaderData.BeginRender += new System.EventHandler(this.GHeaderData__BeginRender);
            this.GHeaderData.EndRender += new System.EventHandler(this.GHeaderData__EndRender);
            this.DataBandDados.BeginRender += new System.EventHandler(this.DataBandDados__BeginRender);
            this.DataBandDados.EndRender += new System.EventHandler(this.DataBandDados__EndRender);
            // The Rendering handlers are attached after the Begin/End pairs. The order of
            // subscription does not change when each event fires.
            this.GHeaderData.Rendering += new System.EventHandler(this.GHeaderData__Rendering);
            this.DataBandDados.Rendering += new System.EventHandler(this.DataBandDados__Rendering);
            // This handler runs on the report's own EndRender, once rendering of the whole report
            // is finished, after all band events have fired.
            this.EndRender += new System.EventHandler(this.Rotatividade_de_Clientes_nas_Comandas___SintéticoWordsToEnd__EndRender);
            // Eight aggregate objects are registered: Text12_Count and seven sums. They are the
            // totals the engine maintains while rows render. Adding a new total means adding its
            // object here too.
            this.AggregateFunctions = new object[] {
                this.Text16_Sum,
                this.Text18_Sum,
                this.Text23_Sum,
                this.Text12_Count,
                this.Text8_Sum,
                this.Text10_Sum,
                this.Text55_Sum,
                this.Text57_Sum};

            // Each container is cleared before AddRange, so repeated initialisation does not
            // duplicate components. The array order is the order the components are stored in.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text1});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text20});
            // The nine header boxes, in the same set that was given GHeaderData as Parent above.
            this.GHeaderData.Components.Clear();
            this.GHeaderData.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9,
            this.Text15,
            this.Text17,
            this.lblAbertura,
            this.Text2,
            this.Text11,
            this.Text42,
            this.lblFechamento,
            this.lblPermanencia});
            // The seven per-row boxes of the data band. Each was given DataBandDados as Parent
            // above.
            this.DataBandDados.Components.Clear();
            this.DataBandDados.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.txtAbertura,
            this.Text49,
            this.Text50,
            this.Text53,
            this.txtFechamento,
            this.txtPermanencia,
            this.Text3});
            // The eleven group-footer boxes. The list must stay in step with the Parent
            // assignments made earlier.
            this.GFooterData.Components.Clear();
            this.GFooterData.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text27,
            this.Text18,
            this.txtTotalPermanencia,
            this.Text14,
            this.Text19,
            this.Text21,
            this.Text22,
            this.Text23,
            this.Text24,
            this.Text25});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text8,
            this.Text10,
            this.Text4});
            // The ten Indicadores boxes. This includes Text55 through Text59, whose formats and
            // handlers are set at the start of this method.
            this.Indicadores.Components.Clear();
            this.Indicadores.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text45,
            this.Text47,
            this.Text51,
            this.Text52,
            this.Text54,
            this.Text55,
            this.Text56,
            this.Text57,
            this.Text58,
            this.Text59});
            // Page1 receives seven bands: page footer, title, group header, data, group footer,
            // footer and Indicadores.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GHeaderData,
            this.DataBandDados,
            this.GFooterData,
            this.FooterBand1,
            this.Indicadores});
            // The group box receives all 28 dialog inputs and labels that were given it as Parent.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl1,
            this.LabelControl6,
            this.Label1,
            this.Label3,
            this.Label5,
            this.DataInicial,
            this.DataFinal,
            this.ComandaDe,
            this.ComandaAte,
            this.CodBarraDe,
            this.CodBarraAte,
            this.CodGeneroDe,
            this.CodGeneroAte,
            this.CodGrupoDe,
            this.CodGrupoAte,
            this.CodSubgrupoDe,
            this.CodSubgrupoAte,
            this.LabelControl8,
            this.LabelControl9,
            this.ClienteDe,
            this.ClienteAte,
            this.LabelControl10,
            this.LabelControl2,
            this.LabelControl7,
            this.LabelControl11,
            this.LabelControl12});
            // Form1 holds the group box, both buttons and the footer label. These are the same
            // four items parented to Form1 above.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GroupBoxControl1,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl5});
            // Pages is cleared and refilled with the printed page Page1 followed by the dialog
            // page Form1.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Registers the ParentInner relation object in the report dictionary, next to the data
            // sources declared below.
            this.Dictionary.Relations.Add(this.ParentInner);
            // Vda gets nine columns, each with identical name, source name and alias. There are
            // four int keys and codes, CLIENTE as text, QTDE and TOTALITEM as decimals and DTMOVTO
            // as a DateTime. Expressions must use these names exactly.
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV_FEC_COMANDA", "IDPDV_FEC_COMANDA", "IDPDV_FEC_COMANDA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CLIENTE", "CLIENTE", "CLIENTE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            // Columns are added before the source is registered, so Vda enters DataSources already
            // fully described.
            this.DataSources.Add(this.Vda);
            // Empresa has two string columns. CODLOJA is typed as string, not as a number, so
            // comparisons against it are textual.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Tempo's three time columns are nullable DateTime, so a row may have no opening,
            // closing or stay time. Any code reading HRABERTURA, HRFECHAMENTO or HRPERMANENCIA
            // must handle null. CODPDV appears here as in Vda.
            this.Tempo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV", "IDPDV", "IDPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRFECHAMENTO", "HRFECHAMENTO", "HRFECHAMENTO", typeof(System.Nullable<System.DateTime>)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRPERMANENCIA", "HRPERMANENCIA", "HRPERMANENCIA", typeof(System.Nullable<System.DateTime>)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRABERTURA", "HRABERTURA", "HRABERTURA", typeof(System.Nullable<System.DateTime>)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.Tempo);
            // Registers the SQL database entry the data sources connect through. The server,
            // catalog and login are in the literal connection string, so pointing the report at
            // another server means changing this literal.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", @"", @"Data Source=localhost;Initial Catalog=LanveNex_king;User ID=draberix;Password=<password>", false));

            // Each data source gets a Connecting handler: GetVda_SqlCommand, GetEmpresa_SqlCommand
            // and GetTempo_SqlCommand. They run when their source connects, which is after all
            // sources and the database have been registered above.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Tempo.Connecting += new System.EventHandler(this.GetTempo_SqlCommand);

        }
    }
}
