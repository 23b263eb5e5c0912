/*
 * Finishes building the report's layout: it sets the last footer cells, the page watermark and the
 * criteria dialog, links every band, cell and control to its page and parent, hooks the render and
 * data events, and registers the aggregates, relations, data sources and SQL connection. Most of
 * the work is two passes over the same objects. The first pass creates a control and sets its look
 * and position. The second pass sets Page and Parent and then fills each container's Components
 * list. Several objects (Text11, FooterBand1, Page1, the other bands and cells, the relations and
 * data sources) are only configured here, so they must already exist when InitializeComponent2
 * runs.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {        
		/// <summary>
		/// Continues the report setup on objects that already exist, so it must run after they are
		/// constructed; otherwise the first use of Text11 throws a NullReferenceException.
		/// </summary>
		public void InitializeComponent2()
		{
			#region Text11

			// Text11 is styled but not constructed here, so this block only changes properties of
			// an existing footer cell before it is placed into FooterBand1 further down.
			this.Text11.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			// Guid and Interaction are cleared to null on many components in this method; nothing
			// else in the method reads them afterwards.
			this.Text11.Guid = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// These are the same number-format arguments Text24 gets below, so the two footer
			// totals format their values alike; changing one without the other makes the footer
			// columns disagree.
			this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			#endregion

			#region Text24

			// Text24 is the only footer cell in this block that is created here, so its Page and
			// Parent are set further down with the other FooterBand1 members.
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			// The rectangle is left, top, width and height in page units: the cell spans from 16.4
			// to 17.6 horizontally, and with right alignment its text ends at 17.6.
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 0.2, 1.2, 0.4);
			this.Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text24.Name = "Text24";
			// The cell's text comes from the Text24__GetValue handler each time it renders, not
			// from a fixed expression; Text24_Sum1 to Text24_Sum3 in AggregateFunctions are the
			// aggregates tied to this cell.
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
			// Border sides are None, so the colour, width and style given here only matter if the
			// sides are changed later.
			this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text24.Guid = null;
			this.Text24.Interaction = null;
			this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// Same format as Text11, keeping the two adjacent footer totals consistent.
			this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion

			#region FooterBand1

			// FooterBand1 is configured here and later receives six cells through its Components
			// list.
			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			#endregion

			#region Page1

			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			// A margin of 1 on every side of the printed page; the band and cell rectangles are
			// laid out inside this area.
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			#region Page1_Watermark

			// The watermark is created here but only attached to the page later, when
			// Page1.Watermark is assigned.
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			// The ARGB values give alpha 50 out of 255 on black, about 20 percent opacity, so any
			// watermark text would appear as light grey behind the content.
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			#endregion

			#endregion

			#region Form1

			// Form1 is the criteria dialog; every control below gets its look here and its Page
			// and Parent in the second pass further down.
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "a880e098cf3d47308c6badddcbf0f75f";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			// The dialog is 384 by 488 pixels; the OK and Cancel buttons at y 424 with height 24
			// end at 448, inside this height.
			this.Form1.Size = new System.Drawing.Size(384, 488);
			this.Form1.Text = "Informe os Critérios";

			#region DataInicial

			// Every dialog control sets both ClientRectangle and Location plus Size to the same
			// numbers, so moving or resizing one requires changing both to keep them in step.
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			// The dialog uses two input columns: start values at x 112 and end values at x 264,
			// with the "Até :" labels at x 224 between them and row labels at x 8.
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 16, 104, 20);

			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Location = new System.Drawing.Point(112, 16);
			// MaxDate and MinDate bound what the user can pick; DataFinal gets the identical
			// bounds, so both pickers accept the same range.
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(104, 20);
			// DataFinal is given the same default value, so if the user changes neither picker the
			// start and end of the date range are equal.
			this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);

			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataInicial.Guid = null;
			#endregion

			#region DataFinal

			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(264, 16, 104, 20);

			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Location = new System.Drawing.Point(264, 16);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(104, 20);
			this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);

			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataFinal.Guid = null;
			#endregion

			#region GeneroDe

			// Rows are 32 pixels apart (16, 48, 80, 112): dates, then GeneroDe and GeneroAte,
			// GrupoDe and GrupoAte, SubgrupoDe and SubgrupoAte.
			this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
			this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 48, 104, 20);

			this.GeneroDe.ForeColor = System.Drawing.Color.Black;
			this.GeneroDe.Location = new System.Drawing.Point(112, 48);
			this.GeneroDe.Name = "GeneroDe";
			this.GeneroDe.Size = new System.Drawing.Size(104, 20);
			// Text boxes hold strings, so the defaults "1" and "999" reach whoever reads them as
			// text and must be converted before any numeric comparison.
			this.GeneroDe.Text = "1";

			this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GeneroDe.Guid = null;
			#endregion

			#region GeneroAte

			// End-of-range box for the same row as GeneroDe, at the second column position.
			this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
			this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(264, 48, 104, 20);

			this.GeneroAte.ForeColor = System.Drawing.Color.Black;
			this.GeneroAte.Location = new System.Drawing.Point(264, 48);
			this.GeneroAte.Name = "GeneroAte";
			this.GeneroAte.Size = new System.Drawing.Size(104, 20);
			// With the defaults, an untouched dialog covers the range 1 to 999 for this field.
			this.GeneroAte.Text = "999";

			this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GeneroAte.Guid = null;
			#endregion

			#region GrupoDe

			// Start box of the third row; it follows the same column positions and default texts
			// as the rows above.
			this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 80, 104, 20);

			this.GrupoDe.ForeColor = System.Drawing.Color.Black;
			this.GrupoDe.Location = new System.Drawing.Point(112, 80);
			this.GrupoDe.Name = "GrupoDe";
			this.GrupoDe.Size = new System.Drawing.Size(104, 20);
			this.GrupoDe.Text = "1";

			this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GrupoDe.Guid = null;
			#endregion

			#region GrupoAte

			// End box of the third row, paired with GrupoDe.
			this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(264, 80, 104, 20);

			this.GrupoAte.ForeColor = System.Drawing.Color.Black;
			this.GrupoAte.Location = new System.Drawing.Point(264, 80);
			this.GrupoAte.Name = "GrupoAte";
			this.GrupoAte.Size = new System.Drawing.Size(104, 20);
			this.GrupoAte.Text = "999";

			this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GrupoAte.Guid = null;
			#endregion

			#region SubgrupoDe

			// Start box of the fourth row; its bottom edge at 132 leaves a 4 pixel gap above
			// GroupBoxControl3 at y 136.
			this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
			this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 112, 104, 20);

			this.SubgrupoDe.ForeColor = System.Drawing.Color.Black;
			this.SubgrupoDe.Location = new System.Drawing.Point(112, 112);
			this.SubgrupoDe.Name = "SubgrupoDe";
			this.SubgrupoDe.Size = new System.Drawing.Size(104, 20);
			this.SubgrupoDe.Text = "1";

			this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.SubgrupoDe.Guid = null;
			#endregion

			#region SubgrupoAte

			// End box of the fourth row, paired with SubgrupoDe.
			this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
			this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(264, 112, 104, 20);

			this.SubgrupoAte.ForeColor = System.Drawing.Color.Black;
			this.SubgrupoAte.Location = new System.Drawing.Point(264, 112);
			this.SubgrupoAte.Name = "SubgrupoAte";
			this.SubgrupoAte.Size = new System.Drawing.Size(104, 20);
			this.SubgrupoAte.Text = "999";

			this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.SubgrupoAte.Guid = null;
			#endregion

			#region ButtonControl1

			// The OK button sits left of Cancel on the same row, at x 168 and 272.
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 424, 96, 24);
			// A DialogResult of OK closes the dialog with that result when the button is pressed.
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(168, 424);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The ampersand marks the next letter as the keyboard access key and is not displayed.
			this.ButtonControl1.Text = "&OK";

			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			// ButtonControl1_Click runs on press in addition to the OK result; this is the only
			// dialog button with a Click handler besides the four list-moving buttons.
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			#endregion

			#region ButtonControl2

			// The Cancel button has no Click handler; it acts only through its DialogResult.
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel set to true marks this as the dialog's cancel button, and together with the
			// Cancel result it closes the form without the OK result.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 424, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(272, 424);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";

			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			#endregion

			#region LabelControl1

			// Row label for the second row, aligned with GeneroDe at y 48.
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 16);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(8, 48);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(96, 16);
			this.LabelControl1.Text = "Gênero De:";

			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl1.Guid = null;
			#endregion

			#region LabelControl3

			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 24);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 16);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(96, 24);
			this.LabelControl3.Text = "Data Venda De :";

			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			#endregion

			#region LabelControl4

			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 16, 32, 24);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(224, 16);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(32, 24);
			this.LabelControl4.Text = "Até :";

			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl4.Guid = null;
			#endregion

			#region LabelControl5

			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 432, 152, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Location = new System.Drawing.Point(8, 432);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";

			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl5.Guid = null;
			#endregion

			#region LabelControl6

			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Location = new System.Drawing.Point(8, 80);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(96, 16);
			this.LabelControl6.Text = "Grupo De :";

			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl6.Guid = null;
			#endregion

			#region LabelControl8

			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
			this.LabelControl8.ForeColor = System.Drawing.Color.Black;
			this.LabelControl8.Location = new System.Drawing.Point(8, 112);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new System.Drawing.Size(96, 16);
			this.LabelControl8.Text = "Subgrupo De :";

			this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl8.Guid = null;
			#endregion

			#region LabelControl2

			// This and the next two "Até :" labels repeat LabelControl4 for rows two to four, each
			// placed at x 224 between the start and end boxes.
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 48, 32, 24);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			// These labels keep a fixed Guid rather than having it cleared to null like the
			// earlier controls.
			this.LabelControl2.Guid = "e57cb02e9da14f8ab0a81597a850042e";
			this.LabelControl2.Location = new System.Drawing.Point(224, 48);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(32, 24);
			this.LabelControl2.Text = "Até :";

			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region LabelControl7

			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 80, 32, 24);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Guid = "f5301fa01aec4ea9bc6346d377493b09";
			this.LabelControl7.Location = new System.Drawing.Point(224, 80);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(32, 24);
			this.LabelControl7.Text = "Até :";

			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region LabelControl10

			this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(224, 112, 32, 24);
			this.LabelControl10.ForeColor = System.Drawing.Color.Black;
			this.LabelControl10.Guid = "89f997f64ffc466dbb8a69781e917e40";
			this.LabelControl10.Location = new System.Drawing.Point(224, 112);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new System.Drawing.Size(32, 24);
			this.LabelControl10.Text = "Até :";

			this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region GroupBoxControl2

			// The group box holding the sort direction sits at y 320, directly below
			// GroupBoxControl3, which ends at 136 plus 184.
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 320, 360, 40);
			this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl2.Guid = "579d175949cc4cbba6ccf366f1ad5f8c";
			this.GroupBoxControl2.Location = new System.Drawing.Point(8, 320);
			this.GroupBoxControl2.Name = "GroupBoxControl2";
			this.GroupBoxControl2.Size = new System.Drawing.Size(360, 40);
			this.GroupBoxControl2.Text = "Tipo de Ordem";

			#region rbAscending

			// The two radio buttons share GroupBoxControl2 as their Parent, so they form one group
			// and selecting one clears the other.
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
			// Ascending starts selected and rbDescending does not set Checked, so the default sort
			// direction is ascending.
			this.rbAscending.Checked = true;
			this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 16, 96, 16);
			this.rbAscending.ForeColor = System.Drawing.Color.Black;
			this.rbAscending.Guid = "c63850e1d2ce41e9b6cd5e01f296efd9";
			this.rbAscending.Location = new System.Drawing.Point(64, 16);
			this.rbAscending.Name = "rbAscending";
			this.rbAscending.Size = new System.Drawing.Size(96, 16);
			this.rbAscending.Text = "Ascendente";

			this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region rbDescending

			// Its x of 208 is inside the group box, since the box itself starts at x 8 on the
			// form.
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
			this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 16, 96, 16);
			this.rbDescending.ForeColor = System.Drawing.Color.Black;
			this.rbDescending.Guid = "be74554bf5e24c2a9da914fc7bbe4cdd";
			this.rbDescending.Location = new System.Drawing.Point(208, 16);
			this.rbDescending.Name = "rbDescending";
			this.rbDescending.Size = new System.Drawing.Size(96, 16);
			this.rbDescending.Text = "Descendente";

			this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			// The group box font is set only after both children are configured; the children
			// already carry the same font themselves.
			this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region GroupBoxControl3

			// This untitled group box holds the column chooser: two list boxes with four move
			// buttons between them.
			this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 360, 184);
			this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl3.Guid = "2cea6672dcaf404e9004bf2bf84864ec";
			this.GroupBoxControl3.Location = new System.Drawing.Point(8, 136);
			this.GroupBoxControl3.Name = "GroupBoxControl3";
			this.GroupBoxControl3.Size = new System.Drawing.Size(360, 184);
			// An empty title leaves the box without a caption.
			this.GroupBoxControl3.Text = "";

			#region lbSortingColumns

			// No items are added to either list box in this method.
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 16, 136, 160);

			this.lbSortingColumns.Guid = "8d32b9970f924e4eb24734841c4287c6";
			this.lbSortingColumns.Location = new System.Drawing.Point(16, 16);
			this.lbSortingColumns.Name = "lbSortingColumns";
			this.lbSortingColumns.Size = new System.Drawing.Size(136, 160);

			this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region lbAvailableColumns

			// Placed at x 208 inside the box; with width 136 it ends at 344, within the box width
			// of 360.
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 16, 136, 160);

			this.lbAvailableColumns.Guid = "c70253b7a1c74f24ab0e7669fdc075ea";
			this.lbAvailableColumns.Location = new System.Drawing.Point(208, 16);
			this.lbAvailableColumns.Name = "lbAvailableColumns";
			this.lbAvailableColumns.Size = new System.Drawing.Size(136, 160);

			this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region btLeftAll

			// The four move buttons stack at x 168, in the gap between the left list, which ends
			// at 152, and the right list at 208, spaced 32 pixels apart vertically.
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 32, 24, 24);
			this.btLeftAll.ForeColor = System.Drawing.Color.Black;
			this.btLeftAll.Guid = "1b6af49c07a442f082a097f2375eac67";
			// The button shows only an embedded image converted from the string here; its Text is
			// empty, so nothing else identifies it on screen.
			this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");

			this.btLeftAll.Location = new System.Drawing.Point(168, 32);
			this.btLeftAll.Name = "btLeftAll";
			this.btLeftAll.Size = new System.Drawing.Size(24, 24);
			this.btLeftAll.Text = "";

			this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Each move button has its own Click handler; the left-pointing pair and the
			// right-pointing pair are separate handlers, one for all items and one for a single
			// item.
			this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
			#endregion

			#region btLeft

			// Second button from the top, at y 64.
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 64, 24, 24);
			this.btLeft.ForeColor = System.Drawing.Color.Black;
			this.btLeft.Guid = "40adc81723424c64af60121ca484d10e";
			this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");

			this.btLeft.Location = new System.Drawing.Point(168, 64);
			this.btLeft.Name = "btLeft";
			this.btLeft.Size = new System.Drawing.Size(24, 24);
			this.btLeft.Text = "";

			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
			#endregion

			#region btRight

			// Third button, at y 96.
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 96, 24, 24);
			this.btRight.ForeColor = System.Drawing.Color.Black;
			this.btRight.Guid = "23cfeeb457554d83855638823605f3fe";
			this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");

			this.btRight.Location = new System.Drawing.Point(168, 96);
			this.btRight.Name = "btRight";
			this.btRight.Size = new System.Drawing.Size(24, 24);
			this.btRight.Text = "";

			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRight.Click += new System.EventHandler(this.btRight_Click);
			#endregion

			#region btRightAll

			// Bottom button, at y 128; with height 24 it ends at 152, inside the box height of
			// 184.
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 128, 24, 24);
			this.btRightAll.ForeColor = System.Drawing.Color.Black;
			this.btRightAll.Guid = "dc730647b7f84b4a8da023aff1dac8d7";
			this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");

			this.btRightAll.Location = new System.Drawing.Point(168, 128);
			this.btRightAll.Name = "btRightAll";
			this.btRightAll.Size = new System.Drawing.Size(24, 24);
			this.btRightAll.Text = "";

			this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
			#endregion

			// As with GroupBoxControl2, the box font is assigned after its children.
			this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region lblPdvDe

			this.lblPdvDe = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.lblPdvDe.BackColor = System.Drawing.SystemColors.Control;
			this.lblPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 376, 56, 16);
			this.lblPdvDe.ForeColor = System.Drawing.Color.Black;
			this.lblPdvDe.Guid = "13ec0b4acc2c412688ff905d4ba94f15";
			this.lblPdvDe.Location = new System.Drawing.Point(8, 376);
			this.lblPdvDe.Name = "lblPdvDe";
			this.lblPdvDe.Size = new System.Drawing.Size(56, 16);
			this.lblPdvDe.Text = "Pdv de:";

			this.lblPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region lblPdvAte

			this.lblPdvAte = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.lblPdvAte.BackColor = System.Drawing.SystemColors.Control;
			this.lblPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200, 376, 56, 16);
			this.lblPdvAte.ForeColor = System.Drawing.Color.Black;
			this.lblPdvAte.Guid = "18f4fdb204ba41a4863a9354bb30716d";
			this.lblPdvAte.Location = new System.Drawing.Point(200, 376);
			this.lblPdvAte.Name = "lblPdvAte";
			this.lblPdvAte.Size = new System.Drawing.Size(56, 16);
			this.lblPdvAte.Text = "Pdv até:";

			this.lblPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region txtPdvDe

			// The point-of-sale range row at y 376 uses its own layout: labels at x 8 and 200,
			// boxes at x 72 and 272, unlike the 112 and 264 columns above.
			this.txtPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.txtPdvDe.BackColor = System.Drawing.SystemColors.Window;
			this.txtPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(72, 376, 96, 20);

			this.txtPdvDe.ForeColor = System.Drawing.Color.Black;
			this.txtPdvDe.Guid = "4052f4c1075240299af97e5b8a557ac0";
			this.txtPdvDe.Location = new System.Drawing.Point(72, 376);
			this.txtPdvDe.Name = "txtPdvDe";
			this.txtPdvDe.Size = new System.Drawing.Size(96, 20);
			// Like the other range boxes, the start value is text, here "1".
			this.txtPdvDe.Text = "1";

			this.txtPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			#region txtPdvAte

			this.txtPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.txtPdvAte.BackColor = System.Drawing.SystemColors.Window;
			this.txtPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 376, 96, 20);

			this.txtPdvAte.ForeColor = System.Drawing.Color.Black;
			this.txtPdvAte.Guid = "0f1ed62aece6496fa2c4aba851f85d50";
			this.txtPdvAte.Location = new System.Drawing.Point(272, 376);
			this.txtPdvAte.Name = "txtPdvAte";
			this.txtPdvAte.Size = new System.Drawing.Size(96, 20);
			// The default end is "199", not "999" as in the other three ranges.
			this.txtPdvAte.Text = "199";

			this.txtPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion

			// Form1's font is set only after all its controls are configured.
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Form1_LoadForm runs when the dialog loads, before the user interacts with its
			// controls.
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			#endregion

			#region Report_PrinterSettings

			// A fresh printer settings object is created and then handed to the report below.
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();

			#endregion

			// Author and description are cleared to null.
			this.ReportAuthor = null;
			this.ReportDescription = null;
			#region this.Report (Settings)

			// The report uses the settings object created just above.
			this.PrinterSettings = Report_PrinterSettings;

			#endregion

			// A page is its own Page; Report links it back to this report instance.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			// Attaches the watermark built earlier to the page.
			this.Page1.Watermark = Page1_Watermark;
			#region PageFooterBand1

			// The second pass starts here: each band gets Page1 as both Page and Parent, and each
			// cell gets Page1 as Page and its band as Parent.
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			#region Text6

			// Cells name the page and their band separately, so a cell moved to another band needs
			// its Parent and its band's Components list changed together.
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			#endregion

			#region Text7

			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			#endregion

			#endregion

			#region ReportTitleBand1

			// The title band holds four cells: Text13, Text5, Text34 and Text23.
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			#region Text13

			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			#endregion

			#region Text5

			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			#endregion

			#region Text34

			this.Text34.Page = this.Page1;
			this.Text34.Parent = this.ReportTitleBand1;
			#endregion

			#region Text23

			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.ReportTitleBand1;
			#endregion

			#endregion

			#region GroupHeaderBand1

			// GroupHeaderBand1 holds three cells and has BeginRender, EndRender and Rendering
			// handlers hooked in the Events block.
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			#region Text3

			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.GroupHeaderBand1;
			#endregion

			#region Text4

			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.GroupHeaderBand1;
			#endregion

			#region Text9

			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.GroupHeaderBand1;
			#endregion

			#endregion

			#region GroupHeaderBand2

			// GroupHeaderBand2 holds twelve cells and is hooked to the same three event kinds as
			// GroupHeaderBand1.
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			#region Text8

			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text14

			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text15

			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text20

			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text26

			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text28

			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text29

			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text30

			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text10

			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text46

			this.Text46.Page = this.Page1;
			this.Text46.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text50

			this.Text50.Page = this.Page1;
			this.Text50.Parent = this.GroupHeaderBand2;
			#endregion

			#region Text27

			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.GroupHeaderBand2;
			#endregion

			#endregion

			#region DataBand1

			// DataBand1 holds ten cells, among them Text51, which carries the Text51_Sum
			// aggregate.
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			#region Text17

			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.DataBand1;
			#endregion

			#region Text19

			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.DataBand1;
			#endregion

			#region Text22

			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.DataBand1;
			#endregion

			#region Text16

			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.DataBand1;
			#endregion

			#region Text18

			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.DataBand1;
			#endregion

			#region Text2

			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.DataBand1;
			#endregion

			#region Text49

			this.Text49.Page = this.Page1;
			this.Text49.Parent = this.DataBand1;
			#endregion

			#region Text51

			this.Text51.Page = this.Page1;
			this.Text51.Parent = this.DataBand1;
			#endregion

			#region Text52

			this.Text52.Page = this.Page1;
			this.Text52.Parent = this.DataBand1;
			#endregion

			#region Text31

			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.DataBand1;
			#endregion

			#endregion

			#region GroupFooterBand3

			// GroupFooterBand3 holds six cells; its aggregates are Text35_Sum, Text36_Sum,
			// Text39_Count, Text43_Sum1 and Sum2, and Text53_Sum1 to Sum3.
			this.GroupFooterBand3.Page = this.Page1;
			this.GroupFooterBand3.Parent = this.Page1;
			#region Text35

			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.GroupFooterBand3;
			#endregion

			#region Text36

			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.GroupFooterBand3;
			#endregion

			#region Text37

			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.GroupFooterBand3;
			#endregion

			#region Text39

			this.Text39.Page = this.Page1;
			this.Text39.Parent = this.GroupFooterBand3;
			#endregion

			#region Text43

			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.GroupFooterBand3;
			#endregion

			#region Text53

			this.Text53.Page = this.Page1;
			this.Text53.Parent = this.GroupFooterBand3;
			#endregion

			#endregion

			#region GroupFooterBand4

			// GroupFooterBand4 holds six cells; its aggregates are Text40_Sum, Text41_Sum,
			// Text44_Count, Text1_Sum1 and Sum2, and Text21_Sum1 to Sum3.
			this.GroupFooterBand4.Page = this.Page1;
			this.GroupFooterBand4.Parent = this.Page1;
			#region Text40

			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.GroupFooterBand4;
			#endregion

			#region Text41

			this.Text41.Page = this.Page1;
			this.Text41.Parent = this.GroupFooterBand4;
			#endregion

			#region Text42

			this.Text42.Page = this.Page1;
			this.Text42.Parent = this.GroupFooterBand4;
			#endregion

			#region Text44

			this.Text44.Page = this.Page1;
			this.Text44.Parent = this.GroupFooterBand4;
			#endregion

			#region Text1

			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.GroupFooterBand4;
			#endregion

			#region Text21

			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GroupFooterBand4;
			#endregion

			#endregion

			#region FooterBand1

			// FooterBand1 holds six cells; its aggregates are Text12_Count, SystemText1_Sum,
			// SystemText2_Sum, Text11_Sum1 and Sum2, and Text24_Sum1 to Sum3.
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			#region Text12

			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			#endregion

			#region SystemText1

			this.SystemText1.Page = this.Page1;
			this.SystemText1.Parent = this.FooterBand1;
			#endregion

			#region SystemText2

			this.SystemText2.Page = this.Page1;
			this.SystemText2.Parent = this.FooterBand1;
			#endregion

			#region Text25

			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.FooterBand1;
			#endregion

			#region Text11

			// Text11, styled at the top of this method, is attached to FooterBand1 here.
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.FooterBand1;
			#endregion

			#region Text24

			// Text24, created at the top of this method, is attached to FooterBand1 here.
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.FooterBand1;
			#endregion

			#endregion

			#region Form1

			// The dialog mirrors Page1: it is its own Page and is linked to this report.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;

			#region DataInicial

			// Every dialog control gets Form1 as Page; the Parent is Form1 except for controls
			// inside a group box.
			this.DataInicial.Page = this.Form1;
			this.DataInicial.Parent = this.Form1;
			#endregion

			#region DataFinal

			this.DataFinal.Page = this.Form1;
			this.DataFinal.Parent = this.Form1;
			#endregion

			#region GeneroDe

			this.GeneroDe.Page = this.Form1;
			this.GeneroDe.Parent = this.Form1;
			#endregion

			#region GeneroAte

			this.GeneroAte.Page = this.Form1;
			this.GeneroAte.Parent = this.Form1;
			#endregion

			#region GrupoDe

			this.GrupoDe.Page = this.Form1;
			this.GrupoDe.Parent = this.Form1;
			#endregion

			#region GrupoAte

			this.GrupoAte.Page = this.Form1;
			this.GrupoAte.Parent = this.Form1;
			#endregion

			#region SubgrupoDe

			this.SubgrupoDe.Page = this.Form1;
			this.SubgrupoDe.Parent = this.Form1;
			#endregion

			#region SubgrupoAte

			this.SubgrupoAte.Page = this.Form1;
			this.SubgrupoAte.Parent = this.Form1;
			#endregion

			#region ButtonControl1

			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			#endregion

			#region ButtonControl2

			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			#endregion

			#region LabelControl1

			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.Form1;
			#endregion

			#region LabelControl3

			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			#endregion

			#region LabelControl4

			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.Form1;
			#endregion

			#region LabelControl5

			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			#endregion

			#region LabelControl6

			this.LabelControl6.Page = this.Form1;
			this.LabelControl6.Parent = this.Form1;
			#endregion

			#region LabelControl8

			this.LabelControl8.Page = this.Form1;
			this.LabelControl8.Parent = this.Form1;
			#endregion

			#region LabelControl2

			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.Form1;
			#endregion

			#region LabelControl7

			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.Form1;
			#endregion

			#region LabelControl10

			this.LabelControl10.Page = this.Form1;
			this.LabelControl10.Parent = this.Form1;
			#endregion

			#region GroupBoxControl2

			// Group boxes are children of Form1 and in turn parents of their own controls.
			this.GroupBoxControl2.Page = this.Form1;
			this.GroupBoxControl2.Parent = this.Form1;
			#region rbAscending

			// The radio buttons keep Form1 as Page but take GroupBoxControl2 as Parent, which is
			// what places them inside the box.
			this.rbAscending.Page = this.Form1;
			this.rbAscending.Parent = this.GroupBoxControl2;
			#endregion

			#region rbDescending

			this.rbDescending.Page = this.Form1;
			this.rbDescending.Parent = this.GroupBoxControl2;
			#endregion

			#endregion

			#region GroupBoxControl3

			// GroupBoxControl3 becomes the Parent of the two list boxes and the four move buttons.
			this.GroupBoxControl3.Page = this.Form1;
			this.GroupBoxControl3.Parent = this.Form1;
			#region lbSortingColumns

			// Page stays Form1 while Parent is the group box, matching the coordinates given
			// relative to the box.
			this.lbSortingColumns.Page = this.Form1;
			this.lbSortingColumns.Parent = this.GroupBoxControl3;
			#endregion

			#region lbAvailableColumns

			this.lbAvailableColumns.Page = this.Form1;
			this.lbAvailableColumns.Parent = this.GroupBoxControl3;
			#endregion

			#region btLeftAll

			this.btLeftAll.Page = this.Form1;
			this.btLeftAll.Parent = this.GroupBoxControl3;
			#endregion

			#region btLeft

			this.btLeft.Page = this.Form1;
			this.btLeft.Parent = this.GroupBoxControl3;
			#endregion

			#region btRight

			this.btRight.Page = this.Form1;
			this.btRight.Parent = this.GroupBoxControl3;
			#endregion

			#region btRightAll

			this.btRightAll.Page = this.Form1;
			this.btRightAll.Parent = this.GroupBoxControl3;
			#endregion

			#endregion

			#region lblPdvDe

			// The point-of-sale labels and boxes sit directly on Form1, not in a group box.
			this.lblPdvDe.Page = this.Form1;
			this.lblPdvDe.Parent = this.Form1;
			#endregion

			#region lblPdvAte

			this.lblPdvAte.Page = this.Form1;
			this.lblPdvAte.Parent = this.Form1;
			#endregion

			#region txtPdvDe

			this.txtPdvDe.Page = this.Form1;
			this.txtPdvDe.Parent = this.Form1;
			#endregion

			#region txtPdvAte

			this.txtPdvAte.Page = this.Form1;
			this.txtPdvAte.Parent = this.Form1;
			#endregion

			#endregion

			#region Events

			// Each of the three bands gets BeginRender, EndRender and Rendering handlers; a
			// handler whose method is not on this class fails to compile.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// The report-level EndRender goes to a separately named handler,
			// ReportWordsToEnd__EndRender, rather than to a band.
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);

			#endregion

			#region AggregateFunctions
			// Lists 25 aggregate objects; each name starts with the cell it belongs to, for
			// example Text24 has three (Sum1 to Sum3) and Text11 has two, and every object named
			// here must already exist or the array holds a null entry.
			this.AggregateFunctions = new object[] {
			this.Text51_Sum,
			this.Text35_Sum,
			this.Text36_Sum,
			this.Text39_Count,
			this.Text43_Sum1,
			this.Text43_Sum2,
			this.Text53_Sum1,
			this.Text53_Sum2,
			this.Text53_Sum3,
			this.Text40_Sum,
			this.Text41_Sum,
			this.Text44_Count,
			this.Text1_Sum1,
			this.Text1_Sum2,
			this.Text21_Sum1,
			this.Text21_Sum2,
			this.Text21_Sum3,
			this.Text12_Count,
			this.SystemText1_Sum,
			this.SystemText2_Sum,
			this.Text11_Sum1,
			this.Text11_Sum2,
			this.Text24_Sum1,
			this.Text24_Sum2,
			this.Text24_Sum3
			};
			#endregion
			
			// Each Components list is cleared before refilling, so running the setup again does
			// not add the same cells twice; the members listed match the Parent assignments made
			// above.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text6,
			this.Text7});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text13,
			this.Text5,
			this.Text34,
			this.Text23});
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text3,
			this.Text4,
			this.Text9});
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text8,
			this.Text14,
			this.Text15,
			this.Text20,
			this.Text26,
			this.Text28,
			this.Text29,
			this.Text30,
			this.Text10,
			this.Text46,
			this.Text50,
			this.Text27});
			// The ten cells listed here are the same ten given DataBand1 as Parent.
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text17,
			this.Text19,
			this.Text22,
			this.Text16,
			this.Text18,
			this.Text2,
			this.Text49,
			this.Text51,
			this.Text52,
			this.Text31});
			// Six cells, matching those parented to GroupFooterBand3.
			this.GroupFooterBand3.Components.Clear();
			this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text35,
			this.Text36,
			this.Text37,
			this.Text39,
			this.Text43,
			this.Text53});
			// Six cells, matching those parented to GroupFooterBand4.
			this.GroupFooterBand4.Components.Clear();
			this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text40,
			this.Text41,
			this.Text42,
			this.Text44,
			this.Text1,
			this.Text21});
			// Six cells, including Text11 and Text24 set up at the start of the method.
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text12,
			this.SystemText1,
			this.SystemText2,
			this.Text25,
			this.Text11,
			this.Text24});
			// The order here is the order of bands on the page: title, the two group headers, the
			// data band, then the two group footers and the footer, so moving an entry changes
			// where that band is printed.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.PageFooterBand1,
			this.ReportTitleBand1,
			this.GroupHeaderBand1,
			this.GroupHeaderBand2,
			this.DataBand1,
			this.GroupFooterBand3,
			this.GroupFooterBand4,
			this.FooterBand1});
			// Only the two radio buttons belong to this box.
			this.GroupBoxControl2.Components.Clear();
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.rbAscending,
			this.rbDescending});
			// The two list boxes and four move buttons are the box's contents, as their Parent
			// assignments state.
			this.GroupBoxControl3.Components.Clear();
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.lbSortingColumns,
			this.lbAvailableColumns,
			this.btLeftAll,
			this.btLeft,
			this.btRight,
			this.btRightAll});
			// All 25 direct children of the dialog; the six controls inside GroupBoxControl3 and
			// the two radio buttons are reached through their boxes, not listed here.
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.DataInicial,
			this.DataFinal,
			this.GeneroDe,
			this.GeneroAte,
			this.GrupoDe,
			this.GrupoAte,
			this.SubgrupoDe,
			this.SubgrupoAte,
			this.ButtonControl1,
			this.ButtonControl2,
			this.LabelControl1,
			this.LabelControl3,
			this.LabelControl4,
			this.LabelControl5,
			this.LabelControl6,
			this.LabelControl8,
			this.LabelControl2,
			this.LabelControl7,
			this.LabelControl10,
			this.GroupBoxControl2,
			this.GroupBoxControl3,
			this.lblPdvDe,
			this.lblPdvAte,
			this.txtPdvDe,
			this.txtPdvAte});

			#region Pages

			// The report's pages are reset to exactly the layout page and the dialog, in that
			// order.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
			this.Page1,
			this.Form1});

			#endregion

			#region Relations
			// The two relations are registered in the dictionary; their key columns are defined
			// where the relations are built, not here.
			this.Dictionary.Relations.Add(this.ParentGenero);
			this.Dictionary.Relations.Add(this.ParentGrupo);
			#endregion
			#region DataSources
			// The product source gets seven typed columns: three integer codes, a text name and
			// three decimal totals; each column passes the same string as its source name, name
			// and alias.
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
								new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal))});
			// Each source is added to DataSources right after its columns are defined.
			this.DataSources.Add(this.Produtos);
			// Grupos shares CODGENERO and CODGRUPO with Produtos and adds the text column GRUPO.
			this.Grupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
								new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string))});
			this.DataSources.Add(this.Grupos);
			// Generos has only CODGENERO and the text column DESCRICAO.
			this.Generos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
								new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
								new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.Generos);
			#endregion

			#region DataConnections
			// The only database connection: a SQL Server connection string pointing at a local SQL
			// Express instance, registered under the name LanveNexConnection.
			Stimulsoft.Report.Dictionary.StiSqlDatabase LanveNexConnection = new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_Loja;User ID=<user>;Password=<password>", false);
			// The connection joins the dictionary's database list so the data sources can use it
			// by name.
			this.Dictionary.Databases.Add(LanveNexConnection);
			#endregion

						
			// Each data source gets its own Connecting handler, which runs when that source
			// connects; these are wired last, after the sources and the connection are registered.
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.Grupos.Connecting += new System.EventHandler(this.GetGrupos_SqlCommand);
			this.Generos.Connecting += new System.EventHandler(this.GetGeneros_SqlCommand);
		}
    }
}
