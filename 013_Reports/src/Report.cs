/*
 * Finishes building a Stimulsoft report in code. It completes three right-aligned totals boxes for
 * the report footer, sets the page margins and a watermark, and builds a dialog form. The form
 * collects a date range, from/to text ranges for four code fields, a two-list sort-column chooser
 * and an ascending or descending choice. After every component exists, the Bindings region links
 * each one to its page and parent, and handlers are attached to bands, the form and the report.
 * Each container's Components collection is then cleared and refilled, Page1 and Form1 become the
 * report's pages, and three data sources get their columns, a SQL database entry and Connecting
 * handlers. Creation has to come before binding and collection building, because those later steps
 * read the fields set earlier.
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
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Some fields are not created in this method, so they have to be assigned before it runs:
        /// Text31, FooterBand1, Page1, ParentDados, Vendas, Compras, Empresa, the aggregate
        /// objects, and every band and text box in Bindings other than Text36 and Text37. A null
        /// one that is dereferenced here throws NullReferenceException. Null aggregate objects are
        /// stored in the array as they are.
        /// </summary>
        public void InitializeComponent2() {
            #region StiPage Text31
            // RectangleD takes left, top, width and height in report units, so Text31 spans 13 to
            // 15 across and 0.2 to 0.6 down. Text36 starts at 15.2 and Text37 at 16.6, which
            // leaves a 0.2 gap between each pair of the three totals columns.
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0.2, 2, 0.4);
            // Guid strings differ from one component to the next throughout this method, so each
            // component can be told apart by its own value.
            this.Text31.Guid = "7baca44124244d558943b9b149aacdc1";
            this.Text31.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text31.Name = "Text31";
            // Subscribing GetValue means the printed text is produced by Text31__GetValue when the
            // box renders, not taken from a fixed Text string. The delegate type
            // StiGetValueEventHandler fixes the handler's signature.
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            // Marks the box as the Totals kind of StiSystemTextType. Text36 and Text37 below use
            // the same kind.
            this.Text31.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            // With StiBorderSides.None no side is drawn, so the black colour, width 1, solid style
            // and shadow size 4 have no visible effect unless sides are added. The false argument
            // also keeps the drop shadow off.
            this.Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent background lets whatever lies behind the box in FooterBand1 show
            // through.
            this.Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold 8.25 point Arial. The trailing byte 0 is the GDI character set argument of
            // System.Drawing.Font.
            this.Text31.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // Null leaves no interaction settings attached to this component.
            this.Text31.Interaction = null;
            // Zero margins on all four sides let the text use the whole 2 by 0.4 rectangle.
            this.Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The numeric format is built from positional arguments: '.' as the decimal separator
            // with 2 decimal digits, and ',' as the group separator with groups of 3. Text36 and
            // Text37 repeat the same argument list, so a format change has to be made in all three
            // places to keep the footer columns alike.
            this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // HotkeyPrefix.None keeps an ampersand in the value from being treated as a hotkey
            // marker. StringTrimming.None means overflowing text is not shortened by trimming.
            this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion
            #region StiPage Text37
            // Unlike Text31, this box is instantiated here with new before its properties are set.
            // Text36 below is created the same way.
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            // At left 16.6 with width 1.2 the box ends at 17.8, so it is the rightmost of the
            // three footer totals.
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0.2, 1.2, 0.4);
            this.Text37.Guid = "36cf8cd1486f4337aaf5d9bbf31c7b4f";
            this.Text37.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text37.Name = "Text37";
            // The value comes from Text37__GetValue at render time, the same mechanism Text31
            // uses.
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text37.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Text37.Interaction = null;
            this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same format arguments as Text31: two decimals, '.' and ',' separators, groups of 3.
            this.Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion
            #region StiPage Text36
            // Created like Text37 and given the same style. Only its position, Guid, name and
            // GetValue handler differ.
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            // Left 15.2 plus width 1.2 ends at 16.4, so this is the middle column between Text31
            // (which ends at 15) and Text37 (which starts at 16.6).
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 0.2, 1.2, 0.4);
            this.Text36.Guid = "db3f2e7aaef74cdaaac39e1233fe1cb0";
            this.Text36.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text36.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Text36.Interaction = null;
            this.Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion
            #region StiPage FooterBand1
            // FooterBand1 gets a null Guid, unlike the text boxes, which each carry their own
            // string.
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            #endregion
            #region StiPage Page1
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // Margins of 1 report unit on every side. The footer contents reach 17.8, and they
            // have to fit inside the page width less these 2 units.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            #endregion
            #region StiPage Page1.Watermark
            // The watermark object is created here but attached to Page1 only later, in the
            // Bindings region, through Page1.Watermark.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // A 100-point Arial font. The Image on the next line is null, so the watermark carries
            // no picture.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // Alpha 50 out of 255 over black (R, G and B all 0) gives about 20% opacity, since 50
            // / 255 is roughly 0.196. Any watermark text therefore prints as a faint grey.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            #endregion
            #region StiForm Form1
            // Form1 is the dialog page. It is created here, filled with the controls below, and
            // put into Pages after Page1 near the end of the method.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "6b1536fa4f4c409b9d9ab07797ca6bb8";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The form is 368 wide and 600 tall. Section labels sit at y 8, 64, 120, 176 and 232,
            // and the input boxes 16 lower at 24, 80, 136, 192 and 248, so each row is 56 below
            // the previous one. The sort group box follows at 288, the order group at 472, the
            // buttons at 520 and a caption label at 552.
            this.Form1.Size = new System.Drawing.Size(368, 600);
            this.Form1.Text = "Informe os Critérios";
            #endregion
            #region StiDateTimePickerControl DataDe
            // DataDe and DataAte form the first input row: DataDe on the left at x 40 after the
            // 'De:' label, DataAte on the right at x 224 after the 'a' label.
            this.DataDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataDe.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats the Location and Size given below (40, 24 and 128 by 20).
            // Keep the two in agreement when moving or resizing a control, here and in every
            // control that follows.
            this.DataDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 24, 128, 20);
            this.DataDe.ForeColor = System.Drawing.Color.Black;
            // Short format shows the date part only, although the Value assigned below also
            // carries a time of day.
            this.DataDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataDe.Guid = "57e9083789494da680ac3da3b7c1376d";
            this.DataDe.Location = new System.Drawing.Point(40, 24);
            // MinDate and MaxDate bound what the picker accepts, and the Value set below has to
            // fall between them.
            this.DataDe.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataDe.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataDe.Name = "DataDe";
            this.DataDe.Size = new System.Drawing.Size(128, 20);
            // This starting value is the same as DataAte's, so both pickers open on the same value
            // until the user changes one.
            this.DataDe.Value = new System.DateTime(2011, 1, 17, 17, 3, 47, 0);
            this.DataDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiDateTimePickerControl DataAte
            // Same settings as DataDe except for its position at x 224, to the right of the 'a'
            // label at x 184.
            this.DataAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataAte.BackColor = System.Drawing.SystemColors.Window;
            // At x 224 with width 128 the picker ends at 352, 16 short of the 368-wide form.
            this.DataAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 24, 128, 20);
            this.DataAte.ForeColor = System.Drawing.Color.Black;
            this.DataAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataAte.Guid = "b38b8297f3d94c89965e0a5d2dba21da";
            this.DataAte.Location = new System.Drawing.Point(224, 24);
            this.DataAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataAte.Name = "DataAte";
            this.DataAte.Size = new System.Drawing.Size(128, 20);
            this.DataAte.Value = new System.DateTime(2011, 1, 17, 17, 3, 47, 0);
            this.DataAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodGeneroDe
            // CodGeneroDe and CodGeneroAte form the third row at y 136, under the bold label
            // 'Código Gênero:' at y 120.
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // The left box spans x 40 to 168. The 'a' label at 184 to 208 separates it from
            // CodGeneroAte at 224.
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 136, 128, 20);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Guid = "8538e7d00a754310af017eeb4038df67";
            this.CodGeneroDe.Location = new System.Drawing.Point(40, 136);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(128, 20);
            // The box holds text, not a number. Its default '0' pairs with '999' in CodGeneroAte,
            // so an unedited pair reads as 0 to 999 if both are parsed as integers. Nothing here
            // checks that the text is numeric or that the lower value does not exceed the upper
            // one.
            this.CodGeneroDe.Text = "0";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodGeneroAte
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 136, 128, 20);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Guid = "f037642adb2d49b09fb35a7507e95fe8";
            this.CodGeneroAte.Location = new System.Drawing.Point(224, 136);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(128, 20);
            // Upper default of three nines. CodGrupoAte and CodSubgrupoAte start with the same
            // '999'.
            this.CodGeneroAte.Text = "999";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiButtonControl ButtonControl1
            // ButtonControl1 and ButtonControl3 sit side by side at y 520, at x 56 and x 192, both
            // 96 by 24.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(56, 520, 96, 24);
            // DialogResult.OK gives the dialog an OK result when this button is clicked. The Click
            // handler subscribed below runs on the same click.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "bd0a958dec28422e901d1cdac271f758";
            this.ButtonControl1.Location = new System.Drawing.Point(56, 520);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            // ButtonControl1_Click is the only Click handler on the two bottom buttons.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            #endregion
            #region StiButtonControl ButtonControl3
            // Placed at x 192, 40 to the right of the OK button, which ends at 152.
            this.ButtonControl3 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 520, 96, 24);
            // DialogResult.Cancel gives the dialog a Cancel result. No Click handler is attached
            // to this button, so its DialogResult is all it carries.
            this.ButtonControl3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl3.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl3.Guid = "b2675ff7ca4f4ec7b58e3d879f6a81fd";
            this.ButtonControl3.Location = new System.Drawing.Point(192, 520);
            this.ButtonControl3.Name = "ButtonControl3";
            this.ButtonControl3.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl3.Text = "Cancelar";
            this.ButtonControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl3.Image = null;
            #endregion
            #region StiGroupBoxControl GroupBoxControl1
            // Container for the two list boxes and four arrow buttons. They are parented to it in
            // the Bindings region and listed in its Components further down.
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // At y 288 with height 160 it ends at 448, 24 above GroupBoxControl2 at 472. Its
            // children's coordinates below are relative to this box, which is why lbSortingColumns
            // can sit at (8, 16) without overlapping the form's first label.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 344, 160);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "0f8d28afb11a4751961ab37d164b6c74";
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 288);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(344, 160);
            this.GroupBoxControl1.Text = "Ordena por:";
            #endregion
            #region StiListBoxControl lbAvailableColumns
            // No items are added to either list box in this method. lbAvailableColumns is the
            // right-hand list.
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            // Inside GroupBoxControl1, x 192 plus width 144 reaches 336, 8 short of the box width
            // of 344. Its top at 16 plus height 136 ends at 152, 8 short of the box height of 160.
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192, 16, 144, 136);
            this.lbAvailableColumns.Guid = "d5a8964ca382479b81257328d14d39a7";
            this.lbAvailableColumns.Location = new System.Drawing.Point(192, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(144, 136);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiButtonControl btLeftAll
            // The four arrow buttons stack at x 160 with tops at 24, 56, 88 and 120, 32 apart.
            // They sit in the 40-wide gap between lbSortingColumns (ending at 152) and
            // lbAvailableColumns (starting at 192), with 8 to spare on each side.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 24, 24, 24);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "8f558367729a4be785f1f612c7943985";
            // The icon is produced from the embedded string by StiImageConverter.StringToImage
            // when this line runs. Text is left empty, so only the image shows.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(160, 24);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each arrow button gets its own Click handler, so the four behaviours are separate
            // methods. Nothing set here ties a button to either list.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            #endregion
            #region StiButtonControl btLeft
            // Second in the stack, at y 56.
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 56, 24, 24);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "b70b94c7265e45e2b346149e12271b76";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(160, 56);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            #endregion
            #region StiButtonControl btRight
            // Third in the stack, at y 88.
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 88, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "a518697f24da498fade45058ab6a603d";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(160, 88);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            #endregion
            #region StiButtonControl btRightAll
            // Last in the stack: its top at 120 plus height 24 ends at 144, inside the lists'
            // bottom edge at 152.
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 120, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "6837566e59f44b4093f8b1d3d9484f94";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(160, 120);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            #endregion
            #region StiListBoxControl lbSortingColumns
            // The left list spans x 8 to 152, the same 144 by 136 size as lbAvailableColumns, so
            // the two lists mirror each other around the arrow buttons.
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 144, 136);
            this.lbSortingColumns.Guid = "b607e029eedf4e5c9ab07d950087c816";
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(144, 136);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            // The group box font is assigned after its children's regions. It is the same 8-point
            // font used across the form.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #region StiGroupBoxControl GroupBoxControl2
            // Holds the two radio buttons. At y 472 with height 40 it ends at 512, 8 above the OK
            // and Cancel buttons at 520.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // Width 344 from x 8 matches GroupBoxControl1, so the two groups line up at both
            // edges.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 472, 344, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "3f249d26478f425a9c821335cfd0cdd7";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 472);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(344, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            #endregion
            #region StiRadioButtonControl rbAscending
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // rbAscending starts checked and rbDescending does not, so with no user action the
            // ascending option is the selected one.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "d836fa53ea84446eb60ad4909f70ec94";
            this.rbAscending.Location = new System.Drawing.Point(64, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiRadioButtonControl rbDescending
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // At x 208 in the same row as rbAscending at x 64, both 96 wide.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "0ef390f78ad745309bfd23042ab6a152";
            this.rbDescending.Location = new System.Drawing.Point(208, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #region StiLabelControl LabelControl1
            // The section labels (LabelControl1, 4, 7, 13 and 10) use bold 8.25 point text. The
            // 'De:' and 'a' labels beside each input use the plain 8-point font with centred text.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 40, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "b93f649bea2e4a3da2775bd0e90d8291";
            this.LabelControl1.Location = new System.Drawing.Point(8, 8);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(40, 16);
            this.LabelControl1.Text = "Data:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            #endregion
            #region StiLabelControl LabelControl2
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            // The 'De:' labels sit at x 8 and are 24 wide, ending at 32, just before the left
            // inputs at x 40.
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 24, 24, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "09eb5f7b24ae46c99607ec6f1331c720";
            this.LabelControl2.Location = new System.Drawing.Point(8, 24);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(24, 16);
            this.LabelControl2.Text = "De:";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl3
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // The 'a' labels sit at x 184 and end at 208, 16 before the right inputs at 224.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 24, 24, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "46705eb2cd1f48bfba02b1d7bc70c6ab";
            this.LabelControl3.Location = new System.Drawing.Point(184, 24);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(24, 16);
            this.LabelControl3.Text = "a";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl7
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 104, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "19e58ecab29b4fc8a6f9e699e365a06c";
            this.LabelControl7.Location = new System.Drawing.Point(8, 120);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(104, 16);
            this.LabelControl7.Text = "Código Gênero:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            #endregion
            #region StiLabelControl LabelControl8
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 24, 16);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "ee10a19129404229a21363ed37f7b165";
            this.LabelControl8.Location = new System.Drawing.Point(8, 136);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(24, 16);
            this.LabelControl8.Text = "De:";
            this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl9
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 136, 24, 16);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "7c1ae295792c46d89f63be0db297c177";
            this.LabelControl9.Location = new System.Drawing.Point(184, 136);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(24, 16);
            this.LabelControl9.Text = "a";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl16
            // A caption label across the bottom at y 552, 152 wide and left-aligned. 552 plus its
            // height of 16 reaches 568, inside the 600-tall form.
            this.LabelControl16 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl16.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 552, 152, 16);
            this.LabelControl16.ForeColor = System.Drawing.Color.Black;
            this.LabelControl16.Guid = "36ee0a1cb4e14897a25a14b2ff159575";
            this.LabelControl16.Location = new System.Drawing.Point(8, 552);
            this.LabelControl16.Name = "LabelControl16";
            this.LabelControl16.Size = new System.Drawing.Size(152, 16);
            this.LabelControl16.Text = "(c) DRABERIX Solus Report";
            this.LabelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodBarraDe
            // CodBarraDe and CodBarraAte form the second row at y 80, between the date row at 24
            // and the CodGenero row at 136.
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 80, 128, 20);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.CodBarraDe.Guid = "5fbd7ec18cc84fdd9426d9dd0639a627";
            this.CodBarraDe.Location = new System.Drawing.Point(40, 80);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(128, 20);
            // Lower default '0', a string like the other code boxes.
            this.CodBarraDe.Text = "0";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodBarraAte
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 80, 128, 20);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Guid = "0f6ed86fbcca4f4aa2a68be1bc6ea6ec";
            this.CodBarraAte.Location = new System.Drawing.Point(224, 80);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(128, 20);
            // Ten nines exceed Int32.MaxValue (2,147,483,647), so this default fits only in a
            // 64-bit integer, a decimal or a text comparison.
            this.CodBarraAte.Text = "9999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl4
            // Bold section label for the CodBarra row, 104 wide like most other section labels.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 104, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "0f9ffdddfc6047d2ab18c590e7a2ffaf";
            this.LabelControl4.Location = new System.Drawing.Point(8, 64);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(104, 16);
            this.LabelControl4.Text = "Código de Barra:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            #endregion
            #region StiLabelControl LabelControl5
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 24, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "269566aa9bf14029b33e1ccac6eb725b";
            this.LabelControl5.Location = new System.Drawing.Point(8, 80);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(24, 16);
            this.LabelControl5.Text = "De:";
            this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl6
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 80, 24, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "8a3a35b2e797451cb70760e18300c1a9";
            this.LabelControl6.Location = new System.Drawing.Point(184, 80);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(24, 16);
            this.LabelControl6.Text = "a";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodGrupoDe
            // The CodGrupo row at y 192, fourth of the five input rows. It defaults to '0' through
            // '999' like CodGenero.
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 192, 128, 20);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Guid = "80645a4d0cb545a189905f05188a25a3";
            this.CodGrupoDe.Location = new System.Drawing.Point(40, 192);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(128, 20);
            this.CodGrupoDe.Text = "0";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodGrupoAte
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 192, 128, 20);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Guid = "996ae370618444d497f5c087611b9bc2";
            this.CodGrupoAte.Location = new System.Drawing.Point(224, 192);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(128, 20);
            this.CodGrupoAte.Text = "999";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl13
            // Bold section label for the CodGrupo row at y 176, 16 above its inputs.
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 104, 16);
            this.LabelControl13.ForeColor = System.Drawing.Color.Black;
            this.LabelControl13.Guid = "47439a2310504e98aa4ab8d1fbe4a1d7";
            this.LabelControl13.Location = new System.Drawing.Point(8, 176);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(104, 16);
            this.LabelControl13.Text = "Código Grupo:";
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            #endregion
            #region StiLabelControl LabelControl14
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl14.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 24, 16);
            this.LabelControl14.ForeColor = System.Drawing.Color.Black;
            this.LabelControl14.Guid = "1f5454f5175e4c5c997fb362dffd3f49";
            this.LabelControl14.Location = new System.Drawing.Point(8, 192);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new System.Drawing.Size(24, 16);
            this.LabelControl14.Text = "De:";
            this.LabelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl15
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl15.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 192, 24, 16);
            this.LabelControl15.ForeColor = System.Drawing.Color.Black;
            this.LabelControl15.Guid = "f7918523fe0a4ccdadd1c03d49a59f0d";
            this.LabelControl15.Location = new System.Drawing.Point(184, 192);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new System.Drawing.Size(24, 16);
            this.LabelControl15.Text = "a";
            this.LabelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodSubgrupoDe
            // The CodSubgrupo row at y 248, the last input row. Its boxes end at 268, 20 above the
            // sort group box at 288.
            this.CodSubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 248, 128, 20);
            this.CodSubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoDe.Guid = "35ce87638e094f82b7b465703fc03678";
            this.CodSubgrupoDe.Location = new System.Drawing.Point(40, 248);
            this.CodSubgrupoDe.Name = "CodSubgrupoDe";
            this.CodSubgrupoDe.Size = new System.Drawing.Size(128, 20);
            this.CodSubgrupoDe.Text = "0";
            this.CodSubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiTextBoxControl CodSubgrupoAte
            // Upper box of the last row, defaulting to '999'.
            this.CodSubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 248, 128, 20);
            this.CodSubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubgrupoAte.Guid = "fd00a178001346e182765077708d59aa";
            this.CodSubgrupoAte.Location = new System.Drawing.Point(224, 248);
            this.CodSubgrupoAte.Name = "CodSubgrupoAte";
            this.CodSubgrupoAte.Size = new System.Drawing.Size(128, 20);
            this.CodSubgrupoAte.Text = "999";
            this.CodSubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl10
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            // This section label is 120 wide, 16 more than the other bold labels at 104, which
            // leaves room for its longer text.
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 120, 16);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Guid = "c13f6f393f404456a0c419e807858348";
            this.LabelControl10.Location = new System.Drawing.Point(8, 232);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(120, 16);
            this.LabelControl10.Text = "Código SubGrupo:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            #endregion
            #region StiLabelControl LabelControl11
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 248, 24, 16);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Guid = "943ebbeb23854f98a04d940aeac29358";
            this.LabelControl11.Location = new System.Drawing.Point(8, 248);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(24, 16);
            this.LabelControl11.Text = "De:";
            this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            #region StiLabelControl LabelControl12
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 248, 24, 16);
            this.LabelControl12.ForeColor = System.Drawing.Color.Black;
            this.LabelControl12.Guid = "242a49694c9249aab5a66916be45b833";
            this.LabelControl12.Location = new System.Drawing.Point(184, 248);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(24, 16);
            this.LabelControl12.Text = "a";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion
            // Form-level settings are applied only after all of the form's controls have been
            // created.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm is attached to the form's LoadForm event. Any values it writes into
            // these controls replace the defaults set above.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            #region ReportPrinterSettings
            // A new StiPrinterSettings object becomes the report's PrinterSettings, carrying
            // whatever defaults that class has.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;
            #endregion
            #region Bindings
            // Page and Parent are set separately: Page is the page a component renders on, and
            // Parent is its direct container. A page is its own Page, and Report ties it to this
            // report instance.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // This is where the watermark built above is attached to Page1.
            this.Page1.Watermark = this.Page1_Watermark;
            // The bands on Page1 have Page1 as their parent. Their text boxes have Page1 as page
            // but the band as parent, which gives a two-level tree.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.PageFooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.PageFooterBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ReportTitleBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.ReportTitleBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.ReportTitleBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.ReportTitleBand1;
            // GroupHeaderBand1 takes Text5 and Text7.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.GroupHeaderBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.GroupHeaderBand1;
            // GroupHeaderBand2 takes nine text boxes, Text8 to Text14, Text38 and Text39.
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand2;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand2;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand2;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand2;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupHeaderBand2;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.GroupHeaderBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand2;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupHeaderBand2;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand2;
            // DataBand1 takes eight text boxes: Text6, Text15 to Text18, and Text33 to Text35.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.DataBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.DataBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.DataBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.DataBand1;
            // GroupFooterBand1 and GroupFooterBand2 each take seven text boxes, several of which
            // have entries in the aggregate list below.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupFooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupFooterBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand2;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupFooterBand2;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupFooterBand2;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.GroupFooterBand2;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand2;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand2;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand2;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.FooterBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.FooterBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.FooterBand1;
            // The three boxes configured at the top of the method join FooterBand1 here, next to
            // Text27, Text29 and Text30.
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.FooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.FooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.FooterBand1;
            // Form1 mirrors Page1: it is its own Page and is tied to this report. Every dialog
            // control gets Form1 as its Page, even when its Parent is a group box.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // The date pickers, code text boxes, buttons and labels take Form1 directly as their
            // parent.
            this.DataDe.Page = this.Form1;
            this.DataDe.Parent = this.Form1;
            this.DataAte.Page = this.Form1;
            this.DataAte.Parent = this.Form1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl3.Page = this.Form1;
            this.ButtonControl3.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // The list boxes and arrow buttons take GroupBoxControl1 as their parent, which
            // matches the coordinates relative to the box given above.
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            // Both radio buttons take GroupBoxControl2 as their parent.
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            this.LabelControl16.Page = this.Form1;
            this.LabelControl16.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.Form1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            #endregion
            #region Events
            // BeginRender, EndRender and Rendering handlers go on the two group headers and the
            // data band. Each handler's name joins the band name and the event with a double
            // underscore.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering handlers are attached after BeginRender and EndRender, on the same
            // three bands.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report's own EndRender event runs ReportWordsToEnd__EndRender.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            #endregion
            #region AggregateFunctions
            // Registers 33 aggregate objects. GroupFooterBand1 and GroupFooterBand2 contribute the
            // same shape: one each for Text21 to Text23 (Text42 to Text44), four for Text28
            // (Text47) and three for Text32 (Text48). The final footer adds one each for Text29 to
            // Text31 and four each for Text37 and Text36.
            this.AggregateFunctions = new object[] {
this.Text35_Sum1,
this.Text35_Sum2,
this.Text21_Sum,
this.Text22_Sum,
this.Text23_Sum,
this.Text28_Sum1,
this.Text28_Sum2,
this.Text28_Sum3,
this.Text28_Sum4,
this.Text32_Sum1,
this.Text32_Sum2,
this.Text32_Sum3,
this.Text42_Sum,
this.Text43_Sum,
this.Text44_Sum,
this.Text47_Sum1,
this.Text47_Sum2,
this.Text47_Sum3,
this.Text47_Sum4,
this.Text48_Sum1,
this.Text48_Sum2,
this.Text48_Sum3,
this.Text29_Sum,
this.Text30_Sum,
this.Text31_Sum,
this.Text37_Sum1,
this.Text37_Sum2,
this.Text37_Sum3,
this.Text37_Sum4,
this.Text36_Sum1,
this.Text36_Sum2,
this.Text36_Sum3,
this.Text36_Sum4};
            #endregion
            // Each container's Components collection is cleared before AddRange, so running this
            // method again replaces the children rather than adding duplicates.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text24,
this.Text25,
this.Text26});
            // ReportTitleBand1 receives its six text boxes in the same order as in Bindings.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text1,
this.Text2,
this.Text3,
this.Text4,
this.Text45,
this.Text46});
            // The two header boxes of GroupHeaderBand1.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text5,
this.Text7});
            // The nine header boxes of GroupHeaderBand2, in the same order as in Bindings.
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text8,
this.Text9,
this.Text10,
this.Text11,
this.Text12,
this.Text13,
this.Text14,
this.Text38,
this.Text39});
            // The eight per-row boxes of DataBand1.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text6,
this.Text15,
this.Text16,
this.Text17,
this.Text18,
this.Text33,
this.Text34,
this.Text35});
            // GroupFooterBand1 lists Text19 to Text23, Text28 and Text32. The last five of these
            // are the boxes with aggregate entries.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text19,
this.Text20,
this.Text21,
this.Text22,
this.Text23,
this.Text28,
this.Text32});
            // GroupFooterBand2 repeats that layout with Text40 to Text44, Text47 and Text48.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text40,
this.Text41,
this.Text42,
this.Text43,
this.Text44,
this.Text47,
this.Text48});
            // FooterBand1 lists Text31, Text37 and Text36 in that order, which differs from their
            // left-to-right positions at 13, 16.6 and 15.2.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.Text27,
this.Text29,
this.Text30,
this.Text31,
this.Text37,
this.Text36});
            // This array gives the band order on Page1: page footer, title, the two group headers,
            // the data band, the two group footers and the final footer. GroupHeaderBand1 precedes
            // GroupHeaderBand2, and the data band sits between the headers and the footers; keep
            // that order when adding bands.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.PageFooterBand1,
this.ReportTitleBand1,
this.GroupHeaderBand1,
this.GroupHeaderBand2,
this.DataBand1,
this.GroupFooterBand1,
this.GroupFooterBand2,
this.FooterBand1});
            // lbAvailableColumns comes first and lbSortingColumns last, with the four arrow
            // buttons between them.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.lbAvailableColumns,
this.btLeftAll,
this.btLeft,
this.btRight,
this.btRightAll,
this.lbSortingColumns});
            // The two radio buttons, ascending first.
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.rbAscending,
this.rbDescending});
            // All 30 components whose parent is Form1. The two group boxes are included, and their
            // own children are listed separately above.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
this.DataDe,
this.DataAte,
this.CodGeneroDe,
this.CodGeneroAte,
this.ButtonControl1,
this.ButtonControl3,
this.GroupBoxControl1,
this.GroupBoxControl2,
this.LabelControl1,
this.LabelControl2,
this.LabelControl3,
this.LabelControl7,
this.LabelControl8,
this.LabelControl9,
this.LabelControl16,
this.CodBarraDe,
this.CodBarraAte,
this.LabelControl4,
this.LabelControl5,
this.LabelControl6,
this.CodGrupoDe,
this.CodGrupoAte,
this.LabelControl13,
this.LabelControl14,
this.LabelControl15,
this.CodSubgrupoDe,
this.CodSubgrupoAte,
this.LabelControl10,
this.LabelControl11,
this.LabelControl12});
            // Pages is cleared and refilled with Page1 followed by Form1. The array is typed
            // StiPage[], so the dialog form is itself a page of the report.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
this.Page1,
this.Form1});
            // The ParentDados relation is added to the dictionary before the data sources are
            // added.
            this.Dictionary.Relations.Add(this.ParentDados);
            // Vendas gets eight columns: TOTALVENDA as Decimal, CODGENERO, CODGRUPO and
            // CODSUBGRUPO as Int32, and GENERO, GRUPO and SUBGRUPO as String, each passing the
            // same text three times. DIFERENCA is a StiCalcDataColumn built from only name, alias
            // and type, so no source column backs it.
            this.Vendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(System.Decimal)),
new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(System.Int32)),
new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(System.String)),
new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(System.Int32)),
new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(System.String)),
new Stimulsoft.Report.Dictionary.StiCalcDataColumn("DIFERENCA", "DIFERENCA", typeof(System.Decimal)),
new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(System.Int32)),
new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(System.String))});
            // The columns are attached before the source is added to DataSources.
            this.DataSources.Add(this.Vendas);
            // Compras has seven columns. It keeps the same code and name columns as Vendas but
            // carries TOTALCOMPRA in place of TOTALVENDA and has no DIFERENCA.
            this.Compras.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCOMPRA", "TOTALCOMPRA", "TOTALCOMPRA", typeof(System.Decimal)),
new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(System.Int32)),
new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(System.String)),
new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(System.Int32)),
new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(System.String)),
new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(System.Int32)),
new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(System.String))});
            this.DataSources.Add(this.Compras);
            // Empresa has two String columns, CODLOJA and FANTASIA. CODLOJA is text here, unlike
            // the Int32 code columns of the other two sources.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(System.String)),
new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
            this.DataSources.Add(this.Empresa);
            // Registers a StiSqlDatabase whose name and alias are the same string, with the
            // connection string given as a literal. Pointing the report elsewhere means editing
            // this argument or replacing the entry at run time.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=db-server.example\\sqlexpress;Initial Catalog=LanveNex_nfe;User ID=<user>;Password=<password>", false));
            // Each data source gets its own Connecting handler, so Vendas, Compras and Empresa
            // each run a separate method when they connect.
            this.Vendas.Connecting += new System.EventHandler(this.GetVendas_SqlCommand);
            this.Compras.Connecting += new System.EventHandler(this.GetCompras_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
