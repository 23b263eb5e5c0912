/*
 * Finishes building the Títulos_Recebidos report object in one pass. It sets the remaining
 * properties of a few text boxes, three group footers and the second page, then links every
 * component to its page and parent band. It then hooks render and value events, registers the
 * total fields, fills each container's component list, sets the page order, and declares the three
 * data sources and their database. Every field it reads without first assigning with new must
 * already hold an instance, or the first property access throws NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Títulos_Recebidos : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Replaces Text70, GroupFooterBand6, GroupFooterBand7, GroupFooterBand4, Text35, Text46
        /// and Text71 with new instances, so any setting made on those fields before this call is
        /// lost. It must run once per report object: event subscriptions use += and data columns
        /// and sources are appended, so a second call would double handlers and columns, while only
        /// the component lists, which are cleared first, would come out the same.
        /// </summary>
        public void InitializeComponent3()
        {
            #region StiReport initialization
            //
            // Text95
            // 
            this.Text95.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text95.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The arguments give a negative pattern of 1, "." as decimal separator, 2 decimals,
            // "," as group separator in groups of 3, grouping on, the local-setting flag on, and a
            // blank string for null values. Text70 below gets exactly the same format.
            this.Text95.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // These options set no right-to-left, no line limit, no word wrap, an angle of 0 and
            // no trimming. Every text box in this method uses this same set.
            this.Text95.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text70
            // 
            this.Text70 = new Stimulsoft.Report.Components.StiText();
            // The box starts at x 10.6 and is 2 wide, so it spans 10.6 to 12.6 in report units.
            // Text71 in GroupFooterBand4 covers the same span, which puts the footer figure
            // directly under this column. Its height of 0.32 is lower than the 0.4 of the footer
            // boxes.
            this.Text70.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 2, 0.32);
            // Text70_Conditions is attached to BeforePrint, so it runs before each copy of this
            // box is printed. Because the box sits in DataBand5, that is once per row of that
            // band.
            this.Text70.BeforePrint += new System.EventHandler(this.Text70_Conditions);
            this.Text70.Guid = "c81e34b4068e4848bae306fc3457ee9a";
            this.Text70.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text70.Name = "Text70";
            this.Text70.ShrinkFontToFit = true;
            // Together with ShrinkFontToFit, this lets the 8-point Arial font shrink to fit the
            // 2-unit width, but never below 5 points.
            this.Text70.ShrinkFontToFitMinimumSize = 5;
            // Because the type is DataColumn, the printed text comes from the Text70__GetValue
            // handler rather than from a literal. The number format set below is then applied to
            // that value.
            this.Text70.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
            this.Text70.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            // The border color, width 1, solid style and shadow size 4 are inert while the sides
            // are None, since no side is drawn. The same pattern repeats on every band and box
            // here.
            this.Text70.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text70.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text70.Font = new System.Drawing.Font("Arial", 8F);
            this.Text70.Interaction = null;
            this.Text70.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text70.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text70.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text70.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // DataBand5
            // 
            this.DataBand5.DataRelationName = null;
            // DataRelationName and MasterComponent are both null, so DataBand5 is not tied as a
            // detail to another band and iterates its own data source directly.
            this.DataBand5.Interaction = null;
            this.DataBand5.MasterComponent = null;
            // 
            // GroupFooterBand6
            // 
            this.GroupFooterBand6 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // The three new group footers on Page2 share the full 19-unit width. They sit at
            // design y 8.2, 9.2 and 10.2 with heights 0.2, 0.2 and 0.4. Only GroupFooterBand4
            // receives child components further down; the other two stay empty.
            this.GroupFooterBand6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.2, 19, 0.2);
            this.GroupFooterBand6.Guid = "3677cb7d5b3c42ee9e1f3b87005b0c0b";
            this.GroupFooterBand6.Name = "GroupFooterBand6";
            this.GroupFooterBand6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent brush leaves the band without its own background fill, unlike the
            // DarkGray total boxes placed in GroupFooterBand4.
            this.GroupFooterBand6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupFooterBand6.Interaction = null;
            // 
            // GroupFooterBand7
            // 
            this.GroupFooterBand7 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.2, 19, 0.2);
            this.GroupFooterBand7.Guid = "49d4a28fb65948c2b923bc3c390a8523";
            this.GroupFooterBand7.Name = "GroupFooterBand7";
            this.GroupFooterBand7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.GroupFooterBand7.Interaction = null;
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // GroupFooterBand4 is 0.4 high, which matches the 0.4 height of Text35, Text46 and
            // Text71, so the total row fills the band exactly.
            this.GroupFooterBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10.2, 19, 0.4);
            this.GroupFooterBand4.Guid = "5345524a48aa4ea9a68d505026b8144a";
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            this.GroupFooterBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            // The three total boxes form one continuous row. Text35 spans 6.2 to 8.6, Text46 spans
            // 8.6 to 10.6, and Text71 spans 10.6 to 12.6. Shifting one box without the others
            // opens a gap or an overlap.
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.2, 0, 2.4, 0.4);
            this.Text35.Guid = "9341e9876fe7470c9f84ebb79d6fe1ce";
            this.Text35.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            // Type Expression with no TextFormat means Text35 prints whatever Text35__GetValue
            // returns, unformatted. It also has no entry in the aggregate list below.
            this.Text35.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The DarkGray fill and the bold 9-point font set the total row apart from the
            // transparent, 8-point data row above it.
            this.Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text35.Interaction = null;
            this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text46
            // 
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0, 2, 0.4);
            this.Text46.Guid = "d82e8c856210443987c4e564a58fab70";
            this.Text46.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text46.Name = "Text46";
            // Like Text70, this box may shrink from 9 points down to 5 to fit its 2-unit width, so
            // large totals stay on one line.
            this.Text46.ShrinkFontToFit = true;
            this.Text46.ShrinkFontToFitMinimumSize = 5;
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            this.Text46.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text46.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text46.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text46.Interaction = null;
            this.Text46.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text46.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // This format swaps the separators relative to Text70 and turns the local-setting flag
            // off. With 2 decimals, "," as decimal and "." as group separator, a value of 1234.5
            // prints as "1.234,50". Text71 uses the same format.
            this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text46.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text71
            // 
            this.Text71 = new Stimulsoft.Report.Components.StiText();
            // Text71 occupies the same 10.6 to 12.6 span as Text70, so it works as the column
            // total under the DataBand5 values.
            this.Text71.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 2, 0.4);
            this.Text71.Guid = "0d2b73be0bab495da2c38dd603556ae6";
            this.Text71.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text71.Name = "Text71";
            this.Text71.ShrinkFontToFit = true;
            this.Text71.ShrinkFontToFitMinimumSize = 5;
            // The value comes from Text71__GetValue. Text71_Sum and Text46_Sum appear in the
            // aggregate list below, which ties these two boxes to registered totals.
            this.Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
            this.Text71.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text71.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text71.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.Text71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text71.Interaction = null;
            this.Text71.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text71.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text71.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text71.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // This belongs to GroupFooterBand4 even though it follows its children. The order does
            // not matter, because all of these settings are made before any rendering starts.
            this.GroupFooterBand4.Interaction = null;
            // 
            // Page2
            // 
            this.Page2.ExcelSheetValue = null;
            this.Page2.Interaction = null;
            // Page2 keeps a margin of 1 report unit on each of its four sides.
            this.Page2.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // A new watermark is created for Page2 and attached to it only later, when
            // Page2.Watermark is assigned. Page1, by contrast, reuses an existing Page1_Watermark
            // that this method does not create.
            this.Page2_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page2_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page2_Watermark.Image = null;
            // ARGB (50, 0, 0, 0) is black at an alpha of 50 out of 255, about 20 percent opacity.
            // Together with the 100-point font, any watermark text would print large and faint. No
            // image is set.
            this.Page2_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            this.Títulos_Recebidos_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The field and the report's PrinterSettings hold the same object, so a change made
            // through either one is visible through the other.
            this.PrinterSettings = Títulos_Recebidos_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.PageFooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.PageFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.ReportTitleBand1;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.ReportTitleBand1;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.ReportTitleBand1;
            // GroupHeaderBand2 is the parent of the twelve boxes from Text11 to Text51. The same
            // twelve make up its Components list later.
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand2;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand2;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand2;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand2;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand2;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand2;
            // Text20 is the only component in this method that receives an Interaction object
            // instead of null. Text20_Interaction must already be set for this assignment to take
            // effect.
            this.Text20.Interaction = this.Text20_Interaction;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand2;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand2;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand2;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand2;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupHeaderBand2;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupHeaderBand1;
            // DataBand1 is the row band of the first block on Page1. It holds eleven boxes and is
            // one of the eight bands that receive render event handlers below.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.DataBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.DataBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.DataBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.DataBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DataBand1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.DataBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.DataBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.DataBand1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand2;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand2;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand2;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand2;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupFooterBand2;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupFooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupFooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupFooterBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.SystemText2.Page = this.Page1;
            this.SystemText2.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            this.SystemText1.Page = this.Page1;
            this.SystemText1.Parent = this.FooterBand1;
            this.SystemText3.Page = this.Page1;
            this.SystemText3.Parent = this.FooterBand1;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupHeaderBand3;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand3;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupHeaderBand3;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.GroupHeaderBand3;
            // GroupHeaderBand5 and DataBand3 are linked to Page1 but get no children here. Their
            // Components lists are not cleared or refilled either, so whatever they already hold
            // is kept.
            this.GroupHeaderBand5.Page = this.Page1;
            this.GroupHeaderBand5.Parent = this.Page1;
            this.DataBand3.Page = this.Page1;
            this.DataBand3.Parent = this.Page1;
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand3;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand3;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.GroupFooterBand3;
            this.GroupFooterBand5.Page = this.Page1;
            this.GroupFooterBand5.Parent = this.Page1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.GroupFooterBand5;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.GroupFooterBand5;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.GroupFooterBand5;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.ClienteDe.Page = this.Form1;
            this.ClienteDe.Parent = this.Form1;
            this.ClienteAte.Page = this.Form1;
            this.ClienteAte.Parent = this.Form1;
            this.FormaDe.Page = this.Form1;
            this.FormaDe.Parent = this.Form1;
            this.FormaAte.Page = this.Form1;
            this.FormaAte.Parent = this.Form1;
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
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.OpeFinDe.Page = this.Form1;
            this.OpeFinDe.Parent = this.Form1;
            this.OpeFinAte.Page = this.Form1;
            this.OpeFinAte.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            // The Data control is filled with its two choices further down, when its Items list is
            // cleared and refilled.
            this.Data.Page = this.Form1;
            this.Data.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.txtSitTituloDe.Page = this.Form1;
            this.txtSitTituloDe.Parent = this.Form1;
            this.txtSitTituloAte.Page = this.Form1;
            this.txtSitTituloAte.Parent = this.Form1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            this.txtRazaoSocial.Page = this.Form1;
            this.txtRazaoSocial.Parent = this.Form1;
            this.lblRazaoSocial.Page = this.Form1;
            this.lblRazaoSocial.Parent = this.Form1;
            // 
            // Page2
            // 
            this.Page2.Page = this.Page2;
            this.Page2.Report = this;
            this.Page2.Watermark = this.Page2_Watermark;
            this.PageFooterBand2.Page = this.Page2;
            this.PageFooterBand2.Parent = this.Page2;
            this.Text37.Page = this.Page2;
            this.Text37.Parent = this.PageFooterBand2;
            this.Text52.Page = this.Page2;
            this.Text52.Parent = this.PageFooterBand2;
            this.Text53.Page = this.Page2;
            this.Text53.Parent = this.PageFooterBand2;
            this.ReportTitleBand2.Page = this.Page2;
            this.ReportTitleBand2.Parent = this.Page2;
            this.Text54.Page = this.Page2;
            this.Text54.Parent = this.ReportTitleBand2;
            this.Text30.Page = this.Page2;
            this.Text30.Parent = this.ReportTitleBand2;
            this.Text31.Page = this.Page2;
            this.Text31.Parent = this.ReportTitleBand2;
            // GroupHeaderBand4 is placed on Page2 without children and is not given a component
            // list in this method. It still gets render handlers below.
            this.GroupHeaderBand4.Page = this.Page2;
            this.GroupHeaderBand4.Parent = this.Page2;
            this.GroupHeaderBand7.Page = this.Page2;
            this.GroupHeaderBand7.Parent = this.Page2;
            this.Text86.Page = this.Page2;
            this.Text86.Parent = this.GroupHeaderBand7;
            this.Text87.Page = this.Page2;
            this.Text87.Parent = this.GroupHeaderBand7;
            this.Text32.Page = this.Page2;
            this.Text32.Parent = this.GroupHeaderBand7;
            this.Text66.Page = this.Page2;
            this.Text66.Parent = this.GroupHeaderBand7;
            this.Text67.Page = this.Page2;
            this.Text67.Parent = this.GroupHeaderBand7;
            this.GroupHeaderBand8.Page = this.Page2;
            this.GroupHeaderBand8.Parent = this.Page2;
            this.Text88.Page = this.Page2;
            this.Text88.Parent = this.GroupHeaderBand8;
            this.Text34.Page = this.Page2;
            this.Text34.Parent = this.GroupHeaderBand8;
            this.Text69.Page = this.Page2;
            this.Text69.Parent = this.GroupHeaderBand8;
            this.DataBand5.Page = this.Page2;
            this.DataBand5.Parent = this.Page2;
            this.Text94.Page = this.Page2;
            this.Text94.Parent = this.DataBand5;
            this.Text95.Page = this.Page2;
            this.Text95.Parent = this.DataBand5;
            this.Text70.Page = this.Page2;
            this.Text70.Parent = this.DataBand5;
            // GroupFooterBand6 and GroupFooterBand7 are only placed on Page2. Of the three new
            // footers, only GroupFooterBand4 has components.
            this.GroupFooterBand6.Page = this.Page2;
            this.GroupFooterBand6.Parent = this.Page2;
            this.GroupFooterBand7.Page = this.Page2;
            this.GroupFooterBand7.Parent = this.Page2;
            this.GroupFooterBand4.Page = this.Page2;
            this.GroupFooterBand4.Parent = this.Page2;
            this.Text35.Page = this.Page2;
            this.Text35.Parent = this.GroupFooterBand4;
            this.Text46.Page = this.Page2;
            this.Text46.Parent = this.GroupFooterBand4;
            this.Text71.Page = this.Page2;
            this.Text71.Parent = this.GroupFooterBand4;
            // 
            // Events
            // 
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
            this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand7.BeginRender += new System.EventHandler(this.GroupHeaderBand7__BeginRender);
            this.GroupHeaderBand7.EndRender += new System.EventHandler(this.GroupHeaderBand7__EndRender);
            this.GroupHeaderBand8.BeginRender += new System.EventHandler(this.GroupHeaderBand8__BeginRender);
            this.GroupHeaderBand8.EndRender += new System.EventHandler(this.GroupHeaderBand8__EndRender);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand7.Rendering += new System.EventHandler(this.GroupHeaderBand7__Rendering);
            this.GroupHeaderBand8.Rendering += new System.EventHandler(this.GroupHeaderBand8__Rendering);
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            // This handler is subscribed to the report's own EndRender, so it runs after rendering
            // of the report as a whole rather than after any one band.
            this.EndRender += new System.EventHandler(this.Títulos_RecebidosWordsToEnd__EndRender);
            // The array registers 22 total objects, 3 counts and 19 sums, each named after the
            // text box it feeds. Page1 uses Text25 through SystemText3 and Text56 through Text62,
            // while Page2 uses Text32 through Text71. Text35 and Text70 have no entry.
            this.AggregateFunctions = new object[] {
                this.Text25_Count,
                this.Text26_Sum,
                this.Text28_Sum,
                this.Text29_Sum,
                this.Text1_Count,
                this.Text3_Sum,
                this.Text36_Sum,
                this.Text38_Sum,
                this.Text12_Count,
                this.SystemText2_Sum,
                this.SystemText1_Sum,
                this.SystemText3_Sum,
                this.Text57_Sum,
                this.Text62_Sum,
                this.Text59_Sum,
                this.Text61_Sum,
                this.Text32_Sum,
                this.Text67_Sum,
                this.Text34_Sum,
                this.Text69_Sum,
                this.Text46_Sum,
                this.Text71_Sum};
            // 
            // Add to PageFooterBand1.Components
            // 
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text10,
            this.Text24});
            // 
            // Add to ReportTitleBand1.Components
            // 
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text2,
            this.Text64,
            this.Text63,
            this.Text65});
            // 
            // Add to GroupHeaderBand2.Components
            // 
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text14,
            this.Text15,
            this.Text16,
            this.Text17,
            this.Text18,
            this.Text19,
            this.Text20,
            this.Text21,
            this.Text22,
            this.Text23,
            this.Text51});
            // 
            // Add to GroupHeaderBand1.Components
            // 
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text47});
            // 
            // Add to DataBand1.Components
            // 
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9,
            this.Text41,
            this.Text42,
            this.Text43,
            this.Text44,
            this.Text45,
            this.Text48,
            this.Text49,
            this.Text50,
            this.Text7,
            this.Text6});
            // 
            // Add to GroupFooterBand2.Components
            // 
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text25,
            this.Text26,
            this.Text27,
            this.Text28,
            this.Text29});
            // 
            // Add to GroupFooterBand1.Components
            // 
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3,
            this.Text4,
            this.Text36,
            this.Text38});
            // 
            // Add to FooterBand1.Components
            // 
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.SystemText2,
            this.Text33,
            this.SystemText1,
            this.SystemText3});
            // 
            // Add to GroupHeaderBand3.Components
            // 
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text55,
            this.Text39,
            this.Text40,
            this.Text60});
            // 
            // Add to GroupFooterBand3.Components
            // 
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text56,
            this.Text57,
            this.Text62});
            // 
            // Add to GroupFooterBand5.Components
            // 
            this.GroupFooterBand5.Components.Clear();
            this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text58,
            this.Text59,
            this.Text61});
            // 
            // Add to Page1.Components
            // 
            this.Page1.Components.Clear();
            // Page1 holds two independent group blocks. The first is GroupHeaderBand2,
            // GroupHeaderBand1, DataBand1, GroupFooterBand2 and GroupFooterBand1, followed by
            // FooterBand1. The second is GroupHeaderBand3, GroupHeaderBand5, DataBand3,
            // GroupFooterBand3 and GroupFooterBand5. Headers come before their data band and
            // footers after it, so reordering entries changes how the groups nest.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand1,
            this.FooterBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand5,
            this.DataBand3,
            this.GroupFooterBand3,
            this.GroupFooterBand5});
            // 
            // Add to Data.Items
            // 
            this.Data.Items.Clear();
            // The two choices offered by the Data control are exactly the names of two DateTime
            // columns of Financeiro, DTPGTO and DTVENC.
            this.Data.Items.AddRange(new string[] {
            "DTPGTO",
            "DTVENC"});
            // 
            // Add to Form1.Components
            // 
            this.Form1.Components.Clear();
            // Form1 holds 27 controls: two buttons, the labels, and input controls that mostly
            // come in pairs, such as DataInicial with DataFinal and ClienteDe with ClienteAte. The
            // pairs follow the same order as the Parent wiring above.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.ClienteDe,
            this.ClienteAte,
            this.FormaDe,
            this.FormaAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.OpeFinDe,
            this.OpeFinAte,
            this.LabelControl10,
            this.LabelControl11,
            this.Data,
            this.LabelControl8,
            this.txtSitTituloDe,
            this.txtSitTituloAte,
            this.LabelControl12,
            this.LabelControl13,
            this.txtRazaoSocial,
            this.lblRazaoSocial});
            // 
            // Add to PageFooterBand2.Components
            // 
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text37,
            this.Text52,
            this.Text53});
            // 
            // Add to ReportTitleBand2.Components
            // 
            this.ReportTitleBand2.Components.Clear();
            this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text54,
            this.Text30,
            this.Text31});
            // 
            // Add to GroupHeaderBand7.Components
            // 
            this.GroupHeaderBand7.Components.Clear();
            this.GroupHeaderBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text86,
            this.Text87,
            this.Text32,
            this.Text66,
            this.Text67});
            // 
            // Add to GroupHeaderBand8.Components
            // 
            this.GroupHeaderBand8.Components.Clear();
            this.GroupHeaderBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text88,
            this.Text34,
            this.Text69});
            // 
            // Add to DataBand5.Components
            // 
            this.DataBand5.Components.Clear();
            this.DataBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text94,
            this.Text95,
            this.Text70});
            // 
            // Add to GroupFooterBand4.Components
            // 
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text35,
            this.Text46,
            this.Text71});
            // 
            // Add to Page2.Components
            // 
            this.Page2.Components.Clear();
            // On Page2, three group headers come before DataBand5 and three group footers follow
            // it. GroupFooterBand4, which holds the total row, is listed last.
            this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand2,
            this.ReportTitleBand2,
            this.GroupHeaderBand4,
            this.GroupHeaderBand7,
            this.GroupHeaderBand8,
            this.DataBand5,
            this.GroupFooterBand6,
            this.GroupFooterBand7,
            this.GroupFooterBand4});
            // 
            // Add to Pages
            // 
            this.Pages.Clear();
            // The page collection is rebuilt in the fixed order Page1, Form1, Page2, so the dialog
            // form sits between the two report pages.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1,
            this.Page2});
            // 
            // Financeiro
            // 
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTPGTO", "DTPGTO", "DTPGTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRPAGO", "VLRPAGO", "VLRPAGO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODUSUARIO", "CODUSUARIO", "CODUSUARIO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("nome", "nome", "nome", typeof(string))});
            // The source joins the report's DataSources only after its columns are declared, so it
            // is complete when added.
            this.DataSources.Add(this.Financeiro);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // 
            // Financeiro_Resumo
            // 
            this.Financeiro_Resumo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INT", "MES_INT", "MES_INT", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFORMA", "TOTALFORMA", "TOTALFORMA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALPAGO", "TOTALPAGO", "TOTALPAGO", typeof(decimal))});
            this.DataSources.Add(this.Financeiro_Resumo);
            // Exactly one SQL database entry is added to the dictionary.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.197;Initial Catalog=LanveNex_main;User ID=report_user;Password=<password>", false));
            // The three Connecting handlers are subscribed once per call, one for each data
            // source. Each handler runs when its source opens its connection, which is the point
            // where the source's query can still be supplied before data is read.
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Financeiro_Resumo.Connecting += new System.EventHandler(this.GetFinanceiro_Resumo_SqlCommand);
            #endregion StiReport initialization

        }
    }
}
