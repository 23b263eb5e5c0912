/*
 * Finishes building a Stimulsoft report: it sets up a parameter dialog, wires the layout of a
 * printable page, and registers the report's data sources. It first sets the layout and defaults
 * of the dialog controls, which are range text boxes, column-sorting buttons and ascending or
 * descending radio buttons. It then links every band and text component to its page and parent and
 * attaches the render, click and load event handlers. Next it fills each container's Components
 * collection, registers the aggregate objects and the two pages, and adds the relations and the
 * columns of the Vda, Empresa, Generos and Grupos sources. Last, it adds one SQL database entry.
 */
namespace Reports
{
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Continues control setup on fields that are already declared on the partial class.
        /// Several of them, such as btLeft, GroupBoxControl1, Form1, Page1 and every band, are not
        /// created with new here, so they must already hold instances when this runs. Otherwise the
        /// first member access on them throws a NullReferenceException. The method works in four
        /// passes: properties of each control, then Page and Parent links, then Components
        /// collections, then the data dictionary. Each pass reads fields that an earlier pass or an
        /// earlier initializer filled.
        /// </summary>
        public void InitializeComponent2()
        {
            // 
            // btLeft
            // 
            this.btLeft.Guid = "09baec5e310148f3b52e0492a89bf46d";
            // The button shows only an image, decoded from the embedded Base64 string by
            // StiImageConverter.StringToImage when this line runs. To change the icon, replace the
            // whole string with another encoded image. Do not edit characters inside it.
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            // The four column-moving buttons share x = 164 and sit 32 units apart vertically.
            // btLeft is at y = 48, btRight at 80 and btRightAll at 112. With a height of 24, each
            // leaves an 8-unit gap above the next button.
            this.btLeft.Location = new System.Drawing.Point(164, 48);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            // The caption is left empty so that only the image is visible on the 24 by 24 button.
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Clicking runs btLeft_Click. The same pattern appears below for btRight and
            // btRightAll, and each button has its own handler.
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btRight
            // 
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // ClientRectangle repeats the values of Location and Size, here (164, 80) and 24 by
            // 24. If you move or resize a control, change both so that they stay equal.
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(164, 80, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "f23d18ffa8c640938263541cfeab6990";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(164, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btRight_Click handles this button. It sits directly below btLeft in the same column.
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btRightAll
            // 
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // At y = 112, this is the third button in the 32-unit column: 48, 80, 112.
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(164, 112, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "5963eb6903f5469cb473271b6e8a7804";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(164, 112);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btRightAll_Click is attached here, which completes the handler wiring for the
            // buttons set up in this method.
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // Only the font of GroupBoxControl1 is set here. Its children, the two list boxes and
            // the four buttons, are attached further down, in the Parent and Components passes.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            // The group box uses the system control colour, like the labels, while the text boxes
            // below use the window colour. This keeps input fields visually distinct from static
            // items.
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // The box spans x from 8 to 288 (8 + 280) and y from 296 to 336 (296 + 40). It holds
            // the two radio buttons, which are attached to it later.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 296, 280, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "6a00dcfa19ec49de9145b44368da1d50";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 296);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            // This caption is the visible title of the ordering group box.
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // 
            // rbAscending
            // 
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // rbAscending starts checked and rbDescending does not, so the dialog opens with
            // exactly one of the pair selected. Both buttons are later parented to
            // GroupBoxControl2, which makes them one group.
            this.rbAscending.Checked = true;
            // The two radio buttons share y = 16 and a width of 96. rbAscending starts at x = 16
            // and rbDescending at x = 152.
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "53f0118ba0a046df860d769420b5db7b";
            this.rbAscending.Location = new System.Drawing.Point(16, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // rbDescending
            // 
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            // rbDescending spans x from 152 to 248 (152 + 96). That fits inside the 280-wide group
            // box it is parented to, next to rbAscending on the same row.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "53c6d81aafd0409b8b6281254f691549";
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The group box font is set after its radio buttons, matching the 8-point font used by
            // every dialog control in this method.
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // lblPdvDe
            // 
            this.lblPdvDe = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lblPdvDe.BackColor = System.Drawing.SystemColors.Control;
            // The form's filter rows follow a grid. Labels are at x = 8, the first text box of
            // each row at x = 136, the "Até" label at x = 240 and the second text box at x = 280.
            // Rows are at y = 16, 40, 64 and 88, which is a step of 24.
            this.lblPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 56, 16);
            this.lblPdvDe.ForeColor = System.Drawing.Color.Black;
            this.lblPdvDe.Guid = "8206ad9c1182496485b982f45397e76f";
            this.lblPdvDe.Location = new System.Drawing.Point(8, 40);
            this.lblPdvDe.Name = "lblPdvDe";
            this.lblPdvDe.Size = new System.Drawing.Size(56, 16);
            // Label text is shown as written. It labels the txtPdvDe box on the same row at y =
            // 40.
            this.lblPdvDe.Text = "Pdv de:";
            this.lblPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // lblPdvAte
            // 
            this.lblPdvAte = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lblPdvAte.BackColor = System.Drawing.SystemColors.Control;
            // This label is 32 wide at x = 240, so it ends at 272. That leaves 8 units before
            // txtPdvAte starts at 280.
            this.lblPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 40, 32, 16);
            this.lblPdvAte.ForeColor = System.Drawing.Color.Black;
            this.lblPdvAte.Guid = "c07182fc829b461284a7cce471a4c693";
            this.lblPdvAte.Location = new System.Drawing.Point(240, 40);
            this.lblPdvAte.Name = "lblPdvAte";
            this.lblPdvAte.Size = new System.Drawing.Size(32, 16);
            this.lblPdvAte.Text = "Até:";
            this.lblPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // txtPdvDe
            // 
            this.txtPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvDe.BackColor = System.Drawing.SystemColors.Window;
            // The text box spans x from 136 to 224 (136 + 88). That leaves a 16-unit gap before
            // the label at 240.
            this.txtPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136, 40, 88, 20);
            this.txtPdvDe.ForeColor = System.Drawing.Color.Black;
            this.txtPdvDe.Guid = "c8af951e97244981aa2137cc9f51f517";
            this.txtPdvDe.Location = new System.Drawing.Point(136, 40);
            this.txtPdvDe.Name = "txtPdvDe";
            this.txtPdvDe.Size = new System.Drawing.Size(88, 20);
            // The lower bound of this range defaults to the text "1". The value is stored as a
            // string, so any code that reads it as a number must handle non-numeric input that a
            // user types.
            this.txtPdvDe.Text = "1";
            this.txtPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // txtPdvAte
            // 
            this.txtPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 40, 88, 20);
            this.txtPdvAte.ForeColor = System.Drawing.Color.Black;
            this.txtPdvAte.Guid = "7bedef345419487f845decb8cebc1f89";
            this.txtPdvAte.Location = new System.Drawing.Point(280, 40);
            this.txtPdvAte.Name = "txtPdvAte";
            this.txtPdvAte.Size = new System.Drawing.Size(88, 20);
            // The upper bound defaults to the text "199". Together with txtPdvDe this gives the
            // initial range 1 to 199.
            this.txtPdvAte.Text = "199";
            this.txtPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // This starts the row at y = 64, which holds the GeneroDe and GeneroAte boxes. The
            // label uses the same x = 8 and width 96 as LabelControl6 on the next row.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 96, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "db3b27e301f04b7ea9bb26b28895332b";
            this.LabelControl1.Location = new System.Drawing.Point(8, 64);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            // The label text is shown to the user as written.
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // This label sits at x = 240, y = 64 and belongs to the GeneroAte box on the same row.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 64, 32, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "d93e8ea42f1447ec88a028f7b47da9f9";
            this.LabelControl3.Location = new System.Drawing.Point(240, 64);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(32, 16);
            this.LabelControl3.Text = "Até :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // This starts the row at y = 88, which holds the GrupoDe and GrupoAte boxes.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 96, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "df3ac5bce95b4916a75847945f368809";
            this.LabelControl6.Location = new System.Drawing.Point(8, 88);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Grupo De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            // This label sits at x = 240, y = 88 and pairs with GrupoAte at x = 280.
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 88, 32, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "7f81476f78e841cea1328ec59c360317";
            this.LabelControl7.Location = new System.Drawing.Point(240, 88);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(32, 16);
            this.LabelControl7.Text = "Até :";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GeneroDe
            // 
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            // GeneroDe uses the same x = 136 and width 88 as the other lower-bound boxes.
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136, 64, 88, 20);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Guid = "5931c0dd678943aa9e73f0a14a342224";
            this.GeneroDe.Location = new System.Drawing.Point(136, 64);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(88, 20);
            // The default lower bound is "1".
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GeneroAte
            // 
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 64, 88, 20);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Guid = "f8d714c7d88b4eb49c54ceac81c2c7ca";
            this.GeneroAte.Location = new System.Drawing.Point(280, 64);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(88, 20);
            // The default upper bound is "999", so the initial range for this pair is 1 to 999.
            this.GeneroAte.Text = "999";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GrupoDe
            // 
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136, 88, 88, 20);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Guid = "840be2ea7bce48d5a46ad8e77753f0a0";
            this.GrupoDe.Location = new System.Drawing.Point(136, 88);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(88, 20);
            // The GrupoDe and GrupoAte pair defaults to the same range as the Genero pair, 1 to
            // 999.
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GrupoAte
            // 
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 88, 88, 20);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Guid = "c11aac183fcc4c7194930bdb3ec88ca7";
            this.GrupoAte.Location = new System.Drawing.Point(280, 88);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(88, 20);
            // The default upper bound is "999".
            this.GrupoAte.Text = "999";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // This label is on the top row at y = 16 and pairs with txtIdFechamentoAte.
            // txtIdFechamentoDe is not configured in this method, but it is attached to Form1
            // below.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(240, 16, 32, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "f8c69ac659b4407bb53e0125d946d9e5";
            this.LabelControl4.Location = new System.Drawing.Point(240, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(32, 16);
            this.LabelControl4.Text = "Até :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // txtIdFechamentoAte
            // 
            this.txtIdFechamentoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtIdFechamentoAte.BackColor = System.Drawing.SystemColors.Window;
            // This box is on the top row at x = 280, the same column as every other upper-bound
            // box.
            this.txtIdFechamentoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(280, 16, 88, 20);
            this.txtIdFechamentoAte.ForeColor = System.Drawing.Color.Black;
            this.txtIdFechamentoAte.Guid = "f111c107492441eb8c6c04c5a3ebd7d8";
            this.txtIdFechamentoAte.Location = new System.Drawing.Point(280, 16);
            this.txtIdFechamentoAte.Name = "txtIdFechamentoAte";
            this.txtIdFechamentoAte.Size = new System.Drawing.Size(88, 20);
            // The upper bound of this range defaults to "9999", which is larger than the 199 and
            // 999 used for the other ranges.
            this.txtIdFechamentoAte.Text = "9999";
            this.txtIdFechamentoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Form1
            // 
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs when the dialog form loads. It can read or change the defaults
            // set above before the user sees them.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // No Excel sheet value is set for this form.
            this.Form1.ExcelSheetValue = null;
            // 
            // Report.PrinterSettings
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // A fresh StiPrinterSettings object becomes the report's printer settings. It is kept
            // in Report_PrinterSettings so that both names refer to the same instance.
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            // This ties the page back to the report that owns it, so the page can reach the
            // report's data and variables.
            this.Page1.Report = this;
            // The watermark object comes from the Page1_Watermark field, which must already be set
            // when this line runs.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            // 
            // Text15
            // 
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.PageFooterBand1;
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            // 
            // Text13
            // 
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            // 
            // Text5
            // 
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            // 
            // Text20
            // 
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.ReportTitleBand1;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            // The Page and Parent links are set after the handlers. Neither depends on the other.
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            // 
            // Text18
            // 
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand3;
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand3;
            // 
            // Text14
            // 
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand3;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand3;
            // 
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand3;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand3;
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            // 
            // Text30
            // 
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand3;
            // 
            // Text28
            // 
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand3;
            // 
            // Text33
            // 
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeaderBand3;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // 
            // Text22
            // 
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand2;
            // 
            // DataBand1
            // 
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            // 
            // Text2
            // 
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            // 
            // txtObs
            // 
            this.txtObs.Page = this.Page1;
            this.txtObs.Parent = this.DataBand1;
            // 
            // Text4
            // 
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            // 
            // Text29
            // 
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DataBand1;
            // 
            // Text1
            // 
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            // 
            // Text3
            // 
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DataBand1;
            // 
            // Text8
            // 
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            // 
            // Text16
            // 
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            // 
            // Text32
            // 
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.DataBand1;
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            // 
            // Text25
            // 
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand1;
            // 
            // Text26
            // 
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand1;
            // 
            // Text27
            // 
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand1;
            // 
            // SystemText2
            // 
            this.SystemText2.Page = this.Page1;
            this.SystemText2.Parent = this.GroupFooterBand1;
            // 
            // Text35
            // 
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand1;
            // 
            // FooterBand1
            // 
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            // 
            // Text31
            // 
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.FooterBand1;
            // 
            // Text34
            // 
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.FooterBand1;
            // 
            // Text36
            // 
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.FooterBand1;
            // 
            // Text10
            // 
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.FooterBand1;
            // 
            // SystemText1
            // 
            this.SystemText1.Page = this.Page1;
            this.SystemText1.Parent = this.FooterBand1;
            // 
            // Text12
            // 
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // 
            // txtIdFechamentoDe
            // 
            this.txtIdFechamentoDe.Page = this.Form1;
            this.txtIdFechamentoDe.Parent = this.Form1;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            // 
            // btLeftAll
            // 
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            // 
            // btLeft
            // 
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            // 
            // btRight
            // 
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            // 
            // btRightAll
            // 
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            // 
            // rbAscending
            // 
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            // 
            // rbDescending
            // 
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // 
            // lblPdvDe
            // 
            this.lblPdvDe.Page = this.Form1;
            this.lblPdvDe.Parent = this.Form1;
            // 
            // lblPdvAte
            // 
            this.lblPdvAte.Page = this.Form1;
            this.lblPdvAte.Parent = this.Form1;
            // 
            // txtPdvDe
            // 
            this.txtPdvDe.Page = this.Form1;
            this.txtPdvDe.Parent = this.Form1;
            // 
            // txtPdvAte
            // 
            this.txtPdvAte.Page = this.Form1;
            this.txtPdvAte.Parent = this.Form1;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            // 
            // LabelControl6
            // 
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            // 
            // LabelControl7
            // 
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            // 
            // GeneroDe
            // 
            this.GeneroDe.Page = this.Form1;
            this.GeneroDe.Parent = this.Form1;
            // 
            // GeneroAte
            // 
            this.GeneroAte.Page = this.Form1;
            this.GeneroAte.Parent = this.Form1;
            // 
            // GrupoDe
            // 
            this.GrupoDe.Page = this.Form1;
            this.GrupoDe.Parent = this.Form1;
            // 
            // GrupoAte
            // 
            this.GrupoAte.Page = this.Form1;
            this.GrupoAte.Parent = this.Form1;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            // 
            // txtIdFechamentoAte
            // 
            this.txtIdFechamentoAte.Page = this.Form1;
            this.txtIdFechamentoAte.Parent = this.Form1;
            // 
            // Report
            // 
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // This registers 12 aggregate objects. Four belong to GroupFooterBand1 components
            // (Text23, Text25, Text27 and SystemText2 with three sums) and four belong to
            // FooterBand1 components (Text31, Text10, SystemText1 with three sums, and Text12).
            // Each object must already exist when the array is built. An aggregate that is missing
            // from this list is not part of the report's aggregate processing.
            this.AggregateFunctions = new object[] {
        	Text23_Count,
        	Text25_Sum,
        	Text27_Sum,
        	SystemText2_Sum1,
        	SystemText2_Sum2,
        	SystemText2_Sum3,
        	Text31_Sum,
        	Text10_Sum,
        	SystemText1_Sum1,
        	SystemText1_Sum2,
        	SystemText1_Sum3,
        	Text12_Count};
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            // The collection is cleared first so that running this method again replaces the
            // contents instead of appending duplicates. The array order is the order of Page1's
            // component collection.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand1,
            this.FooterBand1});
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            // The children here appear in the order Text6, Text7, Text15, which differs from the
            // order of the Parent assignments above. The Components list is what holds the order.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text15});
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Components.Clear();
            // The title band's children are Text13, Text5 and Text20.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text20});
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Components.Clear();
            // GroupHeaderBand1 gets one child, Text19.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text19});
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.Components.Clear();
            // This list must contain the same ten components that were given GroupHeaderBand3 as
            // Parent. A control that is linked in one place but not the other leaves the two
            // descriptions of the tree out of step.
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text18,
            this.Text9,
            this.Text14,
            this.Text11,
            this.Text17,
            this.Text24,
            this.Text21,
            this.Text30,
            this.Text28,
            this.Text33});
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Components.Clear();
            // GroupHeaderBand2 gets one child, Text22.
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text22});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            // These nine components make up each data row.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.txtObs,
            this.Text4,
            this.Text29,
            this.Text1,
            this.Text3,
            this.Text8,
            this.Text16,
            this.Text32});
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Components.Clear();
            // Four of these six components have aggregate entries. Text26 and Text35 do not.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text23,
            this.Text25,
            this.Text26,
            this.Text27,
            this.SystemText2,
            this.Text35});
            // 
            // FooterBand1
            // 
            this.FooterBand1.Components.Clear();
            // Four of these six components have aggregate entries. Text34 and Text36 do not.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text31,
            this.Text34,
            this.Text36,
            this.Text10,
            this.SystemText1,
            this.Text12});
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Components.Clear();
            // The two list boxes come first in the group box, followed by the four buttons.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2.Components.Clear();
            // The group box holds only the two radio buttons.
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            // This lists all 21 controls placed on the dialog. The nested list boxes, buttons and
            // radio buttons are reached through the two group boxes in this list and are not
            // repeated here.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.ButtonControl1,
            this.ButtonControl2,
            this.txtIdFechamentoDe,
            this.LabelControl2,
            this.GroupBoxControl1,
            this.GroupBoxControl2,
            this.lblPdvDe,
            this.lblPdvAte,
            this.txtPdvDe,
            this.txtPdvAte,
            this.LabelControl1,
            this.LabelControl3,
            this.LabelControl6,
            this.LabelControl7,
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.LabelControl4,
            this.txtIdFechamentoAte});
            // 
            // Pages
            // 
            this.Pages.Clear();
            // Pages holds the printable page first and the dialog form second. Both are added
            // after their component trees are complete.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // 
            // Dictionary.Relations
            // 
            this.Dictionary.Relations.Add(this.ParentGrupos);
            // ParentGeneros is added after ParentGrupos. No relation is added for Vda or Empresa
            // here.
            this.Dictionary.Relations.Add(this.ParentGeneros);
            // 
            // Vda
            // 
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARCONTR", "MARCONTR", "MARCONTR", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOQUEATUALFECHAMENTO", "ESTOQUEATUALFECHAMENTO", "ESTOQUEATUALFECHAMENTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDFECHAMENTO", "IDFECHAMENTO", "IDFECHAMENTO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int))});
            // Connecting runs GetVda_SqlCommand before Vda is filled. The 13 columns declared
            // above, each with the same name in all three name arguments and with its CLR type,
            // describe what the query is expected to return.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            // Vda is added to DataSources only after its columns and Connecting handler are set,
            // so it is registered fully described.
            this.DataSources.Add(this.Vda);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa declares two string columns. CODLOJA is typed as string, not int, and
            // GetEmpresa_SqlCommand is called when the source connects.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            // Empresa is registered in DataSources after its columns and handler.
            this.DataSources.Add(this.Empresa);
            // 
            // Generos
            // 
            this.Generos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CodigoGenero", "CodigoGenero", "CodigoGenero", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DescricaoGenero", "DescricaoGenero", "DescricaoGenero", typeof(string))});
            // Generos has an int code column and a string description. GetGeneros_SqlCommand runs
            // when it connects.
            this.Generos.Connecting += new System.EventHandler(this.GetGeneros_SqlCommand);
            // Generos is registered in DataSources.
            this.DataSources.Add(this.Generos);
            // 
            // Grupos
            // 
            this.Grupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CodigoGrupo", "CodigoGrupo", "CodigoGrupo", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DescricaoGrupo", "DescricaoGrupo", "DescricaoGrupo", typeof(string))});
            // Grupos has the same shape as Generos, an int code and a string description, and uses
            // GetGrupos_SqlCommand.
            this.Grupos.Connecting += new System.EventHandler(this.GetGrupos_SqlCommand);
            // Grupos is the last source registered. A single StiSqlDatabase entry is then added
            // with its connection string as a literal split across two concatenated strings, so
            // changing the server or catalog means editing that literal.
            this.DataSources.Add(this.Grupos);
            // 
            // _LanveNexConnection
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "User ID=<user>;Data Source=(local)\\sqlexpress;Initial Catalog=LANVENEX;Integrated Securi" +
                        "ty=False;Password=<password>", false));
        }
    }
}
