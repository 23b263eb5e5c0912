/*
 * Sets up, in one pass, the object graph that this Stimulsoft report runs with. First it gives
 * each dialog control its geometry, colours, font and default text, then links every band, text
 * and control to the page it is drawn on and to its parent container. Next it hooks band render
 * events and the report's end-render event to handler methods, lists the aggregate totals, and
 * rebuilds each band's, each page's and the report's collections from explicit arrays. Last it
 * declares two data sources with typed columns, registers a SQL database and attaches the handlers
 * that run when each source connects. The Parent links and the Components arrays describe the same
 * tree, so moving a component means updating both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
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
        

        #region StiReport Designer generated code - do not modify
        #region Components

        /// <summary>
        /// Works only through fields of this partial class and returns nothing. For OpeFinDe, the
        /// pages, the bands and the texts it only sets properties, so those fields must already
        /// reference objects when it runs, or the first such assignment throws
        /// NullReferenceException. Calling it a second time would subscribe every event handler
        /// again with +=, so each handler would then run twice per event.
        /// </summary>
        public void InitializeComponent2()
        {
            // ClientRectangle (a RectangleD) and Location plus Size describe the same box, here x
            // 120, y 232, width 96, height 20; when moving or resizing a control, change both so
            // they stay equal.
            OpeFinDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120.0, 232.0, 96.0, 20.0);
            OpeFinDe.ForeColor = System.Drawing.Color.Black;
            OpeFinDe.Location = new System.Drawing.Point(120, 232);
            OpeFinDe.Name = "OpeFinDe";
            OpeFinDe.Size = new System.Drawing.Size(96, 20);
            // Text shown when the form opens; together with OpeFinAte's "99" on the row below (y
            // 264), the two boxes start as 1 and 99.
            OpeFinDe.Text = "1";
            OpeFinDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            OpeFinDe.Guid = null;
            // 
            // OpeFinAte
            // 
            OpeFinAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // Text boxes take SystemColors.Window as background while labels use
            // SystemColors.Control, so inputs and captions follow the system colour scheme rather
            // than fixed colours.
            OpeFinAte.BackColor = System.Drawing.SystemColors.Window;
            OpeFinAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120.0, 264.0, 96.0, 20.0);
            OpeFinAte.ForeColor = System.Drawing.Color.Black;
            // The right-hand input column sits at x 120 with rows 32 pixels apart: OpeFinDe at y
            // 232, this box at y 264.
            OpeFinAte.Location = new System.Drawing.Point(120, 264);
            OpeFinAte.Name = "OpeFinAte";
            OpeFinAte.Size = new System.Drawing.Size(96, 20);
            OpeFinAte.Text = "99";
            OpeFinAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            OpeFinAte.Guid = null;
            // 
            // Operando
            // 
            Operando = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            Operando.BackColor = System.Drawing.SystemColors.Window;
            // Row y 296 packs four controls side by side: LabelControl8 from x 8 to 48, this box
            // from 64 to 96, LabelControl9 from 112 to 160 and Status from 184 to 216, so widening
            // one means shifting those to its right.
            Operando.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64.0, 296.0, 32.0, 20.0);
            Operando.ForeColor = System.Drawing.Color.Black;
            Operando.Location = new System.Drawing.Point(64, 296);
            Operando.Name = "Operando";
            Operando.Size = new System.Drawing.Size(32, 20);
            Operando.Text = "=";
            Operando.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            Operando.Guid = null;
            // 
            // Status
            // 
            Status = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            Status.BackColor = System.Drawing.SystemColors.Window;
            // Status's right edge, 184 + 32 = 216, lines up with the right edge of the 96-wide
            // boxes at x 120 (120 + 96 = 216), keeping that column flush.
            Status.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184.0, 296.0, 32.0, 20.0);
            Status.ForeColor = System.Drawing.Color.Black;
            Status.Location = new System.Drawing.Point(184, 296);
            Status.Name = "Status";
            Status.Size = new System.Drawing.Size(32, 20);
            Status.Text = "AB";
            Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            Status.Guid = null;
            // 
            // ButtonControl1
            // 
            ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Both buttons sit on row y 368 and reuse the column positions above: this one at x 8
            // under the captions, ButtonControl2 at x 120 under the text boxes, both 96 wide like
            // those boxes.
            ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 368.0, 96.0, 24.0);
            // The form reports this DialogResult when this button closes it; ButtonControl2
            // carries DialogResult.Cancel as its counterpart.
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ButtonControl1.ForeColor = System.Drawing.Color.Black;
            ButtonControl1.Location = new System.Drawing.Point(8, 368);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the next letter as the keyboard access key and is not drawn;
            // "&Cancelar" below works the same way.
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ButtonControl1.Guid = null;
            ButtonControl1.Image = null;            
            // This is the only button that gets a Click handler in this method, so
            // ButtonControl1_Click runs on OK presses, while the cancel button acts through its
            // dialog result alone.
            ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120.0, 368.0, 96.0, 24.0);
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonControl2.ForeColor = System.Drawing.Color.Black;
            ButtonControl2.Location = new System.Drawing.Point(120, 368);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ButtonControl2.Guid = null;
            ButtonControl2.Image = null;            
            // 
            // LabelControl1
            // 
            LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // Captions form a left column at x 8 in a fixed-width 8-point font, matching the font
            // of every other dialog control.
            LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 16.0, 120.0, 24.0);
            LabelControl1.ForeColor = System.Drawing.Color.Black;
            LabelControl1.Location = new System.Drawing.Point(8, 16);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new System.Drawing.Size(120, 24);
            LabelControl1.Text = "Data Emissão Inicial :";
            LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 48.0, 111.0, 24.0);
            LabelControl2.ForeColor = System.Drawing.Color.Black;
            LabelControl2.Location = new System.Drawing.Point(8, 48);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(111, 24);
            LabelControl2.Text = "Data Emissão Final : ";
            LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 and LabelControl4 are 16 high, not 24 like most captions, so they end
            // at y 104 and 136.
            LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 88.0, 72.0, 16.0);
            LabelControl3.ForeColor = System.Drawing.Color.Black;
            LabelControl3.Location = new System.Drawing.Point(8, 88);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(72, 16);
            LabelControl3.Text = "Cliente De:";
            LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 120.0, 72.0, 16.0);
            LabelControl4.ForeColor = System.Drawing.Color.Black;
            LabelControl4.Location = new System.Drawing.Point(8, 120);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(72, 16);
            LabelControl4.Text = "Cliente Até:";
            LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            // Caption rows step by 32 within a From/To pair and by 40 between pairs: 16/48,
            // 88/120, 160/192, then 232/264 where they meet the input rows set above.
            LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 160.0, 106.0, 24.0);
            LabelControl5.ForeColor = System.Drawing.Color.Black;
            LabelControl5.Location = new System.Drawing.Point(8, 160);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new System.Drawing.Size(106, 24);
            LabelControl5.Text = "Forma Pgto. De:";
            LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl5.Guid = null;
            // 
            // LabelControl6
            // 
            LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 192.0, 105.0, 24.0);
            LabelControl6.ForeColor = System.Drawing.Color.Black;
            LabelControl6.Location = new System.Drawing.Point(8, 192);
            LabelControl6.Name = "LabelControl6";
            LabelControl6.Size = new System.Drawing.Size(105, 24);
            LabelControl6.Text = "Forma Pgto. Até:";
            LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl6.Guid = null;
            // 
            // LabelControl7
            // 
            LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            // Placed at y 400, just under the buttons, which end at 368 + 24 = 392.
            LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 400.0, 152.0, 16.0);
            LabelControl7.ForeColor = System.Drawing.Color.Black;
            LabelControl7.Location = new System.Drawing.Point(8, 400);
            LabelControl7.Name = "LabelControl7";
            LabelControl7.Size = new System.Drawing.Size(152, 16);
            LabelControl7.Text = "(c) DRABERIX Solus Report";
            LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl7.Guid = null;
            // 
            // LabelControl10
            // 
            LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // Control numbering does not follow screen order: LabelControl10 and LabelControl11
            // sit at y 232 and 264, above LabelControl8 and LabelControl9 at y 296.
            LabelControl10.BackColor = System.Drawing.SystemColors.Control;
            LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 232.0, 105.0, 24.0);
            LabelControl10.ForeColor = System.Drawing.Color.Black;
            LabelControl10.Location = new System.Drawing.Point(8, 232);
            LabelControl10.Name = "LabelControl10";
            LabelControl10.Size = new System.Drawing.Size(105, 24);
            LabelControl10.Text = "Oper. Financ. De:";
            LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl10.Guid = null;
            // 
            // LabelControl11
            // 
            LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl11.BackColor = System.Drawing.SystemColors.Control;
            LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 264.0, 105.0, 24.0);
            LabelControl11.ForeColor = System.Drawing.Color.Black;
            LabelControl11.Location = new System.Drawing.Point(8, 264);
            LabelControl11.Name = "LabelControl11";
            LabelControl11.Size = new System.Drawing.Size(105, 24);
            LabelControl11.Text = "Oper. Financ. Até:";
            LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl11.Guid = null;
            // 
            // LabelControl8
            // 
            LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 296.0, 40.0, 24.0);
            LabelControl8.ForeColor = System.Drawing.Color.Black;
            LabelControl8.Location = new System.Drawing.Point(8, 296);
            LabelControl8.Name = "LabelControl8";
            LabelControl8.Size = new System.Drawing.Size(40, 24);
            LabelControl8.Text = "Oper. :";
            LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl8.Guid = null;
            // 
            // LabelControl9
            // 
            LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112.0, 296.0, 48.0, 24.0);
            LabelControl9.ForeColor = System.Drawing.Color.Black;
            LabelControl9.Location = new System.Drawing.Point(112, 296);
            LabelControl9.Name = "LabelControl9";
            LabelControl9.Size = new System.Drawing.Size(48, 24);
            LabelControl9.Text = "Status :";
            LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            LabelControl9.Guid = null;
            // 
            // txtCodSitTit
            // 
            txtCodSitTit = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            txtCodSitTit.BackColor = System.Drawing.SystemColors.Window;
            // LabelControl12 spans x 8 to 128 (8 + 120), so this box starts exactly at its
            // caption's right edge instead of at x 120 like the boxes above. Among the text boxes
            // configured in this method, this is the only one whose default text is empty.
            txtCodSitTit.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128.0, 336.0, 40.0, 20.0);
            txtCodSitTit.ForeColor = System.Drawing.Color.Black;
            // Unlike the controls above, whose Guid is set to null, this box and LabelControl12
            // keep a fixed Guid string.
            txtCodSitTit.Guid = "5d32eb71a9914b5b84b08db08341d188";
            txtCodSitTit.Location = new System.Drawing.Point(128, 336);
            txtCodSitTit.Name = "txtCodSitTit";
            txtCodSitTit.Size = new System.Drawing.Size(40, 20);
            txtCodSitTit.Text = "";
            txtCodSitTit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // LabelControl12
            // 
            LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl12.BackColor = System.Drawing.SystemColors.Control;
            LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0, 336.0, 120.0, 24.0);
            LabelControl12.ForeColor = System.Drawing.Color.Black;
            LabelControl12.Guid = "a4ccb0452ce24727a4bf97749ac69f9c";
            LabelControl12.Location = new System.Drawing.Point(8, 336);
            LabelControl12.Name = "LabelControl12";
            LabelControl12.Size = new System.Drawing.Size(120, 24);
            LabelControl12.Text = "Cód Situação Título :";
            LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // 
            // Form1
            // 
            Form1.ExcelSheetValue = null;
            // Form1's font matches the 8-point font given to each of its controls above.
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            
            // 
            // Report_PrinterSettings
            // 
           
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // 
            // Report
            // 
            ReportAuthor = null;
            ReportDescription = null;
            // Attaches the StiPrinterSettings object created just above to the report.
            PrinterSettings = Report_PrinterSettings;
            // 
            // Page1
            // 
            Page1.Page = Page1;
            // A page is its own Page, and Report = this ties it to this report instance; Form1
            // gets the same two assignments further down.
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            // 
            // PageHeaderBand1
            // 
            PageHeaderBand1.Page = Page1;
            // From here on each component gets two links: Page, the page it is drawn on (Page1 for
            // printed content, Form1 for dialog controls), and Parent, the container directly
            // above it, which is the page for bands and the band for texts.
            PageHeaderBand1.Parent = Page1;
            // 
            // Text13
            // 
            Text13.Page = Page1;
            // Parent must name the same band whose Components array lists this text further down
            // (PageHeaderBand1 holds Text13, Text5 and Text2); moving a text to another band means
            // changing both places.
            Text13.Parent = PageHeaderBand1;
            // 
            // Text5
            // 
            Text5.Page = Page1;
            Text5.Parent = PageHeaderBand1;
            // 
            // Text2
            // 
            Text2.Page = Page1;
            Text2.Parent = PageHeaderBand1;
            // 
            // PageFooterBand1
            // 
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            // 
            // Text6
            // 
            Text6.Page = Page1;
            Text6.Parent = PageFooterBand1;
            // 
            // Text7
            // 
            Text7.Page = Page1;
            Text7.Parent = PageFooterBand1;
            // 
            // Text30
            // 
            Text30.Page = Page1;
            Text30.Parent = PageFooterBand1;
            // 
            // GroupFooterBand1
            // 
            GroupFooterBand1.Page = Page1;
            GroupFooterBand1.Parent = Page1;
            // 
            // Text1
            // 
            Text1.Page = Page1;
            Text1.Parent = GroupFooterBand1;
            // 
            // Text4
            // 
            Text4.Page = Page1;
            Text4.Parent = GroupFooterBand1;
            // 
            // Text10
            // 
            Text10.Page = Page1;
            Text10.Parent = GroupFooterBand1;
            // 
            // Text3
            // 
            Text3.Page = Page1;
            Text3.Parent = GroupFooterBand1;
            // 
            // Text39
            // 
            Text39.Page = Page1;
            Text39.Parent = GroupFooterBand1;
            // 
            // Text40
            // 
            Text40.Page = Page1;
            Text40.Parent = GroupFooterBand1;
            // 
            // GroupHeaderBand1
            // 
            GroupHeaderBand1.Page = Page1;
            // GroupHeaderBand1 is one of three bands that also get BeginRender, EndRender and
            // Rendering handlers below, together with DataBand1 and GroupHeaderBand2.
            GroupHeaderBand1.Parent = Page1;
            // 
            // Text15
            // 
            Text15.Page = Page1;
            Text15.Parent = GroupHeaderBand1;
            // 
            // Text22
            // 
            Text22.Page = Page1;
            Text22.Parent = GroupHeaderBand1;
            // 
            // Text23
            // 
            Text23.Page = Page1;
            Text23.Parent = GroupHeaderBand1;
            // 
            // Text24
            // 
            Text24.Page = Page1;
            Text24.Parent = GroupHeaderBand1;
            // 
            // Text25
            // 
            Text25.Page = Page1;
            Text25.Parent = GroupHeaderBand1;
            // 
            // Text26
            // 
            Text26.Page = Page1;
            Text26.Parent = GroupHeaderBand1;
            // 
            // Text28
            // 
            Text28.Page = Page1;
            Text28.Parent = GroupHeaderBand1;
            // 
            // Text29
            // 
            Text29.Page = Page1;
            Text29.Parent = GroupHeaderBand1;
            // 
            // Text16
            // 
            Text16.Page = Page1;
            Text16.Parent = GroupHeaderBand1;
            // 
            // Text32
            // 
            Text32.Page = Page1;
            Text32.Parent = GroupHeaderBand1;
            // 
            // DataBand1
            // 
            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;
            // 
            // Text11
            // 
            Text11.Page = Page1;
            Text11.Parent = DataBand1;
            // 
            // Text14
            // 
            Text14.Page = Page1;
            Text14.Parent = DataBand1;
            // 
            // Text17
            // 
            Text17.Page = Page1;
            Text17.Parent = DataBand1;
            // 
            // Text18
            // 
            Text18.Page = Page1;
            Text18.Parent = DataBand1;
            // 
            // Text20
            // 
            Text20.Page = Page1;
            Text20.Parent = DataBand1;
            // 
            // Text21
            // 
            Text21.Page = Page1;
            Text21.Parent = DataBand1;
            // 
            // Text8
            // 
            Text8.Page = Page1;
            Text8.Parent = DataBand1;
            // 
            // Text9
            // 
            Text9.Page = Page1;
            Text9.Parent = DataBand1;
            // 
            // Text31
            // 
            Text31.Page = Page1;
            Text31.Parent = DataBand1;
            // 
            // Text19
            // 
            Text19.Page = Page1;
            Text19.Parent = DataBand1;
            // 
            // FooterBand1
            // 
            FooterBand1.Page = Page1;
            // FooterBand1 holds SystemText1 and SystemText2 next to plain texts; both have sum
            // entries in AggregateFunctions.
            FooterBand1.Parent = Page1;
            // 
            // Text12
            // 
            Text12.Page = Page1;
            Text12.Parent = FooterBand1;
            // 
            // Text33
            // 
            Text33.Page = Page1;
            Text33.Parent = FooterBand1;
            // 
            // SystemText1
            // 
            SystemText1.Page = Page1;
            SystemText1.Parent = FooterBand1;
            // 
            // SystemText2
            // 
            SystemText2.Page = Page1;
            SystemText2.Parent = FooterBand1;
            // 
            // Text41
            // 
            Text41.Page = Page1;
            Text41.Parent = FooterBand1;
            // 
            // Text42
            // 
            Text42.Page = Page1;
            Text42.Parent = FooterBand1;
            // 
            // HeaderBand1
            // 
            HeaderBand1.Page = Page1;
            HeaderBand1.Parent = Page1;
            // 
            // Text27
            // 
            Text27.Page = Page1;
            Text27.Parent = HeaderBand1;
            // 
            // GroupHeaderBand2
            // 
            GroupHeaderBand2.Page = Page1;
            GroupHeaderBand2.Parent = Page1;
            // 
            // DataBand2
            // 
            DataBand2.Page = Page1;
            DataBand2.Parent = Page1;
            // 
            // GroupFooterBand2
            // 
            GroupFooterBand2.Page = Page1;
            GroupFooterBand2.Parent = Page1;
            // 
            // Text34
            // 
            Text34.Page = Page1;
            // Text34 to Text38 are the texts of GroupFooterBand2; Text35 and Text36 have sum
            // entries in AggregateFunctions.
            Text34.Parent = GroupFooterBand2;
            // 
            // Text36
            // 
            Text36.Page = Page1;
            Text36.Parent = GroupFooterBand2;
            // 
            // Text35
            // 
            Text35.Page = Page1;
            Text35.Parent = GroupFooterBand2;
            // 
            // Text37
            // 
            Text37.Page = Page1;
            Text37.Parent = GroupFooterBand2;
            // 
            // Text38
            // 
            Text38.Page = Page1;
            Text38.Parent = GroupFooterBand2;
            // 
            // Form1
            // 
            Form1.Page = Form1;
            // Binds the dialog page to this report as Page1 is bound above; every control that
            // follows takes Form1 as both its Page and its Parent, so the dialog is a flat list
            // with no containers in between.
            Form1.Report = this;
            // 
            // DataInicial
            // 
            DataInicial.Page = Form1;
            DataInicial.Parent = Form1;
            // 
            // DataFinal
            // 
            DataFinal.Page = Form1;
            DataFinal.Parent = Form1;
            // 
            // ClienteDe
            // 
            ClienteDe.Page = Form1;
            ClienteDe.Parent = Form1;
            // 
            // ClienteAte
            // 
            ClienteAte.Page = Form1;
            ClienteAte.Parent = Form1;
            // 
            // FormaDe
            // 
            FormaDe.Page = Form1;
            FormaDe.Parent = Form1;
            // 
            // FormaAte
            // 
            FormaAte.Page = Form1;
            FormaAte.Parent = Form1;
            // 
            // OpeFinDe
            // 
            OpeFinDe.Page = Form1;
            OpeFinDe.Parent = Form1;
            // 
            // OpeFinAte
            // 
            OpeFinAte.Page = Form1;
            OpeFinAte.Parent = Form1;
            // 
            // Operando
            // 
            Operando.Page = Form1;
            Operando.Parent = Form1;
            // 
            // Status
            // 
            Status.Page = Form1;
            Status.Parent = Form1;
            // 
            // ButtonControl1
            // 
            ButtonControl1.Page = Form1;
            ButtonControl1.Parent = Form1;
            // 
            // ButtonControl2
            // 
            ButtonControl2.Page = Form1;
            ButtonControl2.Parent = Form1;
            // 
            // LabelControl1
            // 
            LabelControl1.Page = Form1;
            LabelControl1.Parent = Form1;
            // 
            // LabelControl2
            // 
            LabelControl2.Page = Form1;
            LabelControl2.Parent = Form1;
            // 
            // LabelControl3
            // 
            LabelControl3.Page = Form1;
            LabelControl3.Parent = Form1;
            // 
            // LabelControl4
            // 
            LabelControl4.Page = Form1;
            LabelControl4.Parent = Form1;
            // 
            // LabelControl5
            // 
            LabelControl5.Page = Form1;
            LabelControl5.Parent = Form1;
            // 
            // LabelControl6
            // 
            LabelControl6.Page = Form1;
            LabelControl6.Parent = Form1;
            // 
            // LabelControl7
            // 
            LabelControl7.Page = Form1;
            LabelControl7.Parent = Form1;
            // 
            // LabelControl10
            // 
            LabelControl10.Page = Form1;
            LabelControl10.Parent = Form1;
            // 
            // LabelControl11
            // 
            LabelControl11.Page = Form1;
            LabelControl11.Parent = Form1;
            // 
            // LabelControl8
            // 
            LabelControl8.Page = Form1;
            LabelControl8.Parent = Form1;
            // 
            // LabelControl9
            // 
            LabelControl9.Page = Form1;
            LabelControl9.Parent = Form1;
            // 
            // txtCodSitTit
            // 
            txtCodSitTit.Page = Form1;
            txtCodSitTit.Parent = Form1;
            // 
            // LabelControl12
            // 
            LabelControl12.Page = Form1;
            LabelControl12.Parent = Form1;
            // 
            // ReportPageEvent
            // 
            GroupHeaderBand1.BeginRender += new System.EventHandler(__BeginRender);
            GroupHeaderBand1.EndRender += new System.EventHandler(__EndRender);
            // 
            // ReportEvent
            // 
            DataBand1.BeginRender += new System.EventHandler(DataBand1__BeginRender);
            // Each band gets its own BeginRender/EndRender pair of handlers: DataBand1 and
            // GroupHeaderBand2 here, GroupHeaderBand1 just above.
            DataBand1.EndRender += new System.EventHandler(DataBand1__EndRender);
            GroupHeaderBand2.BeginRender += new System.EventHandler(GroupHeaderBand2__BeginRender);
            GroupHeaderBand2.EndRender += new System.EventHandler(GroupHeaderBand2__EndRender);

            // 
            // ReportRenderingEvent
            // 
            GroupHeaderBand1.Rendering += new System.EventHandler(__Rendering);
            // Rendering handlers go to the same three bands that got BeginRender and EndRender
            // handlers: GroupHeaderBand1, DataBand1 and GroupHeaderBand2.
            DataBand1.Rendering += new System.EventHandler(DataBand1__Rendering);
            GroupHeaderBand2.Rendering += new System.EventHandler(GroupHeaderBand2__Rendering);

            // 
            // ReportWordsToEndEvent
            // 
            EndRender += new System.EventHandler(ReportWordsToEnd__EndRender);

            // 
            // AggregateFunctions
            // 
            AggregateFunctions = new object[] 
            {
				Text1_Count, 
				Text10_Sum, 
				Text3_Sum, 
				Text12_Count, 
				SystemText1_Sum, 
				SystemText2_Sum, 
				Text36_Sum, 
				Text35_Sum
			};
            
            //
            // PageHeaderBand1
            //
            
            PageHeaderBand1.Components.Clear();
            // Clear before AddRange leaves each collection holding exactly the listed components,
            // whatever it held before. The declared array length, [3] here, must equal the number
            // of items in the initializer or the code fails to compile, so adjust both when adding
            // a text.
            PageHeaderBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[3] 
			{
				Text13, 
				Text5, 
				Text2
			});
            
            //
            // PageFooterBand1
            //
            
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[3] 
			{
				Text6, 
				Text7, 
				Text30
			});

            //
            // GroupFooterBand1
            //
            
			GroupFooterBand1.Components.Clear();
            // Text1, Text10 and Text3 are the texts whose names match the Text1_Count, Text10_Sum
            // and Text3_Sum entries of AggregateFunctions; keep those entries in step when
            // removing or renaming one of them.
            GroupFooterBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[6] 
			{
				Text1, 
				Text4, 
				Text10, 
				Text3, 
				Text39, 
				Text40
			});

            //
            // GroupHeaderBand1
            //
            
            GroupHeaderBand1.Components.Clear();
            GroupHeaderBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[10] 
			{
				Text15, 
				Text22, 
				Text23, 
				Text24, 
				Text25, 
				Text26, 
				Text28, 
				Text29, 
				Text16, 
				Text32
			});

            //
            // DataBand1
            //
            
            DataBand1.Components.Clear();
            // Lists the same ten texts that are parented to DataBand1 above, in the same order.
            DataBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[10] 
			{
				Text11, 
				Text14, 
				Text17, 
				Text18, 
				Text20, 
				Text21, 
				Text8, 
				Text9, 
				Text31, 
				Text19
			});
                                    
            //
            // FooterBand1
            //
            
            FooterBand1.Components.Clear();
            // The Text12_Count, SystemText1_Sum and SystemText2_Sum entries of AggregateFunctions
            // are named after three of these six children.
            FooterBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[6] 
			{
				Text12, 
				Text33, 
				SystemText1, 
				SystemText2, 
				Text41, 
				Text42
			});

			//
			// HeaderBand1
			//
			
            HeaderBand1.Components.Clear();
            // HeaderBand1 has a single child, Text27, so the array length is 1.
            HeaderBand1.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[1] { Text27 });

            //
            // GroupFooterBand2
            //
            
            GroupFooterBand2.Components.Clear();
            // Text36 and Text35 are named by the Text36_Sum and Text35_Sum aggregates; the list
            // order here (34, 36, 35, 37, 38) matches the order of the Parent assignments above.
            GroupFooterBand2.Components.AddRange( new Stimulsoft.Report.Components.StiComponent[5] 
			{
				Text34, 
				Text36, 
				Text35, 
				Text37, 
				Text38
			});

            //
            // Page1
            //
            
            Page1.Components.Clear();
            // Each of the ten bands whose Parent is Page1 appears here exactly once; a band left
            // out of this array would still name Page1 as its parent but would not be in the
            // page's collection.
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[10]
			{
				PageHeaderBand1, 
				PageFooterBand1, 
				GroupHeaderBand1, 
				DataBand1, 
				GroupFooterBand1, 
				FooterBand1, 
				HeaderBand1, 
				GroupHeaderBand2, 
				DataBand2, 
				GroupFooterBand2
			});
			
			//
            // Form1
            //
            
            Form1.Components.Clear();
            // Twenty-five entries, one for each control whose Parent is Form1 above: ten inputs,
            // the two buttons, the labels, and last txtCodSitTit with its caption LabelControl12.
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[25]
			{
				DataInicial, 
				DataFinal, 
				ClienteDe, 
				ClienteAte, 
				FormaDe, 
				FormaAte, 
				OpeFinDe, 
				OpeFinAte, 
				Operando, 
				Status, 
				ButtonControl1, 
				ButtonControl2, 
				LabelControl1, 
				LabelControl2, 
				LabelControl3, 
				LabelControl4, 
				LabelControl5, 
				LabelControl6, 
				LabelControl7, 
				LabelControl10, 
				LabelControl11, 
				LabelControl8, 
				LabelControl9, 
				txtCodSitTit, 
				LabelControl12
			});
            
            //
            // ReportPages
            //

            Pages.Clear();
            // The report gets two pages: Page1 with the printed bands, and the dialog Form1, which
            // sits in the same page collection; Clear first drops whatever pages the report held.
            Pages.AddRange( new Stimulsoft.Report.Components.StiPage[2] { Page1, Form1 } );

            
            // 
            // Financeiro
            // 
            Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[13] 
			{
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("codforma", "codforma", "codforma", typeof(int))
			});
            // Financeiro is registered only after its thirteen columns are filled. Each column
            // repeats one name three times and fixes a CLR type, for example DTVENC and DTEMISSAO
            // as DateTime, VLRTITULO, VLRINICIAL and VLRJUROS as decimal, and CODCLI and codforma
            // as int.
            DataSources.Add(Financeiro);
            // 
            // Empresa
            // 
            Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[2] 
			{
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))
			});
            // Empresa has two columns, both string; CODLOJA is typed as text here, while CODCLI in
            // Financeiro is an int.
            DataSources.Add(Empresa);

            // 
            // LanveNexConnection
            // 
            Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(local);Initial Catalog=LanveNex_CERVEJA2;User ID=<user>;Password=<password>", false));
            // Connecting handlers are attached after the database entry is added;
            // GetFinanceiro_SqlCommand and GetEmpresa_SqlCommand run when their own source
            // connects.
            Financeiro.Connecting += new System.EventHandler(GetFinanceiro_SqlCommand);
            Empresa.Connecting += new System.EventHandler(GetEmpresa_SqlCommand);
        }
        #endregion
        #endregion				
    }
}
