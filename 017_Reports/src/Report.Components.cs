/*
 * Builds the rest of a Stimulsoft report's object model in code. It styles the right-aligned
 * numeric cells of a group footer, sets the page margins and a faint watermark, and lays out a
 * parameter dialog with two date pickers and OK/Cancel buttons. It also declares the columns of
 * three SQL-backed data sources. InitializeComponent2 configures each new object first, then sets
 * Page and Parent on every component, then fills each container's Components list, so the tree is
 * linked from both sides. Last, it hooks up rendering events, registers the aggregate objects, and
 * attaches a Connecting handler to each data source, which the engine calls back into this partial
 * class for.
 */
namespace Reports
{
  using System.Collections;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Printing;
  using System;
  using Stimulsoft.Base.Drawing;
  using Stimulsoft.Report;
  using Stimulsoft.Report.Dialogs;
  using Stimulsoft.Report.Components;

  public partial class Report : Stimulsoft.Report.StiReport
  {
    /// <summary>
    /// Must run after the fields it only reads already hold objects: Text50, the four bands, Page1,
    /// the other Text fields, the aggregate fields and the Mapa, Empresa and Aliquotas sources are
    /// all dereferenced here without being created. Objects created in this method (Text51 to
    /// Text58, Text60, Text65, the watermark, Form1 and its controls) are fully configured before
    /// they are linked into the tree. Running the method a second time would rebuild the container
    /// lists without duplicates, but every += subscription would be added again, so each handler
    /// would then be called twice.
    /// </summary>
    public void InitializeComponent2()
    {
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text50)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
      // StiBorderSides.None means no edge is drawn, so the black colour, width 1, solid pen and
      // shadow brush passed here have no visible effect; they only show if a side is switched on
      // later.
      this.Text50.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      // A transparent background lets whatever lies behind the cell, such as the band's own fill,
      // show through instead of painting over it.
      this.Text50.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      // A System.Drawing.Font built from a size alone measures in points, so this row uses 8-point
      // Arial; the cells are only 0.4 report units tall, so a larger font may no longer fit that
      // height.
      this.Text50.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text50)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text50)).Interaction = null;
      // Zero inner margins let the text use the whole rectangle, so a right-aligned figure ends
      // exactly at the cell's right edge.
      this.Text50.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      // TextBrush colours the glyphs, separately from Brush, which fills the background; the
      // result is black text on a transparent fill.
      this.Text50.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      // Number format with two decimal digits and digit groups of three, given a dot as decimal
      // separator and a comma as group separator. With those separators, a sum of 1234567.5 prints
      // as 1,234,567.50 and 0.5 as 0.50. The boolean flags decide whether the group separator and
      // local culture settings apply, so the printed separators can follow regional settings. The
      // last argument is the text shown when there is no value.
      this.Text50.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      // Horizontal text (angle 0) with no hotkey processing and no trimming. HotkeyPrefix.None
      // prints an ampersand in a value literally. StringTrimming.None means a figure wider than
      // its cell is not shortened with an ellipsis.
      this.Text50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // ClientRectangle is x, y, width, height, so Text51 spans 8.4 to 10.0 horizontally and 0.2
      // to 0.6 vertically. Every numeric cell in this row shares the 0.2 top and 0.4 height. Its
      // text comes from Text51__GetValue, subscribed just below, at render time.
      this.Text51 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text51)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      8.4, 0.2, 1.6, 0.4);
      // Right alignment keeps the last digit of each total against the cell's right edge, so
      // figures of different lengths still line up by their two decimal places.
      this.Text51.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text51)).Name = "Text51";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text51)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
      // Each cell gets freshly constructed border and brush objects rather than one shared
      // instance, so changing one cell's border later leaves its neighbours unchanged.
      this.Text51.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text51.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text51)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text51)).Interaction = null;
      this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      // Same format as Text50, so adjacent totals keep identical decimals and grouping; changing
      // the digit count here alone would make this column differ from the rest of the row.
      this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text52 covers 12.2 to 13.6, leaving a 0.2 gap before Text53 at 13.8.
      this.Text52 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text52)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      12.2, 0.2, 1.4, 0.4);
      // Right-aligned like the other numeric cells; Text60 is the only text cell created in this
      // method without an alignment or a number format.
      this.Text52.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text52)).Name = "Text52";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text52)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
      this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text52.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text52)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text52)).Interaction = null;
      this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      // Text50 through Text58 and Text65 all use this exact format. The aggregate list further
      // down holds one sum per such cell, except Text50 and Text58, which have four each.
      this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text53 covers 13.8 to 15.2 and ends exactly where Text65 begins, so the two cells touch
      // with no gap.
      this.Text53 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text53)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      13.8, 0.2, 1.4, 0.4);
      this.Text53.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text53)).Name = "Text53";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text53)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
      this.Text53.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text53.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text53.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text53)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text53)).Interaction = null;
      this.Text53.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text53.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text53.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text53.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text54 spans 16.6 to 18.2, starting where Text65 ends (15.2 plus 1.4) and ending where
      // Text55 starts.
      this.Text54 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text54)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      16.6, 0.2, 1.6, 0.4);
      this.Text54.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text54)).Name = "Text54";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text54)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
      this.Text54.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text54.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text54.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text54)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text54)).Interaction = null;
      this.Text54.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text54.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text54.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text54.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text55 spans 18.2 to 19.8 with its 1.6 width; Text56 starts at 20, leaving 0.2 between
      // them.
      this.Text55 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text55)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      18.2, 0.2, 1.6, 0.4);
      this.Text55.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text55)).Name = "Text55";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text55)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
      this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text55.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text55)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text55)).Interaction = null;
      this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text56 occupies 20 to 21.6 and abuts Text57, which starts at 21.6.
      this.Text56 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text56)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      20, 0.2, 1.6, 0.4);
      this.Text56.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text56)).Name = "Text56";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text56)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
      this.Text56.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text56.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text56.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text56)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text56)).Interaction = null;
      this.Text56.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text56.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text56.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text56.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text57 spans 21.6 to 23.2, directly against Text58.
      this.Text57 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text57)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      21.6, 0.2, 1.6, 0.4);
      this.Text57.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text57)).Name = "Text57";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text57)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
      this.Text57.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text57.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text57.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text57)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text57)).Interaction = null;
      this.Text57.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text57.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text57.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text57.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text58 is the rightmost cell of the row, from 23.2 to 24.6. At width 1.4, a total with
      // more characters than fit at 8 points is neither wrapped nor trimmed.
      this.Text58 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text58)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      23.2, 0.2, 1.4, 0.4);
      this.Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text58)).Name = "Text58";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text58)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
      this.Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text58.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text58)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text58)).Interaction = null;
      this.Text58.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text60 is a larger block, 7.8 wide and 2.4 tall, starting at y 2, well below the single
      // row of totals at y 0.2. It gets no horizontal alignment and no number format, so its
      // handler's result is shown as returned, with default alignment.
      this.Text60 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text60)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      1.6, 2, 7.8, 2.4);
      ((Stimulsoft.Report.StiBase)(this.Text60)).Name = "Text60";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text60)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
      this.Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text60.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text60)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text60)).Interaction = null;
      this.Text60.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      this.Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      // Text65 is created last but prints between Text53 and Text54, from 15.2 to 16.6; a cell's
      // printed position comes from its ClientRectangle, not from the order of creation.
      this.Text65 = new Stimulsoft.Report.Components.StiText();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text65)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      15.2, 0.2, 1.4, 0.4);
      this.Text65.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
      ((Stimulsoft.Report.StiBase)(this.Text65)).Name = "Text65";
      ((Stimulsoft.Report.Components.StiSimpleText)
      (this.Text65)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
      this.Text65.Border = new Stimulsoft.Base.Drawing.StiBorder(
      Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 
      1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, 
      new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
      this.Text65.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
      this.Text65.Font = new System.Drawing.Font(
      "Arial", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text65)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text65)).Interaction = null;
      this.Text65.Margins = new Stimulsoft.Report.Components.StiMargins(
      0, 0, 0, 0);
      this.Text65.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
      // Shares the two-decimal format; its single sum, Text65_Sum, is the last entry in the
      // aggregate list.
      this.Text65.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(
      1, ".", 2, ",", 3, true, true, " ");
      this.Text65.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, 
      System.Drawing.StringTrimming.None);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.GroupFooterBand1)).Guid = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.GroupFooterBand1)).Interaction = null;
      // Page1 gets no Excel sheet value and no interaction, in the same way that
      // GroupFooterBand1's Guid and Interaction were cleared just above.
      this.Page1.ExcelSheetValue = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Page1)).Interaction = null;
      // StiMargins takes left, right, top and bottom, giving Page1 1.5 on the left, 0.7 on the
      // right and 1 at top and bottom, in report units. Band contents such as Text58 ending at
      // 24.6 must fit within the width left after these margins.
      this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(
      1.5, 0.7, 1, 1);
      // The watermark is built here but has no effect until it is assigned to Page1.Watermark
      // after the dialog setup.
      this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
      // Arial at 100 points, sized to draw watermark text across the page.
      this.Page1_Watermark.Font = new System.Drawing.Font(
      "Arial", 100);
      // No image, so the watermark can only be text.
      this.Page1_Watermark.Image = null;
      // FromArgb with alpha 50 of 255 and zero red, green and blue gives black at about 20 percent
      // opacity (50 / 255 ≈ 0.196). Watermark text therefore stays faint behind the report
      // content.
      this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(
      ((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)))) ;
      // Form1 is a dialog page. It is later added to Pages after Page1, and each of its controls
      // gets Form1 as both Page and Parent.
      this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
      // The Control system colour makes the dialog background follow the Windows colour scheme
      // rather than a fixed colour.
      this.Form1.BackColor = System.Drawing.SystemColors.Control;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Form1)).Guid = "f635e241d9544d56be3deb310a4059cd";
      // Form1 is the only component in this method given a non-null Guid; each text cell, control
      // and GroupFooterBand1 has its Guid set to null.
      this.Form1.Location = new System.Drawing.Point(
      0, 0);
      ((Stimulsoft.Report.StiBase)(this.Form1)).Name = "Form1";
      // The size must enclose every control. The buttons end at x 256 (160 plus 96) and y 136 (112
      // plus 24), and the bottom label ends at y 168 (152 plus 16), so shrinking the form below
      // those bounds would clip them.
      this.Form1.Size = new System.Drawing.Size(
      304, 192);
      // The caption contains an accented character, so the source file must keep an encoding that
      // preserves it.
      this.Form1.Text = "Informe os Critérios";
      // Start-of-range picker, labelled by LabelControl1 on the same y 24 row. Its ClientRectangle
      // and its Location plus Size both describe the box at 88, 24 sized 96 by 20, so they should
      // be changed together.
      this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataInicial)).BackColor = System.Drawing.SystemColors.Window;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataInicial)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      88, 24, 96, 20);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataInicial)).ForeColor = System.Drawing.Color.Black;
      // The Short format displays only the date part of the picker's value.
      this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataInicial)).Location = new System.Drawing.Point(
      88, 24);
      // MaxDate and MinDate bound what the user may pick; the default Value set below lies between
      // them, and any new default must as well.
      this.DataInicial.MaxDate = new System.DateTime(

      9998, 12, 31, 0, 0, 0, 0);
      this.DataInicial.MinDate = new System.DateTime(

      1753, 1, 1, 0, 0, 0, 0);
      ((Stimulsoft.Report.StiBase)(this.DataInicial)).Name = "DataInicial";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataInicial)).Size = new System.Drawing.Size(
      96, 20);
      // The default is a fixed timestamp that includes a time of day; the Short format hides that
      // time, but it remains part of Value.
      this.DataInicial.Value = new System.DateTime(

      2006, 3, 20, 15, 42, 3, 0);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataInicial)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataInicial)).Guid = null;
      // DataFinal repeats DataInicial's setup 40 units lower, at y 64, on the same row as
      // LabelControl2.
      this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataFinal)).BackColor = System.Drawing.SystemColors.Window;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataFinal)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      88, 64, 96, 20);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataFinal)).ForeColor = System.Drawing.Color.Black;
      this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataFinal)).Location = new System.Drawing.Point(
      88, 64);
      this.DataFinal.MaxDate = new System.DateTime(

      9998, 12, 31, 0, 0, 0, 0);
      this.DataFinal.MinDate = new System.DateTime(

      1753, 1, 1, 0, 0, 0, 0);
      ((Stimulsoft.Report.StiBase)(this.DataFinal)).Name = "DataFinal";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataFinal)).Size = new System.Drawing.Size(
      96, 20);
      // Same default as DataInicial, so unless the user changes either picker, both start at the
      // same instant.
      this.DataFinal.Value = new System.DateTime(

      2006, 3, 20, 15, 42, 3, 0);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.DataFinal)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataFinal)).Guid = null;
      // The OK button sits at x 40, y 112. With Cancel at x 160 and both 96 wide, a 24-unit gap
      // separates them (136 to 160).
      this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      40, 112, 96, 24);
      // DialogResult.OK is the result the form reports when this button closes it.
      // ButtonControl1_Click is also attached to its Click event a few lines below, so pressing it
      // both sets the result and runs that handler.
      this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl1)).ForeColor = System.Drawing.Color.Black;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl1)).Location = new System.Drawing.Point(
      40, 112);
      ((Stimulsoft.Report.StiBase)(this.ButtonControl1)).Name = "ButtonControl1";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl1)).Size = new System.Drawing.Size(
      96, 24);
      // The ampersand marks O as the keyboard mnemonic (Alt+O) and is not displayed.
      this.ButtonControl1.Text = "&OK";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl1)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl1)).Guid = null;
      this.ButtonControl1.Image = null;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl1)).Click += new System.EventHandler(this.ButtonControl1_Click);
      this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
      // Cancel marks this as the dialog's cancel button, the one Escape activates under the usual
      // Windows Forms dialog behaviour.
      this.ButtonControl2.Cancel = true;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      160, 112, 96, 24);
      // Reports DialogResult.Cancel when pressed; unlike ButtonControl1, no Click handler is
      // attached to it in this method.
      this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl2)).ForeColor = System.Drawing.Color.Black;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl2)).Location = new System.Drawing.Point(
      160, 112);
      ((Stimulsoft.Report.StiBase)(this.ButtonControl2)).Name = "ButtonControl2";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl2)).Size = new System.Drawing.Size(
      96, 24);
      // The ampersand makes Alt+C the mnemonic for this button.
      this.ButtonControl2.Text = "&Cancelar";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.ButtonControl2)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl2)).Guid = null;
      this.ButtonControl2.Image = null;
      // Caption for DataInicial at x 8 with width 72, ending at 80 so it stays clear of the picker
      // starting at 88.
      this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl1)).BackColor = System.Drawing.SystemColors.Control;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      8, 24, 72, 24);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl1)).ForeColor = System.Drawing.Color.Black;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl1)).Location = new System.Drawing.Point(
      8, 24);
      ((Stimulsoft.Report.StiBase)(this.LabelControl1)).Name = "LabelControl1";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl1)).Size = new System.Drawing.Size(
      72, 24);
      this.LabelControl1.Text = "Data Inicial : ";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl1)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl1)).Guid = null;
      // Bottom line of the dialog at y 152, below the buttons, which end at 136; it spans 152
      // units wide.
      this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      8, 152, 152, 16);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl4)).Location = new System.Drawing.Point(
      8, 152);
      ((Stimulsoft.Report.StiBase)(this.LabelControl4)).Name = "LabelControl4";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl4)).Size = new System.Drawing.Size(
      152, 16);
      // Static text only; no handler or behaviour is attached to this label here.
      this.LabelControl4.Text = "(c) DRABERIX Solus Report";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl4)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl4)).Guid = null;
      // Caption for DataFinal on the y 64 row, otherwise the same geometry as LabelControl1.
      this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl2)).BackColor = System.Drawing.SystemColors.Control;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(
      8, 64, 72, 24);
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl2)).ForeColor = System.Drawing.Color.Black;
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl2)).Location = new System.Drawing.Point(
      8, 64);
      ((Stimulsoft.Report.StiBase)(this.LabelControl2)).Name = "LabelControl2";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl2)).Size = new System.Drawing.Size(
      72, 24);
      this.LabelControl2.Text = "Data Final :";
      ((Stimulsoft.Report.Dialogs.StiReportControl) (this.LabelControl2)).Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl2)).Guid = null;
      ((Stimulsoft.Report.Components.StiPage)
      (this.Form1)).ExcelSheetValue = null;
      // The form font matches the 8-point font each control sets on itself, so controls and form
      // render alike.
      this.Form1.Font = new System.Drawing.Font(
      "Microsoft Sans Serif", 8);
      // A new printer settings object, handed to the report's PrinterSettings a few lines below.
      this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
      // Author and description metadata are left null.
      this.ReportAuthor = null;
      this.ReportDescription = null;
      // Report_PrinterSettings and PrinterSettings now refer to the one object, so a change made
      // through either name is visible through the other.
      this.PrinterSettings = this.Report_PrinterSettings;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Page1)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Page1)).Report = this;
      // From here to the event hookups, every component gets its Page and Parent. Page1 and Form1
      // point Page at themselves and Report at this report, bands get Page1 as parent, and cells
      // get their band. The Components lists filled further down name the same children
      // separately. The two must stay in step by hand: moving a cell to another band means
      // changing both its Parent line and the list it appears in.
      this.Page1.Watermark = this.Page1_Watermark;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.PageFooterBand1)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.PageFooterBand1)).Parent = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text28)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text28)).Parent = this.PageFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text29)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text29)).Parent = this.PageFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text66)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text66)).Parent = this.PageFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.GroupHeaderBand1)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.GroupHeaderBand1)).Parent = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text8)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text8)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text15)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text15)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text4)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text4)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text9)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text9)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text10)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text10)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text16)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text16)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text18)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text18)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text19)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text19)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text25)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text25)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text26)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text26)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text2)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text2)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text17)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text17)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text21)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text21)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text22)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text22)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text27)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text27)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text31)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text31)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text33)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text33)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text35)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text35)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text36)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text36)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text38)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text38)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text40)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text40)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text43)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text43)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text44)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text44)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text48)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text48)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text5)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text5)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text13)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text13)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text62)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text62)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text61)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text61)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text3)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text3)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text11)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text11)).Parent = this.GroupHeaderBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataBand1)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataBand1)).Parent = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text1)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text1)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text14)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text14)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text20)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text20)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text23)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text23)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text24)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text24)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text30)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text30)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text32)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text32)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text41)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text41)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text42)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text42)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text45)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text45)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text49)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text49)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text63)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text63)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text64)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text64)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text34)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text34)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text37)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text37)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text39)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text39)).Parent = this.DataBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.GroupFooterBand1)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.GroupFooterBand1)).Parent = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text59)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text59)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text6)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text6)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text7)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text7)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text12)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text12)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text46)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text46)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text47)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text47)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text50)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text50)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text51)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text51)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text52)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text52)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text53)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text53)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text54)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text54)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text55)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text55)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text56)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text56)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text57)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text57)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text58)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text58)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text60)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text60)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text65)).Page = this.Page1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Text65)).Parent = this.GroupFooterBand1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Form1)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.Form1)).Report = this;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataInicial)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataInicial)).Parent = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataFinal)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.DataFinal)).Parent = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl1)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl1)).Parent = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl2)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.ButtonControl2)).Parent = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl1)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl1)).Parent = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl4)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl4)).Parent = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl2)).Page = this.Form1;
      ((Stimulsoft.Report.Components.StiComponent)
      (this.LabelControl2)).Parent = this.Form1;
      // GroupHeaderBand1 gets three render callbacks, BeginRender, EndRender and Rendering, each
      // handled by a method of this class.
      this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
      this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
      this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
      // This is the report-level EndRender, separate from the band's EndRender above; it runs
      // ReportWordsToEnd__EndRender.
      this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
      // Eighteen aggregate objects: one each for Text46, Text47, Text51 to Text57 and Text65, plus
      // four each for Text50 and Text58 (1 + 1 + 7 + 1 + 4 + 4 = 18).
      object[] Agg4 = 
      new object[] {
        this.Text46_Sum,
        this.Text47_Sum,
        this.Text50_Sum1,
        this.Text50_Sum2,
        this.Text50_Sum3,
        this.Text50_Sum4,
        this.Text51_Sum,
        this.Text52_Sum,
        this.Text53_Sum,
        this.Text54_Sum,
        this.Text55_Sum,
        this.Text56_Sum,
        this.Text57_Sum,
        this.Text58_Sum1,
        this.Text58_Sum2,
        this.Text58_Sum3,
        this.Text58_Sum4,
        this.Text65_Sum};
      // Assigning the array registers these aggregate objects with the report. Each container's
      // Components list is then emptied through CollectionBase.Clear and refilled with AddRange,
      // so running this method again replaces rather than duplicates children. The array order is
      // the order each container holds them: Page1's bands go in as page footer, group header,
      // data band, then group footer.
      this.AggregateFunctions = Agg4;
      ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components)).Clear();
      ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components.AddRange(
      new Stimulsoft.Report.Components.StiComponent[] {
        this.Text28,
        this.Text29,
        this.Text66});
      ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components)).Clear();
      ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components.AddRange(
      new Stimulsoft.Report.Components.StiComponent[] {
        this.Text8,
        this.Text15,
        this.Text4,
        this.Text9,
        this.Text10,
        this.Text16,
        this.Text18,
        this.Text19,
        this.Text25,
        this.Text26,
        this.Text2,
        this.Text17,
        this.Text21,
        this.Text22,
        this.Text27,
        this.Text31,
        this.Text33,
        this.Text35,
        this.Text36,
        this.Text38,
        this.Text40,
        this.Text43,
        this.Text44,
        this.Text48,
        this.Text5,
        this.Text13,
        this.Text62,
        this.Text61,
        this.Text3,
        this.Text11});
      ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Components)).Clear();
      ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Components.AddRange(
      new Stimulsoft.Report.Components.StiComponent[] {
        this.Text1,
        this.Text14,
        this.Text20,
        this.Text23,
        this.Text24,
        this.Text30,
        this.Text32,
        this.Text41,
        this.Text42,
        this.Text45,
        this.Text49,
        this.Text63,
        this.Text64,
        this.Text34,
        this.Text37,
        this.Text39});
      ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Components)).Clear();
      ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Components.AddRange(
      new Stimulsoft.Report.Components.StiComponent[] {
        this.Text59,
        this.Text6,
        this.Text7,
        this.Text12,
        this.Text46,
        this.Text47,
        this.Text50,
        this.Text51,
        this.Text52,
        this.Text53,
        this.Text54,
        this.Text55,
        this.Text56,
        this.Text57,
        this.Text58,
        this.Text60,
        this.Text65});
      ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components)).Clear();
      ((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components.AddRange(
      new Stimulsoft.Report.Components.StiComponent[] {
        this.PageFooterBand1,
        this.GroupHeaderBand1,
        this.DataBand1,
        this.GroupFooterBand1});
      ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Form1)).Components)).Clear();
      ((Stimulsoft.Report.Components.StiContainer)(this.Form1)).Components.AddRange(
      new Stimulsoft.Report.Components.StiComponent[] {
        this.DataInicial,
        this.DataFinal,
        this.ButtonControl1,
        this.ButtonControl2,
        this.LabelControl1,
        this.LabelControl4,
        this.LabelControl2});
      ((System.Collections.CollectionBase)(this.Pages)).Clear();
      // Pages, cleared just before, end up with Page1 at index 0 and the Form1 dialog at index 1.
      // Both are StiPage instances, which is why Form1 could be cast to StiPage for its Excel
      // sheet value.
      this.Pages.AddRange(
      new Stimulsoft.Report.Components.StiPage[] {
        this.Page1,
        this.Form1});
      ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Mapa)).Columns.AddRange(
      new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "ID", "ID", 
        "ID", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "DTMAPA", "DTMAPA", 
        "DTMAPA", 
        typeof(System.DateTime)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "PDV", "PDV", 
        "PDV", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "NRECF", "NRECF", 
        "NRECF", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "NRREDUC", "NRREDUC", 
        "NRREDUC", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "COREINICIO", "COREINICIO", 
        "COREINICIO", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "COOINICIAL", "COOINICIAL", 
        "COOINICIAL", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "COOFINAL", "COOFINAL", 
        "COOFINAL", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "COCANCELFISCAL", "COCANCELFISCAL", 
        "COCANCELFISCAL", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "GTINICIAL", "GTINICIAL", 
        "GTINICIAL", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "GTTOTAL", "GTTOTAL", 
        "GTTOTAL", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTBRUTO", "TOTBRUTO", 
        "TOTBRUTO", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTLIQ", "TOTLIQ", 
        "TOTLIQ", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTCANCEL", "TOTCANCEL", 
        "TOTCANCEL", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTDESC", "TOTDESC", 
        "TOTDESC", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTISENTO", "TOTISENTO", 
        "TOTISENTO", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTNTRIB", "TOTNTRIB", 
        "TOTNTRIB", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTSUBSTRIB", "TOTSUBSTRIB", 
        "TOTSUBSTRIB", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTA", "TOTTA", 
        "TOTTA", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTB", "TOTTB", 
        "TOTTB", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTC", "TOTTC", 
        "TOTTC", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTD", "TOTTD", 
        "TOTTD", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTE", "TOTTE", 
        "TOTTE", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTF", "TOTTF", 
        "TOTTF", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTG", "TOTTG", 
        "TOTTG", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTH", "TOTTH", 
        "TOTTH", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTI", "TOTTI", 
        "TOTTI", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTJ", "TOTTJ", 
        "TOTTJ", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTK", "TOTTK", 
        "TOTTK", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTL", "TOTTL", 
        "TOTTL", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTM", "TOTTM", 
        "TOTTM", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTN", "TOTTN", 
        "TOTTN", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTO", "TOTTO", 
        "TOTTO", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "TOTTP", "TOTTP", 
        "TOTTP", 
        typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "DTALTER", "DTALTER", 
        "DTALTER", 
        typeof(System.DateTime)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "HRALTER", "HRALTER", 
        "HRALTER", 
        typeof(System.DateTime)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "IDSERVER", "IDSERVER", 
        "IDSERVER", 
        typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "ENVIADO", "ENVIADO", 
        "ENVIADO", 
        typeof(string))});
      // Mapa is added to DataSources only after its columns are declared. Each column passes the
      // same string for its three names, followed by a .NET type. Counters and identifiers are
      // int, the monetary totals (including the TOTTA to TOTTP series) are decimal, DTMAPA,
      // DTALTER and HRALTER are DateTime, and ENVIADO is a string.
      this.DataSources.Add(this.Mapa);
      ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Empresa)).Columns.AddRange(
      new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "RAZAOSOCIAL", "RAZAOSOCIAL", 
        "RAZAOSOCIAL", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "ENDERECO", "ENDERECO", 
        "ENDERECO", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "CIDADE", "CIDADE", 
        "CIDADE", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "ESTADO", "ESTADO", 
        "ESTADO", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "CNPJ", "CNPJ", 
        "CNPJ", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "IE", "IE", 
        "IE", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "CODLOJA", "CODLOJA", 
        "CODLOJA", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "FANTASIA", "FANTASIA", 
        "FANTASIA", 
        typeof(string))});
      // Empresa declares eight columns, all typed as string, including CNPJ and IE, so report
      // expressions treat those identifiers as text rather than numbers.
      this.DataSources.Add(this.Empresa);
      ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Aliquotas)).Columns.AddRange(
      new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "DESCRECF", "DESCRECF", 
        "DESCRECF", 
        typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn(
        "PERCENTUAL", "PERCENTUAL", 
        "PERCENTUAL", 
        typeof(decimal))});
      // Aliquotas has DESCRECF as string and PERCENTUAL as decimal. All three sources are
      // registered before the database entry that follows, and each then gets a Connecting handler
      // that the engine raises when that source connects.
      this.DataSources.Add(this.Aliquotas);
      // The SQL Server database is registered under the name "LanveNexConnection". The Mapa,
      // Empresa and Aliquotas sources are bound to it by this name, so renaming it here requires
      // renaming it in those sources too.
      this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase(
      "LanveNexConnection", 
      "", 
      "Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=draberix;Password=<password>", 
      false));
      ((Stimulsoft.Report.Dictionary.StiDataSource)
      (this.Mapa)).Connecting += new System.EventHandler(this.GetMapa_SqlCommand);
      ((Stimulsoft.Report.Dictionary.StiDataSource)
      (this.Empresa)).Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
      ((Stimulsoft.Report.Dictionary.StiDataSource)
      (this.Aliquotas)).Connecting += new System.EventHandler(this.GetAliquotas_SqlCommand);
    }
  }
}
