/*
 * Finishes building a Stimulsoft report that lists commission per salesperson, along with the
 * dialog page that collects its filters. It configures the filter controls: a payment-date range
 * with two pickers, and a salesperson code range with text boxes beside name lookups. It then
 * assigns every band, text and dialog control its owning page and direct parent, and subscribes
 * render and data-connection handlers. Next it registers the footer aggregates and rebuilds each
 * container's Components collection in a fixed order. Last, it registers the report and dialog
 * pages, three data sources and one SQL connection. GroupBoxControl1, Form1, Page1 and the band
 * and text fields are read here but never created, so they must already exist when this runs.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Financeiro___Comissão_por_vendedor : StiReport
    {
        /// <summary>
        /// Ends by setting the report's Pages, DataSources and Dictionary.Databases, so the report
        /// is only complete after this call. Every Components collection is cleared before it is
        /// filled, so re-running it rebuilds the layout without duplicate children. The +=
        /// subscriptions and the Add calls on DataSources and Databases do not clear first. A
        /// second call would therefore attach each handler twice and add each source and connection
        /// again.
        /// </summary>
        public void InitializeComponent2()
        {
            // Size repeats, in hexadecimal, the width and height that ClientRectangle-style
            // geometry uses elsewhere: 0x1a0 by 0x48 is 416 by 72. Text is empty, so the box's
            // visible heading comes from LabelControl3, which sits at the box's top edge.
            this.GroupBoxControl1.Size = new System.Drawing.Size(0x1a0, 0x48);
            this.GroupBoxControl1.Text = "";
            // ClientRectangle (8, 0, 160, 16) and the Location/Size pair below describe the same
            // rectangle: 0xa0 by 0x10 is 160 by 16. When moving or resizing a control, change both
            // so they stay equal.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(8.0, 0.0, 160.0, 16.0);
            this.LabelControl3.ForeColor = Color.Black;
            this.LabelControl3.Guid = "1c61907ca83840f58bec57b5a3455f28";
            this.LabelControl3.Location = new System.Drawing.Point(8, 0);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(0xa0, 0x10);
            this.LabelControl3.Text = "Data de Pagamento do Título";
            this.LabelControl3.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // ClientRectangle (64, 32, 96, 20) matches Location 0x40, 0x20 and Size 0x60 by 20.
            // This picker therefore sits on the row at y=32, to the right of the "De:" label.
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.BackColor = SystemColors.Window;
            this.DataInicial.ClientRectangle = new RectangleD(64.0, 32.0, 96.0, 20.0);
            this.DataInicial.ForeColor = Color.Black;
            this.DataInicial.Format = DateTimePickerFormat.Short;
            this.DataInicial.Guid = "29dd5e9af350419398758e1679d377b6";
            this.DataInicial.Location = new System.Drawing.Point(0x40, 0x20);
            // DataFinal uses the same MinDate and MaxDate, so both pickers accept the same range
            // of dates. Keep Value inside these bounds when changing the default.
            this.DataInicial.MaxDate = new System.DateTime(0x270e, 12, 0x1f, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(0x6d9, 1, 1, 0, 0, 0, 0);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(0x60, 20);
            // Value is a fixed literal rather than the current date. Each run therefore opens with
            // this start date unless the user changes it.
            this.DataInicial.Value = new System.DateTime(0x7d5, 12, 13, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // "De:" at x=16 and "Até:" at x=240 share the y=32 row with the two pickers, which
            // start at x=64 and x=288. This lays the date range out as one horizontal line inside
            // GroupBoxControl1.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(16.0, 32.0, 32.0, 20.0);
            this.LabelControl4.ForeColor = Color.Black;
            this.LabelControl4.Guid = "a2c3761c97b646fcac6fb38d7e9b432e";
            this.LabelControl4.Location = new System.Drawing.Point(0x10, 0x20);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(0x20, 20);
            this.LabelControl4.Text = "De:";
            this.LabelControl4.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = SystemColors.Control;
            this.LabelControl6.ClientRectangle = new RectangleD(240.0, 32.0, 32.0, 20.0);
            this.LabelControl6.ForeColor = Color.Black;
            this.LabelControl6.Guid = "e2f5e08311234a59ad674018e2628ed7";
            this.LabelControl6.Location = new System.Drawing.Point(240, 0x20);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(0x20, 20);
            this.LabelControl6.Text = "Até:";
            this.LabelControl6.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Mirrors DataInicial: same format, bounds and initial Value. Because both start on
            // the same literal date, the initial range covers a single day.
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.BackColor = SystemColors.Window;
            this.DataFinal.ClientRectangle = new RectangleD(288.0, 32.0, 96.0, 20.0);
            this.DataFinal.ForeColor = Color.Black;
            this.DataFinal.Format = DateTimePickerFormat.Short;
            this.DataFinal.Guid = "1be9f6327ce44031b9c9cd5d5377fe72";
            // 0x120 is 288, matching the ClientRectangle x above. It places this picker 48 pixels
            // to the right of the "Até:" label at x=240.
            this.DataFinal.Location = new System.Drawing.Point(0x120, 0x20);
            this.DataFinal.MaxDate = new System.DateTime(0x270e, 12, 0x1f, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(0x6d9, 1, 1, 0, 0, 0, 0);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(0x60, 20);
            this.DataFinal.Value = new System.DateTime(0x7d5, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // GroupBoxControl1 gets a null Guid here, while every other control in this method is
            // given a fixed Guid string.
            this.GroupBoxControl1.Guid = null;
            // Second filter box, for the salesperson range. Its ClientRectangle (8, 88, 416, 96)
            // matches Location 8, 0x58 and Size 0x1a0 by 0x60, i.e. 416 by 96. It is the same
            // width as GroupBoxControl1 and 24 pixels taller, to hold two rows.
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8.0, 88.0, 416.0, 96.0);
            this.GroupBoxControl2.ForeColor = Color.Black;
            this.GroupBoxControl2.Guid = "cf939b91fc04461687a76b8f8b875223";
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 0x58);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(0x1a0, 0x60);
            this.GroupBoxControl2.Text = "";
            // Acts as the heading of GroupBoxControl2, placed at its top edge (8, 0) just as
            // LabelControl3 is in the date box.
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = SystemColors.Control;
            this.LabelControl7.ClientRectangle = new RectangleD(8.0, 0.0, 54.0, 16.0);
            this.LabelControl7.ForeColor = Color.Black;
            this.LabelControl7.Guid = "c0e94012eb2f46d0bfec1954c6a220a0";
            this.LabelControl7.Location = new System.Drawing.Point(8, 0);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(0x36, 0x10);
            this.LabelControl7.Text = "Vendedor";
            this.LabelControl7.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Unlike the date box, the salesperson range is laid out vertically. "De:" is on the
            // row at y=32 and "Até:" on the row at y=64, each followed by a code text box at x=64
            // and a lookup at x=120.
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = SystemColors.Control;
            this.LabelControl8.ClientRectangle = new RectangleD(16.0, 32.0, 32.0, 20.0);
            this.LabelControl8.ForeColor = Color.Black;
            this.LabelControl8.Guid = "d21ab1c583cc4ca58a38c74d4ffdda0b";
            this.LabelControl8.Location = new System.Drawing.Point(0x10, 0x20);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(0x20, 20);
            this.LabelControl8.Text = "De:";
            this.LabelControl8.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = SystemColors.Control;
            this.LabelControl9.ClientRectangle = new RectangleD(16.0, 64.0, 32.0, 20.0);
            this.LabelControl9.ForeColor = Color.Black;
            this.LabelControl9.Guid = "89e6bdabdeb64c91953ed10f148b3157";
            this.LabelControl9.Location = new System.Drawing.Point(0x10, 0x40);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(0x20, 20);
            this.LabelControl9.Text = "Até:";
            this.LabelControl9.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Text boxes hold strings, so the defaults "1" here and "99" below form the initial
            // code range 1 to 99 as text. Any numeric use of them needs a conversion wherever they
            // are read.
            this.VendedorDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.VendedorDe.BackColor = SystemColors.Window;
            this.VendedorDe.ClientRectangle = new RectangleD(64.0, 32.0, 40.0, 20.0);
            this.VendedorDe.ForeColor = Color.Black;
            this.VendedorDe.Guid = "b794b7589576445482815ffb983f5b04";
            this.VendedorDe.Location = new System.Drawing.Point(0x40, 0x20);
            this.VendedorDe.Name = "VendedorDe";
            this.VendedorDe.Size = new System.Drawing.Size(40, 20);
            this.VendedorDe.Text = "1";
            this.VendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.VendedorAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.VendedorAte.BackColor = SystemColors.Window;
            this.VendedorAte.ClientRectangle = new RectangleD(64.0, 64.0, 40.0, 20.0);
            this.VendedorAte.ForeColor = Color.Black;
            this.VendedorAte.Guid = "58c5435439904396a2f0bfd66449941d";
            this.VendedorAte.Location = new System.Drawing.Point(0x40, 0x40);
            this.VendedorAte.Name = "VendedorAte";
            this.VendedorAte.Size = new System.Drawing.Size(40, 20);
            this.VendedorAte.Text = "99";
            this.VendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Each lookup shows Vendedores.NOME and keys each entry by Vendedores.CODIGO, so
            // choosing a name corresponds to a salesperson code. DropDownList limits input to the
            // listed entries. Both selection bindings are set to the literal text "NULL".
            this.lkpVendedorDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.lkpVendedorDe.BackColor = SystemColors.Window;
            this.lkpVendedorDe.ClientRectangle = new RectangleD(120.0, 32.0, 269.0, 20.0);
            this.lkpVendedorDe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lkpVendedorDe.ForeColor = Color.Black;
            this.lkpVendedorDe.Guid = "989c2a7caa15444eb145e675bbed122c";
            // These binding strings name the Vendedores source and its columns as registered near
            // the end of this method. Renaming that source or its CODIGO or NOME columns requires
            // changing these strings too.
            this.lkpVendedorDe.ItemsBinding = "Vendedores.NOME";
            this.lkpVendedorDe.KeysBinding = "Vendedores.CODIGO";
            this.lkpVendedorDe.Location = new System.Drawing.Point(120, 0x20);
            this.lkpVendedorDe.Name = "lkpVendedorDe";
            this.lkpVendedorDe.SelectedItemBinding = "NULL";
            this.lkpVendedorDe.SelectedKeyBinding = "NULL";
            this.lkpVendedorDe.Size = new System.Drawing.Size(0x10d, 20);
            this.lkpVendedorDe.Text = "";
            this.lkpVendedorDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // Each change of selection in this lookup runs lkpVendedorDe_SelectedIndexChanged. The
            // lookup shares the y=32 row with the VendedorDe text box.
            this.lkpVendedorDe.SelectedIndexChanged += new EventHandler(this.lkpVendedorDe_SelectedIndexChanged);
            // Same setup as lkpVendedorDe, but on the y=64 row beside VendedorAte. It raises its
            // own handler, lkpVendedorAte_SelectedIndexChanged.
            this.lkpVendedorAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.lkpVendedorAte.BackColor = SystemColors.Window;
            this.lkpVendedorAte.ClientRectangle = new RectangleD(120.0, 64.0, 269.0, 20.0);
            this.lkpVendedorAte.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lkpVendedorAte.ForeColor = Color.Black;
            this.lkpVendedorAte.Guid = "ad160f20b05e4494b37d27e14d15c78b";
            this.lkpVendedorAte.ItemsBinding = "Vendedores.NOME";
            this.lkpVendedorAte.KeysBinding = "Vendedores.CODIGO";
            this.lkpVendedorAte.Location = new System.Drawing.Point(120, 0x40);
            this.lkpVendedorAte.Name = "lkpVendedorAte";
            this.lkpVendedorAte.SelectedItemBinding = "NULL";
            this.lkpVendedorAte.SelectedKeyBinding = "NULL";
            this.lkpVendedorAte.Size = new System.Drawing.Size(0x10d, 20);
            this.lkpVendedorAte.Text = "";
            this.lkpVendedorAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lkpVendedorAte.SelectedIndexChanged += new EventHandler(this.lkpVendedorAte_SelectedIndexChanged);
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            // A new StiPrinterSettings is kept in a field and assigned as the report's
            // PrinterSettings.
            this.Financeiro___Comissão_por_vendedor_PrinterSettings = new StiPrinterSettings();
            base.PrinterSettings = this.Financeiro___Comissão_por_vendedor_PrinterSettings;
            // Every component gets two links: Page, the page it belongs to, and Parent, its direct
            // container. A page is its own Page, as Page1 is here. Each Parent set below must
            // agree with the Components collection that lists the child further down. For example,
            // Text13's parent is PageHeaderBand1, and Text13 is added to
            // PageHeaderBand1.Components.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageHeaderBand1.Page = this.Page1;
            this.PageHeaderBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.PageHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.PageHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.PageHeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.PageHeaderBand1;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.PageFooterBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupHeaderBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupHeaderBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupHeaderBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupHeaderBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupHeaderBand1;
            // StartPointPrimitive1 sits in the group header. It pairs with EndPointPrimitive1,
            // which is nested in Container1 inside the group footer. The pair therefore spans from
            // the header to the footer of each group.
            this.StartPointPrimitive1.Page = this.Page1;
            this.StartPointPrimitive1.Parent = this.GroupHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.DataBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.DataBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.DataBand1;
            this.txtVlrComissao.Page = this.Page1;
            this.txtVlrComissao.Parent = this.DataBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.DataBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.DataBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.DataBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupFooterBand1;
            // Container1 is the only nested container on the report page. Its parent is
            // GroupFooterBand1, and it in turn is the parent of EndPointPrimitive1. Its Page is
            // still Page1, since Page always names the page, not the container.
            this.Container1.Page = this.Page1;
            this.Container1.Parent = this.GroupFooterBand1;
            this.EndPointPrimitive1.Page = this.Page1;
            this.EndPointPrimitive1.Parent = this.Container1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand1;
            this.ColumnFooterBand1.Page = this.Page1;
            this.ColumnFooterBand1.Parent = this.Page1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.ColumnFooterBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.ColumnFooterBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.ColumnFooterBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.ColumnFooterBand1;
            // The vertical line is parented directly to Page1 rather than to any band, so it
            // belongs to the page as a whole.
            this.VerticalLinePrimitive1.Page = this.Page1;
            this.VerticalLinePrimitive1.Parent = this.Page1;
            // Form1 is the second page and holds the dialog. Like Page1 it is its own Page, and
            // every dialog control below takes Form1 as Page. Controls inside a group box take
            // that box as Parent, while buttons, LabelControl5 and the group boxes take Form1
            // itself.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl2;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl2;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.GroupBoxControl2;
            this.VendedorDe.Page = this.Form1;
            this.VendedorDe.Parent = this.GroupBoxControl2;
            this.VendedorAte.Page = this.Form1;
            this.VendedorAte.Parent = this.GroupBoxControl2;
            this.lkpVendedorDe.Page = this.Form1;
            this.lkpVendedorDe.Parent = this.GroupBoxControl2;
            this.lkpVendedorAte.Page = this.Form1;
            this.lkpVendedorAte.Parent = this.GroupBoxControl2;
            // Subscribes render handlers. The group header and the data band each get BeginRender,
            // EndRender and Rendering, and the report gets EndRender. These += subscriptions are
            // not undone on a later call, unlike the Clear-then-AddRange collections.
            this.GroupHeaderBand1.BeginRender += new EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand1.Rendering += new EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            base.EndRender += new EventHandler(this.Financeiro___Comissão_por_vendedorWordsToEnd__EndRender);
            // Seven aggregate objects, paired by name with their text boxes. Text24_Count,
            // Text28_Sum, Text29_Sum and Text45_Sum match the group footer's Text24, Text28,
            // Text29 and Text45. Text33_Count, Text30_Sum and Text23_Sum match the column footer's
            // Text33, Text30 and Text23. Text26 and Text37, in the same footers, have no entry.
            object[] objArray1 = new object[] { this.Text24_Count, this.Text28_Sum, this.Text29_Sum, this.Text45_Sum, this.Text33_Count, this.Text30_Sum, this.Text23_Sum };
            base.AggregateFunctions = objArray1;
            // The index, num2, num3 and similar variables are only successive slot numbers, 0 to 4
            // here. Each component's array slot becomes its position in the band's Components
            // collection. Clearing first makes the collection equal exactly this array.
            this.PageHeaderBand1.Components.Clear();
            StiComponentsCollection components = this.PageHeaderBand1.Components;
            StiComponent[] componentArray1 = new StiComponent[5];
            int index = 0;
            componentArray1[index] = this.Text13;
            int num2 = 1;
            componentArray1[num2] = this.Text5;
            int num3 = 2;
            componentArray1[num3] = this.Text27;
            int num4 = 3;
            componentArray1[num4] = this.Text3;
            int num5 = 4;
            componentArray1[num5] = this.Text25;
            components.AddRange(componentArray1);
            this.PageFooterBand1.Components.Clear();
            StiComponentsCollection components2 = this.PageFooterBand1.Components;
            // Three footer texts; their order in this array is their order in
            // PageFooterBand1.Components.
            StiComponent[] componentArray2 = new StiComponent[] { this.Text6, this.Text7, this.Text1 };
            components2.AddRange(componentArray2);
            this.GroupHeaderBand1.Components.Clear();
            StiComponentsCollection components3 = this.GroupHeaderBand1.Components;
            // 0x10 is 16 slots, filled 0 through 15. They run from Text15 to StartPointPrimitive1,
            // reusing the counter variables from the page-header block. Adding a component here
            // means enlarging the array and adding a slot.
            StiComponent[] componentArray3 = new StiComponent[0x10];
            index = 0;
            componentArray3[index] = this.Text15;
            num2 = 1;
            componentArray3[num2] = this.Text2;
            num3 = 2;
            componentArray3[num3] = this.Text4;
            num4 = 3;
            componentArray3[num4] = this.Text9;
            num5 = 4;
            componentArray3[num5] = this.Text10;
            int num6 = 5;
            componentArray3[num6] = this.Text17;
            int num7 = 6;
            componentArray3[num7] = this.Text12;
            int num8 = 7;
            componentArray3[num8] = this.Text18;
            int num9 = 8;
            componentArray3[num9] = this.Text22;
            int num10 = 9;
            componentArray3[num10] = this.Text31;
            int num11 = 10;
            componentArray3[num11] = this.Text35;
            int num12 = 11;
            componentArray3[num12] = this.Text36;
            int num13 = 12;
            componentArray3[num13] = this.Text39;
            int num14 = 13;
            componentArray3[num14] = this.Text41;
            int num15 = 14;
            componentArray3[num15] = this.Text44;
            int num16 = 15;
            componentArray3[num16] = this.StartPointPrimitive1;
            components3.AddRange(componentArray3);
            this.DataBand1.Components.Clear();
            StiComponentsCollection components4 = this.DataBand1.Components;
            // Twelve slots, filled 0 through 11, with txtVlrComissao at slot 7. Every slot must be
            // assigned before AddRange, so a new component needs both a larger size and an
            // assignment.
            StiComponent[] componentArray4 = new StiComponent[12];
            index = 0;
            componentArray4[index] = this.Text19;
            num2 = 1;
            componentArray4[num2] = this.Text16;
            num3 = 2;
            componentArray4[num3] = this.Text8;
            num4 = 3;
            componentArray4[num4] = this.Text11;
            num5 = 4;
            componentArray4[num5] = this.Text20;
            num6 = 5;
            componentArray4[num6] = this.Text14;
            num7 = 6;
            componentArray4[num7] = this.Text21;
            num8 = 7;
            componentArray4[num8] = this.txtVlrComissao;
            num9 = 8;
            componentArray4[num9] = this.Text38;
            num10 = 9;
            componentArray4[num10] = this.Text40;
            num11 = 10;
            componentArray4[num11] = this.Text43;
            num12 = 11;
            componentArray4[num12] = this.Text42;
            components4.AddRange(componentArray4);
            // Container1 is filled before GroupFooterBand1 adds it as a child. The footer
            // therefore receives the container already holding EndPointPrimitive1.
            this.Container1.Components.Clear();
            this.Container1.Components.AddRange(new StiComponent[] { this.EndPointPrimitive1 });
            this.GroupFooterBand1.Components.Clear();
            StiComponentsCollection components5 = this.GroupFooterBand1.Components;
            // Container1 sits among the footer's text boxes in the fifth position, matching the
            // Parent links set earlier.
            StiComponent[] componentArray5 = new StiComponent[] { this.Text24, this.Text26, this.Text28, this.Text29, this.Container1, this.Text45 };
            components5.AddRange(componentArray5);
            this.ColumnFooterBand1.Components.Clear();
            StiComponentsCollection components6 = this.ColumnFooterBand1.Components;
            StiComponent[] componentArray6 = new StiComponent[] { this.Text33, this.Text37, this.Text30, this.Text23 };
            components6.AddRange(componentArray6);
            this.Page1.Components.Clear();
            StiComponentsCollection components7 = this.Page1.Components;
            // Band order on Page1: page header, page footer, group header, data band, group
            // footer, column footer, then the loose vertical line. GroupHeaderBand1 comes before
            // DataBand1 and GroupFooterBand1 after it. That placement ties the group bands to this
            // data band, so reordering this array can change how the data is grouped.
            StiComponent[] componentArray7 = new StiComponent[] { this.PageHeaderBand1, this.PageFooterBand1, this.GroupHeaderBand1, this.DataBand1, this.GroupFooterBand1, this.ColumnFooterBand1, this.VerticalLinePrimitive1 };
            components7.AddRange(componentArray7);
            this.GroupBoxControl1.Components.Clear();
            StiComponentsCollection components8 = this.GroupBoxControl1.Components;
            // The date box holds both labels and both pickers in one flat list, matching the
            // Parent assignments to GroupBoxControl1.
            StiComponent[] componentArray8 = new StiComponent[] { this.LabelControl3, this.DataInicial, this.LabelControl4, this.LabelControl6, this.DataFinal };
            components8.AddRange(componentArray8);
            this.GroupBoxControl2.Components.Clear();
            StiComponentsCollection components9 = this.GroupBoxControl2.Components;
            StiComponent[] componentArray9 = new StiComponent[] { this.LabelControl7, this.LabelControl8, this.LabelControl9, this.VendedorDe, this.VendedorAte, this.lkpVendedorDe, this.lkpVendedorAte };
            components9.AddRange(componentArray9);
            this.Form1.Components.Clear();
            StiComponentsCollection components10 = this.Form1.Components;
            // The form's direct children are the two buttons, LabelControl5 and the two filter
            // boxes. Controls inside the boxes are not listed here because they belong to the
            // boxes' own collections.
            StiComponent[] componentArray10 = new StiComponent[] { this.ButtonControl1, this.ButtonControl2, this.LabelControl5, this.GroupBoxControl1, this.GroupBoxControl2 };
            components10.AddRange(componentArray10);
            base.Pages.Clear();
            // The report page comes first and the dialog form second. Each is its own Page, as set
            // earlier.
            base.Pages.AddRange(new StiPage[] { this.Page1, this.Form1 });
            // Each StiDataColumn passes the column name three times, as name, alias and source
            // name, followed by its .NET type. Empresa exposes only CODLOJA and FANTASIA, both as
            // strings.
            this.Empresa.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)), new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)) });
            base.DataSources.Add(this.Empresa);
            // Financeiro declares 20 columns. DTPGTO and DTEMISSAO are DateTime, the money and
            // percentage columns are decimal, and several IDs are int. Expressions on the bands
            // see these declared types. Note that IDLANCTELAS is declared as string while the
            // other ID columns are int.
            this.Financeiro.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("IDLANCFIN", "IDLANCFIN", "IDLANCFIN", typeof(int)), new StiDataColumn("IDREF", "IDREF", "IDREF", typeof(int)), new StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)), new StiDataColumn("DTPGTO", "DTPGTO", "DTPGTO", typeof(DateTime)), new StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)), new StiDataColumn("IDLANCTELAS", "IDLANCTELAS", "IDLANCTELAS", typeof(string)), new StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(DateTime)), new StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)), new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)), new StiDataColumn("CODVENDEDOR", "CODVENDEDOR", "CODVENDEDOR", typeof(int)), new StiDataColumn("IDCAPA", "IDCAPA", "IDCAPA", typeof(int)), new StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)), new StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)), new StiDataColumn("PARTICIPACAO", "PARTICIPACAO", "PARTICIPACAO", typeof(decimal)), new StiDataColumn("ORIGEM", "ORIGEM", "ORIGEM", typeof(string)), new StiDataColumn("IDENTIFICACAO", "IDENTIFICACAO", "IDENTIFICACAO", typeof(int)), new StiDataColumn("BASECALCULO", "BASECALCULO", "BASECALCULO", typeof(decimal)), new StiDataColumn("VLRCOMISSAO", "VLRCOMISSAO", "VLRCOMISSAO", typeof(decimal)), new StiDataColumn("NOME", "NOME", "NOME", typeof(string)), new StiDataColumn("COMISSAO", "COMISSAO", "COMISSAO", typeof(decimal)) });
            base.DataSources.Add(this.Financeiro);
            // Vendedores holds CODIGO as int and NOME as string. These are the key and display
            // columns that both salesperson lookups bind to.
            this.Vendedores.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("CODIGO", "CODIGO", "CODIGO", typeof(int)), new StiDataColumn("NOME", "NOME", "NOME", typeof(string)) });
            base.DataSources.Add(this.Vendedores);
            // Adds one SQL connection to the dictionary, with the connection string as a literal
            // in code. Changing the server, catalog or login means editing this string.
            base.Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_DRABERIX;User ID=<db-user>;Password=<db-password>", false));
            // Connecting is raised on each data source when it connects to its database. At that
            // point the matching Get…_SqlCommand handler runs: one handler per source, all three
            // subscribed here, after the sources were added to DataSources.
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
            this.Financeiro.Connecting += new EventHandler(this.GetFinanceiro_SqlCommand);
            this.Vendedores.Connecting += new EventHandler(this.GetVendedores_SqlCommand);
        }
    }
}
