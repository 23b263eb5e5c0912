/*
 * Builds the remaining parts of a Stimulsoft report in code. It creates the dialog's image
 * buttons, the sort-order radio buttons, the OK and Cancel buttons and three labels. It then gives
 * each component shown here its Page and Parent and refills each container's Components
 * collection, so the printed page Page1 and the dialog form Form1 each become a tree. Last, it
 * hooks render and form events, registers the footer aggregates, declares two data sources with
 * typed columns, adds a SQL database and attaches a Connecting handler to each source. Fields used
 * here but not created here must already hold objects before InitializeComponent2 runs.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report;
using Stimulsoft.Report.Painters;
using Stimulsoft.Report.Designer;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

#endregion

namespace Reports
{
    public partial class Report : StiReport
    {
        /// <summary>
        /// Works in four phases: create and style controls, link each component to its page and
        /// parent, fill the container collections from the leaves upward, then set up the data
        /// dictionary. Fields it reads without creating, such as GroupBoxControl1,
        /// GroupBoxControl3, Form1, Page1 and the Text components, must already be non-null, or the
        /// first property set on them throws a NullReferenceException.
        /// </summary>
        public void InitializeComponent2() {
            // The four image buttons share x = 168 and are stacked at y = 16, 48, 80 and 112. Each
            // is 24 high, so a step of 32 leaves an 8-unit gap between buttons; moving one means
            // shifting the others to keep that spacing.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // ClientRectangle and Location/Size repeat the same geometry, here (168, 16) and 24 by
            // 24. Both must be changed together when a control is moved, or they fall out of sync.
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 16, 24, 24);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "53b07dd781544c0bbe37bc03e5fb5fc8";
            // StiImageConverter.StringToImage turns the embedded string into the button's image
            // when this line runs. The Text on the next lines is set empty, so the image alone
            // marks the button.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(168, 16);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Clicking this button runs btLeftAll_Click. Each of the four image buttons gets its
            // own handler, so their actions are kept separate.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 48, 24, 24);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "7a5c99c9f93547ee995e7996eee31d88";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(168, 48);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btLeft_Click is attached the same way, 32 units below btLeftAll.
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 80, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "7e5d4366e4a64cd4971271ae8024c7c0";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(168, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btRight_Click runs on click. This is the third button in the column, at y = 80.
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 112, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "e25f3ab81c394cd2b92fa0df1005a61f";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(168, 112);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btRightAll_Click runs on click. This is the bottom button, at y = 112, so it ends at
            // 136 inside GroupBoxControl1.
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // GroupBoxControl1 is not created here, so it must already exist; only its font is
            // set, after its four buttons are built.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // GroupBoxControl2 sits at (8, 232) and is 360 by 40, so its bottom edge is at 272,
            // eight units above the OK and Cancel row at y = 280. It holds the two sort-order
            // radio buttons.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 360, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "f5d96ce78d7b4f53a4ff16e8208c49e9";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 232);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(360, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Only rbAscending starts with Checked = true, so ascending is the initial sort choice
            // when the form first shows.
            this.rbAscending.Checked = true;
            // Radio positions are relative to GroupBoxControl2: rbAscending covers x 64 to 160 and
            // rbDescending x 208 to 304, each 16 high at y = 16.
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "bb9a92b9e30d47a7a13431e3d0e5e33e";
            this.rbAscending.Location = new System.Drawing.Point(64, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "41fcbeae9aad4d59ac7aa2c69204a640";
            this.rbDescending.Location = new System.Drawing.Point(208, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The group box font is set only after both radio buttons are built, matching the
            // order used for GroupBoxControl1.
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // ButtonControl1 has DialogResult.OK, which marks it as the confirming button, and it
            // also runs ButtonControl1_Click. It spans x 152 to 248 on the bottom row.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 280, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "53923f2a717949e5aeec0a71f310c9c9";
            this.ButtonControl1.Location = new System.Drawing.Point(152, 280);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Image is cleared explicitly, so this button shows only its text, unlike the four
            // image buttons above.
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 has both Cancel = true and DialogResult.Cancel, and no Click handler
            // is attached, so only the dialog result reports the cancel. It spans x 272 to 368, so
            // its right edge lines up with GroupBoxControl2's right edge (8 + 360).
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 280, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "482b8fbd9d274d3fa11f3e933d3731b6";
            this.ButtonControl2.Location = new System.Drawing.Point(272, 280);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;
            // LabelControl5 spans x 8 to 152 and ends exactly where ButtonControl1 begins. At y =
            // 283 with height 16, it sits near the vertical middle of the 24-high buttons that
            // start at y = 280.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 283, 144, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "8cc64e4afb0241889e1f62c36df861a8";
            this.LabelControl5.Location = new System.Drawing.Point(8, 283);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(144, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LabelControl6 and LabelControl7 share x = 80 and the same text, and differ only in y
            // (50 and 19). Each sits 31 units apart, as a label for one of the field rows in
            // GroupBoxControl3.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 50, 24, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "9285477578014731b4d8f4dbaf6ff71f";
            this.LabelControl6.Location = new System.Drawing.Point(80, 50);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(24, 16);
            this.LabelControl6.Text = "De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 19, 24, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "0240fcef350640b89f8f0a7635eb42c3";
            this.LabelControl7.Location = new System.Drawing.Point(80, 19);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(24, 16);
            this.LabelControl7.Text = "De:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1 already exists; this only clears ExcelSheetValue, sets its font and attaches
            // Form1_LoadForm, which runs when the form loads.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new StiPrinterSettings is created and then assigned to the report's
            // PrinterSettings, so the report keeps this object.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // Every component gets two links: Page, the page that owns it, and Parent, its direct
            // container. A page points to itself as its own Page, and bands use the page as
            // Parent.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            // Text components name PageFooterBand1 as Parent but Page1 as Page. Nested items
            // always point Page at the top-level page, not at their band.
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.nomeFantasia.Page = this.Page1;
            this.nomeFantasia.Parent = this.PageFooterBand1;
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
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.ReportTitleBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.ReportTitleBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.ReportTitleBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.ReportTitleBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.ReportTitleBand1;
            this.ColumnHeaderBand1.Page = this.Page1;
            this.ColumnHeaderBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.ColumnHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.ColumnHeaderBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.ColumnHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ColumnHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ColumnHeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.ColumnHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.ColumnHeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.ColumnHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.ColumnHeaderBand1;
            // StartPointPrimitive1 is parented to the column header, EndPointPrimitive1 to the
            // column footer, and VerticalLinePrimitive1 to Page1 directly. That arrangement lets
            // the line start in one band and end in another.
            this.StartPointPrimitive1.Page = this.Page1;
            this.StartPointPrimitive1.Parent = this.ColumnHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.DataBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.DataBand1;
            this.ColumnFooterBand1.Page = this.Page1;
            this.ColumnFooterBand1.Parent = this.Page1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.ColumnFooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.ColumnFooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.ColumnFooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.ColumnFooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.ColumnFooterBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.ColumnFooterBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.ColumnFooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.ColumnFooterBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.ColumnFooterBand1;
            this.EndPointPrimitive1.Page = this.Page1;
            this.EndPointPrimitive1.Parent = this.ColumnFooterBand1;
            this.VerticalLinePrimitive1.Page = this.Page1;
            this.VerticalLinePrimitive1.Parent = this.Page1;
            // Form1 is the dialog page and points to itself. Every dialog control below gets Page
            // = Form1, whatever its nesting depth.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.GroupBoxControl3.Page = this.Form1;
            this.GroupBoxControl3.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl3;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl3;
            this.VendedorDe.Page = this.Form1;
            this.VendedorDe.Parent = this.GroupBoxControl3;
            this.VendedorAte.Page = this.Form1;
            this.VendedorAte.Parent = this.GroupBoxControl3;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl3;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl3;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl3;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl3;
            this.GroupBoxControl1.Page = this.Form1;
            // The dialog nesting is three levels deep. Form1 holds GroupBoxControl3, which holds
            // GroupBoxControl1 (the two list boxes and four buttons), GroupBoxControl2 (the radio
            // buttons) and the remaining fields, labels and buttons.
            this.GroupBoxControl1.Parent = this.GroupBoxControl3;
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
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
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.GroupBoxControl3;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.GroupBoxControl3;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.GroupBoxControl3;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.GroupBoxControl3;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl3;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl3;
            // DataBand1 raises BeginRender, Rendering and EndRender around its rows, and each
            // event gets its own handler. The report-level EndRender handler is attached
            // separately on the next line.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Lists the eight aggregate objects the report computes: one count and seven sums.
            // They belong to eight of the nine text boxes in ColumnFooterBand1; Text37 has no
            // entry here.
            this.AggregateFunctions = new object[] {
        this.Text33_Count,
        this.Text36_Sum,
        this.Text25_Sum,
        this.Text8_Sum,
        this.Text9_Sum,
        this.Text12_Sum,
        this.Text20_Sum,
        this.Text23_Sum};
            // Each container is cleared before AddRange, so running this method again rebuilds the
            // collection instead of adding duplicates. The order in AddRange fixes the component
            // order inside the container.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.nomeFantasia});
            // The title band receives nine text components, in the same set that was parented to
            // ReportTitleBand1 above.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34,
            this.Text27,
            this.Text26,
            this.Text28,
            this.Text30,
            this.Text31,
            this.Text32});
            // Besides its nine text components, the column header holds StartPointPrimitive1,
            // which was parented here above.
            this.ColumnHeaderBand1.Components.Clear();
            this.ColumnHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text15,
            this.Text29,
            this.Text46,
            this.Text1,
            this.Text3,
            this.Text10,
            this.Text14,
            this.Text21,
            this.Text24,
            this.StartPointPrimitive1});
            // The data band holds the nine text components parented to DataBand1 above.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text19,
            this.Text16,
            this.Text18,
            this.Text52,
            this.Text2,
            this.Text4,
            this.Text11,
            this.Text17,
            this.Text22});
            // The column footer holds nine text components plus EndPointPrimitive1, which pairs
            // with the start point in the header.
            this.ColumnFooterBand1.Components.Clear();
            this.ColumnFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text33,
            this.Text36,
            this.Text37,
            this.Text25,
            this.Text8,
            this.Text9,
            this.Text12,
            this.Text20,
            this.Text23,
            this.EndPointPrimitive1});
            // Page1 is filled only after its bands, so each band's own Components list is complete
            // when the page collection is set. VerticalLinePrimitive1 is added at page level,
            // beside the bands.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.ColumnHeaderBand1,
            this.DataBand1,
            this.ColumnFooterBand1,
            this.VerticalLinePrimitive1});
            // Inner dialog containers are filled before GroupBoxControl3 and Form1, following the
            // same leaf-to-root order as the report page.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            this.GroupBoxControl3.Components.Clear();
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.VendedorDe,
            this.VendedorAte,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl1,
            this.LabelControl2,
            this.GroupBoxControl1,
            this.GroupBoxControl2,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GroupBoxControl3});
            // Pages holds two entries: Page1, the printed page, and Form1, the dialog form. Both
            // are cleared and re-added together.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Declares the nine typed columns of Produtos. CODVENDEDOR is int, NOME is string, and
            // the other seven, including DESC_FORMA, are decimal. The declared type decides how
            // each value is read and what the sums above work with.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDBRUTA", "TOTVENDBRUTA", "TOTVENDBRUTA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDALIQ", "TOTVENDALIQ", "TOTVENDALIQ", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCOMIS_BRUTO", "TOTCOMIS_BRUTO", "TOTCOMIS_BRUTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCOMIS_LIQ", "TOTCOMIS_LIQ", "TOTCOMIS_LIQ", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRES", "TOTACRES", "TOTACRES", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESC", "TOTDESC", "TOTDESC", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESC_FORMA", "DESC_FORMA", "DESC_FORMA", typeof(decimal))});
            // Produtos joins DataSources only after its columns are declared.
            this.DataSources.Add(this.Produtos);
            // Empresa has two string columns, CODLOJA and FANTASIA. CODLOJA is typed as string
            // here, unlike CODVENDEDOR in Produtos.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Registers a SQL database under the name LanveNexConnection in the report dictionary,
            // after both data sources are added.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            // GetProdutos_SqlCommand and GetEmpresa_SqlCommand run when their source raises
            // Connecting. They are attached last, after the sources and the database are
            // registered.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
