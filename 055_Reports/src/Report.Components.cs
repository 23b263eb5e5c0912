/*
 * Finishes building the report's object graph in one method. It configures the prompt form's text
 * boxes, labels, a two-list column picker with four image buttons, and an ascending/descending
 * pair of radio buttons. It then links every band, text and dialog control to its Page and Parent,
 * subscribes render, form and click handlers, and refills each container's Components list and the
 * report's Pages. Last, it declares the columns of the Vda and Empresa data sources, adds a SQL
 * database entry to the dictionary and hooks each source's Connecting event to its SQL-command
 * handler. Many members it touches (CodBarraDe, Form1, Page1, the bands and the Text components)
 * are not created here and must already hold instances when it runs.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.BarCodes;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dashboard;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Gauge;
    using Stimulsoft.Report.Gis;
    using Stimulsoft.Report.Maps;
    using Stimulsoft.Report.Painters;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Services;
    using System.Xml.Serialization;

    public partial class Report : StiReport
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        public void InitializeComponent2()
        {
            // 
            // CodBarraDe
            // 
            this.CodBarraDe.Location = new System.Drawing.Point(152, 72);
            // CodBarraDe is configured without a `new`, unlike the controls that follow, so it
            // must already be assigned before InitializeComponent2 runs; otherwise this first
            // property set throws a NullReferenceException.
            this.CodBarraDe.Name = "CodBarraDe";
            // Each text box in this method is 136 wide and 20 high, so with x=152 its right edge
            // sits at 288, the same edge that both group boxes reach further down.
            this.CodBarraDe.Size = new System.Drawing.Size(136, 20);
            // Default text "0" is a string, as every Text value here is; turning it into a number
            // is left to whatever reads the field.
            this.CodBarraDe.Text = "0";
            // Every control in this method uses the same 8-point font, so a new control added by
            // copying a block keeps the form visually uniform.
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodBarraAte
            // 
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats the numbers later given to Location and Size (152, 104, 136,
            // 20); the two are set independently, so moving or resizing a control means changing
            // both in step.
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 104D, 136D, 20D);
            this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
            // Every control in this method carries a distinct Guid string; a copied block for a
            // new control needs a Guid of its own rather than this one.
            this.CodBarraAte.Guid = "920f2dcf73a741fa9257f0c799b42937";
            this.CodBarraAte.Location = new System.Drawing.Point(152, 104);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(136, 20);
            // Upper default is thirteen nines, held as text.
            this.CodBarraAte.Text = "9999999999999";
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // PdvDe
            // 
            this.PdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.PdvDe.BackColor = System.Drawing.SystemColors.Window;
            // Text boxes stack at x=152 with a 32-unit pitch: CodBarraDe 72, CodBarraAte 104,
            // PdvDe 136, PdvAte 168, OperDe 200, OperAte 232. Each is 20 high, leaving 12 units of
            // space between fields.
            this.PdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 136D, 136D, 20D);
            this.PdvDe.ForeColor = System.Drawing.Color.Black;
            this.PdvDe.Guid = "b04c74077f1d424092ed9a160e96db40";
            this.PdvDe.Location = new System.Drawing.Point(152, 136);
            this.PdvDe.Name = "PdvDe";
            this.PdvDe.Size = new System.Drawing.Size(136, 20);
            // PdvDe opens with "1" and PdvAte with "199"; OperDe and OperAte below reuse the same
            // 1 to 199 pair.
            this.PdvDe.Text = "1";
            this.PdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // PdvAte
            // 
            this.PdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.PdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.PdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 168D, 136D, 20D);
            this.PdvAte.ForeColor = System.Drawing.Color.Black;
            this.PdvAte.Guid = "a192ef84bc0a45c795acd8b8598bf9f6";
            this.PdvAte.Location = new System.Drawing.Point(152, 168);
            this.PdvAte.Name = "PdvAte";
            this.PdvAte.Size = new System.Drawing.Size(136, 20);
            // Same "199" default as OperAte.
            this.PdvAte.Text = "199";
            this.PdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // Labels use the Control system color, while text boxes use Window, which keeps static
            // captions visually apart from editable fields.
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            // Labels sit at x=8 and are 96 wide, ending at 104, which leaves a 48-unit gap before
            // the text-box column at 152. They are 24 high, 4 more than the fields beside them.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 136D, 96D, 24D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Guid = "4cae9453b47b4d10b632da3f39d4d4b4";
            this.LabelControl1.Location = new System.Drawing.Point(8, 136);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            // LabelControl1 shares y=136 with PdvDe; a label is tied to its field only through
            // this shared y value, not through any property.
            this.LabelControl1.Text = "Nr. Pdv De :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 168D, 96D, 24D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Guid = "1917b959b0994cf39b3211422112dfd5";
            this.LabelControl2.Location = new System.Drawing.Point(8, 168);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            // LabelControl2 lines up with PdvAte at y=168.
            this.LabelControl2.Text = "Nr. Pdv Até :";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl3 and LabelControl4, at y=8 and y=40, start the same 32-unit pitch that
            // the text boxes continue from 72 down to 232.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 96D, 24D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "75f862e81b3f42ddbc8df83297d3ab8a";
            this.LabelControl3.Location = new System.Drawing.Point(8, 8);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 24);
            this.LabelControl3.Text = "Data Movto. De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 40D, 96D, 24D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "9e33e8a24b6846d9a39cab3a39b25708";
            this.LabelControl4.Location = new System.Drawing.Point(8, 40);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 24);
            this.LabelControl4.Text = "Data Movto. Até :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl6 at y=72 matches CodBarraDe, and LabelControl7 at y=104 matches
            // CodBarraAte.
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 72D, 96D, 24D);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Guid = "252d0a64f41a4b1dab2a044dc28a0b9e";
            this.LabelControl6.Location = new System.Drawing.Point(8, 72);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 24);
            this.LabelControl6.Text = "Cod. Barra De :";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 104D, 96D, 24D);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "6b89b530de0c41c9af8a0b94fce9f145";
            this.LabelControl7.Location = new System.Drawing.Point(8, 104);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 24);
            this.LabelControl7.Text = "Cod. Barra Até :";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            // GroupBoxControl1 starts at y=256, four units below OperAte's bottom edge
            // (232+20=252), and is 144 high, ending at 400. Its width of 280 spans x=8..288, flush
            // with the labels on the left and the text boxes on the right.
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 256D, 280D, 144D);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Guid = "c6b809181bf14ac6bfcf3c5598ad57a2";
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 256);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 144);
            // The caption takes the top of the box, which is why the children below start at y=16
            // inside it.
            this.GroupBoxControl1.Text = "Ordenar por:";
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            // Positions here are offsets inside GroupBoxControl1, which becomes this list's Parent
            // further down. lbSortingColumns spans x 8..120 and y 16..136.
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 112D, 120D);
            this.lbSortingColumns.Guid = "32bf7bc60d3c451b99d86e0d2153329b";
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 120);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            // lbAvailableColumns spans x 160..272, which leaves 8 units to the box's right edge at
            // 280. The 40-unit gap between the lists (120..160) holds the button column.
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 16D, 112D, 120D);
            this.lbAvailableColumns.Guid = "fd4a3ca375a448dfbc4b506ecb7a6549";
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 120);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // btLeftAll
            // 
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The four 24x24 buttons share x=128, with 8 units of space on each side (lists end at
            // 120 and start at 160). They stack at y=16, 48, 80 and 112, so the last ends at 136,
            // the same bottom edge as both lists.
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 16D, 24D, 24D);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Guid = "fd1c9988d94142f583d1af8f962454dc";
            // The icon comes from an embedded base64 string that StiImageConverter.StringToImage
            // turns into an Image when this line runs.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAO" +
                    "vAAADrwBlbxySQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkT" +
                    "nbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAk" +
                    "EAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+Y" +
                    "DSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new System.Drawing.Point(128, 16);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            // Text is empty, so the image is the button's only visible content.
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Each of the four buttons gets its own Click handler. Nothing in this method
            // subscribes to events of the two list boxes.
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            // 
            // btLeft
            // 
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 48D, 24D, 24D);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Guid = "09baec5e310148f3b52e0492a89bf46d";
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAO" +
                    "vAAADrwBlbxySQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxW" +
                    "rqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnK" +
                    "Ac8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(128, 48);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btLeft is the second of the four stacked buttons, at y=48.
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btRight
            // 
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 80D, 24D, 24D);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Guid = "f23d18ffa8c640938263541cfeab6990";
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAO" +
                    "vAAADrwBlbxySQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87" +
                    "VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoL" +
                    "HIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5C" +
                    "YII=");
            this.btRight.Location = new System.Drawing.Point(128, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btRight is third, at y=80.
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btRightAll
            // 
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 112D, 24D, 24D);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Guid = "5963eb6903f5469cb473271b6e8a7804";
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAO" +
                    "vAAADrwBlbxySQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymd" +
                    "zzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lco" +
                    "OWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgfl" +
                    "fY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new System.Drawing.Point(128, 112);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // btRightAll, at y=112, is the last of the column and the last control in
            // GroupBoxControl1.
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // The group box's font is set only after all six of its children are configured, and
            // it uses the same 8-point value as everything else.
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            // GroupBoxControl2 starts at y=408, 8 units below GroupBoxControl1's bottom at 400.
            // Being 40 high, it ends at 448, the lowest edge on the form.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 408D, 280D, 40D);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Guid = "6a00dcfa19ec49de9145b44368da1d50";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 408);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // 
            // rbAscending
            // 
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            // Only rbAscending is set Checked, so the form opens with the ascending option
            // selected.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 16D, 96D, 16D);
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
            // The two radio buttons are 96 wide, at x=16 and x=168. The second ends at 264, inside
            // the 280-wide box.
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 16D, 96D, 16D);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Guid = "53c6d81aafd0409b8b6281254f691549";
            this.rbDescending.Location = new System.Drawing.Point(168, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // OperDe
            // 
            this.OperDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.OperDe.BackColor = System.Drawing.SystemColors.Window;
            // OperDe continues the text-box column at y=200, and OperAte follows at 232.
            this.OperDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 200D, 136D, 20D);
            this.OperDe.ForeColor = System.Drawing.Color.Black;
            this.OperDe.Guid = "d96249ce5e7e4999b69d13fca4ced5a5";
            this.OperDe.Location = new System.Drawing.Point(152, 200);
            this.OperDe.Name = "OperDe";
            this.OperDe.Size = new System.Drawing.Size(136, 20);
            this.OperDe.Text = "1";
            this.OperDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // OperAte
            // 
            this.OperAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.OperAte.BackColor = System.Drawing.SystemColors.Window;
            this.OperAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 232D, 136D, 20D);
            this.OperAte.ForeColor = System.Drawing.Color.Black;
            this.OperAte.Guid = "0784d5f356394ea4bfd6eec8875c76d7";
            this.OperAte.Location = new System.Drawing.Point(152, 232);
            this.OperAte.Name = "OperAte";
            this.OperAte.Size = new System.Drawing.Size(136, 20);
            this.OperAte.Text = "199";
            this.OperAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl8 and LabelControl9 pair with OperDe and OperAte through the shared y
            // values 200 and 232.
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 200D, 96D, 24D);
            this.LabelControl8.ForeColor = System.Drawing.Color.Black;
            this.LabelControl8.Guid = "bbdb498e3e81496cb14f6f5207fe17b5";
            this.LabelControl8.Location = new System.Drawing.Point(8, 200);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(96, 24);
            this.LabelControl8.Text = "Cód.Operad. De :";
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl9
            // 
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 232D, 96D, 24D);
            this.LabelControl9.ForeColor = System.Drawing.Color.Black;
            this.LabelControl9.Guid = "ea1d22dbe78f4fdd898f90994ed99b23";
            this.LabelControl9.Location = new System.Drawing.Point(8, 232);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(96, 24);
            this.LabelControl9.Text = "Cód.Operad. Até :";
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs whenever Form1 raises LoadForm.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // 
            // Report_PrinterSettings
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The same instance is then handed to the report's PrinterSettings property.
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Page = this.Page1;
            // Parent links build the page tree: each band's Parent is Page1, and each text's
            // Parent is its band. The Components lists filled near the end describe the same tree
            // from the container side, so moving a text to another band means changing both its
            // Parent here and the matching AddRange list.
            this.PageFooterBand1.Parent = this.Page1;
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            // Text6, Text7 and Text15 make up the page footer.
            this.Text6.Parent = this.PageFooterBand1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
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
            // Text13, Text5 and Text20 belong to the report title band.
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
            // GroupHeaderBand1 holds three texts and GroupHeaderBand2 holds eight. Both bands are
            // children of Page1.
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text18
            // 
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            // 
            // Text22
            // 
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand2;
            // 
            // Text14
            // 
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand2;
            // 
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand2;
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand2;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand2;
            // 
            // Text28
            // 
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand2;
            // 
            // Text30
            // 
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand2;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand2;
            // 
            // DataBand1
            // 
            this.DataBand1.Page = this.Page1;
            // DataBand1's eight texts include txtObs, the only band child here without a numbered
            // Text name.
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
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Page = this.Page1;
            // GroupFooterBand2 takes eight texts, Text32 through Text35 in the list order below.
            this.GroupFooterBand2.Parent = this.Page1;
            // 
            // Text32
            // 
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand2;
            // 
            // Text33
            // 
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupFooterBand2;
            // 
            // Text37
            // 
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand2;
            // 
            // Text38
            // 
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupFooterBand2;
            // 
            // Text39
            // 
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            // 
            // Text41
            // 
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupFooterBand2;
            // 
            // Text42
            // 
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupFooterBand2;
            // 
            // Text35
            // 
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand2;
            // 
            // FooterBand2
            // 
            this.FooterBand2.Page = this.Page1;
            // FooterBand2 also takes eight texts, the report-level counterparts of the group
            // footer's.
            this.FooterBand2.Parent = this.Page1;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.FooterBand2;
            // 
            // Text25
            // 
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.FooterBand2;
            // 
            // Text26
            // 
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.FooterBand2;
            // 
            // Text27
            // 
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.FooterBand2;
            // 
            // Text43
            // 
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.FooterBand2;
            // 
            // Text45
            // 
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.FooterBand2;
            // 
            // Text46
            // 
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.FooterBand2;
            // 
            // Text47
            // 
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.FooterBand2;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Page = this.Form1;
            // LabelControl5, ButtonControl1, ButtonControl2, DataInicial and DataFinal are only
            // parented in this method; their sizes and positions are not set here.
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
            // DataInicial
            // 
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            // 
            // DataFinal
            // 
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            // 
            // CodBarraDe
            // 
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            // 
            // CodBarraAte
            // 
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            // 
            // PdvDe
            // 
            this.PdvDe.Page = this.Form1;
            this.PdvDe.Parent = this.Form1;
            // 
            // PdvAte
            // 
            this.PdvAte.Page = this.Form1;
            this.PdvAte.Parent = this.Form1;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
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
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns.Page = this.Form1;
            // The two lists and four buttons take GroupBoxControl1 as Parent, which is why their
            // coordinates above are small offsets inside that box.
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
            // Both radio buttons share GroupBoxControl2 as their Parent.
            this.rbAscending.Parent = this.GroupBoxControl2;
            // 
            // rbDescending
            // 
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // 
            // OperDe
            // 
            this.OperDe.Page = this.Form1;
            this.OperDe.Parent = this.Form1;
            // 
            // OperAte
            // 
            this.OperAte.Page = this.Form1;
            this.OperAte.Parent = this.Form1;
            // 
            // LabelControl8
            // 
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            // 
            // LabelControl9
            // 
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            // 
            // DataBand1
            // 
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering subscriptions come after both bands' Begin/End pairs, but all six are
            // attached before this method returns.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // ReportWordsToEnd__EndRender is subscribed to the report's own EndRender event, not
            // to a band's.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // There are eighteen aggregate objects. The first nine, Text33_Count through
            // Text35_Sum, belong to texts in GroupFooterBand2; the last nine, Text23_Count through
            // Text47_Sum, belong to texts in FooterBand2. The halves mirror each other in the same
            // order: one Count, one Sum, three Sums on one text, one Sum, two Sums on one text,
            // then a final Sum. For example, Text38_Sum1..3 in the group footer matches
            // Text27_Sum1..3 in the footer.
            this.AggregateFunctions =
            new object[] {
            this.Text33_Count,
            this.Text37_Sum,
            this.Text38_Sum1,
            this.Text38_Sum2,
            this.Text38_Sum3,
            this.Text41_Sum,
            this.Text42_Sum1,
            this.Text42_Sum2,
            this.Text35_Sum,
            this.Text23_Count,
            this.Text26_Sum,
            this.Text27_Sum1,
            this.Text27_Sum2,
            this.Text27_Sum3,
            this.Text45_Sum,
            this.Text46_Sum1,
            this.Text46_Sum2,
            this.Text47_Sum};
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            // Clear followed by AddRange leaves exactly these three texts in this order, so
            // running the method again does not duplicate children. Every container below uses the
            // same pattern.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text15});
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text20});
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text18,
            this.Text19,
            this.Text22});
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Components.Clear();
            // This list and each Parent assignment above name the same eight texts; the two must
            // agree.
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9,
            this.Text14,
            this.Text17,
            this.Text21,
            this.Text24,
            this.Text28,
            this.Text30,
            this.Text11});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text2,
            this.txtObs,
            this.Text4,
            this.Text29,
            this.Text1,
            this.Text3,
            this.Text8,
            this.Text16});
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Components.Clear();
            // Text32 and Text39 sit in GroupFooterBand2 but have no entry in AggregateFunctions,
            // unlike the other six texts listed here.
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text32,
            this.Text33,
            this.Text37,
            this.Text38,
            this.Text39,
            this.Text41,
            this.Text42,
            this.Text35});
            // 
            // FooterBand2
            // 
            this.FooterBand2.Components.Clear();
            // Likewise, Text25 and Text43 are the only FooterBand2 texts without an aggregate
            // entry.
            this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text23,
            this.Text25,
            this.Text26,
            this.Text27,
            this.Text43,
            this.Text45,
            this.Text46,
            this.Text47});
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            // Page1 stores seven bands: PageFooterBand1 first, then the title band, the two group
            // headers, the data band, the group footer and the closing footer.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand2,
            this.FooterBand2});
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Components.Clear();
            // Six children, matching the six controls whose Parent was set to GroupBoxControl1.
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
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            // Form1 lists twenty-one direct children. The two lists, four buttons and two radio
            // buttons are left out because they belong to the group boxes' own lists.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.ButtonControl1,
            this.ButtonControl2,
            this.DataInicial,
            this.DataFinal,
            this.CodBarraDe,
            this.CodBarraAte,
            this.PdvDe,
            this.PdvAte,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl6,
            this.LabelControl7,
            this.GroupBoxControl1,
            this.GroupBoxControl2,
            this.OperDe,
            this.OperAte,
            this.LabelControl8,
            this.LabelControl9});
            // 
            // Pages
            // 
            this.Pages.Clear();
            // Pages is rebuilt with Page1 first and Form1 second, so the dialog form is stored as
            // a page of the report alongside the printable page.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});

            // 
            // Vda
            // 
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARCONTR", "MARCONTR", "MARCONTR", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(System.Nullable<decimal>)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int))});
            // Vda's eleven columns are declared before the source joins DataSources. Each column
            // repeats one string three times and gives a .NET type. ESTOATU is the only column
            // typed Nullable<decimal>, CODOPER is int, and the rest are string or decimal.
            this.DataSources.Add(this.Vda);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa gets two string columns before joining DataSources. After this, a SQL
            // database entry is added to the dictionary with Integrated Security=False, so the
            // login comes from the user and password in its connection string. Vda's and Empresa's
            // Connecting events are then routed to GetVda_SqlCommand and GetEmpresa_SqlCommand.
            this.DataSources.Add(this.Empresa);
            // 
            // LanveNexConnection
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "User ID=<db_user>;Data Source=(local);Initial Catalog=LANVENEX_CERVEJA2;Integrated Security=False;Pass" +
                        "word=<db_password>", false));
            // 
            // Vda
            // 
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            // 
            // Empresa
            // 
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);

        }
    }
}
