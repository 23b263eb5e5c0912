/*
 * Finishes building a report that prints its content on one page and asks for its inputs through a
 * dialog form. InitializeComponent2 creates the footer texts and barcodes, the page margins and
 * watermark, and the dialog form with its controls. It then assigns each printable component and
 * each control a Page and a Parent, and fills the Components lists of every band, the container,
 * the page and the form. Last, it registers the pages, a relation, four data sources with their
 * columns, an SQL database entry and a Connecting handler per source. Bands, earlier texts, data
 * sources and the relation are only referenced here, not created, so they must already exist when
 * this method runs.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Engine;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    /// <summary>
    /// Represents the report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
    
        #region StiReport Designer generated code - do not modify

		/// <summary>
		/// Steps run in a fixed order: create and style new components, link each one to its Page
		/// and Parent, then fill the Components collections. Last come pages, dictionary relation,
		/// data sources, database and connection handlers. Any component named in the linking or
		/// collection steps must be non-null by then, or the assignment throws a
		/// NullReferenceException.
		/// </summary>
		public void InitializeComponent2()
		{
			// 
			// Text50
			// 
			this.Text50 = new Stimulsoft.Report.Components.StiText();
			// Text50 sits at the footer band's top-left corner, 5.6 wide and 0.6 tall, in the
			// report's units. It is 0.2 taller than the 0.4 used by the other texts in this
			// method, so it has room for a taller line.
			this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 5.6D, 0.6D);
			// The engine raises BeforePrint each time it is about to output this component.
			// Text50_Conditions can therefore change its look or visibility per rendered instance.
			this.Text50.BeforePrint += new System.EventHandler(this.Text50_Conditions);
			this.Text50.Name = "Text50";
			// Nothing in this method sets the component's Text. The printed content comes from
			// whatever Text50__GetValue puts into the event arguments each time the engine asks
			// for the value.
			this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
			// This marks the content kind as an expression. It is metadata, and the value still
			// arrives through the GetValue handler wired above.
			this.Text50.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			// StiBorderSides.None means no side is drawn. The black 1-wide solid pen and shadow
			// settings only matter if a side is enabled later, and every text here uses the same
			// border.
			this.Text50.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			// A transparent background lets the band, and any watermark behind it, show through.
			// It also keeps overlapping neighbours from hiding each other.
			this.Text50.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// Courier New is monospaced, so at 7 points each character takes the same width.
			// Padded values in the footer then line up in columns.
			this.Text50.Font = new System.Drawing.Font("Courier New", 7F);
			// Text50 gets a null Guid, while every other new text and barcode in this method is
			// given a fixed one.
			this.Text50.Guid = null;
			this.Text50.Interaction = null;
			this.Text50.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text50.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// All texts here share these text options. HotkeyPrefix.None makes an ampersand print
			// as a literal character, and StringTrimming.None adds no ellipsis when text does not
			// fit.
			this.Text50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text51
			// 
			this.Text51 = new Stimulsoft.Report.Components.StiText();
			// Text51 starts at x 5.8 with width 1.2, so its right edge is at 5.8 + 1.2 = 7.0. It
			// lies on the same top line as Text50, which ends at 5.6, leaving a 0.2 gap between
			// them.
			this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.8D, 0D, 1.2D, 0.4D);
			this.Text51.BeforePrint += new System.EventHandler(this.Text51_Conditions);
			this.Text51.Guid = "af5fbe3c2aa74758a7fb7cd52b96fd6c";
			// Right alignment works with the number format below so that amounts of different
			// lengths end at the same edge.
			this.Text51.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text51.Name = "Text51";
			this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
			// This is marked as a data column. The printed value still comes from
			// Text51__GetValue, wired above.
			this.Text51.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text51.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text51.Interaction = null;
			this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The number format receives its two separator strings as comma then period. Text53
			// and Text56 pass them as period then comma, so the same number is rendered
			// differently in Text51 than in those two texts.
			this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, true, " ");
			this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text53
			// 
			this.Text53 = new Stimulsoft.Report.Components.StiText();
			// The footer rows stack without gaps. Text59 sits at 7.4, Text54/Text55 at 7.8,
			// Text57/Text58 at 8.2 and Text53 at 7.8 + 0.4 + 0.4 = 8.6, with Text56 following at
			// 9.0. Changing one height means moving every row below it.
			this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 8.6D, 3.4D, 0.4D);
			this.Text53.BeforePrint += new System.EventHandler(this.Text53_Conditions);
			this.Text53.Guid = "04f0a38a22ee45e3a0b89daa2cccd2d1";
			this.Text53.Name = "Text53";
			this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
			// This is an expression-type text, yet it carries a number format, so the value from
			// Text53__GetValue is formatted as a number when it is numeric.
			this.Text53.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text53.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text53.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text53.Interaction = null;
			this.Text53.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text53.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// This is the same number format as Text56, with the period-then-comma separator
			// order.
			this.Text53.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text54
			// 
			this.Text54 = new Stimulsoft.Report.Components.StiText();
			// Text54 covers x 1.8 to 3.2, which leaves a 0.2 gap before Text55 starts at 3.4 on
			// the same 7.8 row.
			this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 7.8D, 1.4D, 0.4D);
			this.Text54.BeforePrint += new System.EventHandler(this.Text54_Conditions);
			this.Text54.Guid = "04f2e5371b3a496991ee34610429a64a";
			this.Text54.Name = "Text54";
			// This text has no TextFormat, so the value from Text54__GetValue prints as it comes.
			this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
			this.Text54.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text54.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text54.Interaction = null;
			this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text55
			// 
			this.Text55 = new Stimulsoft.Report.Components.StiText();
			// Text55 spans 3.4 to 5.0 on the 7.8 row. Text58 occupies the same horizontal span on
			// the next row, so the two form a right-aligned column.
			this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.4D, 7.8D, 1.6D, 0.4D);
			this.Text55.BeforePrint += new System.EventHandler(this.Text55_Conditions);
			this.Text55.Guid = "0815e0d2d23a4642be2a3ecfda96335e";
			this.Text55.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text55.Name = "Text55";
			this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
			this.Text55.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text55.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text55.Interaction = null;
			this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// "d" is the .NET short-date pattern, so only the date part prints, in the current
			// culture's layout, and any time of day is dropped.
			this.Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text56
			// 
			this.Text56 = new Stimulsoft.Report.Components.StiText();
			// Text56 is the last text row, at y 9.0. It ends at 9.4, leaving 0.2 before BarCode3
			// begins at 9.6.
			this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 9D, 3.4D, 0.4D);
			this.Text56.BeforePrint += new System.EventHandler(this.Text56_Conditions);
			this.Text56.Guid = "25c6a35ea5be468d815ea3a93badca86";
			this.Text56.Name = "Text56";
			this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
			this.Text56.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text56.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text56.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text56.Interaction = null;
			this.Text56.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text56.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text56.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// BarCode3
			// 
			this.BarCode3 = new Stimulsoft.Report.BarCodes.StiBarCode();
			// Black bars on a white background give the contrast barcode readers need. The white
			// fill also covers anything drawn behind the code.
			this.BarCode3.BackColor = System.Drawing.Color.White;
			// BarCode3 spans x 1.2 to 6.2 and y 9.6 to 9.6 + 1.6 = 11.2, which is exactly where
			// BarCode4 starts.
			this.BarCode3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2D, 9.6D, 5D, 1.6D);
			// The engine raises GetBarCode to get the data to encode. The symbol drawn is whatever
			// BarCode3__GetBarCode supplies.
			this.BarCode3.GetBarCode += new Stimulsoft.Report.Events.StiValueEventHandler(this.BarCode3__GetBarCode);
			// Like the texts, each barcode has a BeforePrint handler that runs before output and
			// can change it per instance.
			this.BarCode3.BeforePrint += new System.EventHandler(this.BarCode3_Conditions);
			this.BarCode3.ForeColor = System.Drawing.Color.Black;
			this.BarCode3.Guid = "92e426f5bf1a48e896fcfff040005ef6";
			this.BarCode3.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.BarCode3.Name = "BarCode3";
			// With ShowLabelText off, only the bars print and no human-readable digits appear
			// under them.
			this.BarCode3.ShowLabelText = false;
			this.BarCode3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			// Code 128 subset C encodes digits two at a time, so this symbology is meant for
			// numeric data.
			this.BarCode3.BarCodeType = new Stimulsoft.Report.BarCodes.StiCode128cBarCodeType(13F, 1F);
			this.BarCode3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			// This font only affects the label text, which is hidden by ShowLabelText = false
			// above. GraphicsUnit.Pixel makes its size 8 pixels, not 8 points.
			this.BarCode3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.BarCode3.Interaction = null;
			// 
			// BarCode4
			// 
			this.BarCode4 = new Stimulsoft.Report.BarCodes.StiBarCode();
			this.BarCode4.BackColor = System.Drawing.Color.White;
			// BarCode4 has the same width and height as BarCode3 and sits directly below it, so
			// the pair covers y 9.6 to 12.8 with no gap.
			this.BarCode4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2D, 11.2D, 5D, 1.6D);
			// BarCode4 has its own value handler, so the two stacked codes can encode different
			// data.
			this.BarCode4.GetBarCode += new Stimulsoft.Report.Events.StiValueEventHandler(this.BarCode4__GetBarCode);
			this.BarCode4.BeforePrint += new System.EventHandler(this.BarCode4_Conditions);
			this.BarCode4.ForeColor = System.Drawing.Color.Black;
			this.BarCode4.Guid = "8595917439c04b52961ae288852dab81";
			this.BarCode4.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.BarCode4.Name = "BarCode4";
			this.BarCode4.ShowLabelText = false;
			this.BarCode4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.BarCode4.BarCodeType = new Stimulsoft.Report.BarCodes.StiCode128cBarCodeType(13F, 1F);
			this.BarCode4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.BarCode4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.BarCode4.Interaction = null;
			// 
			// Text57
			// 
			this.Text57 = new Stimulsoft.Report.Components.StiText();
			// Text57 covers x 1.8 to 1.8 + 1.6 = 3.4, so it touches Text58, which starts at 3.4 on
			// the same 8.2 row.
			this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 8.2D, 1.6D, 0.4D);
			this.Text57.BeforePrint += new System.EventHandler(this.Text57_Conditions);
			this.Text57.Guid = "9e3cca5554fe4598bdb3d1ea393f304f";
			this.Text57.Name = "Text57";
			this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
			this.Text57.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text57.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text57.Interaction = null;
			this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// Same short-date format as Text55, so this row shows a date while Text58 beside it
			// shows a time.
			this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text58
			// 
			this.Text58 = new Stimulsoft.Report.Components.StiText();
			// Text58 spans 3.4 to 5.0, aligned under Text55, and its right alignment lines the
			// time up with the date above.
			this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.4D, 8.2D, 1.6D, 0.4D);
			this.Text58.BeforePrint += new System.EventHandler(this.Text58_Conditions);
			this.Text58.Guid = "3435ab57c95049229c601ba93eb36860";
			this.Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text58.Name = "Text58";
			this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
			this.Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text58.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text58.Interaction = null;
			this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The HH:mm:ss pattern gives a 24-hour clock with zero padding, so a value of seven
			// minutes past nine in the evening prints as 21:07:00.
			this.Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("HH:mm:ss");
			this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text59
			// 
			this.Text59 = new Stimulsoft.Report.Components.StiText();
			// Text59 runs the full 6.8 width at y 7.4. It is the topmost of the new footer texts
			// and sits above the rows that start at 7.8.
			this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.4D, 6.8D, 0.4D);
			// Like every text in this method, Text59 gets its own BeforePrint handler and its own
			// GetValue handler.
			this.Text59.BeforePrint += new System.EventHandler(this.Text59_Conditions);
			this.Text59.Guid = "1c72d83be8524770961965236713612a";
			this.Text59.Name = "Text59";
			this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
			this.Text59.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text59.Font = new System.Drawing.Font("Courier New", 7F);
			this.Text59.Interaction = null;
			this.Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// FooterBand1 is not created here, only given null Guid and Interaction before its
			// children are attached below.
			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			// 
			// Page1
			// 
			this.Page1.ExcelSheetValue = null;
			// With Interaction null, Page1 carries no interaction settings of its own.
			this.Page1.Interaction = null;
			// The page margins are given as four values, two of 0.3 and two of 1. These reduce the
			// printable area that the band widths above must fit into.
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.3D, 0.3D, 1D, 1D);
			// 
			// Page1_Watermark
			// 
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// The watermark uses a 100-point Arial font. This method sets no watermark text, and
			// Image is null.
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			// Color.FromArgb(50, 0, 0, 0) is black with alpha 50 out of 255, about 20 percent
			// opacity, so any watermark text stays faint behind the content.
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			// 
			// Form1
			// 
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			// Form1 is the dialog page that collects the report's input values. Its
			// control-colored background matches the labels.
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "2f15cdb268e044a4966aedf378061f10";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			// The form is 304 by 216. The lowest control, LabelControl4 at y 176 with height 16,
			// ends at 192.
			this.Form1.Size = new System.Drawing.Size(304, 216);
			this.Form1.Text = "Informe os Critérios";
			// 
			// DataEmissao
			// 
			this.DataEmissao = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataEmissao.BackColor = System.Drawing.SystemColors.Window;
			// For every dialog control, ClientRectangle and Location/Size carry the same numbers.
			// A control moved through only one of these would disagree with the other.
			this.DataEmissao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 16D, 96D, 20D);
			this.DataEmissao.ForeColor = System.Drawing.Color.Black;
			// Short format shows and edits only the date part in the picker.
			this.DataEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataEmissao.Location = new System.Drawing.Point(96, 16);
			// MaxDate and MinDate bound what the picker accepts, and a Value outside them is
			// rejected by the picker.
			this.DataEmissao.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataEmissao.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataEmissao.Name = "DataEmissao";
			this.DataEmissao.Size = new System.Drawing.Size(96, 20);
			// The starting value is a fixed literal, not the current date, so the picker opens on
			// the same value each time the form is shown.
			this.DataEmissao.Value = new System.DateTime(2006, 3, 20, 15, 40, 21, 0);
			this.DataEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataEmissao.Guid = null;
			// 
			// CodPdv
			// 
			this.CodPdv = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodPdv.BackColor = System.Drawing.SystemColors.Window;
			// The text box sits at y 56, one 40-unit row below the date picker at 16. This lines
			// it up with LabelControl2.
			this.CodPdv.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 56D, 96D, 20D);
			this.CodPdv.ForeColor = System.Drawing.Color.Black;
			this.CodPdv.Location = new System.Drawing.Point(96, 56);
			this.CodPdv.Name = "CodPdv";
			this.CodPdv.Size = new System.Drawing.Size(96, 20);
			// CodPdv starts with "0", so reading it without user input yields the string "0"
			// rather than an empty string.
			this.CodPdv.Text = "0";
			this.CodPdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodPdv.Guid = null;
			// 
			// CodCupom
			// 
			this.CodCupom = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodCupom.BackColor = System.Drawing.SystemColors.Window;
			// CodCupom is the third input row, at y 96. The rows sit at 16, 56 and 96, each 40
			// apart.
			this.CodCupom.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 96D, 96D, 20D);
			this.CodCupom.ForeColor = System.Drawing.Color.Black;
			this.CodCupom.Location = new System.Drawing.Point(96, 96);
			this.CodCupom.Name = "CodCupom";
			this.CodCupom.Size = new System.Drawing.Size(96, 20);
			// Like CodPdv, CodCupom defaults to the string "0".
			this.CodCupom.Text = "0";
			this.CodCupom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodCupom.Guid = null;
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// The OK button sits at x 40 to 136, and the cancel button at 160 to 256, on the same
			// y 136 row.
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40D, 136D, 96D, 24D);
			// DialogResult.OK makes clicking this button close the form with an OK result.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(40, 136);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand in "&OK" makes the O a keyboard mnemonic, so Alt+O activates the
			// button.
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			// ButtonControl1_Click is wired as well, so it runs on the OK click in addition to the
			// dialog result being set. The cancel button has no click handler.
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel = true marks this button as the form's cancel button, so pressing Escape
			// triggers it.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 136D, 96D, 24D);
			// DialogResult.Cancel closes the form with a Cancel result, which the engine can tell
			// apart from OK.
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(160, 136);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			// "&Cancelar" gives this button the Alt+C mnemonic.
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			// 
			// LabelControl1
			// 
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl1 is 88 wide starting at 8, so it ends at 96, right where the date
			// picker begins.
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 88D, 24D);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(8, 16);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(88, 24);
			this.LabelControl1.Text = "Data Emissão : ";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl1.Guid = null;
			// 
			// LabelControl2
			// 
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl2 is 80 wide and ends at 88, 8 units short of the text box at 96.
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 56D, 80D, 24D);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Location = new System.Drawing.Point(8, 56);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(80, 24);
			this.LabelControl2.Text = "No. Pdv : ";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl2.Guid = null;
			// 
			// LabelControl3
			// 
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl3 mirrors LabelControl2's size and sits on the CodCupom row at y 96.
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 96D, 80D, 24D);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 96);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(80, 24);
			this.LabelControl3.Text = "No. Cupom :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl4 sits at y 176, below the buttons, which end at 160. It is 152 wide and
			// 16 high.
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 176D, 152D, 16D);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(8, 176);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(152, 16);
			this.LabelControl4.Text = "(c) DRABERIX Solus Report";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl4.Guid = null;
			// Like the other dialog controls, the form's own font is 8-point Microsoft Sans Serif.
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// Report_PrinterSettings
			// 
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// Author and description are left null, so the report carries no values in these
			// fields.
			this.ReportAuthor = null;
			this.ReportDescription = null;
			// The report's PrinterSettings now point to the settings object created just above, so
			// later changes through either reference affect the same object.
			this.PrinterSettings = this.Report_PrinterSettings;
			// A page is its own Page, and Report ties Page1 back to this report instance. Form1 is
			// linked the same way further down.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			// This attaches the watermark configured above to Page1.
			this.Page1.Watermark = this.Page1_Watermark;
			// Every component gets both Page and Parent. Parent must be the same container whose
			// Components list receives it below, or the tree and the parent links would disagree.
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.ReportTitleBand1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.ReportTitleBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.ReportTitleBand1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.ReportTitleBand1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.ReportTitleBand1;
			this.Text41.Page = this.Page1;
			this.Text41.Parent = this.ReportTitleBand1;
			this.Text42.Page = this.Page1;
			this.Text42.Parent = this.ReportTitleBand1;
			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.ReportTitleBand1;
			this.Text44.Page = this.Page1;
			this.Text44.Parent = this.ReportTitleBand1;
			this.Text45.Page = this.Page1;
			this.Text45.Parent = this.ReportTitleBand1;
			this.Text47.Page = this.Page1;
			this.Text47.Parent = this.ReportTitleBand1;
			// Each band's Parent is the page itself, while its texts name the band as Parent and
			// Page1 as Page.
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GroupHeaderBand1;
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.GroupHeaderBand1;
			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.GroupHeaderBand1;
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.GroupHeaderBand1;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.GroupHeaderBand1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.GroupHeaderBand1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.GroupHeaderBand1;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupHeaderBand1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand1;
			this.Text52.Page = this.Page1;
			this.Text52.Parent = this.GroupHeaderBand1;
			// DataBand1 sits directly on the page, and its nine texts are children of the band.
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.DataBand1;
			this.Text34.Page = this.Page1;
			this.Text34.Parent = this.DataBand1;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.DataBand1;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.DataBand1;
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.DataBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.DataBand1;
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.DataBand1;
			this.Text39.Page = this.Page1;
			this.Text39.Parent = this.DataBand1;
			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.DataBand1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			// Container1 sits inside GroupFooterBand1 and holds Data2, so Data2 renders as part of
			// the group footer.
			this.Container1.Page = this.Page1;
			this.Container1.Parent = this.GroupFooterBand1;
			// MasterComponent names DataBand1 as Data2's master, so the engine renders Data2 as a
			// detail of the current DataBand1 row.
			this.Data2.MasterComponent = this.DataBand1;
			this.Data2.Page = this.Page1;
			// Data2 is nested three levels down, inside Container1, inside GroupFooterBand1,
			// inside Page1. Its two texts point to Data2 as Parent.
			this.Data2.Parent = this.Container1;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.Data2;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.Data2;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.GroupFooterBand1;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.GroupFooterBand1;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.GroupFooterBand1;
			this.Text33.Page = this.Page1;
			this.Text33.Parent = this.GroupFooterBand1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.GroupFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.GroupFooterBand1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.GroupFooterBand1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.GroupFooterBand1;
			// FooterBand1 is a direct child of the page. The texts and barcodes created at the top
			// of this method attach to it from Text50 onward.
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.FooterBand1;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.FooterBand1;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.FooterBand1;
			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.FooterBand1;
			this.BarCode1.Page = this.Page1;
			this.BarCode1.Parent = this.FooterBand1;
			this.BarCode2.Page = this.Page1;
			this.BarCode2.Parent = this.FooterBand1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.FooterBand1;
			this.Text46.Page = this.Page1;
			this.Text46.Parent = this.FooterBand1;
			this.Text48.Page = this.Page1;
			this.Text48.Parent = this.FooterBand1;
			this.Text49.Page = this.Page1;
			this.Text49.Parent = this.FooterBand1;
			// These links cover the components built at the start of this method. Without them the
			// new components would have no page or parent.
			this.Text50.Page = this.Page1;
			this.Text50.Parent = this.FooterBand1;
			this.Text51.Page = this.Page1;
			this.Text51.Parent = this.FooterBand1;
			this.Text53.Page = this.Page1;
			this.Text53.Parent = this.FooterBand1;
			this.Text54.Page = this.Page1;
			this.Text54.Parent = this.FooterBand1;
			this.Text55.Page = this.Page1;
			this.Text55.Parent = this.FooterBand1;
			this.Text56.Page = this.Page1;
			this.Text56.Parent = this.FooterBand1;
			this.BarCode3.Page = this.Page1;
			this.BarCode3.Parent = this.FooterBand1;
			this.BarCode4.Page = this.Page1;
			this.BarCode4.Parent = this.FooterBand1;
			this.Text57.Page = this.Page1;
			this.Text57.Parent = this.FooterBand1;
			this.Text58.Page = this.Page1;
			this.Text58.Parent = this.FooterBand1;
			this.Text59.Page = this.Page1;
			this.Text59.Parent = this.FooterBand1;
			// Form1 is its own Page in the same way as Page1, and it also belongs to this report.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			// Dialog controls point to Form1 for both Page and Parent, never to Page1, which keeps
			// the dialog separate from the printed page.
			this.DataEmissao.Page = this.Form1;
			this.DataEmissao.Parent = this.Form1;
			this.CodPdv.Page = this.Form1;
			this.CodPdv.Parent = this.Form1;
			this.CodCupom.Page = this.Form1;
			this.CodCupom.Parent = this.Form1;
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
			// 
			// Add to ReportTitleBand1.Components
			// 
			this.ReportTitleBand1.Components.Clear();
			// Each collection is cleared before AddRange, so running this method again does not
			// duplicate entries. The array order is the order the components are held in the band.
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text13,
									this.Text5,
									this.Text9,
									this.Text10,
									this.Text11,
									this.Text12,
									this.Text28,
									this.Text41,
									this.Text42,
									this.Text43,
									this.Text44,
									this.Text45,
									this.Text47});
			// 
			// Add to GroupHeaderBand1.Components
			// 
			this.GroupHeaderBand1.Components.Clear();
			// The group header's ten texts are listed in an order that differs from their
			// numbering. The list order, not the name, decides their position in the collection.
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text22,
									this.Text23,
									this.Text25,
									this.Text26,
									this.Text27,
									this.Text24,
									this.Text6,
									this.Text14,
									this.Text15,
									this.Text52});
			// 
			// Add to DataBand1.Components
			// 
			this.DataBand1.Components.Clear();
			// DataBand1 holds nine texts, the components rendered for each data row.
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text17,
									this.Text34,
									this.Text19,
									this.Text35,
									this.Text36,
									this.Text37,
									this.Text38,
									this.Text39,
									this.Text40});
			// 
			// Add to Data2.Components
			// 
			this.Data2.Components.Clear();
			// Data2 holds only Text29 and Text2, which render once per detail row.
			this.Data2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text29,
									this.Text2});
			// 
			// Add to Container1.Components
			// 
			this.Container1.Components.Clear();
			// Container1's only child is Data2. It carries the detail band into the group footer.
			this.Container1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Data2});
			// 
			// Add to GroupFooterBand1.Components
			// 
			this.GroupFooterBand1.Components.Clear();
			// The group footer lists Container1 first, followed by eight texts.
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Container1,
									this.Text16,
									this.Text18,
									this.Text32,
									this.Text33,
									this.Text4,
									this.Text7,
									this.Text3,
									this.Text1});
			// 
			// Add to FooterBand1.Components
			// 
			this.FooterBand1.Components.Clear();
			// The footer band holds 21 components: the texts and barcodes created here plus
			// earlier ones such as BarCode1, BarCode2 and Text20.
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text20,
									this.Text21,
									this.Text30,
									this.Text31,
									this.BarCode1,
									this.BarCode2,
									this.Text8,
									this.Text46,
									this.Text48,
									this.Text49,
									this.Text50,
									this.Text51,
									this.Text53,
									this.Text54,
									this.Text55,
									this.Text56,
									this.BarCode3,
									this.BarCode4,
									this.Text57,
									this.Text58,
									this.Text59});
			// 
			// Add to Page1.Components
			// 
			this.Page1.Components.Clear();
			// Page1 holds five bands in order: report title, group header, data, group footer and
			// footer.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.ReportTitleBand1,
									this.GroupHeaderBand1,
									this.DataBand1,
									this.GroupFooterBand1,
									this.FooterBand1});
			// 
			// Add to Form1.Components
			// 
			this.Form1.Components.Clear();
			// Form1 holds the nine dialog controls: three inputs, two buttons and four labels.
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.DataEmissao,
									this.CodPdv,
									this.CodCupom,
									this.ButtonControl1,
									this.ButtonControl2,
									this.LabelControl1,
									this.LabelControl2,
									this.LabelControl3,
									this.LabelControl4});
			// 
			// Add to Pages
			// 
			this.Pages.Clear();
			// Pages are replaced with exactly two entries, Page1 at index 0 and Form1 at index 1.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
									this.Page1,
									this.Form1});
			// The relation is added to the dictionary by reference. It must already exist, and
			// adding it again would register it twice.
			this.Dictionary.Relations.Add(this.ParentFormaPagamento);
			// 
			// Venda
			// 
			this.Venda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(System.DateTime)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("COO", "COO", "COO", typeof(int)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CANCELADO", "CANCELADO", "CANCELADO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRCOMPRA", "VLRCOMPRA", "VLRCOMPRA", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CANCELADO1", "CANCELADO1", "CANCELADO1", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDA", "PRECOVENDA", "PRECOVENDA", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTROCO", "VLRTROCO", "VLRTROCO", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TOTIMPOSTOCF", "TOTIMPOSTOCF", "TOTIMPOSTOCF", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ASSINATURA_QRCODE", "ASSINATURA_QRCODE", "ASSINATURA_QRCODE", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_DOC", "CLI_DOC", "CLI_DOC", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("vlrdesc", "vlrdesc", "vlrdesc", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("vlracres", "vlracres", "vlracres", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CHAVE_ACESSO", "CHAVE_ACESSO", "CHAVE_ACESSO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("numserieecf", "numserieecf", "numserieecf", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("vlrdescvda", "vlrdescvda", "vlrdescvda", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("vlacresvda", "vlacresvda", "vlacresvda", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CHAVE_ACESSO_CANC", "CHAVE_ACESSO_CANC", "CHAVE_ACESSO_CANC", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ASSINATURA_QRCODE_CANC", "ASSINATURA_QRCODE_CANC", "ASSINATURA_QRCODE_CANC", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DATAHORA_CANC", "DATAHORA_CANC", "DATAHORA_CANC", typeof(System.DateTime))});
			// The Venda columns are declared before the source is added to DataSources. Each
			// column repeats one string for all three names, so expressions refer to a column by
			// that exact spelling, including the lower-case ones.
			this.DataSources.Add(this.Venda);
			// 
			// FormaPagto
			// 
			this.FormaPagto.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(int)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFORMAPGTO", "VLRFORMAPGTO", "VLRFORMAPGTO", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			// FormaPagto declares three columns, one of which is an int IDVDAPDV of the same name
			// and type as in Venda.
			this.DataSources.Add(this.FormaPagto);
			// 
			// DescAcre
			// 
			this.DescAcre.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("vlrdescvda", "vlrdescvda", "vlrdescvda", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("vlacresvda", "vlacresvda", "vlacresvda", typeof(decimal))});
			// DescAcre has only two decimal columns, and both also appear by the same names in
			// Venda.
			this.DataSources.Add(this.DescAcre);
			// 
			// EMPRESA
			// 
			this.EMPRESA.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NRREGISTRO", "NRREGISTRO", "NRREGISTRO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CEP", "CEP", "CEP", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("FAX", "FAX", "FAX", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PTL", "PTL", "PTL", typeof(long)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOLOJADIA", "TIPOLOJADIA", "TIPOLOJADIA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("KEY_SKV", "KEY_SKV", "KEY_SKV", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("DT_SKV", "DT_SKV", "DT_SKV", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASA", "NRCASA", "NRCASA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("COMPLEMENTO", "COMPLEMENTO", "COMPLEMENTO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("NOME_CONTATO", "NOME_CONTATO", "NOME_CONTATO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("WEBSITE", "WEBSITE", "WEBSITE", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("REGIME_TRIBUTACAO", "REGIME_TRIBUTACAO", "REGIME_TRIBUTACAO", typeof(long)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODIBGE_MUNICIPIO", "CODIBGE_MUNICIPIO", "CODIBGE_MUNICIPIO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("INSCRICAO_SUFRAMA", "INSCRICAO_SUFRAMA", "INSCRICAO_SUFRAMA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PERCCOFINS", "PERCCOFINS", "PERCCOFINS", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PERCPIS", "PERCPIS", "PERCPIS", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("REGIME_INCIDENCIA", "REGIME_INCIDENCIA", "REGIME_INCIDENCIA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ATIVIDADE_COMERCIO", "ATIVIDADE_COMERCIO", "ATIVIDADE_COMERCIO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ATIVIDADE_INDUSTRIA", "ATIVIDADE_INDUSTRIA", "ATIVIDADE_INDUSTRIA", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ATIVIDADE_SERVICO", "ATIVIDADE_SERVICO", "ATIVIDADE_SERVICO", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PERCCOFINS_ENTRADA", "PERCCOFINS_ENTRADA", "PERCCOFINS_ENTRADA", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PERCPIS_ENTRADA", "PERCPIS_ENTRADA", "PERCPIS_ENTRADA", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("PERFIL_EFD_ICMS", "PERFIL_EFD_ICMS", "PERFIL_EFD_ICMS", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLASSE_ENERGIA_GAS", "CODCLASSE_ENERGIA_GAS", "CODCLASSE_ENERGIA_GAS", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODTIPO_LIG_ENERGIA", "CODTIPO_LIG_ENERGIA", "CODTIPO_LIG_ENERGIA", typeof(long)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO_TENSAO_ENERGIA", "CODGRUPO_TENSAO_ENERGIA", "CODGRUPO_TENSAO_ENERGIA", typeof(long)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQIMPCFSN", "ALIQIMPCFSN", "ALIQIMPCFSN", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQISSQN", "ALIQISSQN", "ALIQISSQN", typeof(decimal)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("IM", "IM", "IM", typeof(string)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("IBPT_OPCAO_LAYOUT", "IBPT_OPCAO_LAYOUT", "IBPT_OPCAO_LAYOUT", typeof(long)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("IBPT_CHAVE", "IBPT_CHAVE", "IBPT_CHAVE", typeof(string))});
			// EMPRESA is the fourth data source. Its column types mix string, long and decimal, as
			// declared in the list above.
			this.DataSources.Add(this.EMPRESA);
			// This registers one SQL database entry with a connection string. Integrated
			// Security=False means SQL Server authentication is used with the user ID and password
			// in that string instead of the Windows account.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "User ID=draberix;Data Source=(LOCAL)\\sqlexpress;Initial Catalog=LANVENEX_NORMAL;Integrated Security=False;Password=YOUR_PASSWORD", false));
			// The engine raises Connecting before a source fetches its data, and
			// GetVenda_SqlCommand runs at that point for Venda.
			this.Venda.Connecting += new System.EventHandler(this.GetVenda_SqlCommand);
			// FormaPagto gets its own Connecting handler, so each source can set its command
			// independently.
			this.FormaPagto.Connecting += new System.EventHandler(this.GetFormaPagto_SqlCommand);
			// DescAcre gets the same kind of Connecting handler as the other sources.
			this.DescAcre.Connecting += new System.EventHandler(this.GetDescAcre_SqlCommand);
			// EMPRESA is the last source wired. All four sources get a handler, so none connects
			// without its named method running first.
			this.EMPRESA.Connecting += new System.EventHandler(this.GetEMPRESA_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify
    }
}
