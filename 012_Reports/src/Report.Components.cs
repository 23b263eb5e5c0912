/*
 * Builds the sort-order dialog and the filter fields of the dialog form Form1, then ties every
 * report and dialog component to its page and parent. After that it fills each band's and
 * container's component collection, registers the aggregate functions, the two pages and the data
 * dictionary, and wires rendering, click, load and connecting events. Page1, its bands and texts,
 * Form1, GroupBoxControl1, the date, genre and group inputs, the two buttons, the aggregates, the
 * data sources and the relation are used here but not created, so they must already exist before
 * InitializeComponent2 runs. Controls that this method does create get fresh instances on each
 * call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base;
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
		/// Works in a fixed order: control properties first, then Page and Parent back-references,
		/// then event handlers, aggregates, component collections, pages and finally the
		/// dictionary. Every object it touches without `new` must be non-null on entry, or the
		/// first assignment to it throws a NullReferenceException. The back-references set in the
		/// middle section must agree with the collections filled near the end, so a component moved
		/// to another band needs both changes.
		/// </summary>
		public void InitializeComponent2()
		{
			// 
			// GroupBoxControl1
			// 
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			// Each control gets its own distinct Guid literal. A block copied to add a new control
			// needs a new value rather than a reused one.
			this.GroupBoxControl1.Guid = "0f8d28afb11a4751961ab37d164b6c74";
			// The group box spans y 232 to 392 (232 + 160) on the form. That leaves a 24-pixel gap
			// before GroupBoxControl2, which starts at y 416.
			this.GroupBoxControl1.Location = new System.Drawing.Point(8, 232);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(344, 160);
			// The caption is set here, but the group box's Font is only assigned further down,
			// after all of its child controls are configured.
			this.GroupBoxControl1.Text = "Ordena por:";

			// 
			// lbAvailableColumns
			// 
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			// ClientRectangle repeats the numbers of Location and Size, and the two must be kept
			// equal when a control is moved or resized. This list spans x 192 to 336 and y 16 to
			// 152, which fits inside the 344 by 160 group box.
			this.lbAvailableColumns.ClientRectangle = new RectangleD(192, 16, 144, 136);
			this.lbAvailableColumns.Guid = "d5a8964ca382479b81257328d14d39a7";
			this.lbAvailableColumns.Location = new System.Drawing.Point(192, 16);
			this.lbAvailableColumns.Name = "lbAvailableColumns";
			this.lbAvailableColumns.Size = new System.Drawing.Size(144, 136);
			this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// btLeftAll
			// 
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// The four arrow buttons sit in one column at x 160, in the 40-pixel gap between the
			// left list (8 + 144 = 152) and the right list at 192. Their tops are at 24, 56, 88
			// and 120, a step of 32 with 24-pixel buttons, which leaves 8 pixels between them.
			this.btLeftAll.ClientRectangle = new RectangleD(160, 24, 24, 24);
			this.btLeftAll.ForeColor = System.Drawing.Color.Black;
			this.btLeftAll.Guid = "8f558367729a4be785f1f612c7943985";
			// The icon is rebuilt from an embedded encoded string by
			// StiImageConverter.StringToImage and cast to Bitmap. The cast throws if the converter
			// returns a different Image type. Text is left empty, so only the picture identifies
			// the button.
			this.btLeftAll.Image = ((System.Drawing.Bitmap)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC")));
			this.btLeftAll.Location = new System.Drawing.Point(160, 24);
			this.btLeftAll.Name = "btLeftAll";
			this.btLeftAll.Size = new System.Drawing.Size(24, 24);
			this.btLeftAll.Text = "";
			this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The Click handler is attached only to this new instance, so the button works only
			// after this method has run.
			this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);

			// 
			// btLeft
			// 
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Second slot of the button column, at y 56, which is 24 + 32.
			this.btLeft.ClientRectangle = new RectangleD(160, 56, 24, 24);
			this.btLeft.ForeColor = System.Drawing.Color.Black;
			this.btLeft.Guid = "b70b94c7265e45e2b346149e12271b76";
			this.btLeft.Image = ((System.Drawing.Bitmap)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC")));
			this.btLeft.Location = new System.Drawing.Point(160, 56);
			this.btLeft.Name = "btLeft";
			this.btLeft.Size = new System.Drawing.Size(24, 24);
			this.btLeft.Text = "";
			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Each arrow button has its own handler, so every direction can be changed
			// independently.
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);

			// 
			// btRight
			// 
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Third slot of the button column, at y 88.
			this.btRight.ClientRectangle = new RectangleD(160, 88, 24, 24);
			this.btRight.ForeColor = System.Drawing.Color.Black;
			this.btRight.Guid = "a518697f24da498fade45058ab6a603d";
			this.btRight.Image = ((System.Drawing.Bitmap)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=")));
			this.btRight.Location = new System.Drawing.Point(160, 88);
			this.btRight.Name = "btRight";
			this.btRight.Size = new System.Drawing.Size(24, 24);
			this.btRight.Text = "";
			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Attached to the new btRight instance created above.
			this.btRight.Click += new System.EventHandler(this.btRight_Click);

			// 
			// btRightAll
			// 
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Last slot of the button column, at y 120. Its bottom edge at 144 stays inside the
			// list height, which ends at 152.
			this.btRightAll.ClientRectangle = new RectangleD(160, 120, 24, 24);
			this.btRightAll.ForeColor = System.Drawing.Color.Black;
			this.btRightAll.Guid = "6837566e59f44b4093f8b1d3d9484f94";
			this.btRightAll.Image = ((System.Drawing.Bitmap)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC")));
			this.btRightAll.Location = new System.Drawing.Point(160, 120);
			this.btRightAll.Name = "btRightAll";
			this.btRightAll.Size = new System.Drawing.Size(24, 24);
			this.btRightAll.Text = "";
			this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Attached to the new btRightAll instance created above.
			this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);

			// 
			// lbSortingColumns
			// 
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			// Left-hand list, mirroring lbAvailableColumns at x 8 with the same 144 by 136 size.
			// Its right edge at 152 leaves room for the button column at 160.
			this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbSortingColumns.ClientRectangle = new RectangleD(8, 16, 144, 136);
			this.lbSortingColumns.Guid = "b607e029eedf4e5c9ab07d950087c816";
			this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
			this.lbSortingColumns.Name = "lbSortingColumns";
			this.lbSortingColumns.Size = new System.Drawing.Size(144, 136);
			this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The group box font is set at this point, after all six of its children are
			// configured. It matches their plain 8-point size.
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// GroupBoxControl2
			// 
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			// Second group box, spanning y 416 to 456 (416 + 40) and the same 344-pixel width as
			// the first.
			this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl2.ClientRectangle = new RectangleD(8, 416, 344, 40);
			this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl2.Guid = "3f249d26478f425a9c821335cfd0cdd7";
			this.GroupBoxControl2.Location = new System.Drawing.Point(8, 416);
			this.GroupBoxControl2.Name = "GroupBoxControl2";
			this.GroupBoxControl2.Size = new System.Drawing.Size(344, 40);
			this.GroupBoxControl2.Text = "Tipo de Ordem";

			// 
			// rbAscending
			// 
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
			// Only rbAscending is given Checked = true, so the dialog opens with this option
			// selected and rbDescending at its default state.
			this.rbAscending.Checked = true;
			// The radio buttons' coordinates are relative to GroupBoxControl2. They sit side by
			// side at x 64 and x 208, both at y 16, inside the 40-pixel-tall box.
			this.rbAscending.ClientRectangle = new RectangleD(64, 16, 96, 16);
			this.rbAscending.ForeColor = System.Drawing.Color.Black;
			this.rbAscending.Guid = "d836fa53ea84446eb60ad4909f70ec94";
			this.rbAscending.Location = new System.Drawing.Point(64, 16);
			this.rbAscending.Name = "rbAscending";
			this.rbAscending.Size = new System.Drawing.Size(96, 16);
			this.rbAscending.Text = "Ascendente";
			this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// rbDescending
			// 
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
			// Same row and size as rbAscending, offset 144 pixels to the right.
			this.rbDescending.ClientRectangle = new RectangleD(208, 16, 96, 16);
			this.rbDescending.ForeColor = System.Drawing.Color.Black;
			this.rbDescending.Guid = "0ef390f78ad745309bfd23042ab6a152";
			this.rbDescending.Location = new System.Drawing.Point(208, 16);
			this.rbDescending.Name = "rbDescending";
			this.rbDescending.Size = new System.Drawing.Size(96, 16);
			this.rbDescending.Text = "Descendente";
			this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// Font for the second group box, set after both of its radio buttons.
			this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl1
			// 
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			// Form labels use form coordinates, because their Parent is Form1. Each filter section
			// has a bold heading with its row 16 pixels below: headings at y 8, 64, 120 and 176,
			// rows at y 24, 80, 136 and 192.
			this.LabelControl1.ClientRectangle = new RectangleD(8, 8, 40, 16);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Guid = "b93f649bea2e4a3da2775bd0e90d8291";
			this.LabelControl1.Location = new System.Drawing.Point(8, 8);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(40, 16);
			this.LabelControl1.Text = "Data:";
			// Section headings use a bold 8.25-point font measured in points with character set
			// byte 0. The row labels and inputs use a plain 8-point font.
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			// 
			// LabelControl2
			// 
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			// Left row label at x 8, 24 pixels wide and centered. It fills the space up to the
			// first input column at x 40.
			this.LabelControl2.ClientRectangle = new RectangleD(8, 24, 24, 16);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Guid = "09eb5f7b24ae46c99607ec6f1331c720";
			this.LabelControl2.Location = new System.Drawing.Point(8, 24);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(24, 16);
			this.LabelControl2.Text = "De:";
			this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl3
			// 
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			// Right row label at x 184, also centered. It fills the space between the first input
			// column, which ends at 168, and the second input column at 224.
			this.LabelControl3.ClientRectangle = new RectangleD(184, 24, 24, 16);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Guid = "46705eb2cd1f48bfba02b1d7bc70c6ab";
			this.LabelControl3.Location = new System.Drawing.Point(184, 24);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(24, 16);
			this.LabelControl3.Text = "a";
			this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl7
			// 
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			// Heading of the third filter section, at y 120. Its row of labels follows at y 136.
			this.LabelControl7.ClientRectangle = new RectangleD(8, 120, 104, 16);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Guid = "19e58ecab29b4fc8a6f9e699e365a06c";
			this.LabelControl7.Location = new System.Drawing.Point(8, 120);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(104, 16);
			this.LabelControl7.Text = "Código Gênero:";
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			// 
			// LabelControl8
			// 
			this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
			// Row label for the third section. It keeps the same x of 8 as the other left-hand row
			// labels.
			this.LabelControl8.ClientRectangle = new RectangleD(8, 136, 24, 16);
			this.LabelControl8.ForeColor = System.Drawing.Color.Black;
			this.LabelControl8.Guid = "ee10a19129404229a21363ed37f7b165";
			this.LabelControl8.Location = new System.Drawing.Point(8, 136);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new System.Drawing.Size(24, 16);
			this.LabelControl8.Text = "De:";
			this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl9
			// 
			this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
			// Same x of 184 as the other right-hand row labels, so all four sections line up in
			// columns.
			this.LabelControl9.ClientRectangle = new RectangleD(184, 136, 24, 16);
			this.LabelControl9.ForeColor = System.Drawing.Color.Black;
			this.LabelControl9.Guid = "7c1ae295792c46d89f63be0db297c177";
			this.LabelControl9.Location = new System.Drawing.Point(184, 136);
			this.LabelControl9.Name = "LabelControl9";
			this.LabelControl9.Size = new System.Drawing.Size(24, 16);
			this.LabelControl9.Text = "a";
			this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl10
			// 
			this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
			// Heading of the fourth filter section, at y 176. Its row follows at y 192, which is
			// 40 pixels above the first group box at 232.
			this.LabelControl10.ClientRectangle = new RectangleD(8, 176, 104, 16);
			this.LabelControl10.ForeColor = System.Drawing.Color.Black;
			this.LabelControl10.Guid = "d84afd6854db4897af07aa7cbcbc9595";
			this.LabelControl10.Location = new System.Drawing.Point(8, 176);
			this.LabelControl10.Name = "LabelControl10";
			this.LabelControl10.Size = new System.Drawing.Size(104, 16);
			this.LabelControl10.Text = "Código Grupo:";
			this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			// 
			// LabelControl11
			// 
			this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
			// Left row label of the last filter section.
			this.LabelControl11.ClientRectangle = new RectangleD(8, 192, 24, 16);
			this.LabelControl11.ForeColor = System.Drawing.Color.Black;
			this.LabelControl11.Guid = "5523807876fb44be8195e4c989112760";
			this.LabelControl11.Location = new System.Drawing.Point(8, 192);
			this.LabelControl11.Name = "LabelControl11";
			this.LabelControl11.Size = new System.Drawing.Size(24, 16);
			this.LabelControl11.Text = "De:";
			this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl12
			// 
			this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl12.BackColor = System.Drawing.SystemColors.Control;
			// Right row label of the last filter section.
			this.LabelControl12.ClientRectangle = new RectangleD(184, 192, 24, 16);
			this.LabelControl12.ForeColor = System.Drawing.Color.Black;
			this.LabelControl12.Guid = "b454e30277a442628d706432518e9db5";
			this.LabelControl12.Location = new System.Drawing.Point(184, 192);
			this.LabelControl12.Name = "LabelControl12";
			this.LabelControl12.Size = new System.Drawing.Size(24, 16);
			this.LabelControl12.Text = "a";
			this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl16
			// 
			this.LabelControl16 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl16.BackColor = System.Drawing.SystemColors.Control;
			// Bottom text of the form at y 496, 40 pixels below the second group box, which ends
			// at 456. It is left-aligned rather than centered like the row labels.
			this.LabelControl16.ClientRectangle = new RectangleD(8, 496, 152, 16);
			this.LabelControl16.ForeColor = System.Drawing.Color.Black;
			this.LabelControl16.Guid = "36ee0a1cb4e14897a25a14b2ff159575";
			this.LabelControl16.Location = new System.Drawing.Point(8, 496);
			this.LabelControl16.Name = "LabelControl16";
			this.LabelControl16.Size = new System.Drawing.Size(152, 16);
			this.LabelControl16.Text = "(c) DRABERIX Solus Report";
			this.LabelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// CodBarraDe
			// 
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			// The first input spans x 40 to 168 and the second spans x 224 to 352. That right edge
			// equals 8 + 344, the right edge of both group boxes. The inputs are 20 pixels tall
			// against the labels' 16.
			this.CodBarraDe.ClientRectangle = new RectangleD(40, 80, 128, 20);
			this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.CodBarraDe.Guid = "5fbd7ec18cc84fdd9426d9dd0639a627";
			this.CodBarraDe.Location = new System.Drawing.Point(40, 80);
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Size = new System.Drawing.Size(128, 20);
			// The default text is the string "0". Anything that reads this box receives text and
			// must parse it itself.
			this.CodBarraDe.Text = "0";
			this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// CodBarraAte
			// 
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraAte.ClientRectangle = new RectangleD(224, 80, 128, 20);
			this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.CodBarraAte.Guid = "0f6ed86fbcca4f4aa2a68be1bc6ea6ec";
			this.CodBarraAte.Location = new System.Drawing.Point(224, 80);
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Size = new System.Drawing.Size(128, 20);
			// The default upper bound "9999999999" has ten digits and exceeds Int32.MaxValue
			// (2,147,483,647). Parsing it as int fails, while long or decimal can hold it.
			this.CodBarraAte.Text = "9999999999";
			this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			// Heading of the second filter section, at y 64. Its inputs and row labels share y 80.
			this.LabelControl4.ClientRectangle = new RectangleD(8, 64, 104, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Guid = "0f9ffdddfc6047d2ab18c590e7a2ffaf";
			this.LabelControl4.Location = new System.Drawing.Point(8, 64);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(104, 16);
			this.LabelControl4.Text = "Código de Barra:";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));

			// 
			// LabelControl5
			// 
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			// Left row label for the CodBarra inputs, at x 8 and y 80.
			this.LabelControl5.ClientRectangle = new RectangleD(8, 80, 24, 16);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Guid = "269566aa9bf14029b33e1ccac6eb725b";
			this.LabelControl5.Location = new System.Drawing.Point(8, 80);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(24, 16);
			this.LabelControl5.Text = "De:";
			this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// LabelControl6
			// 
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			// Right row label for the CodBarra inputs, between the two text boxes.
			this.LabelControl6.ClientRectangle = new RectangleD(184, 80, 24, 16);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Guid = "8a3a35b2e797451cb70760e18300c1a9";
			this.LabelControl6.Location = new System.Drawing.Point(184, 80);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(24, 16);
			this.LabelControl6.Text = "a";
			this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

			// 
			// Form1
			// 
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// The LoadForm handler is attached here. Form1 is not recreated in this method, so
			// each call adds another subscription to the same form instance.
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			// 
			// Report.PrinterSettings
			// 
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Report_PrinterSettings;
			// A page refers to itself through its Page property, and Report links it back to this
			// report instance.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			// The watermark object is attached, not created, so Page1_Watermark must already
			// exist.
			this.Page1.Watermark = this.Page1_Watermark;
			// Each band's Parent is Page1, and each text's Parent is its band while its Page stays
			// Page1. For example, Text24 has Parent PageFooterBand1 and also appears in that
			// band's collection below. The two must stay in agreement.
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
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.GroupHeaderBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.GroupHeaderBand1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeaderBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.GroupHeaderBand1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.GroupHeaderBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GroupHeaderBand1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.GroupHeaderBand1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.GroupHeaderBand1;
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.GroupHeaderBand1;
			// The data band holds eight texts. Text35 among them has two aggregates in the list
			// below.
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
			// The group footer's texts include Text21 to Text23, Text28 and Text32, which are the
			// targets of most of the group-level aggregates.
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
			// The report footer holds Text29 to Text31, Text37 and Text36, which carry the
			// remaining aggregates in the list below.
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.FooterBand1;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.FooterBand1;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.FooterBand1;
			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.FooterBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.FooterBand1;
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.FooterBand1;
			// Form1 is its own page too. Every dialog control below has Page set to Form1, whether
			// its Parent is the form or a group box.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.DataDe.Page = this.Form1;
			this.DataDe.Parent = this.Form1;
			this.DataAte.Page = this.Form1;
			this.DataAte.Parent = this.Form1;
			this.CodGeneroDe.Page = this.Form1;
			this.CodGeneroDe.Parent = this.Form1;
			this.CodGeneroAte.Page = this.Form1;
			this.CodGeneroAte.Parent = this.Form1;
			this.CodGrupoDe.Page = this.Form1;
			this.CodGrupoDe.Parent = this.Form1;
			this.CodGrupoAte.Page = this.Form1;
			this.CodGrupoAte.Parent = this.Form1;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl3.Page = this.Form1;
			this.ButtonControl3.Parent = this.Form1;
			this.GroupBoxControl1.Page = this.Form1;
			this.GroupBoxControl1.Parent = this.Form1;
			// The six sort controls and the two radio buttons have Page Form1 but Parent set to
			// their group box. That is why their coordinates are relative to the box.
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
			this.LabelControl10.Page = this.Form1;
			this.LabelControl10.Parent = this.Form1;
			this.LabelControl11.Page = this.Form1;
			this.LabelControl11.Parent = this.Form1;
			this.LabelControl12.Page = this.Form1;
			this.LabelControl12.Parent = this.Form1;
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
			// The group header and the data band each get BeginRender, EndRender and Rendering
			// handlers, for six band subscriptions in total.
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			// The Rendering handlers are attached separately from Begin/EndRender but to the same
			// two bands.
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// This handler is attached to the report's own EndRender, not to a band.
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// The array holds 23 aggregates: 2 for Text35 in the data band, 10 for the group
			// footer texts (Text21 to Text23, Text28 ×4, Text32 ×3) and 11 for the report footer
			// texts (Text29 to Text31, Text37 ×4, Text36 ×4). Assigning it replaces any earlier
			// array.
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
			// Clear before AddRange makes each collection hold exactly the listed components.
			// Calling the method again therefore does not append duplicates.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				   this.Text24,
																				   this.Text25,
																				   this.Text26});
			this.ReportTitleBand1.Components.Clear();
			// The title band gets six texts, matching the Parent assignments above.
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				   this.Text1,
																				   this.Text2,
																				   this.Text3,
																				   this.Text4,
																				   this.Text45,
																				   this.Text46});
			this.GroupHeaderBand1.Components.Clear();
			// The group header gets nine texts, matching the Parent assignments above.
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				   this.Text5,
																				   this.Text7,
																				   this.Text8,
																				   this.Text9,
																				   this.Text10,
																				   this.Text11,
																				   this.Text12,
																				   this.Text13,
																				   this.Text14});
			this.DataBand1.Components.Clear();
			// The data band gets eight texts, matching the Parent assignments above.
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				   this.Text6,
																				   this.Text15,
																				   this.Text16,
																				   this.Text17,
																				   this.Text18,
																				   this.Text33,
																				   this.Text34,
																				   this.Text35});
			this.GroupFooterBand1.Components.Clear();
			// The group footer gets seven texts, matching the Parent assignments above.
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				   this.Text19,
																				   this.Text20,
																				   this.Text21,
																				   this.Text22,
																				   this.Text23,
																				   this.Text28,
																				   this.Text32});
			this.FooterBand1.Components.Clear();
			// The report footer gets six texts, matching the Parent assignments above.
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				   this.Text27,
																				   this.Text29,
																				   this.Text30,
																				   this.Text31,
																				   this.Text37,
																				   this.Text36});
			this.Page1.Components.Clear();
			// Page1 holds all six bands in this listed order, with the page footer first.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																				this.PageFooterBand1,
																				this.ReportTitleBand1,
																				this.GroupHeaderBand1,
																				this.DataBand1,
																				this.GroupFooterBand1,
																				this.FooterBand1});
			this.GroupBoxControl1.Components.Clear();
			// GroupBoxControl1 gets the two lists and the four arrow buttons, which is all six of
			// the controls parented to it.
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																					  this.lbAvailableColumns,
																					  this.btLeftAll,
																					  this.btLeft,
																					  this.btRight,
																					  this.btRightAll,
																					  this.lbSortingColumns});
			this.GroupBoxControl2.Components.Clear();
			// GroupBoxControl2 gets only the two radio buttons.
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																					  this.rbAscending,
																					  this.rbDescending});
			this.Form1.Components.Clear();
			// Form1 gets its 25 direct children: six date, genre and group inputs, two buttons,
			// two group boxes, thirteen labels and the two CodBarra text boxes. Controls inside
			// group boxes are not listed here.
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			   this.DataDe,
																			   this.DataAte,
																			   this.CodGeneroDe,
																			   this.CodGeneroAte,
																			   this.CodGrupoDe,
																			   this.CodGrupoAte,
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
																			   this.LabelControl10,
																			   this.LabelControl11,
																			   this.LabelControl12,
																			   this.LabelControl16,
																			   this.CodBarraDe,
																			   this.CodBarraAte,
																			   this.LabelControl4,
																			   this.LabelControl5,
																			   this.LabelControl6});
			// The report ends with exactly two pages, Page1 followed by the dialog Form1.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																this.Page1,
																this.Form1});
			// The relation is added to the dictionary before the columns of the data sources are
			// filled.
			this.Dictionary.Relations.Add(this.ParentDados);
			// Vendas gets five plain columns plus DIFERENCA, which is an StiCalcDataColumn of type
			// decimal. No expression for DIFERENCA is passed here. Each plain column uses the same
			// text for all three of its name arguments.
			this.Vendas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
																			   new Stimulsoft.Report.Dictionary.StiCalcDataColumn("DIFERENCA", "DIFERENCA", typeof(decimal))});
			// The data source is registered only after its columns are added, so it joins the
			// report with its full schema.
			this.DataSources.Add(this.Vendas);
			// Compras shares CODGENERO, GENERO, CODGRUPO and GRUPO with Vendas but carries
			// TOTALCOMPRA instead of TOTALVENDA, and it has no calculated column.
			this.Compras.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCOMPRA", "TOTALCOMPRA", "TOTALCOMPRA", typeof(decimal)),
																				new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
																				new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
																				new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
																				new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string))});
			this.DataSources.Add(this.Compras);
			// Empresa has two string columns. The third data source is registered the same way as
			// the other two.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
																			   new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			// The last argument is false, which disables the library's option for this connection.
			// The connection is looked up by the name "LanveNexConnection".
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", @"Data Source=db-server.example\sqlexpress;Initial Catalog=LanveNex_nfe;User ID=<user>;Password=<password>", false));
			// Each data source's Connecting event gets its own handler. The handlers run when the
			// source connects, which comes after the database above has been registered, not
			// during this method.
			this.Vendas.Connecting += new System.EventHandler(this.GetVendas_SqlCommand);
			this.Compras.Connecting += new System.EventHandler(this.GetCompras_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}
	}
}
