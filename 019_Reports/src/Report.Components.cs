/*
 * Builds the object graph of a Stimulsoft report that pairs a printed page, Page1, with a dialog
 * page, Form1. Form1 collects a date range, a seller range and a sort order. InitializeComponent2
 * first creates and positions most of the dialog controls. It then sets each component's Page and
 * Parent, hooks render, click, load and data-source events, and registers the aggregate totals.
 * Last, it clears and refills each container's Components list and the Pages list, and declares
 * the two data sources and a SQL database. It creates only some of the objects it touches, so
 * LabelControl4, GroupBoxControl3, Form1, Page1, the bands, text components, aggregates and data
 * sources must already be non-null when it runs.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dashboard;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components.TextFormats;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The method has no branches, so the order of its steps is the contract. Controls get
        /// geometry, text and fonts before they are linked to a parent. Each container's Components
        /// list is rebuilt only after every child already points at its Page and Parent. Run it
        /// once per report instance. A second call builds fresh dialog controls, but it adds
        /// another subscription to each event on the objects it does not create. It also appends
        /// the data-source columns, the data sources and the database entry a second time.
        /// </summary>
        public void InitializeComponent2()
        {
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 19, 32, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Guid = "f96c94ddf32b4915a59897a1852311bb";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).Location = new System.Drawing.Point(232, 19);
            ((Stimulsoft.Report.StiBase)this.LabelControl4).Name = "LabelControl4";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).Size = new System.Drawing.Size(32, 16);

            // This label sits on the top row of the dialog at y 19, x 232, beside LabelControl7's
            // "De:" at x 80. The field is configured here but not constructed. If it is null, the
            // first property assignment above throws a NullReferenceException before any later
            // step runs.
            this.LabelControl4.Text = "Até :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl4).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The dialog controls below all follow the same pattern: construct, colour, then give
            // the bounds twice. ClientRectangle (8, 50, 56, 16) and Location (8, 50) plus Size
            // (56, 16) carry the same numbers. If one is edited without the other, the two
            // descriptions of the control's bounds disagree.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 50, 56, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Guid = "b13e23a58dae4a9bb704c23c1342f683";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).Location = new System.Drawing.Point(8, 50);
            ((Stimulsoft.Report.StiBase)this.LabelControl1).Name = "LabelControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).Size = new System.Drawing.Size(56, 16);

            // This caption sits at the far left of the second row, y 50. That row also holds
            // LabelControl6 "De:" at x 80 and LabelControl2 at x 232. These are the same x
            // positions as the top row's labels, so the two range rows line up in columns, 31
            // pixels apart (50 − 19).
            this.LabelControl1.Text = "Vendedor";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // This is the upper-bound label of the seller row. It uses the same x 232 and the same
            // 32 by 16 size as LabelControl4 on the row above, so both "Até" captions share one
            // column.
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 50, 32, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Guid = "b3f849d1ab8a4ef287a21855507b89c3";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).Location = new System.Drawing.Point(232, 50);
            ((Stimulsoft.Report.StiBase)this.LabelControl2).Name = "LabelControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).Size = new System.Drawing.Size(32, 16);

            this.LabelControl2.Text = "Até:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The sort box is placed relative to GroupBoxControl3, its parent. It spans x 8 to 368
            // (8 + 360) and y 72 to 224 (72 + 152). GroupBoxControl2 starts at y 232 and the
            // button row at y 280, which leaves an 8-pixel gap between the stacked blocks: 224 + 8
            // = 232 and 272 + 8 = 280.
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl1).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 360, 152);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl1).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl1).Guid = "7d102815003c494a82a3ee719d3808c1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl1).Location = new System.Drawing.Point(8, 72);
            ((Stimulsoft.Report.StiBase)this.GroupBoxControl1).Name = "GroupBoxControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl1).Size = new System.Drawing.Size(360, 152);

            // The box holds two list boxes and four image buttons. Its own Font is assigned only
            // after all six children are configured, just before GroupBoxControl2 is created.
            this.GroupBoxControl1.Text = "Ordenar por:";
            // The left list occupies x 8 to 152 and y 16 to 144 inside GroupBoxControl1. It uses
            // the Window system colour rather than Control, and no ForeColor is set on it. No
            // items are added in this method, so the list holds only what other handlers put into
            // it.
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbSortingColumns).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)this.lbSortingColumns).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 144, 128);

            ((Stimulsoft.Report.Components.StiComponent)this.lbSortingColumns).Guid = "907c72b60c3a4cc9818780a438b568ed";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbSortingColumns).Location = new System.Drawing.Point(8, 16);
            ((Stimulsoft.Report.StiBase)this.lbSortingColumns).Name = "lbSortingColumns";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbSortingColumns).Size = new System.Drawing.Size(144, 128);
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbSortingColumns).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // This list mirrors the left one at x 208. The horizontal budget of the 360-wide box
            // works out as follows: a 8 margin, a 144 list ending at 152, a 16 gap, the buttons
            // from 168 to 192, a 16 gap, then this list from 208 to 352, and an 8 margin to 360.
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbAvailableColumns).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)this.lbAvailableColumns).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 16, 144, 128);

            ((Stimulsoft.Report.Components.StiComponent)this.lbAvailableColumns).Guid = "99269bb1c67c4866b89baac6f41c6dcc";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbAvailableColumns).Location = new System.Drawing.Point(208, 16);
            ((Stimulsoft.Report.StiBase)this.lbAvailableColumns).Name = "lbAvailableColumns";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbAvailableColumns).Size = new System.Drawing.Size(144, 128);
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.lbAvailableColumns).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // This is the first of four 24 by 24 buttons stacked at x 168. Their y positions are
            // 16, 48, 80 and 112, a 32-pixel pitch. The last button ends at 136, which stays
            // inside the lists' vertical span of 16 to 144.
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 16, 24, 24);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeftAll).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).Guid = "c81b4d816f6049c1987e95ca4f388c4a";

            // StiImageConverter.StringToImage turns the embedded string into an image each time
            // this method runs. Each of the four buttons has its own string, so replacing one
            // changes only that button's glyph.
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeftAll).Location = new System.Drawing.Point(168, 16);
            ((Stimulsoft.Report.StiBase)this.btLeftAll).Name = "btLeftAll";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeftAll).Size = new System.Drawing.Size(24, 24);

            // With an empty caption, the image assigned above is the button's only visible
            // content.
            this.btLeftAll.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeftAll).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).Click += new System.EventHandler(this.btLeftAll_Click);

            // The second button sits at y 48, one 32-pixel step below btLeftAll (16 + 32). Its
            // click behaviour is supplied by btLeft_Click, which is attached after the font is
            // set.
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)this.btLeft).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 48, 24, 24);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeft).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.btLeft).Guid = "cf9a69fca0994b4ba85cfc29b53f9dbc";

            // This is btLeft's own image string, independent of the other three buttons.
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeft).Location = new System.Drawing.Point(168, 48);
            ((Stimulsoft.Report.StiBase)this.btLeft).Name = "btLeft";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeft).Size = new System.Drawing.Size(24, 24);

            // Image-only button, like btLeftAll.
            this.btLeft.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btLeft).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)this.btLeft).Click += new System.EventHandler(this.btLeft_Click);

            // The third button sits at y 80 (48 + 32). Its click goes to btRight_Click.
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)this.btRight).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 80, 24, 24);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRight).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.btRight).Guid = "910ccc603c7b41a1bfdb2727a9661dc2";

            // btRight's image string; changing it affects only this button.
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRight).Location = new System.Drawing.Point(168, 80);
            ((Stimulsoft.Report.StiBase)this.btRight).Name = "btRight";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRight).Size = new System.Drawing.Size(24, 24);

            // Image-only button, like the other three arrows.
            this.btRight.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRight).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)this.btRight).Click += new System.EventHandler(this.btRight_Click);

            // The fourth button sits at y 112 (80 + 32) and ends at 136, 8 pixels above the bottom
            // of the two 128-high lists. Its click goes to btRightAll_Click.
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)this.btRightAll).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168, 112, 24, 24);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRightAll).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.btRightAll).Guid = "29ae877bd55f42e8a45eab075d1026bb";

            // btRightAll's image string, decoded by the same converter call as the others.
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRightAll).Location = new System.Drawing.Point(168, 112);
            ((Stimulsoft.Report.StiBase)this.btRightAll).Name = "btRightAll";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRightAll).Size = new System.Drawing.Size(24, 24);

            // This is the last image-only button. After its Click wiring, GroupBoxControl1's font
            // is set, closing that group's setup.
            this.btRightAll.Text = "";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.btRightAll).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Components.StiComponent)this.btRightAll).Click += new System.EventHandler(this.btRightAll_Click);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The order-type box has the same x 8 and width 360 as GroupBoxControl1, so their left
            // and right edges align at 8 and 368. Its height of 40 fits the single 16-high radio
            // row at y 16 (16 + 16 = 32), leaving an 8-pixel margin.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl2).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 360, 40);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl2).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Guid = "1501d31e7f3c4608b2f8ced3932b9dde";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl2).Location = new System.Drawing.Point(8, 232);
            ((Stimulsoft.Report.StiBase)this.GroupBoxControl2).Name = "GroupBoxControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl2).Size = new System.Drawing.Size(360, 40);

            // The caption names the group. The two radio buttons are added to its Components list
            // near the end of the method.
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // The ascending option sits at x 64 inside GroupBoxControl2 and is 96 wide, ending at
            // 160.
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbAscending).BackColor = System.Drawing.SystemColors.Control;
            // Only this radio button is given Checked = true in this method. That makes ascending
            // the preselected order when the dialog opens. rbDescending keeps whatever the
            // control's initial state is.
            this.rbAscending.Checked = true;
            ((Stimulsoft.Report.Components.StiComponent)this.rbAscending).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64, 16, 96, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbAscending).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.rbAscending).Guid = "d5c205cfab56403ba5724ab945939726";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbAscending).Location = new System.Drawing.Point(64, 16);
            ((Stimulsoft.Report.StiBase)this.rbAscending).Name = "rbAscending";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbAscending).Size = new System.Drawing.Size(96, 16);

            // The caption for the ascending option.
            this.rbAscending.Text = "Ascendente";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbAscending).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The descending option sits at x 208, the same x as lbAvailableColumns. Both parent
            // group boxes start at x 8, so the descending option lines up under the right-hand
            // list.
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbDescending).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.rbDescending).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 16, 96, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbDescending).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Guid = "e15bddc2c9d440539b3f3f4d9598f0f9";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbDescending).Location = new System.Drawing.Point(208, 16);
            ((Stimulsoft.Report.StiBase)this.rbDescending).Name = "rbDescending";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbDescending).Size = new System.Drawing.Size(96, 16);

            // After this caption, GroupBoxControl2's font is set, again only once its children are
            // configured.
            this.rbDescending.Text = "Descendente";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.rbDescending).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The OK button occupies x 152 to 248 on the bottom row at y 280. Cancel runs from 272
            // to 368, which matches the group boxes' right edge (8 + 360). That leaves a 24-pixel
            // gap between the two buttons.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 280, 96, 24);

            // DialogResult.OK is the result the form reports when this button is pressed.
            // ButtonControl1_Click is attached as well, so pressing it both runs that handler and
            // yields OK.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Guid = "6cc6a9de17714b5ab132aa14b6bdd0ac";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).Location = new System.Drawing.Point(152, 280);
            ((Stimulsoft.Report.StiBase)this.ButtonControl1).Name = "ButtonControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).Size = new System.Drawing.Size(96, 24);

            // The ampersand marks O as the access key, in the Windows Forms caption convention. It
            // is not shown as a literal character.
            this.ButtonControl1.Text = "&OK";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // With no image, the button shows only its caption.
            this.ButtonControl1.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Click += new System.EventHandler(this.ButtonControl1_Click);

            // The Cancel button is created here and, unlike ButtonControl1, gets no Click handler
            // in this method.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // This flag marks the button as the dialog's cancel button, alongside the Cancel
            // result set below.
            this.ButtonControl2.Cancel = true;
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272, 280, 96, 24);

            // Pressing this button returns DialogResult.Cancel. No handler code runs for it in
            // this method's wiring.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).Guid = "26a9450cd7524b03bf350cd60e338c98";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).Location = new System.Drawing.Point(272, 280);
            ((Stimulsoft.Report.StiBase)this.ButtonControl2).Name = "ButtonControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).Size = new System.Drawing.Size(96, 24);

            // The ampersand makes C the access key for "Cancelar".
            this.ButtonControl2.Text = "&Cancelar";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.ButtonControl2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Text-only, like the OK button.
            this.ButtonControl2.Image = null;

            // The footer label spans x 8 to 152, ending exactly where the OK button begins. Its y
            // of 283 is 3 pixels below the buttons' top of 280, which roughly centres its 16-pixel
            // height against the 24-pixel buttons: centre 291 versus 292.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 283, 144, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Guid = "5ae486a80bec4dad8f53ee90c4bcafb6";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).Location = new System.Drawing.Point(8, 283);
            ((Stimulsoft.Report.StiBase)this.LabelControl5).Name = "LabelControl5";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).Size = new System.Drawing.Size(144, 16);

            // This is a fixed caption and is not bound to any data column.
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl5).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The lower-bound label of the seller row, at x 80 to 104 on y 50, directly under
            // LabelControl7.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 50, 24, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).Guid = "83e2ac54e81a4b4e928a84231c6b4cef";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).Location = new System.Drawing.Point(80, 50);
            ((Stimulsoft.Report.StiBase)this.LabelControl6).Name = "LabelControl6";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).Size = new System.Drawing.Size(24, 16);

            // The caption for the seller range start.
            this.LabelControl6.Text = "De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl6).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // The lower-bound label of the top row. It has the same x 80 and 24 by 16 size as
            // LabelControl6, placed 31 pixels higher (19 versus 50).
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80, 19, 24, 16);

            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).Guid = "b3ddf429f0e14b2995904bdf774945fa";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).Location = new System.Drawing.Point(80, 19);
            ((Stimulsoft.Report.StiBase)this.LabelControl7).Name = "LabelControl7";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).Size = new System.Drawing.Size(24, 16);

            // This is the last child caption. GroupBoxControl3's font is set right after it,
            // following the same children-first order as the inner group boxes.
            this.LabelControl7.Text = "De:";
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.LabelControl7).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            ((Stimulsoft.Report.Dialogs.StiReportControl)this.GroupBoxControl3).Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // 
            // Form1
            // 
            ((Stimulsoft.Report.Components.StiPage)this.Form1).ExcelSheetValue = null;
            // Form1 gets the same 8-point font that each dialog control receives individually
            // above.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);

            // Form1 is not recreated here, so every call of this method adds one more subscription
            // of Form1_LoadForm to LoadForm.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // 
            // Report
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();

            // The author is cleared to null rather than left at any earlier value.
            this.ReportAuthor = null;
            // The description is cleared the same way as the author.
            this.ReportDescription = null;
            // The report's PrinterSettings and the Report_PrinterSettings field refer to the same
            // new object. A change through either one is visible through the other.
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Page1).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Page1).Report = (Stimulsoft.Report.StiReport)this;
            // Page1's watermark is the object held in Page1_Watermark, assigned by reference.
            this.Page1.Watermark = this.Page1_Watermark;

            // 
            // RodapePagina
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.RodapePagina).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.RodapePagina).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;
            // 
            // Text6
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text6).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text6).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapePagina;
            // 
            // Text7
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text7).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text7).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapePagina;
            // 
            // nomeFantasia
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.nomeFantasia).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.nomeFantasia).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapePagina;
            // 
            // Titulo
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Titulo).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Titulo).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;
            // 
            // Text13
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text13).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text13).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text5
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text5).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text5).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text34
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text34).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text34).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text27
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text27).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text27).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text24
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text24).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text24).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text33
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text33).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text33).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text30
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text30).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text30).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text31
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text31).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text31).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // Text35
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text35).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text35).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // StartPointPrimitive2
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive2).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive2).Parent = (Stimulsoft.Report.Components.StiContainer)this.Titulo;
            // 
            // CabecalhoGrupo
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.CabecalhoGrupo).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.CabecalhoGrupo).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;

            // 
            // Text8
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text8).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text8).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text15
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text15).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text15).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text20
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text20).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text20).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text26
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text26).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text26).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text29
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text29).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text29).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text10
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text10).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text10).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text44
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text44).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text44).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text22
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text22).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text22).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text46
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text46).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text46).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text1).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text1).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text4
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text4).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text4).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // Text9
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text9).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text9).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // StartPointPrimitive5
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive5).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive5).Parent = (Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo;
            // 
            // DataBand1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.DataBand1).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.DataBand1).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;
            // 
            // Text19
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text19).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text19).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text16
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text16).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text16).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text18
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text18).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text18).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text2
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text2).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text2).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text43
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text43).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text43).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text23
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text23).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text23).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text52
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text52).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text52).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text3
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text3).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text3).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Text11
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text11).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text11).Parent = (Stimulsoft.Report.Components.StiContainer)this.DataBand1;
            // 
            // Rodape
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Rodape).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Rodape).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;
            // 
            // totVdaLiq
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.totVdaLiq).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.totVdaLiq).Parent = (Stimulsoft.Report.Components.StiContainer)this.Rodape;
            // 
            // Text37
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text37).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text37).Parent = (Stimulsoft.Report.Components.StiContainer)this.Rodape;
            // 
            // totComissBruto
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.totComissBruto).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.totComissBruto).Parent = (Stimulsoft.Report.Components.StiContainer)this.Rodape;
            // 
            // totComissLiq
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.totComissLiq).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.totComissLiq).Parent = (Stimulsoft.Report.Components.StiContainer)this.Rodape;
            // 
            // Text12
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text12).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text12).Parent = (Stimulsoft.Report.Components.StiContainer)this.Rodape;
            // 
            // RodapeGrupo
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.RodapeGrupo).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.RodapeGrupo).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;
            // 
            // Text32
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text32).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text32).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo;
            // 
            // Text38
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text38).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text38).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo;
            // 
            // Text40
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text40).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text40).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo;
            // 
            // Text17
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text17).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text17).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo;
            // 
            // Text21
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Text21).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.Text21).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo;
            // 
            // EndPointPrimitive4
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.EndPointPrimitive4).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.EndPointPrimitive4).Parent = (Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo;
            // 
            // VerticalLinePrimitive4
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.VerticalLinePrimitive4).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)this.VerticalLinePrimitive4).Parent = (Stimulsoft.Report.Components.StiContainer)this.Page1;
            // 
            // Form1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.Form1).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.Form1).Report = (Stimulsoft.Report.StiReport)this;
            // 
            // GroupBoxControl3
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl3).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl3).Parent = (Stimulsoft.Report.Components.StiContainer)this.Form1;
            // 
            // DataInicial
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.DataInicial).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.DataInicial).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // DataFinal
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.DataFinal).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.DataFinal).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // VendedorDe
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.VendedorDe).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.VendedorDe).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // VendedorAte
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.VendedorAte).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.VendedorAte).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl3
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl3).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl4
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl4).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl1).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl2
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl2).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // GroupBoxControl1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl1).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl1).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // lbSortingColumns
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.lbSortingColumns).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.lbSortingColumns).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1;
            // 
            // lbAvailableColumns
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.lbAvailableColumns).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.lbAvailableColumns).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1;
            // 
            // btLeftAll
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.btLeftAll).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1;
            // 
            // btLeft
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.btLeft).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.btLeft).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1;
            // 
            // btRight
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.btRight).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.btRight).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1;
            // 
            // btRightAll
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.btRightAll).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.btRightAll).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1;
            // 
            // GroupBoxControl2
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.GroupBoxControl2).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // rbAscending
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.rbAscending).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.rbAscending).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl2;
            // 
            // rbDescending
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.rbDescending).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl2;
            // 
            // ButtonControl1
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl1).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // ButtonControl2
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.ButtonControl2).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl5
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl5).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl6
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl6).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // LabelControl7
            // 
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)this.LabelControl7).Parent = (Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3;
            // 
            // CabecalhoGrupo
            // 
            this.CabecalhoGrupo.BeginRender += new System.EventHandler(this.CabecalhoGrupo__BeginRender);
            // CabecalhoGrupo gets three hooks from this method: BeginRender, this EndRender, and
            // Rendering, which is attached a few steps later. Each of them runs its own handler.
            this.CabecalhoGrupo.EndRender += new System.EventHandler(this.CabecalhoGrupo__EndRender);
            // 
            // DataBand1
            // 
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            // DataBand1 is wired the same way as CabecalhoGrupo, with BeginRender, EndRender and,
            // below, Rendering.
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);

            // Rendering is subscribed separately from the Begin and End events, so its handler is
            // independent of the other two on this band.
            this.CabecalhoGrupo.Rendering += new System.EventHandler(this.CabecalhoGrupo__Rendering);
            // DataBand1's Rendering handler is attached here. It completes the three event hooks
            // on the data band.
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This goes through base. to reach the EndRender event of the StiReport itself, not of
            // a band. ReportWordsToEnd__EndRender therefore runs when the whole report finishes
            // rendering.
            base.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // This lists eight aggregate objects. The first four belong to components in Rodape:
            // totVdaLiq, totComissBruto, totComissLiq and Text12. The last four belong to
            // components in RodapeGrupo: Text38, Text40, Text17 and Text21. Text37 in Rodape and
            // Text32 in RodapeGrupo have no entry. A new total component needs its aggregate added
            // here to be part of AggregateFunctions.
            var StiReport_AggregateFunctions = new object[]
            {
                totVdaLiq_Sum,
                totComissBruto_Sum,
                totComissLiq_Sum,
                Text12_Count,
                Text38_Sum,
                Text40_Sum,
                Text17_Sum,
                Text21_CountDistinct,
            };
            // The whole array is assigned, replacing any previous one instead of appending. A
            // second call therefore leaves exactly these eight entries.
            this.AggregateFunctions = StiReport_AggregateFunctions;
            // 
            // RodapePagina.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.RodapePagina).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.RodapePagina).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.nomeFantasia});
            // 
            // Titulo.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.Titulo).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.Titulo).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text34,
                    this.Text27,
                    this.Text24,
                    this.Text33,
                    this.Text30,
                    this.Text31,
                    this.Text35,
                    this.StartPointPrimitive2});
            // 
            // CabecalhoGrupo.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.CabecalhoGrupo).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text15,
                    this.Text20,
                    this.Text26,
                    this.Text29,
                    this.Text10,
                    this.Text44,
                    this.Text22,
                    this.Text46,
                    this.Text1,
                    this.Text4,
                    this.Text9,
                    this.StartPointPrimitive5});
            // 
            // DataBand1.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.DataBand1).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.DataBand1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text19,
                    this.Text16,
                    this.Text18,
                    this.Text2,
                    this.Text43,
                    this.Text23,
                    this.Text52,
                    this.Text3,
                    this.Text11});
            // 
            // Rodape.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.Rodape).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.Rodape).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.totVdaLiq,
                    this.Text37,
                    this.totComissBruto,
                    this.totComissLiq,
                    this.Text12});
            // 
            // RodapeGrupo.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.RodapeGrupo).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text32,
                    this.Text38,
                    this.Text40,
                    this.Text17,
                    this.Text21,
                    this.EndPointPrimitive4});
            // 
            // Page1.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.Page1).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.Page1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.RodapePagina,
                    this.Titulo,
                    this.CabecalhoGrupo,
                    this.DataBand1,
                    this.Rodape,
                    this.RodapeGrupo,
                    this.VerticalLinePrimitive4});

            // 
            // GroupBoxControl1.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            // 
            // GroupBoxControl2.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl2).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl2).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            // 
            // GroupBoxControl3.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.GroupBoxControl3).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
            // 
            // Form1.Components
            // 
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)this.Form1).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)this.Form1).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.GroupBoxControl3});

            // 
            // Pages
            // 
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            // Pages is cleared first, so the list holds exactly two entries: Page1 at index 0 and
            // the dialog Form1 at index 1. The dialog counts as a page because it is an StiPage.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // 
            // Produtos
            // 
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDALIQ", "TOTVENDALIQ", "TOTVENDALIQ", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRUTO", "TOTBRUTO", "TOTBRUTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COMISSAO", "COMISSAO", "COMISSAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESC_COMISSAO", "DESC_COMISSAO", "DESC_COMISSAO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRCOMIS_BRUTO", "TOTVLRCOMIS_BRUTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRCOMIS_LIQUIDO", "TOTVLRCOMIS_LIQUIDO", typeof(decimal))});
            // Produtos declares twelve stored columns and two StiCalcDataColumn entries,
            // TOTVLRCOMIS_BRUTO and TOTVLRCOMIS_LIQUIDO, that the report computes. CODVENDEDOR is
            // the only int column. The columns are added before the source joins DataSources.
            // AddRange appends, so a second call would repeat them.
            this.DataSources.Add(this.Produtos);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa holds two string columns, CODLOJA and FANTASIA. After it, a named SQL
            // database is added to the dictionary. Each source's Connecting event is then tied to
            // its own handler, GetProdutos_SqlCommand or GetEmpresa_SqlCommand, which runs when
            // that source connects.
            this.DataSources.Add(this.Empresa);
            // 
            // Databases
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=LOCALHOST;Initial Catalog=LanveNex_DRABERIX;User ID=draberix;Password=<password>", false));
            // 
            // Produtos
            // 
            ((Stimulsoft.Report.Dictionary.StiDataSource)this.Produtos).Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            // 
            // Empresa
            // 
            ((Stimulsoft.Report.Dictionary.StiDataSource)this.Empresa).Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
