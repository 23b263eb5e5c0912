/*
 * Builds the object graph of a Stimulsoft report at run time, in three steps. It creates and
 * styles the controls of a parameter dialog: text boxes for barcode and supplier code ranges,
 * labels, OK and Cancel buttons, two list boxes with four move buttons, and ascending and
 * descending radio buttons. It then gives every band, text component and dialog control its owning
 * page and parent container, and rebuilds each container's component list to match. Finally it
 * lists the pages, declares the columns of three data sources, registers a SQL Server connection
 * and hooks the event handlers. It reads many fields of the partial class that it never creates,
 * such as Page1, Form1, the Text components, the Sum objects and the data sources, so it must run
 * after those objects exist.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Styles;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Forms;

    public partial class Report : StiReport
    {
        /// <summary>
        /// Creates only the dialog controls that are missing from the form. It never assigns Page1,
        /// Form1, DataInicial, DataFinal, the bands, the Text components, the aggregate objects or
        /// the data sources Vda, Empresa and VendasTotais; it only sets their properties. If any of
        /// those fields is still null when this runs, the first access to it throws
        /// NullReferenceException. The steps must stay in order: objects are created, then given
        /// Page and Parent, then added to component lists, and only then are pages and data sources
        /// registered.
        /// </summary>
        public void InitializeComponent2()
        {
            // DataFinal is set up before this method runs; here it only has its Guid cleared, like
            // every control created below up to the two group boxes. The group box, list box, move
            // button and radio button controls get fixed Guid strings instead.
            this.DataFinal.Guid = null;
            // The lower bound of the barcode range. Each text box and label keeps its geometry
            // twice: once in ClientRectangle (double values) and once in Location plus Size
            // (integer values). Here both give 112,88 and 96x20. A layout change must update both
            // sets, or the two will no longer agree.
            this.CodBarraDe = new StiTextBoxControl();
            this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
            // The form uses two columns: labels at x=8, 96 wide, and inputs at x=112. Rows are 32
            // units apart within each pair: 16 and 48 for dates, 88 and 120 for barcodes, 160 and
            // 192 for supplier codes, each 20 high.
            this.CodBarraDe.ClientRectangle = new RectangleD(112.0, 88.0, 96.0, 20.0);
            this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
            this.CodBarraDe.Location = new System.Drawing.Point(112, 88);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // The default text of the lower bound is the string "1". It stays a string here, and
            // nothing in this method converts or checks it.
            this.CodBarraDe.Text = "1";
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodBarraDe.Guid = null;
            this.CodBarraAte = new StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodBarraAte.ClientRectangle = new RectangleD(112.0, 120.0, 96.0, 20.0);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            this.CodBarraAte.Location = new System.Drawing.Point(112, 120);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            // The default upper bound is thirteen nines. Together with the lower bound of "1", the
            // range opens wide enough to cover any numeric value of up to 13 digits, as long as
            // the values are compared as numbers.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodBarraAte.Guid = null;
            // The supplier code range follows the same pattern as the barcode range: lower bound
            // "1" at y=160, and upper bound at y=192.
            this.CodFornDe = new StiTextBoxControl();
            this.CodFornDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornDe.ClientRectangle = new RectangleD(112.0, 160.0, 96.0, 20.0);
            this.CodFornDe.ForeColor = System.Drawing.Color.Black;
            this.CodFornDe.Location = new System.Drawing.Point(112, 160);
            this.CodFornDe.Name = "CodFornDe";
            this.CodFornDe.Size = new System.Drawing.Size(96, 20);
            this.CodFornDe.Text = "1";
            this.CodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodFornDe.Guid = null;
            this.CodFornAte = new StiTextBoxControl();
            this.CodFornAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornAte.ClientRectangle = new RectangleD(112.0, 192.0, 96.0, 20.0);
            this.CodFornAte.ForeColor = System.Drawing.Color.Black;
            this.CodFornAte.Location = new System.Drawing.Point(112, 192);
            this.CodFornAte.Name = "CodFornAte";
            this.CodFornAte.Size = new System.Drawing.Size(96, 20);
            // Six nines as the default upper supplier code. It is a separate literal from the
            // 13-digit barcode bound, so changing one does not change the other.
            this.CodFornAte.Text = "999999";
            this.CodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodFornAte.Guid = null;
            // The OK button sits at (40,464) and Cancel at (144,464). Both are 96x24 and sit below
            // the sort order group box, which ends at y=416+40=456.
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(40.0, 464.0, 96.0, 24.0);
            // Setting DialogResult.OK lets a click on this button close the dialog with an OK
            // result. The Click handler attached below runs on the same click.
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 464);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The leading ampersand makes the next letter the keyboard mnemonic, so Alt+O presses
            // OK and Alt+C presses Cancelar. The ampersand itself is not drawn.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // OK is the only one of the two dialog buttons with a Click handler. ButtonControl2
            // gets none and depends on its DialogResult alone.
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            // Cancel = true marks this button as the dialog's cancel button. Together with
            // DialogResult.Cancel, this gives the dialog a way to close without OK.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new RectangleD(144.0, 464.0, 96.0, 24.0);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(144, 464);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // Each caption label matches a text box at the same y: this one at 160 goes with
            // CodFornDe, LabelControl2 at 192 with CodFornAte, LabelControl3 and LabelControl4 at
            // 16 and 48 with the date controls, and LabelControl6 and LabelControl7 at 88 and 120
            // with the barcode boxes.
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new RectangleD(8.0, 160.0, 96.0, 20.0);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 160);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 20);
            this.LabelControl1.Text = "Cod. Forn. De :";
            // MiddleLeft centers the caption vertically within its 20-unit height, so it lines up
            // with the 20-high text box on the same row.
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new RectangleD(8.0, 192.0, 96.0, 20.0);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 192);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 20);
            this.LabelControl2.Text = "Cod. Forn. Até :";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(8.0, 16.0, 96.0, 20.0);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 20);
            this.LabelControl3.Text = "Data Movto. De :";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8.0, 48.0, 96.0, 20.0);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 48);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 20);
            this.LabelControl4.Text = "Data Movto. Até :";
            this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4.Guid = null;
            // A footer caption set at y=496, below the buttons, wider (152) and shorter (16) than
            // the other labels. It gets no TextAlign, unlike the caption labels.
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8.0, 496.0, 152.0, 16.0);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 496);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(152, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            this.LabelControl6 = new StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new RectangleD(8.0, 88.0, 96.0, 20.0);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 88);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 20);
            this.LabelControl6.Text = "Cod. Barra De :";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl6.Guid = null;
            this.LabelControl7 = new StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new RectangleD(8.0, 120.0, 96.0, 20.0);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 120);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 20);
            this.LabelControl7.Text = "Cod. Barra Até :";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl7.Guid = null;
            // The first group box holds the two list boxes and the four move buttons between them.
            // It covers y=224 to 408, starting below the last input row, which ends at 192+20=212.
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new RectangleD(0.0, 224.0, 280.0, 184.0);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "6d6d5ff8d40c48daaceef08d17bab619";
            this.GroupBoxControl1.Location = new System.Drawing.Point(0, 224);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 184);
            this.GroupBoxControl1.Text = "Ordenar por:";
            // The list boxes and buttons below take GroupBoxControl1 as their parent. Their
            // coordinates start from the group box, not the form. The left list spans x 8 to 120,
            // the buttons sit at 128 to 152, and the right list spans 160 to 272, inside the 280
            // width.
            this.lbSortingColumns = new StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new RectangleD(8.0, 16.0, 112.0, 160.0);
            this.lbSortingColumns.Guid = "52545a7ca5144e0794f66f6a13bd2f21";
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The right-hand list box mirrors lbSortingColumns in size and style. Nothing here
            // puts any items into either list.
            this.lbAvailableColumns = new StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new RectangleD(160.0, 16.0, 112.0, 160.0);
            this.lbAvailableColumns.Guid = "11c5dac9f6304ac2a6c4897e0ea5b317";
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // The four move buttons stand in a column at x=128, 32 units apart (y=32, 64, 96,
            // 128). Each shows only an image, with empty text.
            this.btLeftAll = new StiButtonControl();
            this.btLeftAll.ClientRectangle = new RectangleD(128.0, 32.0, 24.0, 24.0);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "ca0ea06d863f46afaae8c526bad38d9a";
            // StringToImage turns the embedded encoded image string into the button's picture when
            // this line runs. The string stays inline, with no file or resource lookup.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(128, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeftAll.Click += new EventHandler(this.btLeftAll_Click);
            // Same layout as btLeftAll, one slot lower, with its own image and its own Click
            // handler.
            this.btLeft = new StiButtonControl();
            this.btLeft.ClientRectangle = new RectangleD(128.0, 64.0, 24.0, 24.0);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "ed1d385ed6e94e51b46bdfee782b0af5";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(128, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeft.Click += new EventHandler(this.btLeft_Click);
            // The third button in the column, with its own handler, btRight_Click.
            this.btRight = new StiButtonControl();
            this.btRight.ClientRectangle = new RectangleD(128.0, 96.0, 24.0, 24.0);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "c8e7722e0a884515a4d454def7f13de6";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new System.Drawing.Point(128, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRight.Click += new EventHandler(this.btRight_Click);
            // The fourth and last button in the column, wired to btRightAll_Click.
            this.btRightAll = new StiButtonControl();
            this.btRightAll.ClientRectangle = new RectangleD(128.0, 128.0, 24.0, 24.0);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "373119a5ecc94d4e8c114b7be25ebf54";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(128, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Click += new EventHandler(this.btRightAll_Click);
            // The group box font is set only after its children are created. Nothing in between
            // reads it, so this order does not change the result.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2 = new StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new RectangleD(0.0, 416.0, 280.0, 40.0);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "2b5584deee5345e2bac9583f6e540ed4";
            this.GroupBoxControl2.Location = new System.Drawing.Point(0, 416);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // The second group box, from y=416 to 456, holds the radio buttons that choose the
            // sort direction. Both are parented to it, so they form one exclusive choice.
            this.rbAscending = new StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Ascending starts checked and Descending does not, so ascending is the selection when
            // the form opens.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new RectangleD(8.0, 16.0, 96.0, 16.0);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Guid = "b4ecc57de6b8423495c622cce50b149b";
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbDescending = new StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            this.rbDescending.ClientRectangle = new RectangleD(152.0, 16.0, 96.0, 16.0);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "6a77705976d740f2ad33561bda173ef4";
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Form1 is built before this method runs. Here it only gets its font, a cleared
            // ExcelSheetValue and a LoadForm handler.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Form1_LoadForm runs when the dialog page loads. At that point the controls have
            // already been created and parented by this method.
            this.Form1.LoadForm += new EventHandler(this.Form1_LoadForm);
            // A new StiPrinterSettings replaces the report's printer settings. The field keeps a
            // reference to the same object that PrinterSettings now points to.
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;
            // A page is its own Page, so Page1 points to itself here, and Form1 does the same
            // further down. Report links the page back to this report instance.
            this.Page1.Page = this.Page1;
            this.Page1.Report = (StiReport) this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Each component gets its Page, the top-level page that owns it, and its Parent, the
            // band or container that holds it directly. Text6, Text7 and Text39 go to the page
            // footer band, and the other band groups follow the same pattern.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.PageFooterBand1;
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
            this.GroupHeader1.Page = this.Page1;
            this.GroupHeader1.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeader1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeader1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeader1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeader1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeader1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeader1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeader1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeader1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeader1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeader1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupHeader1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeader1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeader1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeader1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeader1;
            // DBItem is a band on Page1 like the others. Text1 to Text23 below are its cells, and
            // it is the only band besides GroupHeader1 that gets render event handlers.
            this.DBItem.Page = this.Page1;
            this.DBItem.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DBItem;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DBItem;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.DBItem;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.DBItem;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.DBItem;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DBItem;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DBItem;
            this.GroupFooter1.Page = this.Page1;
            this.GroupFooter1.Parent = this.Page1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooter1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooter1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooter1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooter1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooter1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupFooter1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupFooter1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.FooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.FooterBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.FooterBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.FooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.FooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.FooterBand1;
            // The dialog page gets the same treatment as Page1: it is its own Page, and it is tied
            // to this report.
            this.Form1.Page = this.Form1;
            this.Form1.Report = (StiReport) this;
            // Every dialog control takes Form1 as its Page. Its Parent is either Form1 or the
            // group box that holds it.
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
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
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // The sort list boxes and move buttons keep Form1 as their Page, but their Parent is
            // GroupBoxControl1, matching the group box's component list below.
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
            // Render handlers are attached to GroupHeader1 and DBItem. Each band gets BeginRender,
            // Rendering and EndRender handlers, and the report gets one more for its own
            // EndRender.
            this.GroupHeader1.BeginRender += new EventHandler(this.GroupHeader1__BeginRender);
            this.GroupHeader1.EndRender += new EventHandler(this.GroupHeader1__EndRender);
            this.DBItem.BeginRender += new EventHandler(this.DBItem__BeginRender);
            this.DBItem.EndRender += new EventHandler(this.DBItem__EndRender);
            this.GroupHeader1.Rendering += new EventHandler(this.GroupHeader1__Rendering);
            this.DBItem.Rendering += new EventHandler(this.DBItem__Rendering);
            // This handler is attached to the report's EndRender, not to a band, so it runs when
            // rendering of the whole report finishes.
            this.EndRender += new EventHandler(this.ReportWordsToEnd__EndRender);
            // Registers eleven aggregate objects with the report. They are created outside this
            // method, and a null entry would be stored as it is.
            this.AggregateFunctions = new object[] { this.Text27_Sum, this.Text28_Sum1, this.Text28_Sum2, this.Text28_Sum3, this.Text37_Sum, this.Text38_Sum1, this.Text38_Sum2, this.Text12_Count, this.Text33_Sum1, this.Text33_Sum2, this.Text33_Sum3 };
            // Each container's list is cleared before it is refilled. This stops a repeat call
            // from adding components twice. Every list must name exactly the components whose
            // Parent was set to that container above.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new StiComponent[] { this.Text6, this.Text7, this.Text39 });
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text13, this.Text5, this.Text53, this.Text55, this.Text56, this.Text54 });
            this.GroupHeader1.Components.Clear();
            this.GroupHeader1.Components.AddRange(new StiComponent[] { this.Text9, this.Text15, this.Text16, this.Text18, this.Text19, this.Text21, this.Text22, this.Text24, this.Text14, this.Text17, this.Text42, this.Text30, this.Text2, this.Text4, this.Text11 });
            this.DBItem.Components.Clear();
            this.DBItem.Components.AddRange(new StiComponent[] { this.Text1, this.Text3, this.Text25, this.Text26, this.Text29, this.Text45, this.Text23 });
            this.GroupFooter1.Components.Clear();
            this.GroupFooter1.Components.AddRange(new StiComponent[] { this.Text27, this.Text28, this.Text32, this.Text35, this.Text37, this.Text38, this.Text12 });
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new StiComponent[] { this.Text31, this.Text33, this.Text34, this.Text36, this.Text10, this.Text8 });
            this.Page1.Components.Clear();
            // Page1 holds its six bands in this order: page footer, report title, group header,
            // data band, group footer and footer.
            this.Page1.Components.AddRange(new StiComponent[] { this.PageFooterBand1, this.ReportTitleBand1, this.GroupHeader1, this.DBItem, this.GroupFooter1, this.FooterBand1 });
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new StiComponent[] { this.lbSortingColumns, this.lbAvailableColumns, this.btLeftAll, this.btLeft, this.btRight, this.btRightAll });
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new StiComponent[] { this.rbAscending, this.rbDescending });
            this.Form1.Components.Clear();
            // Form1 directly holds all seventeen top-level dialog controls. The list and radio
            // controls inside the group boxes are held by their group boxes, not by Form1.
            this.Form1.Components.AddRange(new StiComponent[] { this.DataInicial, this.DataFinal, this.CodBarraDe, this.CodBarraAte, this.CodFornDe, this.CodFornAte, this.ButtonControl1, this.ButtonControl2, this.LabelControl1, this.LabelControl2, this.LabelControl3, this.LabelControl4, this.LabelControl5, this.LabelControl6, this.LabelControl7, this.GroupBoxControl1, this.GroupBoxControl2 });
            // Page1 comes first and Form1 second, so the dialog page follows the report page in
            // the report's page collection.
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            // Vda gets ten columns. Each StiDataColumn passes the same name three times, followed
            // by a CLR type: string for codes and text, decimal for quantity and money totals, and
            // int for CODFORN. Unlike the component lists, the column lists are not cleared first,
            // so a second call on the same instance would add each column again.
            this.Vda.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)), new StiDataColumn("TOTQTDE", "TOTQTDE", "TOTQTDE", typeof(decimal)), new StiDataColumn("TOTCUSTO", "TOTCUSTO", "TOTCUSTO", typeof(decimal)), new StiDataColumn("TOTVENDA", "TOTVENDA", "TOTVENDA", typeof(decimal)), new StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)), new StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)), new StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)), new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)), new StiDataColumn("FONE", "FONE", "FONE", typeof(string)), new StiDataColumn("FAX", "FAX", "FAX", typeof(string)) });
            // Each data source is added to DataSources only after its columns are declared.
            this.DataSources.Add(this.Vda);
            // Empresa has two string columns. CODLOJA is a string here even though the supplier
            // code in Vda is an int.
            this.Empresa.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)), new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)) });
            this.DataSources.Add(this.Empresa);
            // VendasTotais has two decimal columns whose names match two of Vda's columns,
            // TOTCUSTO and TOTVENDA. They are still separate declarations on a separate source.
            this.VendasTotais.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("TOTCUSTO", "TOTCUSTO", "TOTCUSTO", typeof(decimal)), new StiDataColumn("TOTVENDA", "TOTVENDA", "TOTVENDA", typeof(decimal)) });
            this.DataSources.Add(this.VendasTotais);
            // Registers one SQL Server connection named LanveNexConnection, with an empty alias,
            // pointing at the local default instance. The final false is the constructor's option
            // to prompt for a user name and password, which is turned off here.
            this.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL);Initial Catalog=LanveNex;User ID=<db-user>;Password=<db-password>", false));
            // Each data source's Connecting event goes to its own handler: Vda to
            // GetVda_SqlCommand, Empresa to GetEmpresa_SqlCommand and VendasTotais to
            // GetVendasTotais_SqlCommand. A handler runs each time its source connects.
            this.Vda.Connecting += new EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.VendasTotais.Connecting += new EventHandler(this.GetVendasTotais_SqlCommand);
        }
    }
}
