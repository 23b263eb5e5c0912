/*
 * Builds the runtime object graph of a Stimulsoft report that pairs a dialog form, used to enter
 * filter ranges and a sort order, with one printed page of grouped bands. InitializeComponent2
 * finishes configuring the form's date, text, button, list, radio and label controls. It then ties
 * every component to its page and parent, fills each container's Components list, registers both
 * pages, and declares the data dictionary. Render and form events are attached to handlers on the
 * same partial class, so control reaches them only when the report engine renders bands or loads
 * the form.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class Report : StiReport
    {
        /// <summary>
        /// Dereferences many fields it never creates, including DataDe, DataAte, Form1, Page1,
        /// Page1_Watermark, every band, every Text component, the aggregate objects, ParentNome and
        /// the three data sources, so all of them must already hold objects when this runs or the
        /// first access throws. Component lists are cleared before they are refilled, but
        /// Relations, DataSources, Databases and each Columns list are only appended to. The method
        /// therefore expects to run once per report instance.
        /// </summary>
        public void InitializeComponent2()
        {
            // Each control's geometry is written twice, as a ClientRectangle in doubles and as
            // Location plus Size in integers. The integers are often hex literals, and the two
            // must describe the same box, so change them together. Here Location (0xe0, 0x18) is
            // (224, 24) and Size (0x80, 20) is 128 by 20, matching the rectangle below.
            this.DataAte.ClientRectangle = new RectangleD(224.0, 24.0, 128.0, 20.0);
            this.DataAte.ForeColor = Color.Black;
            // Short format shows only the date part, although the DateTime values assigned below
            // also carry a time of day.
            this.DataAte.Format = DateTimePickerFormat.Short;
            this.DataAte.Guid = "7fec2f3aec93452e8625fdc717e85ae8";
            this.DataAte.Location = new Point(0xe0, 0x18);
            // The DateTime constructor takes year, month, day, hour, minute, second and
            // millisecond, and several of these arguments are hex literals. Convert them to
            // decimal before editing, and keep MinDate below MaxDate. The bounds are assigned
            // before Value in this sequence.
            this.DataAte.MaxDate = new DateTime(0x270e, 12, 0x1f, 0, 0, 0, 0);
            this.DataAte.MinDate = new DateTime(0x6d9, 1, 1, 0, 0, 0, 0);
            this.DataAte.Name = "DataAte";
            this.DataAte.Size = new Size(0x80, 20);
            // Value is a fixed constant with a nonzero time part, not the current date, so every
            // construction of the picker starts on the same value. The Short format hides the time
            // portion on screen.
            this.DataAte.Value = new DateTime(0x7db, 1, 0x11, 0x11, 3, 0x2f, 0);
            this.DataAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Every text box of the filter form is created fresh here, so any earlier instance
            // held in the field is replaced. From boxes (the De suffix) sit at x = 40 and To boxes
            // (the Ate suffix) at x = 224, each 128 by 20. That leaves a 56-pixel gap (168 to 224)
            // for the "a" label at x = 184.
            this.CodBarraDe = new StiTextBoxControl();
            this.CodBarraDe.BackColor = SystemColors.Window;
            // Filter rows step down the form by 56 pixels: DataDe/DataAte at y 24, CodBarra at 80,
            // CodGenero at 136, CodGrupo at 192 and CodSubgrupo at 248. Each bold heading label
            // sits 16 pixels above its row, at 8, 64, 120, 176 and 232.
            this.CodBarraDe.ClientRectangle = new RectangleD(40.0, 80.0, 128.0, 20.0);
            this.CodBarraDe.ForeColor = Color.Black;
            this.CodBarraDe.Location = new Point(40, 80);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new Size(0x80, 20);
            // Text is a string, so "0" is a text default rather than a number. Whatever reads the
            // range has to convert it, and the box accepts any characters the user types, not only
            // digits.
            this.CodBarraDe.Text = "0";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodBarraDe.Guid = null;
            this.CodBarraAte = new StiTextBoxControl();
            this.CodBarraAte.BackColor = SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new RectangleD(224.0, 80.0, 128.0, 20.0);
            this.CodBarraAte.ForeColor = Color.Black;
            this.CodBarraAte.Guid = "6af1c75918b84859ae2decb09ae35ca5";
            this.CodBarraAte.Location = new Point(0xe0, 80);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new Size(0x80, 20);
            // The upper default has ten digits, which is more than Int32.MaxValue (2,147,483,647).
            // A conversion to int would overflow, so it has to be handled as long, decimal or
            // text. CODBARRA is declared as a string column in both Compras and Vendas further
            // down.
            this.CodBarraAte.Text = "9999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGeneroDe = new StiTextBoxControl();
            this.CodGeneroDe.BackColor = SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new RectangleD(40.0, 136.0, 128.0, 20.0);
            this.CodGeneroDe.ForeColor = Color.Black;
            this.CodGeneroDe.Location = new Point(40, 0x88);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new Size(0x80, 20);
            // CodGeneroDe starts at "0" and CodGeneroAte at "999", so the pair opens as the range
            // 0 to 999. The matching CODGENERO column is typed int in both Compras and Vendas.
            this.CodGeneroDe.Text = "0";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGeneroDe.Guid = null;
            this.CodGeneroAte = new StiTextBoxControl();
            this.CodGeneroAte.BackColor = SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new RectangleD(224.0, 136.0, 128.0, 20.0);
            this.CodGeneroAte.ForeColor = Color.Black;
            this.CodGeneroAte.Guid = "2f9bf4718e7948efb2ebbc8dc0894141";
            this.CodGeneroAte.Location = new Point(0xe0, 0x88);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new Size(0x80, 20);
            this.CodGeneroAte.Text = "999";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGrupoDe = new StiTextBoxControl();
            this.CodGrupoDe.BackColor = SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new RectangleD(40.0, 192.0, 128.0, 20.0);
            this.CodGrupoDe.ForeColor = Color.Black;
            this.CodGrupoDe.Guid = "66837f16d36348cc8a31b5671feb774a";
            this.CodGrupoDe.Location = new Point(40, 0xc0);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new Size(0x80, 20);
            // CodGrupoDe and CodGrupoAte repeat the 0 to 999 default of the CodGenero pair, one
            // row lower at y 192. The CODGRUPO columns they relate to are int as well.
            this.CodGrupoDe.Text = "0";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGrupoAte = new StiTextBoxControl();
            this.CodGrupoAte.BackColor = SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new RectangleD(224.0, 192.0, 128.0, 20.0);
            this.CodGrupoAte.ForeColor = Color.Black;
            this.CodGrupoAte.Guid = "41c66ae34774473c90242af59bf520ed";
            this.CodGrupoAte.Location = new Point(0xe0, 0xc0);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new Size(0x80, 20);
            this.CodGrupoAte.Text = "999";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodSubgrupoDe = new StiTextBoxControl();
            this.CodSubgrupoDe.BackColor = SystemColors.Window;
            this.CodSubgrupoDe.ClientRectangle = new RectangleD(40.0, 248.0, 128.0, 20.0);
            this.CodSubgrupoDe.ForeColor = Color.Black;
            // CodSubgrupoDe gets a fixed Guid while CodBarraDe and CodGeneroDe set Guid to null.
            // This is the last filter row, at y 248 (0xf8), before the sort group box starts at y
            // 288.
            this.CodSubgrupoDe.Guid = "d958b3157ebb4c538d87c892d4a9fab1";
            this.CodSubgrupoDe.Location = new Point(40, 0xf8);
            this.CodSubgrupoDe.Name = "CodSubgrupoDe";
            this.CodSubgrupoDe.Size = new Size(0x80, 20);
            this.CodSubgrupoDe.Text = "0";
            this.CodSubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodSubgrupoAte = new StiTextBoxControl();
            this.CodSubgrupoAte.BackColor = SystemColors.Window;
            this.CodSubgrupoAte.ClientRectangle = new RectangleD(224.0, 248.0, 128.0, 20.0);
            this.CodSubgrupoAte.ForeColor = Color.Black;
            this.CodSubgrupoAte.Guid = "bb7113d23df34e8dad29df45819bd863";
            this.CodSubgrupoAte.Location = new Point(0xe0, 0xf8);
            this.CodSubgrupoAte.Name = "CodSubgrupoAte";
            this.CodSubgrupoAte.Size = new Size(0x80, 20);
            // With this "999" default, all three int code ranges (CodGenero, CodGrupo,
            // CodSubgrupo) open as 0 to 999, while the string barcode range opens as "0" to
            // "9999999999".
            this.CodSubgrupoAte.Text = "999";
            this.CodSubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Both dialog buttons sit at y 520 and are 96 by 24 (0x60 by 0x18). ButtonControl1 is
            // at x 56 and ButtonControl3 at x 192, 40 pixels after the first one ends at 152.
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(56.0, 520.0, 96.0, 24.0);
            // DialogResult OK marks this as the accepting button of the form. It is the only
            // dialog button with a Click handler attached, so ButtonControl1_Click is the code
            // path that runs on confirmation.
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.ForeColor = Color.Black;
            this.ButtonControl1.Location = new Point(0x38, 520);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new Size(0x60, 0x18);
            this.ButtonControl1.Text = "OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl3 = new StiButtonControl();
            this.ButtonControl3.ClientRectangle = new RectangleD(192.0, 520.0, 96.0, 24.0);
            // The cancel button is given only DialogResult.Cancel and no Click handler, so no
            // method of this class is attached to its click.
            this.ButtonControl3.DialogResult = DialogResult.Cancel;
            this.ButtonControl3.ForeColor = Color.Black;
            this.ButtonControl3.Guid = "5d119e053e8c4c339c4ce2c7ebdc461f";
            this.ButtonControl3.Location = new Point(0xc0, 520);
            this.ButtonControl3.Name = "ButtonControl3";
            this.ButtonControl3.Size = new Size(0x60, 0x18);
            this.ButtonControl3.Text = "Cancelar";
            this.ButtonControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl3.Image = null;
            // GroupBoxControl1 spans 344 by 160 (0x158 by 160) from (8, 288) and holds the two
            // list boxes and four arrow buttons. Its children use coordinates inside it: for
            // example lbAvailableColumns ends at x 192 + 144 = 336 and y 16 + 136 = 152, within
            // the box.
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8.0, 288.0, 344.0, 160.0);
            this.GroupBoxControl1.ForeColor = Color.Black;
            this.GroupBoxControl1.Location = new Point(8, 0x120);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new Size(0x158, 160);
            this.GroupBoxControl1.Text = "Ordena por:";
            // The list boxes are arranged with lbSortingColumns on the left at x 8 and
            // lbAvailableColumns on the right at x 192, both 144 by 136. The arrow buttons between
            // them at x 160 leave 8-pixel gaps on each side (152 to 160 and 184 to 192).
            this.lbAvailableColumns = new StiListBoxControl();
            this.lbAvailableColumns.BackColor = SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new RectangleD(192.0, 16.0, 144.0, 136.0);
            this.lbAvailableColumns.Location = new Point(0xc0, 0x10);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new Size(0x90, 0x88);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lbAvailableColumns.Guid = null;
            // The four arrow buttons are 24 by 24 and stack at y 24, 56, 88 and 120, a step of 32.
            // The last one ends at 144, inside the group box height of 160. Their Text is empty,
            // so the image is their only visible content.
            this.btLeftAll = new StiButtonControl();
            this.btLeftAll.ClientRectangle = new RectangleD(160.0, 24.0, 24.0, 24.0);
            this.btLeftAll.ForeColor = Color.Black;
            this.btLeftAll.Guid = "c7de57f843c345169e3a1b913b7067ef";
            // StringToImage converts the embedded encoded string into an image each time this
            // method runs. The string is image data rather than editable text, and a change to any
            // character may make it fail to load.
            this.btLeftAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new Point(160, 0x18);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new Size(0x18, 0x18);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Each arrow button has its own Click handler on this class: btLeftAll_Click,
            // btLeft_Click, btRight_Click and btRightAll_Click. These handlers are the only wiring
            // shown between the buttons and the two list boxes.
            this.btLeftAll.Click += new EventHandler(this.btLeftAll_Click);
            this.btLeft = new StiButtonControl();
            this.btLeft.ClientRectangle = new RectangleD(160.0, 56.0, 24.0, 24.0);
            this.btLeft.ForeColor = Color.Black;
            this.btLeft.Guid = "6440b7436a0f4f4bb5f5899b3c3e65b7";
            this.btLeft.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new Point(160, 0x38);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new Size(0x18, 0x18);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeft.Click += new EventHandler(this.btLeft_Click);
            this.btRight = new StiButtonControl();
            this.btRight.ClientRectangle = new RectangleD(160.0, 88.0, 24.0, 24.0);
            this.btRight.ForeColor = Color.Black;
            this.btRight.Guid = "8b6665bec79e486cbd0fbbf80f79694c";
            this.btRight.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new Point(160, 0x58);
            this.btRight.Name = "btRight";
            this.btRight.Size = new Size(0x18, 0x18);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRight.Click += new EventHandler(this.btRight_Click);
            this.btRightAll = new StiButtonControl();
            this.btRightAll.ClientRectangle = new RectangleD(160.0, 120.0, 24.0, 24.0);
            this.btRightAll.ForeColor = Color.Black;
            this.btRightAll.Guid = "6b715bb0dff9460dbd6e244d7daae26d";
            this.btRightAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new Point(160, 120);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new Size(0x18, 0x18);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Click += new EventHandler(this.btRightAll_Click);
            // lbSortingColumns is created after the four buttons but is listed last in the group
            // box's Components further down. It shares the group box as Parent with
            // lbAvailableColumns.
            this.lbSortingColumns = new StiListBoxControl();
            this.lbSortingColumns.BackColor = SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new RectangleD(8.0, 16.0, 144.0, 136.0);
            this.lbSortingColumns.Location = new Point(8, 0x10);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new Size(0x90, 0x88);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lbSortingColumns.Guid = null;
            // The group box's Font and Guid are set only after all of its children have been
            // configured. Everything is still in place before the Page and Parent wiring and the
            // Components lists are built further down.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Guid = null;
            // GroupBoxControl2 spans y 472 to 512 (0x1d8 plus 40), ending 8 pixels above the
            // dialog buttons at 520. It holds the two radio buttons that pick the order type.
            this.GroupBoxControl2 = new StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8.0, 472.0, 344.0, 40.0);
            this.GroupBoxControl2.ForeColor = Color.Black;
            this.GroupBoxControl2.Guid = "7a7c48cb156b4319a9ada303a61e9ba9";
            this.GroupBoxControl2.Location = new Point(8, 0x1d8);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new Size(0x158, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new StiRadioButtonControl();
            this.rbAscending.BackColor = SystemColors.Control;
            // rbAscending starts checked and rbDescending sets no Checked value, so the ascending
            // option is preselected when the form opens.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new RectangleD(64.0, 16.0, 96.0, 16.0);
            this.rbAscending.ForeColor = Color.Black;
            this.rbAscending.Guid = "e4f58f09782644f0998ee1e507e1b38b";
            this.rbAscending.Location = new Point(0x40, 0x10);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new Size(0x60, 0x10);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbDescending = new StiRadioButtonControl();
            this.rbDescending.BackColor = SystemColors.Control;
            // The radio buttons are 96 by 16 at x 64 and x 208 inside GroupBoxControl2. The second
            // ends at 304, within the box width of 344.
            this.rbDescending.ClientRectangle = new RectangleD(208.0, 16.0, 96.0, 16.0);
            this.rbDescending.ForeColor = Color.Black;
            this.rbDescending.Guid = "eecbe8d7f32447aa89ad4c08322d714c";
            this.rbDescending.Location = new Point(0xd0, 0x10);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new Size(0x60, 0x10);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.BackColor = SystemColors.Control;
            this.LabelControl1.ClientRectangle = new RectangleD(8.0, 8.0, 40.0, 16.0);
            this.LabelControl1.ForeColor = Color.Black;
            this.LabelControl1.Location = new Point(8, 8);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new Size(40, 0x10);
            this.LabelControl1.Text = "Data:";
            // Section headings use bold 8.25 pt in GraphicsUnit.Point with character set 0. The
            // "De:" and "a" prefix labels use the plain 8 pt font given to the other controls.
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.BackColor = SystemColors.Control;
            // LabelControl2 is 20 high to match the date pickers beside it. The "De:" and "a"
            // labels of the other rows are 16 high. MiddleCenter alignment centres the text within
            // those boxes.
            this.LabelControl2.ClientRectangle = new RectangleD(8.0, 24.0, 24.0, 20.0);
            this.LabelControl2.ForeColor = Color.Black;
            this.LabelControl2.Location = new Point(8, 0x18);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new Size(0x18, 20);
            this.LabelControl2.Text = "De:";
            this.LabelControl2.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.BackColor = SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(184.0, 24.0, 24.0, 20.0);
            this.LabelControl3.ForeColor = Color.Black;
            this.LabelControl3.Guid = "c0aaa577462e438a844ed142e13a682a";
            this.LabelControl3.Location = new Point(0xb8, 0x18);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new Size(0x18, 20);
            this.LabelControl3.Text = "a";
            this.LabelControl3.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.BackColor = SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8.0, 64.0, 104.0, 16.0);
            this.LabelControl4.ForeColor = Color.Black;
            this.LabelControl4.Guid = "598a7ec3c0a04e2ba0a7830e86eb2c87";
            this.LabelControl4.Location = new Point(8, 0x40);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new Size(0x68, 0x10);
            this.LabelControl4.Text = "Código de Barra:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.BackColor = SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8.0, 80.0, 24.0, 16.0);
            this.LabelControl5.ForeColor = Color.Black;
            this.LabelControl5.Guid = "6659e0788e9447d1ab0a7f76ba4200a7";
            this.LabelControl5.Location = new Point(8, 80);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new Size(0x18, 0x10);
            this.LabelControl5.Text = "De:";
            this.LabelControl5.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl6 = new StiLabelControl();
            this.LabelControl6.BackColor = SystemColors.Control;
            this.LabelControl6.ClientRectangle = new RectangleD(184.0, 80.0, 24.0, 16.0);
            this.LabelControl6.ForeColor = Color.Black;
            this.LabelControl6.Guid = "89d46f29dd514470bc5d6005339cd585";
            this.LabelControl6.Location = new Point(0xb8, 80);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new Size(0x18, 0x10);
            this.LabelControl6.Text = "a";
            this.LabelControl6.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl7 = new StiLabelControl();
            this.LabelControl7.BackColor = SystemColors.Control;
            this.LabelControl7.ClientRectangle = new RectangleD(8.0, 120.0, 104.0, 16.0);
            this.LabelControl7.ForeColor = Color.Black;
            this.LabelControl7.Guid = "ddb0ef57a18e4ff480bfbc47cfd9892a";
            this.LabelControl7.Location = new Point(8, 120);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new Size(0x68, 0x10);
            this.LabelControl7.Text = "Código Gênero:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelControl8 = new StiLabelControl();
            this.LabelControl8.BackColor = SystemColors.Control;
            this.LabelControl8.ClientRectangle = new RectangleD(8.0, 136.0, 24.0, 16.0);
            this.LabelControl8.ForeColor = Color.Black;
            this.LabelControl8.Guid = "0e99c0c2fb1845bdb33a09eeb34908ca";
            this.LabelControl8.Location = new Point(8, 0x88);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new Size(0x18, 0x10);
            this.LabelControl8.Text = "De:";
            this.LabelControl8.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl9 = new StiLabelControl();
            this.LabelControl9.BackColor = SystemColors.Control;
            this.LabelControl9.ClientRectangle = new RectangleD(184.0, 136.0, 24.0, 16.0);
            this.LabelControl9.ForeColor = Color.Black;
            this.LabelControl9.Guid = "93b1ee7ff9584e878cd5bab35a36e9db";
            this.LabelControl9.Location = new Point(0xb8, 0x88);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new Size(0x18, 0x10);
            this.LabelControl9.Text = "a";
            this.LabelControl9.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl10 = new StiLabelControl();
            this.LabelControl10.BackColor = SystemColors.Control;
            // The y value here is written as the int literal 0xb0 (176) and widened to double by
            // the compiler. It places the CodGrupo heading 16 pixels above the CodGrupo row at
            // 192.
            this.LabelControl10.ClientRectangle = new RectangleD(8.0, 0xb0, 104.0, 16.0);
            this.LabelControl10.ForeColor = Color.Black;
            this.LabelControl10.Guid = "0d30017647d140c287782f6645ffbad6";
            this.LabelControl10.Location = new Point(8, 0xb0);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new Size(0x68, 0x10);
            this.LabelControl10.Text = "Código Grupo:";
            this.LabelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelControl11 = new StiLabelControl();
            this.LabelControl11.BackColor = SystemColors.Control;
            this.LabelControl11.ClientRectangle = new RectangleD(8.0, 192.0, 24.0, 16.0);
            this.LabelControl11.ForeColor = Color.Black;
            this.LabelControl11.Guid = "4478214d96484f549de6fa1a317a87f0";
            this.LabelControl11.Location = new Point(8, 0xc0);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new Size(0x18, 0x10);
            this.LabelControl11.Text = "De:";
            this.LabelControl11.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl12 = new StiLabelControl();
            this.LabelControl12.BackColor = SystemColors.Control;
            this.LabelControl12.ClientRectangle = new RectangleD(184.0, 192.0, 24.0, 16.0);
            this.LabelControl12.ForeColor = Color.Black;
            this.LabelControl12.Guid = "35788dc10bcb46859f89a406d69f6882";
            this.LabelControl12.Location = new Point(0xb8, 0xc0);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new Size(0x18, 0x10);
            this.LabelControl12.Text = "a";
            this.LabelControl12.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl13 = new StiLabelControl();
            this.LabelControl13.BackColor = SystemColors.Control;
            this.LabelControl13.ClientRectangle = new RectangleD(8.0, 232.0, 120.0, 16.0);
            this.LabelControl13.ForeColor = Color.Black;
            this.LabelControl13.Guid = "29a435b261834759b8afb4b15f4c9fc8";
            this.LabelControl13.Location = new Point(8, 0xe8);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new Size(0x78, 0x10);
            this.LabelControl13.Text = "Código SubGrupo:";
            this.LabelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelControl14 = new StiLabelControl();
            this.LabelControl14.BackColor = SystemColors.Control;
            this.LabelControl14.ClientRectangle = new RectangleD(8.0, 248.0, 24.0, 16.0);
            this.LabelControl14.ForeColor = Color.Black;
            this.LabelControl14.Guid = "dd86cec3f7044db7b7e10511f5be7a99";
            this.LabelControl14.Location = new Point(8, 0xf8);
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.Size = new Size(0x18, 0x10);
            this.LabelControl14.Text = "De:";
            this.LabelControl14.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl15 = new StiLabelControl();
            this.LabelControl15.BackColor = SystemColors.Control;
            this.LabelControl15.ClientRectangle = new RectangleD(184.0, 248.0, 24.0, 16.0);
            this.LabelControl15.ForeColor = Color.Black;
            this.LabelControl15.Guid = "a4830d2e49e745a78672b3ed501a9047";
            this.LabelControl15.Location = new Point(0xb8, 0xf8);
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.Size = new Size(0x18, 0x10);
            this.LabelControl15.Text = "a";
            this.LabelControl15.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl16 = new StiLabelControl();
            this.LabelControl16.BackColor = SystemColors.Control;
            // LabelControl16 is placed at y 552 (0x228), below the dialog buttons that end at 520
            // + 24 = 544. Its 152-pixel width starts at the left margin of 8, with MiddleLeft
            // alignment.
            this.LabelControl16.ClientRectangle = new RectangleD(8.0, 552.0, 152.0, 16.0);
            this.LabelControl16.ForeColor = Color.Black;
            this.LabelControl16.Guid = "61ef2b9cad554f6a94651a8a4f0a07ca";
            this.LabelControl16.Location = new Point(8, 0x228);
            this.LabelControl16.Name = "LabelControl16";
            this.LabelControl16.Size = new Size(0x98, 0x10);
            this.LabelControl16.Text = "(c) DRABERIX Solus Report";
            this.LabelControl16.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Form1 itself is not created here; only its ExcelSheetValue and Font are set.
            // Form1_LoadForm is attached after every form control has been configured, so the
            // handler finds them in place when the form loads.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Form1.LoadForm += new EventHandler(this.Form1_LoadForm);
            // A new StiPrinterSettings is stored in the field and also assigned to the base
            // PrinterSettings property, so both refer to the same object.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            base.PrinterSettings = this.Report_PrinterSettings;
            // Page1's Page points to Page1 itself and its Report points to this report. In the
            // assignments that follow, every band and text component gets Page = Page1, while
            // Parent names its immediate container: the page for bands, and the owning band for
            // text components.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Each Parent set here must match the Components list the object is added to further
            // down: Text5 to Text7 in PageFooterBand1, for example. Moving a component to another
            // band means changing both places.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageFooterBand1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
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
            // Three group header bands are wired in order, each with its own text components.
            // GroupHeaderBand3 carries the most, eight texts (Text10, 11, 12, 23, 20, 25, 26, 27).
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand2;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand2;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand3;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand3;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupHeaderBand3;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand3;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand3;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand3;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand3;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand3;
            // DataBand1 holds six text components. It is the band between the group headers and
            // group footers in Page1's component list.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.DataBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.DataBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.DataBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DataBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.DataBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.DataBand1;
            // Each of the three group footers holds five texts. Three texts in each footer
            // (Text32, 31, 37; Text35, 33, 39; Text38, 34, 40) are also the owners of aggregate
            // objects registered further down.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupFooterBand2;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupFooterBand2;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand2;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupFooterBand2;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupFooterBand3;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupFooterBand3;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupFooterBand3;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupFooterBand3;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand3;
            // FooterBand1 holds Text41 to Text44. Text43 and Text44 own the two aggregates that
            // close the AggregateFunctions array.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.FooterBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.FooterBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.FooterBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.FooterBand1;
            // Form1 is wired the same way as Page1: its Page points to itself and its Report to
            // this report. Each dialog control gets Page = Form1.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataDe.Page = this.Form1;
            this.DataDe.Parent = this.Form1;
            this.DataAte.Page = this.Form1;
            this.DataAte.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.Form1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl3.Page = this.Form1;
            this.ButtonControl3.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // Controls inside a group box keep Form1 as their Page, but their Parent is
            // GroupBoxControl1 or GroupBoxControl2. The Page is always the top-level form, while
            // the Parent is the nearest container.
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
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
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
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            this.LabelControl14.Page = this.Form1;
            this.LabelControl14.Parent = this.Form1;
            this.LabelControl15.Page = this.Form1;
            this.LabelControl15.Parent = this.Form1;
            this.LabelControl16.Page = this.Form1;
            this.LabelControl16.Parent = this.Form1;
            // GroupHeaderBand1, 2 and 3 and DataBand1 each receive a BeginRender, an EndRender and
            // a Rendering handler, twelve distinct handlers in all. The report engine calls them
            // while those bands render, not during this method.
            this.GroupHeaderBand3.BeginRender += new EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand3.Rendering += new EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender event of the base StiReport is routed to
            // ReportWordsToEnd__EndRender, separately from the band-level handlers above.
            base.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
            // The array holds eleven aggregate objects, grouped by footer. The first three belong
            // to GroupFooterBand1's texts, the next three to GroupFooterBand2, then three to
            // GroupFooterBand3, and the last two to FooterBand1. Text43_Count is the only count;
            // the rest are sums.
            object[] aggregates = new object[] { this.Text32_Sum, this.Text31_Sum, this.Text37_Sum, this.Text35_Sum, this.Text33_Sum, this.Text39_Sum, this.Text38_Sum, this.Text34_Sum, this.Text40_Sum, this.Text43_Count, this.Text44_Sum };
            // The whole array replaces AggregateFunctions, so any aggregate left out of it is not
            // registered by this method.
            this.AggregateFunctions = aggregates;
            // Each container is cleared before AddRange, so its Components hold exactly the listed
            // objects even if the list was filled earlier. Setting Parent above and filling
            // Components here are two separate steps that are kept consistent by hand.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text5, this.Text6, this.Text7 });
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1, this.Text2, this.Text3, this.Text4, this.Text45, this.Text46 });
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] { this.Text8, this.Text21 });
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new StiComponent[] { this.Text9, this.Text22 });
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new StiComponent[] { this.Text10, this.Text11, this.Text12, this.Text23, this.Text20, this.Text25, this.Text26, this.Text27 });
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text14, this.Text28, this.Text29, this.Text30, this.Text36 });
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new StiComponent[] { this.Text15, this.Text24, this.Text32, this.Text31, this.Text37 });
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new StiComponent[] { this.Text17, this.Text16, this.Text35, this.Text33, this.Text39 });
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new StiComponent[] { this.Text19, this.Text18, this.Text38, this.Text34, this.Text40 });
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text41, this.Text42, this.Text43, this.Text44 });
            this.Page1.Components.Clear();
            // Page1's component list puts PageFooterBand1 first, then the title band,
            // GroupHeaderBand1 to 3, DataBand1, GroupFooterBand1 to 3 and FooterBand1. Group
            // headers therefore come before the data band and group footers after it in this list.
            this.Page1.Components.AddRange(new StiComponent[] { this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeaderBand1, this.GroupHeaderBand2, this.GroupHeaderBand3, this.DataBand1, this.GroupFooterBand1, this.GroupFooterBand2, this.GroupFooterBand3, this.FooterBand1 });
            this.GroupBoxControl1.Components.Clear();
            // The group box lists contain exactly the children whose Parent was set to them: six
            // in GroupBoxControl1 and two in GroupBoxControl2.
            this.GroupBoxControl1.Components.AddRange(new StiComponent[] { this.lbAvailableColumns, this.btLeftAll, this.btLeft, this.btRight, this.btRightAll, this.lbSortingColumns });
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new StiComponent[] { this.rbAscending, this.rbDescending });
            this.Form1.Components.Clear();
            // Form1 lists its 30 direct children: ten filter inputs, two buttons, two group boxes
            // and sixteen labels. Controls nested in the group boxes are reached through those
            // boxes, not listed here.
            this.Form1.Components.AddRange(new StiComponent[] { 
                this.DataDe, this.DataAte, this.CodBarraDe, this.CodBarraAte, this.CodGeneroDe, this.CodGeneroAte, this.CodGrupoDe, this.CodGrupoAte, this.CodSubgrupoDe, this.CodSubgrupoAte, this.ButtonControl1, this.ButtonControl3, this.GroupBoxControl1, this.GroupBoxControl2, this.LabelControl1, this.LabelControl2, this.LabelControl3, this.LabelControl4, 
                this.LabelControl5, this.LabelControl6, this.LabelControl7, this.LabelControl8, this.LabelControl9, this.LabelControl10, this.LabelControl11, this.LabelControl12, this.LabelControl13, this.LabelControl14, this.LabelControl15, this.LabelControl16
             });
            // The report ends up with exactly two pages: the printed Page1 first and the dialog
            // Form1 second.
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            // The ParentNome relation is added to the dictionary's Relations before any data
            // source is registered in the lines that follow.
            base.Dictionary.Relations.Add(this.ParentNome);
            // In each StiDataColumn the three strings give the column's source name, name and
            // alias, all set to the same text, followed by the CLR type used for its values.
            // Compras gets eight columns: the codes and texts of the three levels, the string
            // CODBARRA and the decimal COMPRA.
            StiDataColumn[] columns = new StiDataColumn[] { new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)), new StiDataColumn("COMPRA", "COMPRA", "COMPRA", typeof(decimal)), new StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)), new StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)), new StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)), new StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)), new StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)), new StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)) };
            this.Compras.Columns.AddRange(columns);
            // The Compras columns are added before the source is registered in DataSources. The
            // same order, columns first and then registration, is used for all three sources.
            base.DataSources.Add(this.Compras);
            // The local array is reused for Vendas, which has ten read columns. Alongside CODBARRA
            // and the three code and text pairs it adds DESCRICAO, UNIDADE and the decimal VENDA.
            columns = new StiDataColumn[] { new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)), new StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)), new StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)), new StiDataColumn("VENDA", "VENDA", "VENDA", typeof(decimal)), new StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)), new StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)), new StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)), new StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)), new StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)), new StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)), 
                new StiCalcDataColumn("Difereça", "Difereça", typeof(decimal))
             };
            this.Vendas.Columns.AddRange(columns);
            base.DataSources.Add(this.Vendas);
            // Empresa has two string columns, CODLOJA and FANTASIA, and is the third and last data
            // source registered.
            columns = new StiDataColumn[] { new StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)), new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)) };
            this.Empresa.Columns.AddRange(columns);
            base.DataSources.Add(this.Empresa);
            // The data sources connect through a database registered under the name
            // LanveNexConnection. The last argument is false, so the connection string is not
            // treated as a prompt for user input.
            base.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "User ID=draberix;Data Source=dbserver.example\\sqlexpress;Initial Catalog=LanveNex_nfe;Integrated Security=False;Password=<password>", false));
            // Each data source gets its own Connecting handler, attached after the database is
            // registered. The handlers run when the engine connects that source during rendering,
            // not while this method runs.
            this.Compras.Connecting += new EventHandler(this.GetCompras_SqlCommand);
            this.Vendas.Connecting += new EventHandler(this.GetVendas_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
