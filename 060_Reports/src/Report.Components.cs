/*
 * Sets up the report's second initialization stage. It creates the dialog controls that Form1 uses
 * for date, code and Pdv ranges and for sort choices. It then links every report and dialog
 * component to its page and parent, attaches event handlers, lists the aggregate totals and fills
 * each band's and container's Components collection. Finally it declares the data dictionary:
 * relation, data sources, columns, database and Connecting handlers. Control runs top to bottom
 * through one method with no branching, and all state is shared through fields of the partial
 * Report class. Fields such as Page1, Form1, the bands, the Text components and the data sources
 * are used here but not constructed here, so each must already hold an instance, or its first
 * dereference throws a NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
using System.Drawing.Imaging;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// The steps go in a fixed order: create the new controls, then set Page and Parent on
        /// everything, then subscribe events, then rebuild the collections, then the dictionary.
        /// Calling the method a second time would create fresh controls and add a second
        /// subscription for every += handler. The Clear before each AddRange keeps the collections
        /// themselves from doubling.
        /// </summary>
        public void InitializeComponent2()
        {
            // Seventeen controls are constructed in this method: LabelControl4, LabelControl6 and
            // LabelControl7, the two group boxes, the two list boxes, the four arrow buttons, the
            // two radio buttons, and the two Pdv label and text box pairs. Each gets colours,
            // geometry, a Guid, a Name, text and a font before it is placed on Form1 further down.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // ClientRectangle (a double-based RectangleD) repeats the numbers of the Location and
            // Size pair below, here x 8, y 32, 96 wide and 16 high. When moving or resizing a
            // control, change both so they stay in step.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 32, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            // Each Guid string identifies one component and should differ from every other
            // component's Guid. A copied control block needs a new value.
            this.LabelControl4.Guid = "ba089c7bb519497aaa490ee500c1f362";
            this.LabelControl4.Location = new System.Drawing.Point(8, 32);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Data Movto. Até :";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The three labels are stacked 24 units apart (y 32, 56, 80) and are 16 high, leaving
            // 8-unit gaps. LabelControl7 ends at y 96, above GroupBoxControl1, which starts at y
            // 112.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 56, 96, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "7dd55182d835470c9abe50a66dbb8d41";
            this.LabelControl6.Location = new System.Drawing.Point(8, 56);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Cod. Barra De :";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "4f09f12724ef40be8d18194287236c86";
            this.LabelControl7.Location = new System.Drawing.Point(8, 80);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Cod. Barra Até :";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // GroupBoxControl1 spans y 112 to 296 (112 + 184) and x 8 to 288. The sort lists and
            // arrow buttons below are placed with small offsets that fit inside this 280x184 area.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 280, 184);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "049b4b83b00b43c294a20466a55e450b";
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 112);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 184);
            this.GroupBoxControl1.Text = "Ordenar por:";
            // Both list boxes are created empty, and this method adds no items to either, so any
            // items must be put in after it runs.
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            // Read against the 280x184 group box, the left list spans x 8 to 120 and y 16 to 176.
            // The right list spans x 160 to 272, and the arrow buttons sit in the 40-unit gap
            // between them at x 128 to 152.
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 160);
            this.lbSortingColumns.Guid = "7cf5694858b04eb4bc562286916b4af1";
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 160);
            this.lbAvailableColumns.Guid = "7a616779824f46a48588ca19bf8584b9";
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The four arrow buttons share x 128 and a 24x24 size and step down by 32 (y 32, 64,
            // 96, 128). The last one ends at y 152, inside the lists' vertical span of 16 to 176.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 32, 24, 24);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "60ef32afca2b48dcb998015a18780db7";
            // The icon is built at setup time from the embedded string by
            // StiImageConverter.StringToImage. Changing the icon means replacing the whole string.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(128, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            // The empty Text leaves the button showing only its Image. Each of the four arrow
            // buttons repeats this pattern.
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each arrow button is bound to its own Click handler. The binding is by method name,
            // so renaming a button field leaves its handler name unchanged.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 64, 24, 24);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "ee48fe8a50dd4a539b9f1388bad33f6d";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(128, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 96, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "c66a702ef58c415c8e55e41aa74135f2";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(128, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // btRightAll is the lowest button; its bottom edge is 128 + 24 = 152, still 24 units
            // above the list boxes' bottom at 176.
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 128, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "880d34e064a1478e9ee7ff69a276d65b";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(128, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // The group box's font is set after its child buttons are configured. This placement
            // does not affect parenting, which happens later through the Parent assignments and
            // the Components list.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // GroupBoxControl2 starts at y 304, 8 units below GroupBoxControl1's bottom edge at
            // 296, and is 40 high, so it ends at y 344.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 304, 280, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "53a36b86c1a84f408b756a452ff119e6";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 304);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Only rbAscending is given Checked = true in this method. rbDescending gets no
            // Checked value here, so the ascending choice is the one marked when the form first
            // shows.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "8b932fa957854fd0b92fd4e8c7db5f61";
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // The two 96-wide radio buttons span x 8 to 104 and 152 to 248 inside the 280-wide
            // box, leaving a 48-unit gap between them.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "a7801be9783c49e99a207474a165c296";
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The Pdv rows start at y 352, 8 below GroupBoxControl2's bottom at 344, and are 32
            // apart (352, 384). The labels are 16 high and the text boxes 20, so each box extends
            // 4 units below its label.
            this.lblPdvDe = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lblPdvDe.BackColor = System.Drawing.SystemColors.Control;
            // lblPdvDe starts at x 64 and lblPdvAte at x 56, both 56 wide, so they end at 120 and
            // 112. Both text boxes start at x 128.
            this.lblPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 352, 56, 16);
            this.lblPdvDe.ForeColor = System.Drawing.Color.Black;
            this.lblPdvDe.Guid = "e0f6b829c1134b50b0c27ca6faa2edc3";
            this.lblPdvDe.Location = new System.Drawing.Point(64, 352);
            this.lblPdvDe.Name = "lblPdvDe";
            this.lblPdvDe.Size = new System.Drawing.Size(56, 16);
            this.lblPdvDe.Text = "Pdv de:";
            this.lblPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvDe.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 352, 96, 20);
            this.txtPdvDe.ForeColor = System.Drawing.Color.Black;
            this.txtPdvDe.Guid = "0a5266ad45b84361b86b65da10f6c84f";
            this.txtPdvDe.Location = new System.Drawing.Point(128, 352);
            this.txtPdvDe.Name = "txtPdvDe";
            this.txtPdvDe.Size = new System.Drawing.Size(96, 20);
            // The text boxes start with the strings "1" and "199". They hold plain text, so a user
            // edit can leave any string there, including one that is not a number.
            this.txtPdvDe.Text = "1";
            this.txtPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblPdvAte = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lblPdvAte.BackColor = System.Drawing.SystemColors.Control;
            this.lblPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(56, 384, 56, 16);
            this.lblPdvAte.ForeColor = System.Drawing.Color.Black;
            this.lblPdvAte.Guid = "caafaf31d6b34278ac18dbb3f811adad";
            this.lblPdvAte.Location = new System.Drawing.Point(56, 384);
            this.lblPdvAte.Name = "lblPdvAte";
            this.lblPdvAte.Size = new System.Drawing.Size(56, 16);
            this.lblPdvAte.Text = "Pdv até:";
            this.lblPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 384, 96, 20);
            this.txtPdvAte.ForeColor = System.Drawing.Color.Black;
            this.txtPdvAte.Guid = "2c33e3fa510b419f9c04be99abf6f2bd";
            this.txtPdvAte.Location = new System.Drawing.Point(128, 384);
            this.txtPdvAte.Name = "txtPdvAte";
            this.txtPdvAte.Size = new System.Drawing.Size(96, 20);
            this.txtPdvAte.Text = "199";
            this.txtPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1 is configured here but not created: ExcelSheetValue is cleared, the font set
            // and LoadForm subscribed. All three lines need the field to hold an instance already.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new StiPrinterSettings is stored in Report_PrinterSettings, and the report's
            // PrinterSettings property is then assigned from that field.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // Page1, and later Form1, set Page to themselves. Every component inside them gets
            // Page set to its page and Parent set to its direct container: a band for Text
            // components, the page for bands, and a group box for the controls nested in one.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // Page1_Watermark is an existing field; this line only attaches it to Page1.
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.ReportTitleBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.ReportTitleBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.ReportTitleBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            // DBProduto is parented to Page1 like the other bands. It later holds nine Text
            // components, and it is one of the two bands whose render events are subscribed below.
            this.DBProduto.Page = this.Page1;
            this.DBProduto.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DBProduto;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DBProduto;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DBProduto;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DBProduto;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DBProduto;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.DBProduto;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DBProduto;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.DBProduto;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DBProduto;
            // GroupFooterBand1 and FooterBand1 each hold six Text components. In each, four of the
            // six own entries in AggregateFunctions, and the other two own none (Text28 and
            // Text35, Text34 and Text36).
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.FooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.FooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.FooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            // The dialog form follows the same pattern as Page1: Page points at itself and Report
            // at this report.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.DtMovtoDe.Page = this.Form1;
            this.DtMovtoDe.Parent = this.Form1;
            this.DtMovtoAte.Page = this.Form1;
            this.DtMovtoAte.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // Controls inside a group box keep Page as Form1 but take the group box as Parent.
            // This is the same nesting the group boxes' Components lists repeat further down.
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
            this.GroupBoxControl2.Parent = this.Form1;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.lblPdvDe.Page = this.Form1;
            this.lblPdvDe.Parent = this.Form1;
            this.txtPdvDe.Page = this.Form1;
            this.txtPdvDe.Parent = this.Form1;
            this.lblPdvAte.Page = this.Form1;
            this.lblPdvAte.Parent = this.Form1;
            this.txtPdvAte.Page = this.Form1;
            this.txtPdvAte.Parent = this.Form1;
            // GroupHeaderBand1 and DBProduto each get three handlers, for BeginRender, Rendering
            // and EndRender. These lines only bind method names; the handlers themselves decide
            // what happens per band.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DBProduto.BeginRender += new System.EventHandler(this.DBProduto__BeginRender);
            this.DBProduto.EndRender += new System.EventHandler(this.DBProduto__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DBProduto.Rendering += new System.EventHandler(this.DBProduto__Rendering);
            // The report-level EndRender is bound to ReportWordsToEnd__EndRender, separate from
            // the two band-level EndRender subscriptions above.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // AggregateFunctions holds ten entries. Text23 and Text12 have a _Count entry, and
            // Text26, Text25, Text31 and Text33 a _Sum. Text27 and Text32 have two sums each
            // (_Sum1, _Sum2). The objects must already be assigned when this array is built.
            this.AggregateFunctions = new object[] {
        this.Text23_Count,
        this.Text26_Sum,
        this.Text27_Sum1,
        this.Text27_Sum2,
        this.Text25_Sum,
        this.Text12_Count,
        this.Text31_Sum,
        this.Text32_Sum1,
        this.Text32_Sum2,
        this.Text33_Sum};
            // Clear followed by AddRange replaces a collection's contents instead of appending.
            // Each list below is therefore the whole membership, in the order written.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text37});
            this.ReportTitleBand1.Components.Clear();
            // ReportTitleBand1 gets six Text components here, matching the six Parent assignments
            // to that band above.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text53,
            this.Text55,
            this.Text56,
            this.Text54});
            this.GroupHeaderBand1.Components.Clear();
            // GroupHeaderBand1 holds eleven Text components, the largest of the band lists.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text19,
            this.Text21,
            this.Text11,
            this.Text2,
            this.Text4,
            this.Text24,
            this.Text20,
            this.Text8,
            this.Text9,
            this.Text10,
            this.Text30});
            this.DBProduto.Components.Clear();
            this.DBProduto.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3,
            this.Text16,
            this.Text15,
            this.Text18,
            this.Text22,
            this.Text17,
            this.Text14,
            this.Text29});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text23,
            this.Text26,
            this.Text27,
            this.Text28,
            this.Text35,
            this.Text25});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text34,
            this.Text36,
            this.Text31,
            this.Text32,
            this.Text33});
            this.Page1.Components.Clear();
            // Page1 receives its six bands in the order shown, with PageFooterBand1 first and
            // FooterBand1 last.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.DBProduto,
            this.GroupFooterBand1,
            this.FooterBand1});
            this.GroupBoxControl1.Components.Clear();
            // The list boxes and all four arrow buttons go into GroupBoxControl1 rather than
            // Form1, matching their Parent assignments.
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
            this.Form1.Components.Clear();
            // Form1's 17 top-level components combine nine controls created in this method with
            // eight others (LabelControl5, ButtonControl1, ButtonControl2, DtMovtoDe, DtMovtoAte,
            // CodBarraDe, CodBarraAte, LabelControl3) that must already be set. The group boxes'
            // children are reached through the boxes, not listed here.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.ButtonControl1,
            this.ButtonControl2,
            this.DtMovtoDe,
            this.DtMovtoAte,
            this.CodBarraDe,
            this.CodBarraAte,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl6,
            this.LabelControl7,
            this.GroupBoxControl1,
            this.GroupBoxControl2,
            this.lblPdvDe,
            this.txtPdvDe,
            this.lblPdvAte,
            this.txtPdvAte});
            // Pages is rebuilt with Page1 before Form1, so the report page sits at index 0 and the
            // dialog form at index 1.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // ParentItens is an existing relation object; this line only registers it in the
            // dictionary's Relations.
            this.Dictionary.Relations.Add(this.ParentItens);
            // Promocoes gets ten stored columns and one calculated column. Each StiDataColumn
            // passes the same text for all three name arguments, plus its .NET type. DATAATE alone
            // is Nullable<DateTime>, so expressions reading it must allow for null, while DATADE
            // is a plain DateTime. TOTALQTDE_CALCULADA is a StiCalcDataColumn given only names and
            // a Decimal type in this call.
            this.Promocoes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(System.Decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(System.Decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(System.Decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DATADE", "DATADE", "DATADE", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DATAATE", "DATAATE", "DATAATE", typeof(System.Nullable<System.DateTime>)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOPROMO", "PRECOPROMO", "PRECOPROMO", typeof(System.Decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PERCDESC", "PERCDESC", "PERCDESC", typeof(System.Decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("EMBALAGEM", "EMBALAGEM", "EMBALAGEM", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTALQTDE_CALCULADA", "TOTALQTDE_CALCULADA", typeof(System.Decimal))});
            // Each source's columns are added before the source goes into DataSources, so it
            // enters the dictionary with its full column set.
            this.DataSources.Add(this.Promocoes);
            // Empresa has two string columns, CODLOJA and FANTASIA.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
            this.DataSources.Add(this.Empresa);
            // QtdeItens pairs a string column, CODBARRA_EMBAL, with a decimal column, QTDE_ITENS.
            this.QtdeItens.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA_EMBAL", "CODBARRA_EMBAL", "CODBARRA_EMBAL", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_ITENS", "QTDE_ITENS", "QTDE_ITENS", typeof(System.Decimal))});
            this.DataSources.Add(this.QtdeItens);
            // One StiSqlDatabase named LanveNexConnection (the same name is passed twice) is
            // registered with a SQL Server connection string. The two literal pieces are joined by
            // + into one string, so where the line breaks does not change the value.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_example;User ID=YOUR_USER;Passwo" +
            "rd=YOUR_PASSWORD", false));
            // Each data source's Connecting event is bound to its own Get..._SqlCommand handler.
            // These subscriptions come last, after the sources and the database are registered.
            this.Promocoes.Connecting += new System.EventHandler(this.GetPromocoes_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.QtdeItens.Connecting += new System.EventHandler(this.GetQtdeItens_SqlCommand);
        }
    }
}
