/*
 * Finishes building a Stimulsoft report that pairs a printable page with a parameter dialog. It
 * first lays out the dialog: a date row, two text-box range rows, a pair of sort-column list boxes
 * with four arrow buttons, an ascending/descending radio pair, a caption label and OK/Cancel
 * buttons. It then points every band, text component and dialog control at its page and parent,
 * attaches the render, load and click handlers, registers the aggregate fields, and rebuilds each
 * container's Components collection. Last it sets the page list to Page1 then Form1 and declares
 * the columns of the two data sources and the SQL database. Form1, Page1, GroupBoxControl1, the
 * bands, the Text components, the aggregate fields and both data sources are only assigned into
 * here and never created, so they must already exist on the instance before InitializeComponent2
 * runs, or the first member access throws NullReferenceException.
 */
namespace Reports
    
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// Summary description for Vendas_de_Pedido_e_PDV___Grupo_Sintetico.
    /// </summary>
    public partial class Vendas_de_Pedido_e_PDV___Grupo_Sintetico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs as one straight sequence with no branches or loops, and writes only to fields and
        /// collections of this partial class. Running it again on the same instance creates fresh
        /// dialog controls, and the Clear calls rebuild each Components collection instead of
        /// appending to it. The += subscriptions and the Add calls on DataSources and Databases
        /// have no Clear, so they add again on every run.
        /// </summary>
        public void InitializeComponent2()
        {
            // GroupBoxControl1 is the outer frame that holds every filter and sort control. At 392
            // by 344 it contains its lowest child, GroupBoxControl2, which ends at y 288 + 40 =
            // 328.
            this.GroupBoxControl1.Size = new System.Drawing.Size(392, 344);
            this.GroupBoxControl1.Text = "";
            // Every label is built the same way: create it, set colours and geometry, name it, set
            // its caption and font. ClientRectangle and the Location/Size pair carry the same
            // numbers, here (16, 48) and 96 by 16, so moving or resizing a control means updating
            // both together to keep them consistent.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Coordinates are relative to the parent container. That is why LabelControl3 and
            // lbSortingColumns can both sit at (16, 16): each is inside a different group box.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 48D, 96D, 16D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(16, 48);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            // The dialog uses a two-column grid. Captions sit at x 16, the first input at x 112
            // with width 104 so it ends at 216, the "Até :" label at x 232 with width 32 so it
            // ends at 264, and the second input at x 272 so it ends at 376. That right edge
            // matches the right edge of GroupBoxControl3 (16 + 360).
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232D, 48D, 32D, 16D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(232, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(32, 16);
            this.LabelControl2.Text = "Até :";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            // LabelControl3 and LabelControl4 are 24 high instead of 16 because they share the
            // date row at y 16 with the 20-high pickers. The rows then step by 32, to y 48 for the
            // gênero bounds and y 80 for the grupo bounds.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 16D, 96D, 24D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(16, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 24);
            this.LabelControl3.Text = "Data Mvto De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232D, 16D, 32D, 24D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(232, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(32, 24);
            this.LabelControl4.Text = "Até :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            // Unlike LabelControl1 to LabelControl4, whose Guid is null, these two labels carry a
            // Guid string. Every non-null Guid in this method differs from every other, so a
            // copied control should be given its own.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 80D, 96D, 16D);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "2a37d5d86e5a46aaa374b93f49dce618";
            this.LabelControl6.Location = new System.Drawing.Point(16, 80);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Grupo De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232D, 80D, 32D, 16D);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "3d16ed6c05214784bc8885cc8ec2f930";
            this.LabelControl7.Location = new System.Drawing.Point(232, 80);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(32, 16);
            this.LabelControl7.Text = "Até :";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // DataInicial and DataFinal are the two bounds of the row captioned "Data Mvto De :".
            // They share the same allowed range and the same preset Value, so on first display the
            // two pickers show the same day until the user changes one of them.
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 16D, 104D, 20D);
            this.DataInicial.ForeColor = System.Drawing.Color.Black;
            // The Short format displays only the date part, using the system's short date pattern,
            // and the time part stays at midnight as set in Value.
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataInicial.Guid = "a29a602f937443bfaf81ed8c16e75d51";
            this.DataInicial.Location = new System.Drawing.Point(112, 16);
            // MaxDate and MinDate limit what the picker accepts. The preset Value below has to
            // fall between them, so a change to either bound must keep the preset inside the
            // range.
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(104, 20);
            this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // DataFinal repeats DataInicial's settings exactly, shifted to x 272. Its Guid is the
            // only other value that differs.
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272D, 16D, 104D, 20D);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataFinal.Guid = "c2fbafcba7c44c96a2d63d7266b5e58a";
            this.DataFinal.Location = new System.Drawing.Point(272, 16);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(104, 20);
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The four range boxes are plain text boxes, so their bounds are held as strings. This
            // method does no parsing, and whatever reads GeneroDe.Text receives the raw text the
            // user typed, including empty or non-numeric input.
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 48D, 104D, 20D);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Guid = "3e2a904970ff4970b6d4209e3dd66e6e";
            this.GeneroDe.Location = new System.Drawing.Point(112, 48);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(104, 20);
            // The defaults give a lower bound of "1" and an upper bound of "999" for both the
            // gênero and grupo rows. They are texts, not numbers.
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // GeneroAte is the right-hand partner of GeneroDe on the same y 48 row.
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272D, 48D, 104D, 20D);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Guid = "eb95de67cbeb46b9905ad040850c7df6";
            this.GeneroAte.Location = new System.Drawing.Point(272, 48);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(104, 20);
            this.GeneroAte.Text = "999";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // GrupoDe and GrupoAte repeat the gênero pattern one row lower, at y 80, with the same
            // "1" and "999" defaults.
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 80D, 104D, 20D);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Guid = "37326526a8544159be98ab10c8c93546";
            this.GrupoDe.Location = new System.Drawing.Point(112, 80);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(104, 20);
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272D, 80D, 104D, 20D);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Guid = "2140963425944154b4577a2a61d523e3";
            this.GrupoAte.Location = new System.Drawing.Point(272, 80);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(104, 20);
            this.GrupoAte.Text = "999";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // GroupBoxControl3 frames the sort-column pickers. It spans x 16 to 376 and y 104 to
            // 288, and 288 is exactly where GroupBoxControl2 starts, so making this box taller
            // means moving GroupBoxControl2 and possibly growing GroupBoxControl1.
            this.GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 104D, 360D, 184D);
            this.GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl3.Guid = "2df2c1c277864aa48ab923b3145a9d3d";
            this.GroupBoxControl3.Location = new System.Drawing.Point(16, 104);
            this.GroupBoxControl3.Name = "GroupBoxControl3";
            this.GroupBoxControl3.Size = new System.Drawing.Size(360, 184);
            this.GroupBoxControl3.Text = "";
            // Both list boxes are created empty, and no items are added in this method.
            // lbSortingColumns occupies x 16 to 152 and lbAvailableColumns x 208 to 344, leaving
            // the 168 to 192 strip between them for the arrow buttons.
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 16D, 136D, 160D);
            this.lbSortingColumns.Guid = "9d7c73b9b5934eebaef7a8ae8dac48fa";
            this.lbSortingColumns.Location = new System.Drawing.Point(16, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(136, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 136D, 160D);
            this.lbAvailableColumns.Guid = "a982fc420b404a85b2b977e02416452f";
            this.lbAvailableColumns.Location = new System.Drawing.Point(208, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(136, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The four arrow buttons are stacked in the middle strip at y 32, 64, 96 and 128. Each
            // is 24 square with a 32 step, and each shows an image with empty text.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 32D, 24D, 24D);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "19ee24c4061d44238d66bd0ad456e7ca";
            // StringToImage turns the embedded encoded string into the button's bitmap when this
            // line runs. Changing the icon means replacing the whole string literal.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(168, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each arrow button is bound to its own click handler, so what a click does is decided
            // entirely by that handler and not by any property set here.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            // btLeft sits one step below btLeftAll, at y 64.
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 64D, 24D, 24D);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "0fae3cfb4ffb47a89fe4ad718e2b9c59";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(168, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // btRight, at y 96, is the third of the four arrow buttons.
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 96D, 24D, 24D);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "c717b825c92748d6879dbfbfd78eb1a9";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(168, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // btRightAll is the lowest arrow button, at y 128 + 24 = 152, which leaves 8 units
            // above the bottom of the 160-high list boxes.
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 128D, 24D, 24D);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "4aa61615892b4c36b1bb3207e601b744";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage(@"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(168, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // The group box fonts are assigned after their children are created, but they get the
            // same 8-point font that every control in this method receives.
            this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // GroupBoxControl2, captioned "Tipo de Ordem", frames the radio pair in a 40-high
            // strip directly under the sort pickers.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 288D, 360D, 40D);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "4cff0efddee14c5ab2b324a00b385cc8";
            this.GroupBoxControl2.Location = new System.Drawing.Point(16, 288);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(360, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Only rbAscending starts checked, so the dialog opens with ascending selected until
            // the user picks rbDescending.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 16D, 96D, 16D);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "eafa352cd4c043a3ab34a7841d9ab318";
            this.rbAscending.Location = new System.Drawing.Point(80, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // rbDescending sits at x 200 on the same y 16 line, and it leaves Checked at its
            // default.
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 16D, 96D, 16D);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "a76e38d146a94efea7de9fac686ae210";
            this.rbDescending.Location = new System.Drawing.Point(200, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // GroupBoxControl1's font and null Guid are set here, while its Size and Text were set
            // at the start of the method.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl1.Guid = null;
            // LabelControl5 is placed on Form1 itself rather than in a group box, at y 368 next to
            // the OK and Cancel buttons.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 368D, 152D, 16D);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(16, 368);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            // ButtonControl1 carries DialogResult.OK, which makes it the accepting button. Unlike
            // ButtonControl2, it also runs ButtonControl1_Click.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 360D, 96D, 24D);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "98a08329ded54a8ca6075263cfb1358d";
            this.ButtonControl1.Location = new System.Drawing.Point(200, 360);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // In the button captions, the ampersand marks the following letter as the keyboard
            // access key and is not displayed.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 sits at x 304, 8 units to the right of ButtonControl1's right edge
            // (200 + 96 = 296).
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // ButtonControl2 is the dismissing button: it has Cancel set and DialogResult.Cancel.
            // No Click handler is attached to it here, so pressing it runs no method of this
            // class.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(304D, 360D, 96D, 24D);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "04fdfeaa0a78496589146e54b378841a";
            this.ButtonControl2.Location = new System.Drawing.Point(304, 360);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm is attached to LoadForm, so it runs when Form1 loads rather than when
            // the report renders.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new StiPrinterSettings object is kept in its own field and then assigned to
            // PrinterSettings, so both references point to the same object.
            this.Vendas_de_Pedido_e_PDV___Grupo_Sintetico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Vendas_de_Pedido_e_PDV___Grupo_Sintetico_PrinterSettings;
            // Page1 has itself as its Page, because a page acts as its own page in this object
            // model. Report ties it back to this report, and the watermark object is attached by
            // reference.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // From here to the Form1 block, each component gets its top-level page in Page and its
            // immediate container in Parent. These links must match the Components lists built
            // further down, so a new text field needs both a Parent assignment here and an entry
            // in its band's AddRange list.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.PageFooterBand1;
            // ReportTitleBand1 takes five text components, Text13, Text5, Text34, Text23 and
            // Text35, matching its AddRange list below.
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.ReportTitleBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.ReportTitleBand1;
            // GroupHeaderBand1 takes twelve text components. It is one of only two bands that
            // receive render event handlers further down.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupHeaderBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            // DataBand1 takes ten text components. Text51 is the only one of them with aggregate
            // fields in the registered list.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBand1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.DataBand1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.DataBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.DataBand1;
            // GroupFooterBand1 takes eight text components. Every one except Text12 has at least
            // one aggregate field registered below.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupFooterBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupFooterBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupFooterBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupFooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand1;
            // FooterBand1 takes seven text components, and each of them has an aggregate field in
            // the registered list.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.FooterBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.FooterBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.FooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.FooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            // Form1 is also its own Page. Every dialog control uses Form1 as Page, even the list
            // boxes and arrow buttons, which sit two containers deep under GroupBoxControl3 inside
            // GroupBoxControl1.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // GroupBoxControl1 hangs directly off Form1, and the labels, pickers and text boxes
            // below all take it as Parent.
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.GeneroDe.Page = this.Form1;
            this.GeneroDe.Parent = this.GroupBoxControl1;
            this.GeneroAte.Page = this.Form1;
            this.GeneroAte.Parent = this.GroupBoxControl1;
            this.GrupoDe.Page = this.Form1;
            this.GrupoDe.Parent = this.GroupBoxControl1;
            this.GrupoAte.Page = this.Form1;
            this.GrupoAte.Parent = this.GroupBoxControl1;
            // GroupBoxControl3 and GroupBoxControl2 are both children of GroupBoxControl1, which
            // gives the three-level nesting used by the sort pickers and radio buttons.
            this.GroupBoxControl3.Page = this.Form1;
            this.GroupBoxControl3.Parent = this.GroupBoxControl1;
            // The list boxes and the four arrow buttons take GroupBoxControl3 as Parent, so their
            // coordinates count from that box's corner.
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl3;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl3;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl3;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl3;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl3;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl3;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.GroupBoxControl1;
            // The radio pair takes GroupBoxControl2 as Parent, so both buttons sit in the same
            // container.
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // LabelControl5 and the two dialog buttons take Form1 directly as Parent, outside
            // every group box.
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // Render handlers are attached only to GroupHeaderBand1 and DataBand1, and each of
            // these bands gets BeginRender, EndRender and Rendering. The title, page footer, group
            // footer and report footer bands get none here.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report itself gets an EndRender handler. It is the only report-level event
            // subscribed in this method.
            this.EndRender += new System.EventHandler(this.Vendas_de_Pedido_e_PDV___Grupo_SinteticoWordsToEnd__EndRender);
            // Twenty-eight aggregate objects are registered: twenty-six sums and two counts,
            // Text39_Count and Text33_Count. They are grouped by the text component they feed: two
            // for Text51 in the data band, thirteen for the group footer and thirteen for the
            // report footer. An aggregate field added to a text component also has to be added to
            // this array.
            this.AggregateFunctions = new object[] {
                    this.Text51_Sum1,
                    this.Text51_Sum2,
                    this.Text8_Sum,
                    this.Text9_Sum,
                    this.Text3_Sum1,
                    this.Text3_Sum2,
                    this.Text53_Sum1,
                    this.Text53_Sum2,
                    this.Text53_Sum3,
                    this.Text53_Sum4,
                    this.Text24_Sum1,
                    this.Text24_Sum2,
                    this.Text24_Sum3,
                    this.Text37_Sum,
                    this.Text39_Count,
                    this.Text15_Sum,
                    this.Text21_Sum,
                    this.Text25_Sum1,
                    this.Text25_Sum2,
                    this.Text31_Sum1,
                    this.Text31_Sum2,
                    this.Text31_Sum3,
                    this.Text31_Sum4,
                    this.Text32_Sum1,
                    this.Text32_Sum2,
                    this.Text32_Sum3,
                    this.Text33_Count,
                    this.Text38_Sum};
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            // Every container's Components list is cleared before AddRange, so afterwards it holds
            // exactly the listed components, in the listed order, however many times this runs.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text6,
                this.Text7,
                this.Text36});
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Components.Clear();
            // The title band's list repeats the five Parent = ReportTitleBand1 assignments made
            // above.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text13,
                this.Text5,
                this.Text34,
                this.Text23,
                this.Text35});
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Components.Clear();
            // The group header's twelve components here match, one for one, the components given
            // GroupHeaderBand1 as Parent above.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text20,
                this.Text26,
                this.Text28,
                this.Text29,
                this.Text10,
                this.Text22,
                this.Text46,
                this.Text50,
                this.Text27,
                this.Text4,
                this.Text11,
                this.Text14});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            // The data band's ten components here mirror its Parent assignments, with Text51 among
            // them.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text17,
                this.Text19,
                this.Text16,
                this.Text18,
                this.Text2,
                this.Text1,
                this.Text49,
                this.Text51,
                this.Text52,
                this.Text30});
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Components.Clear();
            // The group footer list holds the eight components whose aggregates were registered
            // above, plus Text12.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text8,
                this.Text9,
                this.Text3,
                this.Text53,
                this.Text24,
                this.Text12,
                this.Text37,
                this.Text39});
            // 
            // FooterBand1
            // 
            this.FooterBand1.Components.Clear();
            // The report footer list holds the seven components whose aggregates make up the last
            // thirteen registered entries.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text15,
                this.Text21,
                this.Text25,
                this.Text31,
                this.Text32,
                this.Text33,
                this.Text38});
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            // Page1's list holds its six bands, with the page footer first, mirroring the Parent =
            // Page1 assignments above. A band missing from this list would keep its Parent link
            // but would not be in the page's collection.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.PageFooterBand1,
                this.ReportTitleBand1,
                this.GroupHeaderBand1,
                this.DataBand1,
                this.GroupFooterBand1,
                this.FooterBand1});
            // 
            // GroupBoxControl3
            // 
            this.GroupBoxControl3.Components.Clear();
            // GroupBoxControl3 holds six children: the two list boxes and the four arrow buttons.
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
            // GroupBoxControl2 holds only the radio pair.
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.rbAscending,
                this.rbDescending});
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Components.Clear();
            // GroupBoxControl1 holds fourteen children: six labels, two date pickers, four range
            // text boxes and the two nested group boxes.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.LabelControl1,
                this.LabelControl2,
                this.LabelControl3,
                this.LabelControl4,
                this.LabelControl6,
                this.LabelControl7,
                this.DataInicial,
                this.DataFinal,
                this.GeneroDe,
                this.GeneroAte,
                this.GrupoDe,
                this.GrupoAte,
                this.GroupBoxControl3,
                this.GroupBoxControl2});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            // Form1's own list has four entries: the outer group box, the caption label and the
            // two dialog buttons.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.GroupBoxControl1,
                this.LabelControl5,
                this.ButtonControl1,
                this.ButtonControl2});
            // 
            // Pages
            // 
            this.Pages.Clear();
            // Pages holds Page1 first and Form1 second, so the printable page and the dialog form
            // belong to the same page collection.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                this.Page1,
                this.Form1});
            // Produtos declares seven columns: two integer codes, two text names and three decimal
            // totals. Each column repeats the same string for all of its name arguments, so the
            // field name used in report expressions is the same as the result column name, and the
            // declared type is the type those expressions see.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string))});
            // Produtos is registered in DataSources only after its columns are added, and Empresa
            // follows the same order below.
            this.DataSources.Add(this.Produtos);
            // Empresa declares two columns, CODLOJA and FANTASIA, both typed as string.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // A single SQL database entry is added to the dictionary with its connection string
            // written inline, so changing the server, catalog or login means editing this literal.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_raltetor;User ID=<user>;Password=<password>", false));
            // The Connecting handlers are attached last, after the columns, sources and database
            // are in place. GetProdutos_SqlCommand and GetEmpresa_SqlCommand each run when their
            // own source raises Connecting.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);

        }
    }
}
