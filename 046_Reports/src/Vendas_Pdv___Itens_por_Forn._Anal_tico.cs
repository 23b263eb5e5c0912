/*
 * Finishes building a Stimulsoft report object. It completes a page-number text and a watermark,
 * then creates a criteria dialog with date, CodBarra and CodForn range inputs and sort controls.
 * Next it links every band, text and control to its page and parent and fills each container's
 * component list. Last, it registers the data sources, their columns, relations, a SQL database
 * entry and the handlers that run at render, click, form-load and connect time. Page1 carries the
 * printed bands, and Form1 is a dialog page added to the same Pages collection. Many of the bands,
 * texts, aggregates, relations and data sources it uses are not created here, so they must already
 * exist when it runs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Styles;
using System.Windows.Forms;

namespace Reports
{
	public partial class Vendas_Pdv___Itens_por_Fornecedor_Analitico : Stimulsoft.Report.StiReport
	{

		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// This is one straight-line setup pass with no branching: each statement configures an
		/// object, links it into a tree, or subscribes a handler. It dereferences fields such as
		/// FooterBand1, Page1, Text6, Vda and the relations without creating them, so each must be
		/// non-null beforehand or the first access throws NullReferenceException. If it runs twice,
		/// it builds fresh dialog controls and adds every event subscription a second time. The
		/// Clear calls stop the component lists from doubling, but the data-source column and
		/// DataSources additions are not cleared first.
		/// </summary>
		public void InitializeComponent2()
		{
			// Text8 is created here, unlike most texts on the page. Its Type is set to PageNofM,
			// so the engine fills it with page numbering during rendering rather than showing a
			// fixed string.
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			// Position and size are X 16, Y 0.6, width 1.4 and height 0.4 in report units,
			// measured inside the band that becomes its parent in the linking phase below.
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0.6D, 1.4D, 0.4D);
			this.Text8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text8.Name = "Text8";
			// The GetValue subscription sends this component's value event to Text8__GetValue at
			// render time, on top of its system-text behaviour.
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.PageNofM;
			this.Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			// With sides set to None, no outline is drawn, even though a colour, a width of 1 and
			// a solid pen style are supplied. The shadow flag is false.
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			// A transparent background lets the footer band show through, so only the black text
			// brush set below paints anything.
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Text8.Guid = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// A number format service is attached to Text8. Its constructor arguments are
			// positional, so any edit must follow the StiNumberFormatService parameter order
			// exactly.
			this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			// All three flags are false and the angle is 0, so the text stays horizontal, with no
			// hotkey prefix handling and no string trimming.
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// FooterBand1 and Page1 are not constructed in this method. Only a few of their
			// properties are set here, so both must already exist.
			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			// Page1 gets a margin of 1 unit on every side.
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			// The watermark is built here, but it reaches Page1 only later, when Page1.Watermark
			// is assigned in the linking phase. Reordering these two steps would attach a null
			// watermark.
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			// FromArgb(50, 0, 0, 0) gives black at alpha 50 out of 255, about 20 percent opacity,
			// so watermark text stays faint behind the content. Image is null and no watermark
			// Text is set here, so nothing shows unless text is supplied elsewhere.
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			// Form1 is a dialog page 336 by 544 pixels, titled with the criteria prompt. Its
			// controls are created next and only become its children in the linking phase.
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "b0102653847b4fadabda74195e0495ce";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(336, 544);
			this.Form1.Text = "Informe os Critérios";
			// Each dialog input states its position twice: ClientRectangle (double-based) and
			// Location plus Size (integer). For DataInicial both give origin 128,16 and size 96 by
			// 20. Nothing here derives one from the other, so keep them in step when editing.
			this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataInicial.BackColor = System.Drawing.SystemColors.Window;
			this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 16D, 96D, 20D);
			this.DataInicial.ForeColor = System.Drawing.Color.Black;
			// The Short format shows only the date part. The default Value below has a midnight
			// time component.
			this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataInicial.Location = new System.Drawing.Point(128, 16);
			// MinDate and MaxDate bound what the picker accepts, and the Value assigned a few
			// lines below lies between them.
			this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataInicial.Name = "DataInicial";
			this.DataInicial.Size = new System.Drawing.Size(96, 20);
			// This fixed default is what the dialog shows unless it is changed by Form1_LoadForm,
			// which is subscribed at the end of the form setup, or by the user.
			this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataInicial.Guid = null;
			// DataFinal mirrors DataInicial one row lower (Y 48 instead of 16), with the same
			// format, bounds and default Value. As built, both ends of the date range start equal.
			this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
			this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
			this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 48D, 96D, 20D);
			this.DataFinal.ForeColor = System.Drawing.Color.Black;
			this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DataFinal.Location = new System.Drawing.Point(128, 48);
			this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
			this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.DataFinal.Name = "DataFinal";
			this.DataFinal.Size = new System.Drawing.Size(96, 20);
			this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
			this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.DataFinal.Guid = null;
			// The CodBarra range inputs are plain text boxes. Their defaults are strings, not
			// numbers, and no validation, mask or numeric parsing is attached to them here.
			// CodBarraDe starts at "1".
			this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 88D, 96D, 20D);
			this.CodBarraDe.ForeColor = System.Drawing.Color.Black;
			this.CodBarraDe.Location = new System.Drawing.Point(128, 88);
			this.CodBarraDe.Name = "CodBarraDe";
			this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
			this.CodBarraDe.Text = "1";
			this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodBarraDe.Guid = null;
			this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodBarraAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 120D, 96D, 20D);
			this.CodBarraAte.ForeColor = System.Drawing.Color.Black;
			this.CodBarraAte.Location = new System.Drawing.Point(128, 120);
			this.CodBarraAte.Name = "CodBarraAte";
			this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
			// CodBarraAte defaults to a long run of nines. Together with "1" in CodBarraDe, this
			// forms the range shown to a user who leaves both boxes untouched. Vda's CODBARRA
			// column is also a string.
			this.CodBarraAte.Text = "9999999999999";
			this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodBarraAte.Guid = null;
			// The CodFornDe and CodFornAte boxes follow the same text-box pattern at rows Y 160
			// and 192, defaulting to "1" and "999". Vda's CODFORN column is Int32, while these
			// inputs hold text.
			this.CodFornDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodFornDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 160D, 96D, 20D);
			this.CodFornDe.ForeColor = System.Drawing.Color.Black;
			this.CodFornDe.Location = new System.Drawing.Point(128, 160);
			this.CodFornDe.Name = "CodFornDe";
			this.CodFornDe.Size = new System.Drawing.Size(96, 20);
			this.CodFornDe.Text = "1";
			this.CodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodFornDe.Guid = null;
			this.CodFornAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodFornAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 192D, 96D, 20D);
			this.CodFornAte.ForeColor = System.Drawing.Color.Black;
			this.CodFornAte.Location = new System.Drawing.Point(128, 192);
			this.CodFornAte.Name = "CodFornAte";
			this.CodFornAte.Size = new System.Drawing.Size(96, 20);
			this.CodFornAte.Text = "999";
			this.CodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodFornAte.Guid = null;
			// ButtonControl1 returns DialogResult.OK and also raises Click, which runs
			// ButtonControl1_Click. Both buttons sit on the row at Y 472, below GroupBoxControl2,
			// which ends at 456 (416 + 40).
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64D, 472D, 96D, 24D);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(64, 472);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			// Cancel = true marks ButtonControl2 as the form's cancel button, and it returns
			// DialogResult.Cancel. No Click handler is subscribed for it, unlike the OK button.
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 472D, 96D, 24D);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(168, 472);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			// Labels sit at X 24, left of the inputs at X 128, and each label's Y matches its
			// input's row. LabelControl1 and 2 pair with CodFornDe and CodFornAte at 160 and 192,
			// LabelControl3 and 4 with the dates at 16 and 48, and LabelControl6 and 7 with the
			// CodBarra boxes at 88 and 120. Label numbers do not follow on-screen order.
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 160D, 96D, 24D);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(24, 160);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(96, 24);
			this.LabelControl1.Text = "Cod. Forn. De :";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl1.Guid = null;
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 192D, 96D, 24D);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Location = new System.Drawing.Point(24, 192);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(96, 24);
			this.LabelControl2.Text = "Cod. Forn. Até :";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl2.Guid = null;
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 16D, 96D, 24D);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(24, 16);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(96, 24);
			this.LabelControl3.Text = "Data Movto. De :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 48D, 96D, 24D);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(24, 48);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(96, 24);
			this.LabelControl4.Text = "Data Movto. Até :";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl4.Guid = null;
			// LabelControl5 is a caption at the form's bottom-left corner (0, 504). It is 152 wide
			// and 16 high and is paired with no input.
			this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 504D, 152D, 16D);
			this.LabelControl5.ForeColor = System.Drawing.Color.Black;
			this.LabelControl5.Location = new System.Drawing.Point(0, 504);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(152, 16);
			this.LabelControl5.Text = "(c) DRABERIX Solus Report";
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl5.Guid = null;
			this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 88D, 96D, 24D);
			this.LabelControl6.ForeColor = System.Drawing.Color.Black;
			this.LabelControl6.Location = new System.Drawing.Point(24, 88);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(96, 24);
			this.LabelControl6.Text = "Cod. Barra De :";
			this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl6.Guid = null;
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 120D, 96D, 24D);
			this.LabelControl7.ForeColor = System.Drawing.Color.Black;
			this.LabelControl7.Location = new System.Drawing.Point(24, 120);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(96, 24);
			this.LabelControl7.Text = "Cod. Barra Até :";
			this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl7.Guid = null;
			// GroupBoxControl1 frames the sort selection at 24,232, size 280 by 184. Its children
			// use coordinates relative to the box, not the form. The two list boxes at X 8 and X
			// 160, each 112 wide, leave a strip at X 128 for the four 24 by 24 arrow buttons.
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 232D, 280D, 184D);
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl1.Guid = "4d66252d74e447a4b85661462abbef34";
			this.GroupBoxControl1.Location = new System.Drawing.Point(24, 232);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(280, 184);
			this.GroupBoxControl1.Text = "Ordenar por:";
			// Both list boxes are created with no items, and nothing in this method adds any.
			// Whatever they display has to be supplied at run time.
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 112D, 160D);
			this.lbSortingColumns.Guid = "1cbe24cee9b444349266a8ba80a9e6fb";
			this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
			this.lbSortingColumns.Name = "lbSortingColumns";
			this.lbSortingColumns.Size = new System.Drawing.Size(112, 160);
			this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 16D, 112D, 160D);
			this.lbAvailableColumns.Guid = "5a74b093a407413c8b06ff01f22a5274";
			this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
			this.lbAvailableColumns.Name = "lbAvailableColumns";
			this.lbAvailableColumns.Size = new System.Drawing.Size(112, 160);
			this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// btLeftAll, btLeft, btRight and btRightAll stack at Y 32, 64, 96 and 128 inside the
			// group box. Each has an empty Text, an embedded image and its own Click handler.
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 32D, 24D, 24D);
			this.btLeftAll.ForeColor = System.Drawing.Color.Black;
			this.btLeftAll.Guid = "df71936cb53142c19436445375190290";
			// The icon comes from an embedded string turned into an image by
			// StiImageConverter.StringToImage when this line runs. Changing the icon means
			// replacing the whole string.
			this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
			this.btLeftAll.Location = new System.Drawing.Point(128, 32);
			this.btLeftAll.Name = "btLeftAll";
			this.btLeftAll.Size = new System.Drawing.Size(24, 24);
			this.btLeftAll.Text = "";
			this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 64D, 24D, 24D);
			this.btLeft.ForeColor = System.Drawing.Color.Black;
			this.btLeft.Guid = "53fa4afc623344b9a71e796ebce547d1";
			this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
			this.btLeft.Location = new System.Drawing.Point(128, 64);
			this.btLeft.Name = "btLeft";
			this.btLeft.Size = new System.Drawing.Size(24, 24);
			this.btLeft.Text = "";
			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 96D, 24D, 24D);
			this.btRight.ForeColor = System.Drawing.Color.Black;
			this.btRight.Guid = "e73de6d1fff348d5ab8b650618d7bf5a";
			this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
			this.btRight.Location = new System.Drawing.Point(128, 96);
			this.btRight.Name = "btRight";
			this.btRight.Size = new System.Drawing.Size(24, 24);
			this.btRight.Text = "";
			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRight.Click += new System.EventHandler(this.btRight_Click);
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128D, 128D, 24D, 24D);
			this.btRightAll.ForeColor = System.Drawing.Color.Black;
			this.btRightAll.Guid = "f374407c6ad0495590ccf6e4405d21de";
			this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
			this.btRightAll.Location = new System.Drawing.Point(128, 128);
			this.btRightAll.Name = "btRightAll";
			this.btRightAll.Size = new System.Drawing.Size(24, 24);
			this.btRightAll.Text = "";
			this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
			// The group box font is set after its children are built. Each child got the same font
			// explicitly, so none of them depends on inheriting it from the box.
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// GroupBoxControl2 sits directly below GroupBoxControl1 (232 + 184 = 416) and holds
			// the two order-direction radio buttons.
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24D, 416D, 280D, 40D);
			this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl2.Guid = "6f0b5b2bb06a497bb21db1779295adfb";
			this.GroupBoxControl2.Location = new System.Drawing.Point(24, 416);
			this.GroupBoxControl2.Name = "GroupBoxControl2";
			this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
			this.GroupBoxControl2.Text = "Tipo de Ordem";
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
			// rbAscending starts checked and rbDescending does not, so ascending is the initial
			// choice.
			this.rbAscending.Checked = true;
			this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 96D, 16D);
			this.rbAscending.ForeColor = System.Drawing.Color.Black;
			this.rbAscending.Guid = "af34631608e945fe9cedb25bb66356df";
			this.rbAscending.Location = new System.Drawing.Point(8, 16);
			this.rbAscending.Name = "rbAscending";
			this.rbAscending.Size = new System.Drawing.Size(96, 16);
			this.rbAscending.Text = "Ascendente";
			this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
			this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 16D, 96D, 16D);
			this.rbDescending.ForeColor = System.Drawing.Color.Black;
			this.rbDescending.Guid = "88ac59962c304d8ea5365fc600e12731";
			this.rbDescending.Location = new System.Drawing.Point(152, 16);
			this.rbDescending.Name = "rbDescending";
			this.rbDescending.Size = new System.Drawing.Size(96, 16);
			this.rbDescending.Text = "Descendente";
			this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// LoadForm runs Form1_LoadForm when the dialog loads, before the user sees the
			// defaults set above.
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			// A dedicated printer-settings object is created and becomes the report's
			// PrinterSettings. None of its properties are changed here, so its defaults apply.
			this.Vendas_Pdv___Itens_por_Fornecedor_Analitico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Vendas_Pdv___Itens_por_Fornecedor_Analitico_PrinterSettings;
			// The linking phase starts here. Every component gets Page, the page it belongs to,
			// and Parent, its immediate container. Page1 and Form1 each name themselves as Page
			// and this report as Report.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			// Each Parent set here matches the container whose Components list receives the same
			// object further down. When moving a text to another band, change both places.
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.ReportTitleBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.GroupHeaderBand1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand1;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.GroupHeaderBand1;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.GroupHeaderBand1;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.GroupHeaderBand1;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GroupHeaderBand1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.GroupHeaderBand1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.GroupHeaderBand1;
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			this.Text39.Page = this.Page1;
			this.Text39.Parent = this.GroupHeaderBand2;
			this.Text47.Page = this.Page1;
			this.Text47.Parent = this.GroupHeaderBand2;
			this.GroupHeaderBand3.Page = this.Page1;
			this.GroupHeaderBand3.Parent = this.Page1;
			this.Text41.Page = this.Page1;
			this.Text41.Parent = this.GroupHeaderBand3;
			this.Text48.Page = this.Page1;
			this.Text48.Parent = this.GroupHeaderBand3;
			this.GroupHeaderBand4.Page = this.Page1;
			this.GroupHeaderBand4.Parent = this.Page1;
			this.Text44.Page = this.Page1;
			this.Text44.Parent = this.GroupHeaderBand4;
			this.Text49.Page = this.Page1;
			this.Text49.Parent = this.GroupHeaderBand4;
			this.GroupHeaderBand5.Page = this.Page1;
			this.GroupHeaderBand5.Parent = this.Page1;
			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.GroupHeaderBand5;
			this.Text43.Page = this.Page1;
			this.Text43.Parent = this.GroupHeaderBand5;
			this.Text46.Page = this.Page1;
			this.Text46.Parent = this.GroupHeaderBand5;
			this.Text50.Page = this.Page1;
			this.Text50.Parent = this.GroupHeaderBand5;
			this.Text51.Page = this.Page1;
			this.Text51.Parent = this.GroupHeaderBand5;
			this.Text52.Page = this.Page1;
			this.Text52.Parent = this.GroupHeaderBand5;
			this.Text53.Page = this.Page1;
			this.Text53.Parent = this.GroupHeaderBand5;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.DataBand1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.DataBand1;
			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.DataBand1;
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.DataBand1;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.DataBand1;
			this.Text45.Page = this.Page1;
			this.Text45.Parent = this.DataBand1;
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.DataBand1;
			this.GroupFooterBand4.Page = this.Page1;
			this.GroupFooterBand4.Parent = this.Page1;
			this.GroupFooterBand3.Page = this.Page1;
			this.GroupFooterBand3.Parent = this.Page1;
			this.GroupFooterBand2.Page = this.Page1;
			this.GroupFooterBand2.Parent = this.Page1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.GroupFooterBand1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.GroupFooterBand1;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.GroupFooterBand1;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.GroupFooterBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.GroupFooterBand1;
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.GroupFooterBand1;
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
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
			// Text8, the page counter configured at the top, goes into FooterBand1, not
			// PageFooterBand1, which holds only Text6 and Text7.
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.FooterBand1;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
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
			// Controls nested in a group box keep Form1 as Page but take the group box as Parent,
			// which is why their coordinates are relative to the box.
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
			// Render hooks: GroupHeaderBand2 and DataBand1 each get BeginRender, Rendering and
			// EndRender handlers. No other band gets render handlers in this method.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// The report-level EndRender handler runs when rendering of the whole report finishes,
			// so it can act on results gathered by the band events above.
			this.EndRender += new System.EventHandler(this.Vendas_Pdv___Itens_por_Fornecedor_AnaliticoWordsToEnd__EndRender);
			// AggregateFunctions registers eleven aggregate objects with the report. Their name
			// prefixes match footer texts: Text27, Text28, Text37 and Text38 in GroupFooterBand1,
			// and Text12 and Text33 in FooterBand1. Text28 and Text33 have three sums each, Text38
			// has two, and Text12_Count is the only count.
			this.AggregateFunctions = new object[] {
 this.Text27_Sum,
 this.Text28_Sum1,
 this.Text28_Sum2,
 this.Text28_Sum3,
 this.Text37_Sum,
 this.Text38_Sum1,
 this.Text38_Sum2,
 this.Text12_Count,
 this.Text33_Sum1,
 this.Text33_Sum2,
 this.Text33_Sum3};
			// Every container's list is cleared before AddRange, so rerunning this method rebuilds
			// each collection instead of appending duplicates.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text20});
			// GroupHeaderBand1 gets eight texts. Later headers get two each, except
			// GroupHeaderBand5, which gets seven.
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text9,
            this.Text15,
            this.Text16,
            this.Text18,
            this.Text19,
            this.Text21,
            this.Text22,
            this.Text24});
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text47});
			this.GroupHeaderBand3.Components.Clear();
			this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text41,
            this.Text48});
			this.GroupHeaderBand4.Components.Clear();
			this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text44,
            this.Text49});
			this.GroupHeaderBand5.Components.Clear();
			this.GroupHeaderBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text40,
            this.Text43,
            this.Text46,
            this.Text50,
            this.Text51,
            this.Text52,
            this.Text53});
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text3,
            this.Text25,
            this.Text26,
            this.Text29,
            this.Text45,
            this.Text23});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text27,
            this.Text28,
            this.Text32,
            this.Text35,
            this.Text37,
            this.Text38});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text31,
            this.Text33,
            this.Text34,
            this.Text36,
            this.Text10,
            this.Text8});
			// The order of this list is the order of Page1's bands: page footer, title,
			// GroupHeaderBand1 to 5, the data band, then the group footers in reverse number from
			// 4 down to 1, and finally FooterBand1.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand3,
            this.GroupHeaderBand4,
            this.GroupHeaderBand5,
            this.DataBand1,
            this.GroupFooterBand4,
            this.GroupFooterBand3,
            this.GroupFooterBand2,
            this.GroupFooterBand1,
            this.FooterBand1});
			// This list holds both list boxes and all four arrow buttons, matching the Parent
			// assignments made in the linking phase.
			this.GroupBoxControl1.Components.Clear();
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
			// Form1's top-level list has 17 entries: six inputs, two buttons, seven labels and
			// both group boxes. The list boxes, arrow buttons and radio buttons are reached
			// through their group boxes rather than listed here.
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodBarraDe,
            this.CodBarraAte,
            this.CodFornDe,
            this.CodFornAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.GroupBoxControl1,
            this.GroupBoxControl2});
			// Pages is reset to exactly Page1 and Form1. Form1 is a StiForm, so it adds the
			// criteria dialog rather than printed output.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
			// ParentGeneros, ParentGrupos and ParentSubGrupos are added as existing objects. Vda
			// carries the integer columns CODGENERO, CODGRUPO and CODSUBGRUPO, which also appear
			// in the Generos, Grupos and SubGrupos sources.
			this.Dictionary.Relations.Add(this.ParentGeneros);
			this.Dictionary.Relations.Add(this.ParentGrupos);
			this.Dictionary.Relations.Add(this.ParentSubGrupos);
			// Vda's thirteen columns define what band expressions can read from it: CODFORN with
			// RAZAOSOCIAL and FANTASIA, the three classification codes, DESCRICAO and CODBARRA,
			// the decimal totals TOTQTDE, TOTCUSTO and TOTVENDA, and FONE and FAX. Name, alias and
			// name-in-source are identical for each column, so the query result is matched by
			// exactly these names and types.
			this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTQTDE", "TOTQTDE", "TOTQTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCUSTO", "TOTCUSTO", "TOTCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDA", "TOTVENDA", "TOTVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FAX", "FAX", "FAX", typeof(string))});
			this.DataSources.Add(this.Vda);
			// Generos has only a code and a description. Grupos adds CODGENERO beside CODGRUPO,
			// and SubGrupos carries all three codes, so each subgroup row also holds the codes
			// shared with the other two sources.
			this.Generos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.Generos);
			this.Grupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string))});
			this.DataSources.Add(this.Grupos);
			this.SubGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(System.Int32)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
			this.DataSources.Add(this.SubGrupos);
			// VendasTotais has two decimal columns with lowercase names. They differ from Vda's
			// TOTVENDA and TOTCUSTO only by case, so expressions must name the intended source and
			// spelling.
			this.VendasTotais.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("totvenda", "totvenda", "totvenda", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("totcusto", "totcusto", "totcusto", typeof(decimal))});
			this.DataSources.Add(this.VendasTotais);
			// One SQL database entry is registered with the dictionary. The first argument is its
			// name and the third is the connection string.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local);Initial Catalog=LanveNex;User ID=<db-user>;Password=<db-password>", false));
            // Each of the five sources raises Connecting before it opens its data and is
            // subscribed to its own Get..._SqlCommand handler. Vda's subscription uses an implicit
            // this and an unqualified EventHandler but has the same effect as the four below.
            this.Vda.Connecting += new EventHandler(GetVda_SqlCommand);
			this.Generos.Connecting += new System.EventHandler(this.GetGeneros_SqlCommand);
			this.Grupos.Connecting += new System.EventHandler(this.GetGrupos_SqlCommand);
			this.SubGrupos.Connecting += new System.EventHandler(this.GetSubGrupos_SqlCommand);
			this.VendasTotais.Connecting += new System.EventHandler(this.GetVendasTotais_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify
    }
}
