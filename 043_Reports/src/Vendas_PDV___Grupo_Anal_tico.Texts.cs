/*
 * Finishes building the report after InitializeComponent. It creates the genre-total and
 * grand-total bands with their texts, the page watermark, the criteria dialog (date, genre, group
 * and PDV ranges, sort lists and sort order) and the printer settings. It then gives the bands and
 * texts named in the Place calls their page and parent, lays out the two total lines, and hands
 * over to InitializeComponent3. Every component is a field of the partial class, so the handlers
 * wired here and the layout calls work on the same objects. Text61 and Page1 must already be
 * assigned when InitializeComponent2 runs, because the first line dereferences Text61 and Place
 * copies Page1 into each component.
 */
using static Reports.Layout;
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// The second designer part, which InitializeComponent calls (the folder came without it): it ends the group
    /// totals (GroupFooterBand1), adds the genre totals (GroupFooterBand2), the grand totals (FooterBand1) and the
    /// dialog, puts the components that InitializeComponent3 does not place in their page and band, wires the
    /// texts and the dialog's handlers, and calls InitializeComponent3.
    /// </summary>
    public partial class Vendas_PDV___Grupo_Analítico : StiReport
    {
        private void InitializeComponent2()
        {
            // Each call to NumberFormat builds a new service object, so Text61 gets its own
            // instance with the same settings as every text below created with number set to true.
            this.Text61.TextFormat = NumberFormat();
            // Text62 is a figure, so it takes the number format; its column is set further down
            // together with the genre and grand totals.
            this.Text62 = NewText("Text62", this.Text62__GetValue, true);

            // The genre totals, reset and filled by GroupHeaderBand1's handlers.
            this.GroupFooterBand2 = new StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.Text35 = NewText("Text35", this.Text35__GetValue, true);
            this.Text36 = NewText("Text36", this.Text36__GetValue, true);
            // Text37 is the genre line's label, so it is created without a number format, as are
            // Text12 and Text32 on the grand line.
            this.Text37 = NewText("Text37", this.Text37__GetValue, false);
            this.Text39 = NewText("Text39", this.Text39__GetValue, true);
            this.Text48 = NewText("Text48", this.Text48__GetValue, true);
            this.Text25 = NewText("Text25", this.Text25__GetValue, true);
            this.Text57 = NewText("Text57", this.Text57__GetValue, true);
            this.Text63 = NewText("Text63", this.Text63__GetValue, true);
            this.Text64 = NewText("Text64", this.Text64__GetValue, true);

            // The grand totals, reset and filled by DataBand1's handlers.
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.Text12 = NewText("Text12", this.Text12__GetValue, false);
            this.Text32 = NewText("Text32", this.Text32__GetValue, false);
            this.Text30 = NewText("Text30", this.Text30__GetValue, true);
            this.Text38 = NewText("Text38", this.Text38__GetValue, true);
            this.Text41 = NewText("Text41", this.Text41__GetValue, true);
            this.Text54 = NewText("Text54", this.Text54__GetValue, true);
            this.Text40 = NewText("Text40", this.Text40__GetValue, true);
            this.Text58 = NewText("Text58", this.Text58__GetValue, true);
            this.Text65 = NewText("Text65", this.Text65__GetValue, true);
            this.Text66 = NewText("Text66", this.Text66__GetValue, true);
            // The page gets a new watermark object whose settings are left at their defaults here.
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;

            // Form1: the period, genre, group and PDV ranges and the sort columns; OK sorts DataBand1 and connects
            // the sources. Captions and starting values are those of the same dialog in 086 and of the PDV range
            // in 045/060/070.
            this.Form1 = new StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(424, 448);
            // Form1_LoadForm is the only handler attached to the form itself and runs as the
            // dialog loads.
            this.Form1.LoadForm += new EventHandler(this.Form1_LoadForm);
            this.GroupBoxControl1 = NewControl(new StiGroupBoxControl(), "GroupBoxControl1", null);
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 8, 392, 336);
            this.DataInicial = NewControl(new StiDateTimePickerControl(), "DataInicial", null);
            this.DataInicial.ClientRectangle = new RectangleD(112, 16, 104, 20);
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataFinal = NewControl(new StiDateTimePickerControl(), "DataFinal", null);
            this.DataFinal.ClientRectangle = new RectangleD(272, 16, 104, 20);
            this.DataFinal.Format = DateTimePickerFormat.Short;
            // The ranges are plain text boxes, so their values reach the handlers as strings;
            // genre and group both start at 1 to 999.
            this.GeneroDe = NewControl(new StiTextBoxControl(), "GeneroDe", "1");
            this.GeneroDe.ClientRectangle = new RectangleD(112, 48, 104, 20);
            this.GeneroAte = NewControl(new StiTextBoxControl(), "GeneroAte", "999");
            this.GeneroAte.ClientRectangle = new RectangleD(272, 48, 104, 20);
            this.GrupoDe = NewControl(new StiTextBoxControl(), "GrupoDe", "1");
            this.GrupoDe.ClientRectangle = new RectangleD(112, 80, 104, 20);
            this.GrupoAte = NewControl(new StiTextBoxControl(), "GrupoAte", "999");
            this.GrupoAte.ClientRectangle = new RectangleD(272, 80, 104, 20);
            this.LabelControl3 = NewControl(new StiLabelControl(), "LabelControl3", "Data Mvto De :");
            this.LabelControl3.ClientRectangle = new RectangleD(16, 16, 96, 16);
            this.LabelControl4 = NewControl(new StiLabelControl(), "LabelControl4", "Até :");
            this.LabelControl4.ClientRectangle = new RectangleD(232, 16, 32, 16);
            this.LabelControl1 = NewControl(new StiLabelControl(), "LabelControl1", "Gênero De:");
            this.LabelControl1.ClientRectangle = new RectangleD(16, 48, 96, 16);
            this.LabelControl6 = NewControl(new StiLabelControl(), "LabelControl6", "Grupo De:");
            this.LabelControl6.ClientRectangle = new RectangleD(16, 80, 96, 16);
            this.LabelControl2 = NewControl(new StiLabelControl(), "LabelControl2", "Até :");
            this.LabelControl2.ClientRectangle = new RectangleD(232, 48, 32, 16);
            this.LabelControl8 = NewControl(new StiLabelControl(), "LabelControl8", "Até :");
            this.LabelControl8.ClientRectangle = new RectangleD(232, 80, 32, 16);
            this.GroupBoxControl2 = NewControl(new StiGroupBoxControl(), "GroupBoxControl2", "Tipo de Ordem");
            this.GroupBoxControl2.ClientRectangle = new RectangleD(16, 288, 360, 40);
            this.rbAscending = NewControl(new StiRadioButtonControl(), "rbAscending", "Ascendente");
            this.rbAscending.ClientRectangle = new RectangleD(80, 16, 96, 16);
            // Ascending is checked at start, so a user who never touches the two radio buttons
            // gets ascending order.
            this.rbAscending.Checked = true;
            this.rbDescending = NewControl(new StiRadioButtonControl(), "rbDescending", "Descendente");
            this.rbDescending.ClientRectangle = new RectangleD(200, 16, 96, 16);
            this.GroupBoxControl3 = NewControl(new StiGroupBoxControl(), "GroupBoxControl3", null);
            this.GroupBoxControl3.ClientRectangle = new RectangleD(16, 104, 360, 180);
            // No items are added to either list box here; the four arrow buttons between them each
            // get their own Click handler.
            this.lbSortingColumns = NewControl(new StiListBoxControl(), "lbSortingColumns", null);
            this.lbSortingColumns.ClientRectangle = new RectangleD(16, 16, 136, 160);
            this.lbAvailableColumns = NewControl(new StiListBoxControl(), "lbAvailableColumns", null);
            this.lbAvailableColumns.ClientRectangle = new RectangleD(208, 16, 136, 160);
            this.btLeftAll = NewControl(new StiButtonControl(), "btLeftAll", "«");
            this.btLeftAll.ClientRectangle = new RectangleD(168, 32, 24, 24);
            this.btLeftAll.Click += new EventHandler(this.btLeftAll_Click);
            this.btLeft = NewControl(new StiButtonControl(), "btLeft", "<");
            this.btLeft.ClientRectangle = new RectangleD(168, 64, 24, 24);
            this.btLeft.Click += new EventHandler(this.btLeft_Click);
            this.btRight = NewControl(new StiButtonControl(), "btRight", ">");
            this.btRight.ClientRectangle = new RectangleD(168, 96, 24, 24);
            this.btRight.Click += new EventHandler(this.btRight_Click);
            this.btRightAll = NewControl(new StiButtonControl(), "btRightAll", "»");
            this.btRightAll.ClientRectangle = new RectangleD(168, 128, 24, 24);
            this.btRightAll.Click += new EventHandler(this.btRightAll_Click);
            this.ButtonControl2 = NewControl(new StiButtonControl(), "ButtonControl2", "&Cancelar");
            this.ButtonControl2.ClientRectangle = new RectangleD(304, 384, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            // Besides closing with DialogResult.Cancel, this button is marked as the form's cancel
            // button.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl1 = NewControl(new StiButtonControl(), "ButtonControl1", "&OK");
            this.ButtonControl1.ClientRectangle = new RectangleD(200, 384, 96, 24);
            // OK both closes the dialog with DialogResult.OK and runs ButtonControl1_Click, so
            // anything the report needs from the dialog has to be done in that handler.
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.LabelControl5 = NewControl(new StiLabelControl(), "LabelControl5", "(c) DRABERIX Solus Report");
            this.LabelControl5.ClientRectangle = new RectangleD(8, 388, 184, 16);
            this.lblPdvDe = NewControl(new StiLabelControl(), "lblPdvDe", "Pdv de:");
            this.lblPdvDe.ClientRectangle = new RectangleD(24, 352, 88, 16);
            this.lblPdvAte = NewControl(new StiLabelControl(), "lblPdvAte", "Até:");
            this.lblPdvAte.ClientRectangle = new RectangleD(240, 352, 32, 16);
            this.txtPdvDe = NewControl(new StiTextBoxControl(), "txtPdvDe", "1");
            this.txtPdvDe.ClientRectangle = new RectangleD(120, 352, 104, 20);
            // The PDV range starts at 1 to 199, narrower than the 999 upper bound of the genre and
            // group ranges.
            this.txtPdvAte = NewControl(new StiTextBoxControl(), "txtPdvAte", "199");
            this.txtPdvAte.ClientRectangle = new RectangleD(280, 352, 104, 20);
            // A new printer settings object is kept in its own field and also handed to the
            // report.
            this.Vendas_PDV___Grupo_Analítico_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Vendas_PDV___Grupo_Analítico_PrinterSettings;

            // The page and band of what InitializeComponent3 does not place (it begins at Text45).
            Place(this.Page1, this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.GroupHeaderBand2, this.DataBand1);
            // Place only sets the Page and Parent references and never touches a Components
            // collection, so the order of these calls does not matter; bands take Page1 as parent,
            // texts take their band.
            Place(this.PageFooterBand1, this.Text6, this.Text7, this.Text33);
            Place(this.ReportTitleBand1, this.Text13, this.Text5, this.Text34, this.Text27);
            Place(this.GroupHeaderBand1, this.Text3, this.Text4, this.Text9);
            Place(this.GroupHeaderBand2, this.Text8, this.Text14, this.Text15, this.Text20, this.Text26, this.Text28, this.Text29,
                this.Text10, this.Text44, this.Text22, this.Text46, this.Text50, this.Text42, this.Text52, this.Text55);
            Place(this.DataBand1, this.Text17, this.Text19, this.Text16, this.Text18, this.Text2, this.Text43, this.Text23, this.Text49,
                this.Text51);

            // The genre's and the grand totals each a line, each label left of its figures and each figure under its
            // heading, at the columns of the group's totals (InitializeComponent).
            this.GroupFooterBand2.Height = 0.8;
            this.FooterBand1.Height = 0.8;
            // All twenty texts of the two total lines, labels included, sit at the same height
            // inside their own band, so each label lines up with its figures.
            OnLine(0.2, this.Text62, this.Text35, this.Text36, this.Text37, this.Text39, this.Text48, this.Text25, this.Text57, this.Text63,
                this.Text64, this.Text12, this.Text32, this.Text30, this.Text38, this.Text41, this.Text54, this.Text40, this.Text58, this.Text65,
                this.Text66);
            // Each Column call puts the genre total and the grand total of the same figure at one
            // x; for example, Column(8.4, Text35, Text30) stacks the two at 8.4.
            Column(4.6, this.Text37, this.Text32);
            Column(7.2, this.Text57, this.Text58);
            Column(8.4, this.Text35, this.Text30);
            Column(10, this.Text36, this.Text38);
            Column(11.6, this.Text63, this.Text65);
            // This call takes three texts, so Text62, created at the top with Text61, lines up
            // with Text64 on the genre line and Text66 on the grand line.
            Column(12.8, this.Text62, this.Text64, this.Text66);
            Column(14.6, this.Text48, this.Text54);
            Column(16, this.Text39, this.Text41);
            Column(17.4, this.Text25, this.Text40);
            // InitializeComponent3 is called last, after every component created in this method
            // exists.
            this.InitializeComponent3();
        }

        /// <summary>
        /// The format is chosen by a flag: with number false the text keeps the TextFormat a new
        /// StiText starts with, and only the name and the GetValue handler are set.
        /// </summary>
        private StiText NewText(string name, StiGetValueEventHandler getValue, bool number)
        {
            StiText text = new StiText();
            text.Name = name;
            if (number)
                text.TextFormat = NumberFormat();
            text.GetValue += getValue;
            return text;
        }

        // The format of the report's other totals: two decimals, grouped digits.
        private static StiNumberFormatService NumberFormat()
        {
            return new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
        }

        /// <summary>
        /// Returns the same control typed as it was passed in, so the caller can assign it straight
        /// to a typed field; a null text leaves the control's own starting caption untouched.
        /// </summary>
        private static T NewControl<T>(T control, string name, string text) where T : StiReportControl
        {
            control.Name = name;
            if (text != null)
                control.Text = text;
            return control;
        }

        /// <summary>
        /// Every component gets Page1 whatever its parent, and an empty argument list does nothing.
        /// </summary>
        private void Place(StiContainer parent, params StiComponent[] components)
        {
            foreach (StiComponent component in components)
            {
                component.Page = this.Page1;
                component.Parent = parent;
            }
        }
    }
}
