/*
 * Builds the object graph of a Stimulsoft report that has one printable page and one criteria
 * dialog page, working only by side effect on fields of the partial Report class. It finishes the
 * footer text cells, creates every dialog control, links each component to its page and parent
 * container, and rebuilds each container's Components list to agree with those links. It then
 * attaches render and data event handlers, and registers the data sources, their columns, a
 * relation and a SQL database in the dictionary. Fields it reads without creating, such as Text12,
 * the bands and the data sources, must already be assigned before this runs, or the first access
 * throws NullReferenceException.
 */
namespace Reports
{
    using System;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs as one straight sequence of assignments and returns nothing, so the order of its
        /// steps is the only structure. Creating components comes first, then the Page/Parent
        /// links, then the Components lists, then the events and the dictionary. Only the
        /// Components lists and Pages are cleared before they are filled. A second call would
        /// therefore attach a second copy of each handler on Text12 and on the report itself, and
        /// add the relation, the columns and the data sources to the dictionary again.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text12 is configured here but never constructed, so the field must hold a component
            // before this line. As with every other component in this method, its Name string is
            // kept equal to its field name.
            this.Text12.Name = "Text12";
            // The printed text comes from this handler when the report renders. Text12 gets no
            // TextFormat below, so whatever the handler returns is printed without number
            // formatting, unlike the right-aligned footer cells that follow.
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            // All eight footer cells use bottom alignment and the same 0.4 height and top offset.
            // Their text therefore sits on one line along the band, even though Text12 is regular
            // weight and the rest are bold.
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            // StiBorderSides.None means no edge is drawn. The black colour, width 1, solid pen,
            // shadow size 4 and shadow brush that follow have no visible effect until sides are
            // switched on, and the false argument keeps the drop shadow off.
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent brush leaves the cell background unpainted, so whatever the band or
            // page draws underneath shows through.
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Arial 8 in regular weight makes this the only non-bold cell among the eight footer
            // cells.
            this.Text12.Font = new System.Drawing.Font("Arial", 8f);
            this.Text12.Guid = null;
            this.Text12.Interaction = null;
            // Zero margins on every side let the text use the whole rectangle. This matters for
            // the right-aligned number cells, which sit edge to edge with their neighbours and
            // would otherwise lose width.
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The three false flags turn off right-to-left text, line limiting and word wrap, with
            // zero rotation, no hotkey prefix and no trimming. A value wider than its cell
            // therefore stays on one line instead of growing the row.
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text32 through Text33 are built fresh with the same border, background, margin, text
            // brush and options as Text12. They differ only in position, font weight, horizontal
            // alignment, number format and text type.
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            // RectangleD takes x, y, width and height in report units, so this cell spans 6.2 to
            // 8.6 across and 0.4 to 0.8 down within FooterBand1. Text33 starts at 8.8, leaving a
            // 0.2 gap after this cell.
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0.4, 2.4, 0.4);
            this.Text32.Name = "Text32";
            // Each footer cell's GetValue handler is attached right after the cell is created, so
            // it is in place before the render handlers wired near the end of this method can
            // fire.
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold Arial 8 is shared by every footer cell except Text12. Changing the size here
            // without changing the 0.4 rectangle height could clip the text, because word wrap is
            // off.
            this.Text32.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text32.Guid = null;
            this.Text32.Interaction = null;
            this.Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text32.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text30 spans 10.4 to 12.2, ending exactly where Text38 begins. The numeric cells
            // from 8.8 to 18.6 therefore form one unbroken row: 8.8, 10.4, 12.2, 14.0, 15.8, 17.2,
            // 18.6.
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4, 0.4, 1.8, 0.4);
            // Right alignment keeps the decimal places of formatted numbers in a column down the
            // page, since every numeric cell here uses the same two-decimal format.
            this.Text30.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            this.Text30.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text30.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text30.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text30.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text30.Guid = null;
            this.Text30.Interaction = null;
            this.Text30.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text30.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The arguments give a negative pattern of 1, '.' as the decimal separator with 2
            // decimal digits, ',' as the group separator in groups of 3, two flags set true, and a
            // single space as the last argument. With those separators, 1234.5 would print as
            // 1,234.50.
            this.Text30.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text30.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            // Text38 spans 12.2 to 14.0 and shares its left edge with Text30's right edge. Moving
            // one of these cells means moving its neighbour too, or they will overlap or leave a
            // gap.
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0.4, 1.8, 0.4);
            this.Text38.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text38.Guid = null;
            this.Text38.Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The format here is identical to Text30's. Every numeric footer cell repeats the same
            // eight arguments, so changing the decimals means changing all six copies.
            this.Text38.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            // Text41 spans 15.8 to 17.2. It is created before Text54 but sits to its right,
            // because Text54 fills 14.0 to 15.8, so creation order here does not follow screen
            // order.
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.8, 0.4, 1.4, 0.4);
            this.Text41.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            // Among the cells created in this method, only Text41 and Text33 are marked as
            // Expression. Whatever the type, the value shown still comes through the GetValue
            // handler attached above.
            this.Text41.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text41.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text41.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text41.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text41.Guid = null;
            this.Text41.Interaction = null;
            this.Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text41.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            // Text54 spans 14 to 15.8, filling the slot between Text38, which ends at 14.0, and
            // Text41, which starts at 15.8.
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0.4, 1.8, 0.4);
            this.Text54.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            this.Text54.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text54.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text54.Guid = null;
            this.Text54.Interaction = null;
            this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text54.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            // Text40 spans 17.2 to 18.6 and is the rightmost footer cell. Its width of 1.4 matches
            // Text41's, while the cells from Text30 to Text54 are 1.8 wide.
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.2, 0.4, 1.4, 0.4);
            this.Text40.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text40.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text40.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text40.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text40.Guid = null;
            this.Text40.Interaction = null;
            this.Text40.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text40.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text40.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            // Text33 spans 8.8 to 10.4 and closes the row between Text32 and Text30. Its 1.6 width
            // is the narrowest numeric slot among the 1.8 and 1.4 widths around it.
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.8, 0.4, 1.6, 0.4);
            this.Text33.Guid = "12961fceaa934fc9b93ca93e8bce67cb";
            this.Text33.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            // Like Text41, this cell is typed as Expression, and two of its neighbours on the
            // right carry the same number format.
            this.Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text33.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1d, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text33.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text33.Interaction = null;
            this.Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text33.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // The four values are the page margins in report units: 0.6 on the two sides and 1 on
            // the other two. Together with the footer rectangles, which reach 18.6, they determine
            // whether the row fits inside the printable width.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.6d, 0.6d, 1d, 1d);
            // The watermark is created here but reaches the page only through the Page1.Watermark
            // assignment further down. Without that line its font and brush settings would have no
            // effect.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            // An alpha of 50 out of 255 makes the watermark text black at roughly 20 percent
            // opacity, faint enough to print behind the data.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            // Form1 is a dialog page 440 by 472 pixels. Every control below uses pixel coordinates
            // relative to its Parent, which is set further down, either Form1 itself or one of its
            // group boxes.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "dc042769ecc146328c91bcf66ed4c310";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(440, 472);
            this.Form1.Text = "Informe os Critérios";
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // ClientRectangle and Location/Size carry the same numbers for every dialog control.
            // When moving or resizing a control, change both so that they keep agreeing.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224d, 416d, 96d, 24d);
            // DialogResult.OK makes this button close the form with an OK result, and the Click
            // handler attached below runs as well. The 224 + 96 = 320 right edge leaves an 8 pixel
            // gap before the Cancel button at 328.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(224, 416);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Marked as the form's cancel button and returning DialogResult.Cancel. No Click
            // handler is attached, so cancelling relies on the result alone.
            this.ButtonControl2.Cancel = true;
            // 328 + 96 = 424, which lines this button's right edge up with GroupBoxControl1's
            // right edge at 8 + 416 = 424.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(328d, 416d, 96d, 24d);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(328, 416);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // Placed at y 424 with height 16, so its bottom edge at 440 lines up with the buttons'
            // bottom at 416 + 24 = 440.
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 424d, 152d, 16d);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 424);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // The main group box spans 8 to 424 across and 8 to 360 down. The Pdv row at y 368
            // sits just below it and is therefore parented to Form1 rather than to this box.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 8d, 416d, 352d);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 8);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(416, 352);
            this.GroupBoxControl1.Text = "";
            // Coordinates (104, 16) are relative to GroupBoxControl1, because that box becomes
            // this picker's Parent further down.
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104d, 16d, 304d, 20d);
            // The custom pattern shows day, month, year and a 24-hour time. It only takes effect
            // because Format is set to Custom on the following lines, and without that the picker
            // would ignore CustomFormat.
            this.DataInicial.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataInicial.Guid = "dd48d16237d947698eacd3e475cb056f";
            this.DataInicial.Location = new System.Drawing.Point(104, 16);
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(304, 20);
            // The starting Value is fixed in code. Any other default shown to the user has to be
            // assigned after this method runs.
            this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // DataFinal sits one 24 pixel row below DataInicial and has the same width, format and
            // limits, so the two pickers always stay aligned.
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104d, 40d, 304d, 20d);
            this.DataFinal.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataFinal.Guid = "a2ace226256d417e80aaf0a164695cdb";
            this.DataFinal.Location = new System.Drawing.Point(104, 40);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(304, 20);
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The code box spans 104 to 184, leaving 8 pixels before its lookup box at 192.
            // Together the two fill the row up to 408, which is 8 pixels inside the group's 416
            // width.
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104d, 64d, 80d, 20d);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Guid = "c47229d5b5b943b3946c557ba6d3be4d";
            this.CodGeneroDe.Location = new System.Drawing.Point(104, 64);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(80, 20);
            // The default is the text "1", not a number. Any code that treats it as a code has to
            // parse the string and cope with input that is empty or not numeric.
            this.CodGeneroDe.Text = "1";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The lookup shows the genre descriptions next to the code box and takes the genre
            // codes as its keys.
            this.LkpCodGenDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodGenDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodGenDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192d, 64d, 216d, 20d);
            this.LkpCodGenDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodGenDe.Guid = "6d66d12cd5b440c1a8a3e2d806542902";
            // Both bindings name columns of LstGenero, which are registered near the end of this
            // method. Renaming either column there without updating these strings would break the
            // lookup.
            this.LkpCodGenDe.ItemsBinding = "LstGenero.DESCRICAO";
            this.LkpCodGenDe.KeysBinding = "LstGenero.CODGENERO";
            this.LkpCodGenDe.Location = new System.Drawing.Point(192, 64);
            this.LkpCodGenDe.Name = "LkpCodGenDe";
            // Both selected bindings hold the literal string NULL, not a null reference.
            this.LkpCodGenDe.SelectedItemBinding = "NULL";
            this.LkpCodGenDe.SelectedKeyBinding = "NULL";
            this.LkpCodGenDe.Size = new System.Drawing.Size(216, 20);
            this.LkpCodGenDe.Text = "Selecione o Gênero";
            this.LkpCodGenDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The handler runs on every selection change. In this method it is the only connection
            // between the lookup and the code box beside it.
            this.LkpCodGenDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodGenDe_SelectedIndexChanged);
            // This row sits at y 96, a 32 pixel step from the row at 64, while the date rows above
            // step by 24.
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104d, 96d, 80d, 20d);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Guid = "090037ff49d24e63af46ffbfc9f93191";
            this.CodGeneroAte.Location = new System.Drawing.Point(104, 96);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(80, 20);
            // The default text "99" pairs with "1" in CodGeneroDe. Both stay strings until some
            // code converts them.
            this.CodGeneroAte.Text = "99";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LkpCodGenAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodGenAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodGenAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192d, 96d, 216d, 20d);
            this.LkpCodGenAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodGenAte.Guid = "10422c5ccc374ea98ec38f231543482d";
            // Same bindings as LkpCodGenDe, so both lookups list the same LstGenero rows, with the
            // same descriptions and keys.
            this.LkpCodGenAte.ItemsBinding = "LstGenero.DESCRICAO";
            this.LkpCodGenAte.KeysBinding = "LstGenero.CODGENERO";
            this.LkpCodGenAte.Location = new System.Drawing.Point(192, 96);
            this.LkpCodGenAte.Name = "LkpCodGenAte";
            this.LkpCodGenAte.SelectedItemBinding = "NULL";
            this.LkpCodGenAte.SelectedKeyBinding = "NULL";
            this.LkpCodGenAte.Size = new System.Drawing.Size(216, 20);
            this.LkpCodGenAte.Text = "Selecione o Gênero";
            this.LkpCodGenAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LkpCodGenAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodGenAte_SelectedIndexChanged);
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // Each caption label spans 8 to 96 across, leaving an 8 pixel gap before the input
            // controls at x 104. The label rows at 16, 40, 64 and 96 match the rows of the
            // controls they caption.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 16d, 88d, 16d);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "87162698f72e4a0ebe1ead4454dd00cc";
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(88, 16);
            this.LabelControl3.Text = "Data Venda De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 40d, 88d, 16d);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "38bba2e0d63a4af2bf8253430b46cc0a";
            this.LabelControl4.Location = new System.Drawing.Point(8, 40);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(88, 16);
            this.LabelControl4.Text = "Data Venda Até:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 64d, 88d, 16d);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "21a236f68e3241a7bfaa379d06b49554";
            this.LabelControl1.Location = new System.Drawing.Point(8, 64);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(88, 16);
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 96d, 88d, 16d);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "5bda2a17d3134302ab0b1111e5d7451d";
            this.LabelControl2.Location = new System.Drawing.Point(8, 96);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(88, 16);
            this.LabelControl2.Text = "Gênero Até:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Nested in GroupBoxControl1 at y 304 with height 40, so it ends at 344, inside the
            // parent's 352 pixel height.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 304d, 400d, 40d);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "ffff8763660243589fbdd7d374de6f27";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 304);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(400, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // Starts checked, so ascending order is selected until the user picks otherwise. Both
            // radio buttons share GroupBoxControl2 as their parent, which groups them together.
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96d, 16d, 96d, 16d);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "16327b5683a04f50ab4b28a182c76d29";
            this.rbAscending.Location = new System.Drawing.Point(96, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // At x 240 this button sits to the right of rbAscending, which spans 96 to 192. Both
            // fit inside the group's 400 pixel width.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240d, 16d, 96d, 16d);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "5b99b85a4306471ab5ee66e6caa81467";
            this.rbDescending.Location = new System.Drawing.Point(240, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Spans y 120 to 296 within GroupBoxControl1, leaving an 8 pixel gap above
            // GroupBoxControl2 at 304 and a 4 pixel gap below the second genre row, which ends at
            // 116.
            this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8d, 120d, 400d, 176d);
            this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl3.Location = new System.Drawing.Point(8, 120);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Size = new System.Drawing.Size(400, 176);
            this.GroupBoxControl3.Text = "";
            // The left list spans 16 to 160 across and 16 to 176 down, so its bottom edge touches
            // the group's 176 pixel height. No items are assigned in this method.
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16d, 16d, 144d, 160d);
            this.lbSortingColumns.Guid = "d8f81657ef3a40a39d1fb002f1d0e537";
            this.lbSortingColumns.Location = new System.Drawing.Point(16, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(144, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The right list spans 240 to 384, which leaves the 80 pixel strip from 160 to 240 for
            // the column of arrow buttons at x 192.
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240d, 16d, 144d, 160d);
            this.lbAvailableColumns.Guid = "5d4b5b61c81d4bb0b4fc7ec875fc13d5";
            this.lbAvailableColumns.Location = new System.Drawing.Point(240, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(144, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The four arrow buttons sit at x 192, each 24 pixels square, in rows 32 pixels apart
            // at y 32, 64, 96 and 128.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192d, 32d, 24d, 24d);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "edbfa639da2244abbd628fca249e898e";
            // The embedded string is turned into an image by StiImageConverter when this line
            // runs. Text is left empty, so the image is the button's only visible label.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOswAADrMB43LcUwAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(192, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Each arrow button's behaviour comes entirely from its own Click handler. This method
            // gives no other link between the buttons and the two lists.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192d, 64d, 24d, 24d);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "e1fa8fc40c624c3987bdf0cacfcb7981";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOswAADrMB43LcUwAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(192, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192d, 96d, 24d, 24d);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "2085f8383b3748728f4f74e7f682dfd0";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOswAADrMB43LcUwAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(192, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192d, 128d, 24d, 24d);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "cc87e8a4e5d7438e9fede046e498e693";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOswAADrMB43LcUwAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(192, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl3.Guid = null;
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Guid = null;
            // The Pdv row at y 368 lies below GroupBoxControl1's bottom edge at 360, so its labels
            // and text boxes are parented to Form1 and their coordinates are form-relative.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24d, 368d, 56d, 16d);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(24, 368);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(56, 16);
            this.LabelControl6.Text = "Pdv de:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl6.Guid = null;
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208d, 368d, 56d, 16d);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "97c6107d2fcc46989bb44531dff72432";
            this.LabelControl7.Location = new System.Drawing.Point(208, 368);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(56, 16);
            this.LabelControl7.Text = "Pdv até:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The boxes span 88 to 184 and 280 to 376, each preceded by its label at 24 and 208,
            // giving two label-and-box pairs across the row.
            this.txtPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvDe.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88d, 368d, 96d, 20d);
            this.txtPdvDe.ForeColor = System.Drawing.Color.Black;
            this.txtPdvDe.Location = new System.Drawing.Point(88, 368);
            this.txtPdvDe.Name = "txtPdvDe";
            this.txtPdvDe.Size = new System.Drawing.Size(96, 20);
            // The defaults "1" and "199" are plain text. A blank or non-numeric entry reaches any
            // code that reads them unchanged.
            this.txtPdvDe.Text = "1";
            this.txtPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.txtPdvDe.Guid = null;
            this.txtPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280d, 368d, 96d, 20d);
            this.txtPdvAte.ForeColor = System.Drawing.Color.Black;
            this.txtPdvAte.Guid = "1c4c6ad87b084a8fa27227ee8ad7188b";
            this.txtPdvAte.Location = new System.Drawing.Point(280, 368);
            this.txtPdvAte.Name = "txtPdvAte";
            this.txtPdvAte.Size = new System.Drawing.Size(96, 20);
            this.txtPdvAte.Text = "199";
            this.txtPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Attached last among the form settings. The handler runs when the dialog loads,
            // before the user can change any of the defaults set above.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new printer settings object is created and assigned to PrinterSettings a few lines
            // later. The report keeps this instance rather than one it previously held.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // From here on, each component gets its Page, meaning the top-level page it belongs
            // to, and its Parent, meaning the band or control that directly contains it. A page
            // points at itself, as Page1 does here.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // The band's Parent is the page itself, while its texts take the band as Parent. Both
            // always point back to Page1 as their Page.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupHeaderBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupHeaderBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBand1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.DataBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupFooterBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupFooterBand1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand2;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand2;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand2;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand2;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupFooterBand2;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            // The eight footer cells configured at the top of this method are parented to
            // FooterBand1 here. Their rectangles are measured from that band's origin.
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.FooterBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.FooterBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.FooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            // Form1 acts as its own Page, mirroring Page1. Every dialog control below takes Form1
            // as Page and either the form or a group box as Parent.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            // With GroupBoxControl1 as Parent, the picker's (104, 16) is measured from the group
            // box, which places it at (112, 24) on the form.
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.GroupBoxControl1;
            this.LkpCodGenDe.Page = this.Form1;
            this.LkpCodGenDe.Parent = this.GroupBoxControl1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.GroupBoxControl1;
            this.LkpCodGenAte.Page = this.Form1;
            this.LkpCodGenAte.Parent = this.GroupBoxControl1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.GroupBoxControl2.Page = this.Form1;
            // GroupBoxControl2 and GroupBoxControl3 are nested inside GroupBoxControl1, and the
            // radio buttons, lists and arrow buttons are nested one level deeper.
            this.GroupBoxControl2.Parent = this.GroupBoxControl1;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.GroupBoxControl3.Page = this.Form1;
            this.GroupBoxControl3.Parent = this.GroupBoxControl1;
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl3;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl3;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl3;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl3;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl3;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl3;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.txtPdvDe.Page = this.Form1;
            this.txtPdvDe.Parent = this.Form1;
            this.txtPdvAte.Page = this.Form1;
            this.txtPdvAte.Parent = this.Form1;
            // Render events are wired after every component exists. The group header, the data
            // band and the report itself each get begin, end and rendering handlers.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.BeginRender += new System.EventHandler(this.__BeginRender);
            this.EndRender += new System.EventHandler(this.__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.Rendering += new System.EventHandler(this.__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // A second EndRender handler is added to the report. Delegates run in subscription
            // order, so __EndRender runs before ReportWordsToEnd__EndRender each time rendering
            // ends.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // The array size of 36 must equal the number of listed aggregates, or the code will
            // not compile. Adding or removing an aggregate field means changing both the list and
            // the size. Several cells appear more than once, for example Text53 with three sums
            // and Text12 with a count.
            this.AggregateFunctions = new object[36] { Text51_Sum, Text1_Count, Text11_Sum, Text21_Sum, Text53_Sum1, Text53_Sum2, Text53_Sum3, Text24_Sum1, Text24_Sum2, Text24_Sum3, Text47_Sum1, Text47_Sum2, Text14_Sum, Text35_Sum, Text36_Sum, Text39_Sum1, Text39_Sum2, Text39_Sum3, Text48_Sum1, Text48_Sum2, Text25_Sum1, Text25_Sum2, Text25_Sum3, Text15_Sum, Text12_Count, Text30_Sum, Text38_Sum, Text41_Sum1, Text41_Sum2, Text41_Sum3, Text54_Sum1, Text54_Sum2, Text40_Sum1, Text40_Sum2, Text40_Sum3, Text33_Sum };
            // Each container's list is cleared before it is refilled, so the lists hold exactly
            // the components named here. The names must match the Parent assignments above: Text6,
            // Text7 and Text8 for this band.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.Text6, this.Text7, this.Text8});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.Text13, this.Text5, this.Text34, this.Text27});
            this.GroupHeaderBand1.Components.Clear();
            // Thirteen texts are listed here, the same thirteen that were given GroupHeaderBand1
            // as Parent above.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.Text3, this.Text4, this.Text9, this.Text20, this.Text26, this.Text28, this.Text29, this.Text10, this.Text44, this.Text22, this.Text46, this.Text50, this.Text42});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.Text17, this.Text19, this.Text16, this.Text18, this.Text2, this.Text43, this.Text23, this.Text49, this.Text51, this.Text45});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.Text1, this.Text11, this.Text21, this.Text31, this.Text53, this.Text24, this.Text47, this.Text14});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] { this.Text35, this.Text36, this.Text37, this.Text39, this.Text48, this.Text25, this.Text15 });
            this.FooterBand1.Components.Clear();
            // The footer cells are listed in creation order, not in left-to-right order, because
            // Text41 precedes Text54 here although it sits to its right.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.Text12, this.Text32, this.Text30, this.Text38, this.Text41, this.Text54, this.Text40, this.Text33});
            this.Page1.Components.Clear();
            // The band order here, with the group header before the data band and the group
            // footers and footer after it, is the order in which the bands are placed on Page1.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.GroupFooterBand2, this.FooterBand1});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.rbAscending, this.rbDescending});
            this.GroupBoxControl3.Components.Clear();
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.lbSortingColumns, this.lbAvailableColumns, this.btLeftAll, this.btLeft, this.btRight, this.btRightAll});
            this.GroupBoxControl1.Components.Clear();
            // GroupBoxControl1 holds twelve children, including the two nested group boxes. The
            // Pdv controls are absent here because they belong to Form1 directly.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.DataInicial, this.DataFinal, this.CodGeneroDe, this.LkpCodGenDe, this.CodGeneroAte, this.LkpCodGenAte, this.LabelControl3, this.LabelControl4, this.LabelControl1, this.LabelControl2, this.GroupBoxControl2, this.GroupBoxControl3});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[]{this.ButtonControl1, this.ButtonControl2, this.LabelControl5, this.GroupBoxControl1, this.LabelControl6, this.LabelControl7, this.txtPdvDe, this.txtPdvAte});
            this.Pages.Clear();
            // Pages are rebuilt with the printable Page1 first and the dialog Form1 second, so the
            // report holds exactly these two pages.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[]{this.Page1, this.Form1});
            // ParentGeneros must already be built before it is added. This call only registers it
            // in the dictionary.
            this.Dictionary.Relations.Add(this.ParentGeneros);
            // Each column repeats one name for its name in the source, its name and its alias, and
            // declares its .NET type. The three totals are decimal so that the number formats and
            // sums receive decimal values.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[]{
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal))});
            // The data source is added to the dictionary only after its columns are filled, so it
            // is registered complete.
            this.Dictionary.DataSources.Add(this.Produtos);
            // LstGenero provides the CODGENERO and DESCRICAO columns that both genre lookups in
            // the dialog bind to by name.
            this.LstGenero.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[]{
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.Dictionary.DataSources.Add(this.LstGenero);
            // CODLOJA is declared as string, unlike the integer CODGENERO. Code that compares or
            // sorts it gets text ordering, so "10" sorts before "9".
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[]{
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.Dictionary.DataSources.Add(this.Empresa);
            // Registers a SQL Server database in the dictionary, using its name and a connection
            // string. The empty second argument leaves the alias blank.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=dbserver.example\\sqlexpress;Initial Catalog=LanveNex_cerveja;User ID=<user>;Password=<password>", false));
            // The Connecting handlers are attached after the data sources and database are
            // registered. Each source then runs its own handler whenever it connects.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.LstGenero.Connecting += new System.EventHandler(this.GetLstGenero_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
