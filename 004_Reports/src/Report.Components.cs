/*
 * Sets up the run-time objects of a Stimulsoft report that has two pages: a printable page made of
 * bands and a dialog form made of input controls. It finishes setting up the form's lookup,
 * text-box, button and label controls. It then links each component to its page and parent,
 * attaches the rendering and selection handlers, and registers the footer totals. It also fills
 * each band's and page's component list and declares four SQL data sources, their columns and one
 * database connection. Most objects it touches must already exist as fields, because the method
 * only configures and connects them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;


namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport 
    {        
        /// <summary>
        /// Expects LkpCodPlanoContaAte, Page1, Form1, every band, every Text component, the four
        /// data sources and the two relations to be assigned already, because it reads them without
        /// creating them. A null one throws NullReferenceException at its first use. A second call
        /// on the same instance adds the relations, columns, data sources and connection again and
        /// attaches every handler again. Only the component lists and the Pages list are cleared
        /// before they are refilled.
        /// </summary>
        public void InitializeComponent2()
        {
            // The lookup is only configured here, never constructed. It sits on row y 192, the
            // same row as LabelControl9. The labels start at x 8, the text boxes at x 128, and
            // this lookup at x 232.
            this.LkpCodPlanoContaAte.Location = new System.Drawing.Point(232, 192);
            this.LkpCodPlanoContaAte.Name = "LkpCodPlanoContaAte";
            // Both bindings hold the four-letter text "NULL", not a null reference. Code that
            // tests them against null sees a non-null string.
            this.LkpCodPlanoContaAte.SelectedItemBinding = "NULL";
            this.LkpCodPlanoContaAte.SelectedKeyBinding = "NULL";
            this.LkpCodPlanoContaAte.Size = new System.Drawing.Size(200, 20);
            this.LkpCodPlanoContaAte.Text = "";
            this.LkpCodPlanoContaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodPlanoContaAte.Guid = null;
            // Selection changes on this lookup run LkpCodPlanoContaAte_SelectedIndexChanged. That
            // method must keep the EventHandler signature (object, EventArgs), or this line does
            // not compile.
            this.LkpCodPlanoContaAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodPlanoContaAte_SelectedIndexChanged);
            // FormaDe and FormaAte are the pair on rows y 232 and 264, next to LabelControl5 and
            // LabelControl6. Their 32-pixel row step is repeated by OpeFinDe and OpeFinAte at y
            // 304 and 336.
            this.FormaDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.FormaDe.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats the numbers given to Location and Size. Here (128, 232, 96,
            // 20) matches Point(128, 232) and Size(96, 20). Every control below follows the same
            // pattern, so moving or resizing one means changing all three values together.
            this.FormaDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 232, 96, 20);
            this.FormaDe.ForeColor = System.Drawing.Color.Black;
            this.FormaDe.Location = new System.Drawing.Point(128, 232);
            this.FormaDe.Name = "FormaDe";
            this.FormaDe.Size = new System.Drawing.Size(96, 20);
            // The starting texts "1" and "99" are strings held in Text. Anything that reads these
            // boxes gets text and must convert it itself if it needs a number.
            this.FormaDe.Text = "1";
            this.FormaDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FormaDe.Guid = null;
            this.FormaAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.FormaAte.BackColor = System.Drawing.SystemColors.Window;
            this.FormaAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 264, 96, 20);
            this.FormaAte.ForeColor = System.Drawing.Color.Black;
            this.FormaAte.Location = new System.Drawing.Point(128, 264);
            this.FormaAte.Name = "FormaAte";
            this.FormaAte.Size = new System.Drawing.Size(96, 20);
            this.FormaAte.Text = "99";
            this.FormaAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.FormaAte.Guid = null;
            // OpeFinDe and OpeFinAte repeat the FormaDe/FormaAte pattern. They use the same x 128,
            // width 96 and starting texts "1" and "99", placed next to LabelControl10 and
            // LabelControl11.
            this.OpeFinDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.OpeFinDe.BackColor = System.Drawing.SystemColors.Window;
            this.OpeFinDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 304, 96, 20);
            this.OpeFinDe.ForeColor = System.Drawing.Color.Black;
            this.OpeFinDe.Location = new System.Drawing.Point(128, 304);
            this.OpeFinDe.Name = "OpeFinDe";
            this.OpeFinDe.Size = new System.Drawing.Size(96, 20);
            this.OpeFinDe.Text = "1";
            this.OpeFinDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.OpeFinDe.Guid = null;
            this.OpeFinAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.OpeFinAte.BackColor = System.Drawing.SystemColors.Window;
            this.OpeFinAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 336, 96, 20);
            this.OpeFinAte.ForeColor = System.Drawing.Color.Black;
            this.OpeFinAte.Location = new System.Drawing.Point(128, 336);
            this.OpeFinAte.Name = "OpeFinAte";
            this.OpeFinAte.Size = new System.Drawing.Size(96, 20);
            this.OpeFinAte.Text = "99";
            this.OpeFinAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.OpeFinAte.Guid = null;
            // Both buttons sit on row y 376 and are 24 pixels tall. ButtonControl1 ends at 168 +
            // 96 = 264, which leaves a 24-pixel gap before ButtonControl2 starts at x 288.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 376, 96, 24);
            // With DialogResult.OK, clicking this button closes the form with an OK result.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(168, 376);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // Clicks also go to ButtonControl1_Click. Renaming that method means changing this
            // line as well.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true marks this button as the form's cancel button, and pressing it closes
            // the form with DialogResult.Cancel. Unlike the OK button, it has no Click handler.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 376, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(288, 376);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // Every label sits at x 8. Their y values (16, 48, 88, 120, 160, 192, 232, 264, 304,
            // 336) set the row order of the form's captions, and each label is 16 or 24 pixels
            // tall.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(112, 24);
            this.LabelControl1.Text = "Data Pagam. Inicial :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 112, 24);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(112, 24);
            this.LabelControl2.Text = "Data Pagam. Final : ";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 72, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 88);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 16);
            this.LabelControl3.Text = "Fornec. De:";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 72, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 120);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(72, 16);
            this.LabelControl4.Text = "Fornec. Até:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 88, 24);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 232);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(88, 24);
            this.LabelControl5.Text = "Forma Pgto. De:";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 264, 88, 24);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 264);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(88, 24);
            this.LabelControl6.Text = "Forma Pgto. Até:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            // LabelControl7 is the only label below the buttons (y 416, while the buttons are at y
            // 376). At 152 pixels it is wider than every other label, which range from 72 to 112.
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 416, 152, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 416);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(152, 16);
            this.LabelControl7.Text = "(c) DRABERIX Solus Report";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7.Guid = null;
            // LabelControl10 and LabelControl11 are created before LabelControl8 and LabelControl9
            // and keep that order in Form1's list. The numbers in the names do not follow the
            // rows: 10 and 11 sit at y 304 and 336, while 8 and 9 sit at y 160 and 192.
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 304, 96, 24);
            this.LabelControl10.ForeColor = System.Drawing.Color.Black;
            this.LabelControl10.Location = new System.Drawing.Point(8, 304);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(96, 24);
            this.LabelControl10.Text = "Oper. Financ. De:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl10.Guid = null;
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 336, 96, 24);
            this.LabelControl11.ForeColor = System.Drawing.Color.Black;
            this.LabelControl11.Location = new System.Drawing.Point(8, 336);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(96, 24);
            this.LabelControl11.Text = "Oper. Financ. Até:";
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl11.Guid = null;
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 88, 24);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Location = new System.Drawing.Point(8, 160);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(88, 24);
            this.LabelControl8.Text = "Plano Conta De:";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl8.Guid = null;
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 96, 24);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Location = new System.Drawing.Point(8, 192);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 24);
            this.LabelControl9.Text = "Plano Conta Até:";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl9.Guid = null;
            // The form gets the same 8-point font as each control created above.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // One new StiPrinterSettings is stored in Report_PrinterSettings and then assigned to
            // PrinterSettings. Both names refer to that single object, so a change made through
            // either one shows through the other.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // Page1's Page points at Page1 itself and its Report points at this report. Form1 gets
            // the same treatment further down, so each page heads its own Page chain.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // From here on, each band on Page1 gets Page = Page1 and Parent = Page1, and each text
            // gets Page = Page1 and Parent = its band. The band named as Parent is the same band
            // whose component list receives that text below. For example, Text6, Text7 and Text41
            // name PageFooterBand1 and are also the three entries in its list.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            // GroupHeaderBand2 is the parent of twelve texts (Text42 through Text19) and DataBand1
            // of eleven (Text11 through Text25). These are the largest bands, and their lists
            // below name the same components in the same order.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupHeaderBand2;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand2;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand2;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand2;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand2;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand2;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand2;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand2;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand2;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupHeaderBand2;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand2;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.DataBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.DataBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.DataBand1;
            // Each of the three footer bands parents the texts whose totals appear in
            // AggregateFunctions below, along with one more text that has no total: Text40, Text4
            // and Text33.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand2;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand2;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupFooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupFooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            // Form1 is its own Page as well. Because the form has no bands, each of its 27
            // controls gets Page = Form1 and Parent = Form1, and the same 27 appear in Form1's
            // component list below.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            this.LkpCodFornAte.Page = this.Form1;
            this.LkpCodFornAte.Parent = this.Form1;
            this.CodPlanoContaDe.Page = this.Form1;
            this.CodPlanoContaDe.Parent = this.Form1;
            this.LkpCodPlanoContaDe.Page = this.Form1;
            this.LkpCodPlanoContaDe.Parent = this.Form1;
            this.CodPlanoContaAte.Page = this.Form1;
            this.CodPlanoContaAte.Parent = this.Form1;
            this.LkpCodPlanoContaAte.Page = this.Form1;
            this.LkpCodPlanoContaAte.Parent = this.Form1;
            this.FormaDe.Page = this.Form1;
            this.FormaDe.Parent = this.Form1;
            this.FormaAte.Page = this.Form1;
            this.FormaAte.Parent = this.Form1;
            this.OpeFinDe.Page = this.Form1;
            this.OpeFinDe.Parent = this.Form1;
            this.OpeFinAte.Page = this.Form1;
            this.OpeFinAte.Parent = this.Form1;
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
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            // Only GroupHeaderBand2, GroupHeaderBand1 and DataBand1 get code hooks. Each receives
            // BeginRender and EndRender here and Rendering just below. The handler names use a
            // double underscore and must match the methods exactly.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // EndRender on the report itself goes to ReportWordsToEnd__EndRender. It is tied to
            // the report as a whole, not to any single band.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // The eight entries are totals for footer texts. Text39 and Text27 belong to
            // GroupFooterBand2, Text1, Text3 and Text36 to GroupFooterBand1, and Text12, Text17
            // and Text38 to FooterBand1. A new totalled text needs its aggregate object added to
            // this array so the report lists it among its AggregateFunctions.
            this.AggregateFunctions = new object[] {
            this.Text39_Sum,
            this.Text27_Sum,
            this.Text1_Count,
            this.Text3_Sum,
            this.Text36_Sum,
            this.Text12_Count,
            this.Text17_Sum,
            this.Text38_Sum};
            // Clearing first means the list ends up holding exactly the components given, whatever
            // it held before. The same Clear-then-AddRange pair is used for every band, both pages
            // and the Pages list.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text41});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text2});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text24,
            this.Text16});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text42,
            this.Text15,
            this.Text22,
            this.Text23,
            this.Text26,
            this.Text28,
            this.Text29,
            this.Text32,
            this.Text35,
            this.Text30,
            this.Text37,
            this.Text19});
            // The DataBand1 list must name the same eleven texts whose Parent was set to DataBand1
            // above. A text with that Parent but missing from this list is not part of the band's
            // components.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text14,
            this.Text18,
            this.Text20,
            this.Text21,
            this.Text8,
            this.Text9,
            this.Text31,
            this.Text34,
            this.Text10,
            this.Text25});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text40,
            this.Text27});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text4,
            this.Text3,
            this.Text36});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text33,
            this.Text17,
            this.Text38});
            // The band order sets the grouping: GroupHeaderBand1 comes before GroupHeaderBand2, so
            // the first is the outer group. DataBand1 follows its headers. The footers come in
            // reverse nesting order, GroupFooterBand2 then GroupFooterBand1, so each one closes
            // its own group. Swapping the headers or the footers changes which group is the outer
            // one.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand1,
            this.FooterBand1});
            // These controls are listed in the order they are declared, not in row order. Their
            // on-screen position comes only from each control's Location and ClientRectangle.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodFornDe,
            this.LkpCodFornDe,
            this.CodFornAte,
            this.LkpCodFornAte,
            this.CodPlanoContaDe,
            this.LkpCodPlanoContaDe,
            this.CodPlanoContaAte,
            this.LkpCodPlanoContaAte,
            this.FormaDe,
            this.FormaAte,
            this.OpeFinDe,
            this.OpeFinAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LabelControl10,
            this.LabelControl11,
            this.LabelControl8,
            this.LabelControl9});
            // Both the band page and the dialog form are entries in Pages, with Page1 first and
            // Form1 second.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // The two relations are objects built before this method runs; here they are only
            // registered in the dictionary.
            this.Dictionary.Relations.Add(this.ParentLstPlanoContas);
            this.Dictionary.Relations.Add(this.ParentLstForn);
            // The three strings in each StiDataColumn are the same, so the source column name, the
            // name used in expressions and the alias are all one uppercase name. The Type sets how
            // the report treats each column: for example, VLRTITULO and the other VLR columns are
            // decimal, and DTVENC, DTEMISSAO and DTPGTO are DateTime.
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTPGTO", "DTPGTO", "DTPGTO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRPAGO", "VLRPAGO", "VLRPAGO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDPLANOCONTAS", "IDPLANOCONTAS", "IDPLANOCONTAS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPLANOCONTAS", "CODPLANOCONTAS", "CODPLANOCONTAS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRRATEIO", "VLRRATEIO", "VLRRATEIO", typeof(decimal))});
            // Financeiro has 16 columns. Its CODFORN (int) has the same name and type as LstForn's
            // CODFORN. Its IDPLANOCONTAS (int) and CODPLANOCONTAS (string) have the same names and
            // types as those in LstPlanoContas.
            this.DataSources.Add(this.Financeiro);
            // LstPlanoContas and LstForn have three columns each, and Empresa has two. Financeiro,
            // LstPlanoContas and LstForn each have a DESCRICAO or FANTASIA column that another
            // source also uses. Expressions therefore have to put the data source name in front of
            // the column.
            this.LstPlanoContas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDPLANOCONTAS", "IDPLANOCONTAS", "IDPLANOCONTAS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPLANOCONTAS", "CODPLANOCONTAS", "CODPLANOCONTAS", typeof(string))});
            this.DataSources.Add(this.LstPlanoContas);
            this.LstForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string))});
            this.DataSources.Add(this.LstForn);
            // In Empresa, CODLOJA is declared as a string, while the other code columns in these
            // sources, CODFORN and IDPLANOCONTAS, are int. CODPLANOCONTAS is also a string.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // The name LanveNexConnection is what the data sources use to find this connection.
            // Renaming it without renaming it everywhere breaks every query.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", @"Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=YOUR_USER;Password=YOUR_PASSWORD", false));
            // Each data source raises Connecting before it connects, and the four handlers
            // attached here run at that point. All four methods must exist with the EventHandler
            // signature, and each source's handler is attached only once, by this method.
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
            this.LstPlanoContas.Connecting += new System.EventHandler(this.GetLstPlanoContas_SqlCommand);
            this.LstForn.Connecting += new System.EventHandler(this.GetLstForn_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
