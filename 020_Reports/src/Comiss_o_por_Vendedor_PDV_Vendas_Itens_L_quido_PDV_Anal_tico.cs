/*
 * Finishes building a report that lists per-item sales and commission figures. It creates the last
 * dialog controls of the parameter form and ties every band, text, line primitive and dialog
 * control to its page and parent container. Each link is stated twice: once through the
 * component's Page and Parent properties, and again through Components.Clear and AddRange on the
 * container, so both must name the same parent. It then hooks band render events, registers the
 * aggregate objects behind the footer totals, and declares two data sources with their columns and
 * SQL connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary for Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico.
    /// </summary>
    public partial class Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico : Stimulsoft.Report.StiReport
    {
		/// <summary>
		/// Only sets properties on and reads fields such as Form1, Page1, GroupBoxControl2,
		/// GroupBoxControl3 and the band and text components, without creating them. Those objects
		/// must already exist when this runs, or the first access to a null field throws
		/// NullReferenceException. Steps run in a fixed order: finish the controls, set Page and
		/// Parent, attach events, register aggregates, fill the container lists, then declare data
		/// sources.
		/// </summary>
		public void InitializeComponent3()
		{

			#region StiReport Initialization

// First of the sort-direction pair. Its Parent is set to GroupBoxControl2 further down, so its
// coordinates are relative to that group box, not to the form.
rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
// Starts checked, so ascending is the preselected direction when the form opens. rbDescending
// leaves Checked unset and starts cleared.
this.rbAscending.Checked = true;
// ClientRectangle repeats Location (64,16) and Size (96,16) as one rectangle. Every control here
// sets both forms, so a move or resize must change both to keep them equal.
this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64D, 16D, 96D, 16D);
this.rbAscending.ForeColor = System.Drawing.Color.Black;
this.rbAscending.Guid = "d5c205cfab56403ba5724ab945939726";
this.rbAscending.Location = new System.Drawing.Point(64, 16);
this.rbAscending.Name = "rbAscending";
this.rbAscending.Size = new System.Drawing.Size(96, 16);
this.rbAscending.Text = "Ascendente";
this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// Same size as rbAscending but at x 208. That leaves a 48-unit gap after the first button, which
// ends at 64 + 96 = 160.
rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 96D, 16D);
this.rbDescending.ForeColor = System.Drawing.Color.Black;
this.rbDescending.Guid = "e15bddc2c9d440539b3f3f4d9598f0f9";
this.rbDescending.Location = new System.Drawing.Point(208, 16);
this.rbDescending.Name = "rbDescending";
this.rbDescending.Size = new System.Drawing.Size(96, 16);
this.rbDescending.Text = "Descendente";
this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// The group box font is set after both radio buttons are configured. Each child still gets its own
// explicit 8-point font, so the children do not depend on the group box font.
this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// Confirm button. The ampersand in "&OK" makes O the keyboard access key. Its left edge at x 152
// plus width 96 ends at 248, which leaves 24 units before the cancel button at 272.
ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 328D, 96D, 24D);
// A DialogResult of OK means a click closes the form with an OK result. The Click handler attached
// below runs on the same click.
this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
this.ButtonControl1.Guid = "6cc6a9de17714b5ab132aa14b6bdd0ac";
this.ButtonControl1.Location = new System.Drawing.Point(152, 328);
this.ButtonControl1.Name = "ButtonControl1";
this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
this.ButtonControl1.Text = "&OK";
this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
this.ButtonControl1.Image = null;
// Besides closing the form, the click is routed to ButtonControl1_Click. Any checks or parameter
// copying tied to confirming the form belong in that handler, not in this setup.
this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
// Cancel button. "&Cancelar" makes C its access key. Its right edge, 272 + 96 = 368, lines up with
// the right edge of GroupBoxControl4 (8 + 360). Both sit inside GroupBoxControl3, so they share
// one coordinate space.
ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
// Cancel = true marks this as the form's cancel button, so the Escape key acts on it. It also
// returns DialogResult.Cancel, and it has no Click handler attached here.
this.ButtonControl2.Cancel = true;
this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(272D, 328D, 96D, 24D);
this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
this.ButtonControl2.Guid = "26a9450cd7524b03bf350cd60e338c98";
this.ButtonControl2.Location = new System.Drawing.Point(272, 328);
this.ButtonControl2.Name = "ButtonControl2";
this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
this.ButtonControl2.Text = "&Cancelar";
this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
this.ButtonControl2.Image = null;
// Static text label in the lower left of the form. At y 331 with height 16, its middle (339) sits
// about level with the middle of the 24-high buttons at y 328 (340).
LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 331D, 144D, 16D);
this.LabelControl5.ForeColor = System.Drawing.Color.Black;
this.LabelControl5.Guid = "5ae486a80bec4dad8f53ee90c4bcafb6";
this.LabelControl5.Location = new System.Drawing.Point(8, 331);
this.LabelControl5.Name = "LabelControl5";
this.LabelControl5.Size = new System.Drawing.Size(144, 16);
this.LabelControl5.Text = "(c) DRABERIX Solus Report";
this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// Small "De:" caption, 24 units wide. It sits at y 50, one row below LabelControl7 at y 19; both
// are at x 80 inside GroupBoxControl3.
LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 50D, 24D, 16D);
this.LabelControl6.ForeColor = System.Drawing.Color.Black;
this.LabelControl6.Guid = "83e2ac54e81a4b4e928a84231c6b4cef";
this.LabelControl6.Location = new System.Drawing.Point(80, 50);
this.LabelControl6.Name = "LabelControl6";
this.LabelControl6.Size = new System.Drawing.Size(24, 16);
this.LabelControl6.Text = "De:";
this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(80D, 19D, 24D, 16D);
this.LabelControl7.ForeColor = System.Drawing.Color.Black;
this.LabelControl7.Guid = "b3ddf429f0e14b2995904bdf774945fa";
this.LabelControl7.Location = new System.Drawing.Point(80, 19);
this.LabelControl7.Name = "LabelControl7";
this.LabelControl7.Size = new System.Drawing.Size(24, 16);
this.LabelControl7.Text = "De:";
this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// Group box for the grouping choice, spanning x 8 to 368 and y 232 to 272. It holds rbCliente and
// rbProduto, and its right edge matches the cancel button's right edge.
GroupBoxControl4 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
this.GroupBoxControl4.BackColor = System.Drawing.SystemColors.Control;
this.GroupBoxControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 232D, 360D, 40D);
this.GroupBoxControl4.ForeColor = System.Drawing.Color.Black;
this.GroupBoxControl4.Guid = "559ee9ce285d4556b2536b86756cc8f0";
this.GroupBoxControl4.Location = new System.Drawing.Point(8, 232);
this.GroupBoxControl4.Name = "GroupBoxControl4";
this.GroupBoxControl4.Size = new System.Drawing.Size(360, 40);
this.GroupBoxControl4.Text = "Tipo de Agrupamento";
// The grouping radio buttons reuse the sort buttons' coordinates (x 64 and 208, y 16). That works
// because each pair is relative to its own group box.
rbCliente = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
this.rbCliente.BackColor = System.Drawing.SystemColors.Control;
// Cliente starts checked, so grouping by client is the preselected choice. rbProduto starts
// cleared.
this.rbCliente.Checked = true;
this.rbCliente.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(64D, 16D, 96D, 16D);
this.rbCliente.ForeColor = System.Drawing.Color.Black;
this.rbCliente.Guid = "aba1112d68364f98979137537ed5db67";
this.rbCliente.Location = new System.Drawing.Point(64, 16);
this.rbCliente.Name = "rbCliente";
this.rbCliente.Size = new System.Drawing.Size(96, 16);
this.rbCliente.Text = "Cliente";
this.rbCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
rbProduto = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
this.rbProduto.BackColor = System.Drawing.SystemColors.Control;
this.rbProduto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 16D, 96D, 16D);
this.rbProduto.ForeColor = System.Drawing.Color.Black;
this.rbProduto.Guid = "42a4835737434ea88cb8f5a9541e0a28";
this.rbProduto.Location = new System.Drawing.Point(208, 16);
this.rbProduto.Name = "rbProduto";
this.rbProduto.Size = new System.Drawing.Size(96, 16);
this.rbProduto.Text = "Produto";
this.rbProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// Fonts for GroupBoxControl4 and GroupBoxControl3 are set after their children exist.
// GroupBoxControl3 has no other property set in this method.
this.GroupBoxControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
this.GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// The form is cleared of any Excel sheet value, so it carries none into rendering.
this.Form1.ExcelSheetValue = null;
this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
// Form1_LoadForm runs when the dialog form loads. Anything the controls need before the user sees
// them is set up there.
this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
// A fresh StiPrinterSettings is created for this report and assigned to the base report on the
// next line. Printing therefore starts from that object's default settings.
Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
base.PrinterSettings = this.Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___Analítico_PrinterSettings;
// Page links start here. Every component gets Page (the page it belongs to) and Parent (the band,
// page or container that holds it). Page1 and Form1 point Page at themselves and Report at this
// report, because they are the roots of their trees.
this.Page1.Page = this.Page1;
this.Page1.Report = this;
this.Page1.Watermark = this.Page1_Watermark;
// Page footer band and its three texts. Each band on Page1 is parented to the page itself, and
// each text to its band.
this.RodapePagina.Page = this.Page1;
this.RodapePagina.Parent = this.Page1;
this.Text6.Page = this.Page1;
this.Text6.Parent = this.RodapePagina;
this.Text7.Page = this.Page1;
this.Text7.Parent = this.RodapePagina;
this.nomeFantasia.Page = this.Page1;
this.nomeFantasia.Parent = this.RodapePagina;
this.HeaderBand1.Page = this.Page1;
this.HeaderBand1.Parent = this.Page1;
this.Text13.Page = this.Page1;
this.Text13.Parent = this.HeaderBand1;
this.Text5.Page = this.Page1;
this.Text5.Parent = this.HeaderBand1;
this.Text34.Page = this.Page1;
this.Text34.Parent = this.HeaderBand1;
this.Text27.Page = this.Page1;
this.Text27.Parent = this.HeaderBand1;
this.Text24.Page = this.Page1;
this.Text24.Parent = this.HeaderBand1;
this.Text33.Page = this.Page1;
this.Text33.Parent = this.HeaderBand1;
this.Text31.Page = this.Page1;
this.Text31.Parent = this.HeaderBand1;
this.Text35.Page = this.Page1;
this.Text35.Parent = this.HeaderBand1;
this.Text16.Page = this.Page1;
this.Text16.Parent = this.HeaderBand1;
// Group header band with two texts. Its BeginRender, Rendering and EndRender events are hooked
// further down.
this.CabecalhoGrupo.Page = this.Page1;
this.CabecalhoGrupo.Parent = this.Page1;
this.Text8.Page = this.Page1;
this.Text8.Parent = this.CabecalhoGrupo;
this.Text15.Page = this.Page1;
this.Text15.Parent = this.CabecalhoGrupo;
// Band holding the grouping texts, including txtAgrupamento and lblAgrupamento and the column
// captions lblCodigo and lblDescricao_Cliente. It also holds two start/end point pairs that anchor
// primitives running across bands.
this.Agrupamento.Page = this.Page1;
this.Agrupamento.Parent = this.Page1;
this.Text29.Page = this.Page1;
this.Text29.Parent = this.Agrupamento;
this.Text10.Page = this.Page1;
this.Text10.Parent = this.Agrupamento;
this.Text44.Page = this.Page1;
this.Text44.Parent = this.Agrupamento;
this.Text22.Page = this.Page1;
this.Text22.Parent = this.Agrupamento;
this.Text46.Page = this.Page1;
this.Text46.Parent = this.Agrupamento;
this.Text1.Page = this.Page1;
this.Text1.Parent = this.Agrupamento;
this.Text4.Page = this.Page1;
this.Text4.Parent = this.Agrupamento;
this.Text9.Page = this.Page1;
this.Text9.Parent = this.Agrupamento;
this.venda.Page = this.Page1;
this.venda.Parent = this.Agrupamento;
this.Text14.Page = this.Page1;
this.Text14.Parent = this.Agrupamento;
this.Text50.Page = this.Page1;
this.Text50.Parent = this.Agrupamento;
this.lblCodigo.Page = this.Page1;
this.lblCodigo.Parent = this.Agrupamento;
this.lblDescricao_Cliente.Page = this.Page1;
this.lblDescricao_Cliente.Parent = this.Agrupamento;
this.Text55.Page = this.Page1;
this.Text55.Parent = this.Agrupamento;
this.txtAgrupamento.Page = this.Page1;
this.txtAgrupamento.Parent = this.Agrupamento;
this.lblAgrupamento.Page = this.Page1;
this.lblAgrupamento.Parent = this.Agrupamento;
// StartPointPrimitive and EndPointPrimitive are anchors for lines that run across several bands.
// Each is parented to the band where that end of the line sits.
this.StartPointPrimitive5.Page = this.Page1;
this.StartPointPrimitive5.Parent = this.Agrupamento;
this.EndPointPrimitive4.Page = this.Page1;
this.EndPointPrimitive4.Parent = this.Agrupamento;
this.StartPointPrimitive7.Page = this.Page1;
this.StartPointPrimitive7.Parent = this.Agrupamento;
this.EndPointPrimitive6.Page = this.Page1;
this.EndPointPrimitive6.Parent = this.Agrupamento;
// Data band: it repeats for each row of its data source, and its child texts show the row values.
// Its Rendering event is hooked further down.
this.DataBand1.Page = this.Page1;
this.DataBand1.Parent = this.Page1;
this.Text19.Page = this.Page1;
this.Text19.Parent = this.DataBand1;
this.txtCodigo.Page = this.Page1;
this.txtCodigo.Parent = this.DataBand1;
this.txtDescricao_Cliente.Page = this.Page1;
this.txtDescricao_Cliente.Parent = this.DataBand1;
this.Text2.Page = this.Page1;
this.Text2.Parent = this.DataBand1;
this.Text43.Page = this.Page1;
this.Text43.Parent = this.DataBand1;
this.Text23.Page = this.Page1;
this.Text23.Parent = this.DataBand1;
this.Text52.Page = this.Page1;
this.Text52.Parent = this.DataBand1;
this.Text3.Page = this.Page1;
this.Text3.Parent = this.DataBand1;
this.Text11.Page = this.Page1;
this.Text11.Parent = this.DataBand1;
this.Text48.Page = this.Page1;
this.Text48.Parent = this.DataBand1;
this.Text49.Page = this.Page1;
this.Text49.Parent = this.DataBand1;
this.Text51.Page = this.Page1;
this.Text51.Parent = this.DataBand1;
this.Text56.Page = this.Page1;
this.Text56.Parent = this.DataBand1;
this.StartPointPrimitive1.Page = this.Page1;
this.StartPointPrimitive1.Parent = this.DataBand1;
this.EndPointPrimitive1.Page = this.Page1;
this.EndPointPrimitive1.Parent = this.DataBand1;
this.EndPointPrimitive7.Page = this.Page1;
this.EndPointPrimitive7.Parent = this.DataBand1;
this.StartPointPrimitive8.Page = this.Page1;
this.StartPointPrimitive8.Parent = this.DataBand1;
// Footer band for the group. Of its nine texts, all but Text36 have an aggregate registered below,
// so Text36 shows no computed total.
this.GroupFooterBand1.Page = this.Page1;
this.GroupFooterBand1.Parent = this.Page1;
this.Text25.Page = this.Page1;
this.Text25.Parent = this.GroupFooterBand1;
this.Text36.Page = this.Page1;
this.Text36.Parent = this.GroupFooterBand1;
this.Text39.Page = this.Page1;
this.Text39.Parent = this.GroupFooterBand1;
this.Text47.Page = this.Page1;
this.Text47.Parent = this.GroupFooterBand1;
this.Text57.Page = this.Page1;
this.Text57.Parent = this.GroupFooterBand1;
this.Text58.Page = this.Page1;
this.Text58.Parent = this.GroupFooterBand1;
this.Text59.Page = this.Page1;
this.Text59.Parent = this.GroupFooterBand1;
this.Text60.Page = this.Page1;
this.Text60.Parent = this.GroupFooterBand1;
this.Text18.Page = this.Page1;
this.Text18.Parent = this.GroupFooterBand1;
this.StartPointPrimitive6.Page = this.Page1;
this.StartPointPrimitive6.Parent = this.GroupFooterBand1;
this.EndPointPrimitive5.Page = this.Page1;
this.EndPointPrimitive5.Parent = this.GroupFooterBand1;
this.StartPointPrimitive9.Page = this.Page1;
this.StartPointPrimitive9.Parent = this.GroupFooterBand1;
this.EndPointPrimitive8.Page = this.Page1;
this.EndPointPrimitive8.Parent = this.GroupFooterBand1;
// Report footer. It holds totVdaLiq, totComissBruto and totComissLiq plus six more texts; every
// text here except Text37 has an aggregate registered below.
this.Rodape.Page = this.Page1;
this.Rodape.Parent = this.Page1;
this.totVdaLiq.Page = this.Page1;
this.totVdaLiq.Parent = this.Rodape;
this.Text37.Page = this.Page1;
this.Text37.Parent = this.Rodape;
this.totComissBruto.Page = this.Page1;
this.totComissBruto.Parent = this.Rodape;
this.totComissLiq.Page = this.Page1;
this.totComissLiq.Parent = this.Rodape;
this.Text12.Page = this.Page1;
this.Text12.Parent = this.Rodape;
this.Text28.Page = this.Page1;
this.Text28.Parent = this.Rodape;
this.Text42.Page = this.Page1;
this.Text42.Parent = this.Rodape;
this.Text53.Page = this.Page1;
this.Text53.Parent = this.Rodape;
this.Text20.Page = this.Page1;
this.Text20.Parent = this.Rodape;
this.StartPointPrimitive3.Page = this.Page1;
this.StartPointPrimitive3.Parent = this.Rodape;
this.EndPointPrimitive2.Page = this.Page1;
this.EndPointPrimitive2.Parent = this.Rodape;
this.StartPointPrimitive10.Page = this.Page1;
this.StartPointPrimitive10.Parent = this.Rodape;
this.EndPointPrimitive9.Page = this.Page1;
this.EndPointPrimitive9.Parent = this.Rodape;
// Second group footer. Of its nine texts, all but Text32 are backed by aggregates below, including
// Text21 which counts distinct values.
this.RodapeGrupo.Page = this.Page1;
this.RodapeGrupo.Parent = this.Page1;
this.Text32.Page = this.Page1;
this.Text32.Parent = this.RodapeGrupo;
this.Text38.Page = this.Page1;
this.Text38.Parent = this.RodapeGrupo;
this.Text40.Page = this.Page1;
this.Text40.Parent = this.RodapeGrupo;
this.Text17.Page = this.Page1;
this.Text17.Parent = this.RodapeGrupo;
this.Text21.Page = this.Page1;
this.Text21.Parent = this.RodapeGrupo;
this.Text41.Page = this.Page1;
this.Text41.Parent = this.RodapeGrupo;
this.Text45.Page = this.Page1;
this.Text45.Parent = this.RodapeGrupo;
this.Text54.Page = this.Page1;
this.Text54.Parent = this.RodapeGrupo;
this.Text26.Page = this.Page1;
this.Text26.Parent = this.RodapeGrupo;
this.StartPointPrimitive4.Page = this.Page1;
this.StartPointPrimitive4.Parent = this.RodapeGrupo;
this.EndPointPrimitive3.Page = this.Page1;
this.EndPointPrimitive3.Parent = this.RodapeGrupo;
this.StartPointPrimitive11.Page = this.Page1;
this.StartPointPrimitive11.Parent = this.RodapeGrupo;
this.EndPointPrimitive10.Page = this.Page1;
this.EndPointPrimitive10.Parent = this.RodapeGrupo;
// The five vertical lines and StartPointPrimitive2 are parented directly to Page1, not to a band.
// They are placed against the page as a whole.
this.VerticalLinePrimitive1.Page = this.Page1;
this.VerticalLinePrimitive1.Parent = this.Page1;
this.VerticalLinePrimitive2.Page = this.Page1;
this.VerticalLinePrimitive2.Parent = this.Page1;
this.VerticalLinePrimitive3.Page = this.Page1;
this.VerticalLinePrimitive3.Parent = this.Page1;
this.VerticalLinePrimitive4.Page = this.Page1;
this.VerticalLinePrimitive4.Parent = this.Page1;
this.VerticalLinePrimitive5.Page = this.Page1;
this.VerticalLinePrimitive5.Parent = this.Page1;
this.StartPointPrimitive2.Page = this.Page1;
this.StartPointPrimitive2.Parent = this.Page1;
// From here the dialog controls are wired to Form1. The root group box hangs off the form, and
// every other control is a descendant of GroupBoxControl3.
this.Form1.Page = this.Form1;
this.Form1.Report = this;
// GroupBoxControl3 is the single container directly on Form1. Date range, seller range, labels,
// buttons and the other group boxes are all its children.
this.GroupBoxControl3.Page = this.Form1;
this.GroupBoxControl3.Parent = this.Form1;
this.DataInicial.Page = this.Form1;
this.DataInicial.Parent = this.GroupBoxControl3;
this.DataFinal.Page = this.Form1;
this.DataFinal.Parent = this.GroupBoxControl3;
this.VendedorDe.Page = this.Form1;
this.VendedorDe.Parent = this.GroupBoxControl3;
this.VendedorAte.Page = this.Form1;
this.VendedorAte.Parent = this.GroupBoxControl3;
this.LabelControl3.Page = this.Form1;
this.LabelControl3.Parent = this.GroupBoxControl3;
this.LabelControl4.Page = this.Form1;
this.LabelControl4.Parent = this.GroupBoxControl3;
this.LabelControl1.Page = this.Form1;
this.LabelControl1.Parent = this.GroupBoxControl3;
this.LabelControl2.Page = this.Form1;
this.LabelControl2.Parent = this.GroupBoxControl3;
this.GroupBoxControl1.Page = this.Form1;
// GroupBoxControl1 holds the two column list boxes and the four move buttons. No event handlers
// are attached to those buttons in this method.
this.GroupBoxControl1.Parent = this.GroupBoxControl3;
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
this.GroupBoxControl2.Parent = this.GroupBoxControl3;
// These Parent links put the sort-direction and grouping radio buttons inside their own group
// boxes. The coordinates set above are relative to those boxes.
this.rbAscending.Page = this.Form1;
this.rbAscending.Parent = this.GroupBoxControl2;
this.rbDescending.Page = this.Form1;
this.rbDescending.Parent = this.GroupBoxControl2;
this.ButtonControl1.Page = this.Form1;
this.ButtonControl1.Parent = this.GroupBoxControl3;
this.ButtonControl2.Page = this.Form1;
this.ButtonControl2.Parent = this.GroupBoxControl3;
this.LabelControl5.Page = this.Form1;
this.LabelControl5.Parent = this.GroupBoxControl3;
this.LabelControl6.Page = this.Form1;
this.LabelControl6.Parent = this.GroupBoxControl3;
this.LabelControl7.Page = this.Form1;
this.LabelControl7.Parent = this.GroupBoxControl3;
this.GroupBoxControl4.Page = this.Form1;
this.GroupBoxControl4.Parent = this.GroupBoxControl3;
this.rbCliente.Page = this.Form1;
this.rbCliente.Parent = this.GroupBoxControl4;
this.rbProduto.Page = this.Form1;
this.rbProduto.Parent = this.GroupBoxControl4;
// Band events attached here fire during rendering. BeginRender runs before a band prints,
// Rendering runs for each output of a data or group band, and EndRender runs after it.
// Agrupamento, CabecalhoGrupo and DataBand1 get all three.
Agrupamento.BeginRender += new System.EventHandler(this.Agrupamento__BeginRender);
Agrupamento.EndRender += new System.EventHandler(this.Agrupamento__EndRender);
CabecalhoGrupo.BeginRender += new System.EventHandler(this.CabecalhoGrupo__BeginRender);
CabecalhoGrupo.EndRender += new System.EventHandler(this.CabecalhoGrupo__EndRender);
DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
Agrupamento.Rendering += new System.EventHandler(this.Agrupamento__Rendering);
DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
CabecalhoGrupo.Rendering += new System.EventHandler(this.CabecalhoGrupo__Rendering);
// Report-level EndRender handler, which runs once the whole report has finished rendering.
this.EndRender += new System.EventHandler(this.Comissão_por_Vendedor_PDV___Vendas_Itens_Líquido_PDV___AnalíticoWordsToEnd__EndRender);
// Registers the 24 aggregate objects with the engine so it can accumulate and reset them as bands
// render. Each one belongs to a text in GroupFooterBand1, Rodape or RodapeGrupo, and the name
// suffix gives the kind: Sum, Count, Count2 or CountDistinct. An aggregate left out of this array
// gets no values to accumulate.
base.AggregateFunctions = new object[] {
        this.Text25_Sum,
        this.Text39_Sum,
        this.Text47_Sum,
        this.Text58_Sum,
        this.Text59_Sum,
        this.Text60_Sum,
        this.Text18_Sum,
        this.Text57_Count2,
        this.Text12_Count,
        this.Text38_Sum,
        this.Text40_Sum,
        this.Text17_Sum,
        this.Text21_CountDistinct,
        this.Text41_Sum,
        this.Text45_Sum,
        this.Text54_Sum,
        this.Text26_Sum,
        this.totVdaLiq_Sum,
        this.totComissBruto_Sum,
        this.totComissLiq_Sum,
        this.Text28_Sum,
        this.Text42_Sum,
        this.Text53_Sum,
        this.Text20_Sum};
// Add to RodapePagina.Components
this.RodapePagina.Components.Clear();
// Each container is cleared before it is filled. Running this setup a second time therefore leaves
// one copy of each child, not two. The list must match the Parent values set above.
this.RodapePagina.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text6,
        this.Text7,
        this.nomeFantasia});
// Add to HeaderBand1.Components
this.HeaderBand1.Components.Clear();
// Header band children. The order of this list is the order the components are stored in, and so
// the order they are drawn within the band.
this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text13,
        this.Text5,
        this.Text34,
        this.Text27,
        this.Text24,
        this.Text33,
        this.Text31,
        this.Text35,
        this.Text16});
// Add to CabecalhoGrupo.Components
this.CabecalhoGrupo.Components.Clear();
this.CabecalhoGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text8,
        this.Text15});
// Add to Agrupamento.Components
this.Agrupamento.Components.Clear();
// Grouping band children, texts first, then the primitive anchors. Any component added to this
// band needs both an entry here and its Page and Parent set above.
this.Agrupamento.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text29,
        this.Text10,
        this.Text44,
        this.Text22,
        this.Text46,
        this.Text1,
        this.Text4,
        this.Text9,
        this.venda,
        this.Text14,
        this.Text50,
        this.lblCodigo,
        this.lblDescricao_Cliente,
        this.Text55,
        this.txtAgrupamento,
        this.lblAgrupamento,
        this.StartPointPrimitive5,
        this.EndPointPrimitive4,
        this.StartPointPrimitive7,
        this.EndPointPrimitive6});
// Add to DataBand1.Components
this.DataBand1.Components.Clear();
// Data band children: the per-row texts, including txtCodigo and txtDescricao_Cliente, plus four
// anchor points.
this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text19,
        this.txtCodigo,
        this.txtDescricao_Cliente,
        this.Text2,
        this.Text43,
        this.Text23,
        this.Text52,
        this.Text3,
        this.Text11,
        this.Text48,
        this.Text49,
        this.Text51,
        this.Text56,
        this.StartPointPrimitive1,
        this.EndPointPrimitive1,
        this.EndPointPrimitive7,
        this.StartPointPrimitive8});
// Add to GroupFooterBand1.Components
this.GroupFooterBand1.Components.Clear();
// Group footer children. Eight of the nine texts match the GroupFooterBand1 aggregates listed in
// AggregateFunctions.
this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text25,
        this.Text36,
        this.Text39,
        this.Text47,
        this.Text57,
        this.Text58,
        this.Text59,
        this.Text60,
        this.Text18,
        this.StartPointPrimitive6,
        this.EndPointPrimitive5,
        this.StartPointPrimitive9,
        this.EndPointPrimitive8});
// Add to Rodape.Components
this.Rodape.Components.Clear();
// Report footer children, including the three named total fields whose Sum aggregates are
// registered above.
this.Rodape.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.totVdaLiq,
        this.Text37,
        this.totComissBruto,
        this.totComissLiq,
        this.Text12,
        this.Text28,
        this.Text42,
        this.Text53,
        this.Text20,
        this.StartPointPrimitive3,
        this.EndPointPrimitive2,
        this.StartPointPrimitive10,
        this.EndPointPrimitive9});
// Add to RodapeGrupo.Components
this.RodapeGrupo.Components.Clear();
// Second group footer children. Text21 uses the CountDistinct aggregate; the other totals are
// sums, and Text32 has none.
this.RodapeGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.Text32,
        this.Text38,
        this.Text40,
        this.Text17,
        this.Text21,
        this.Text41,
        this.Text45,
        this.Text54,
        this.Text26,
        this.StartPointPrimitive4,
        this.EndPointPrimitive3,
        this.StartPointPrimitive11,
        this.EndPointPrimitive10});
// Add to Page1.Components
this.Page1.Components.Clear();
// All bands, page-level lines and the lone start point go onto Page1. The band kinds decide where
// each band prints (page footer, header, group header, data, footers); list position only orders
// them within the page.
this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.RodapePagina,
        this.HeaderBand1,
        this.CabecalhoGrupo,
        this.Agrupamento,
        this.DataBand1,
        this.GroupFooterBand1,
        this.Rodape,
        this.RodapeGrupo,
        this.VerticalLinePrimitive1,
        this.VerticalLinePrimitive2,
        this.VerticalLinePrimitive3,
        this.VerticalLinePrimitive4,
        this.VerticalLinePrimitive5,
        this.StartPointPrimitive2});
// Add to GroupBoxControl1.Components
this.GroupBoxControl1.Components.Clear();
// GroupBoxControl1 holds both list boxes and the four move buttons, in the same set as their
// Parent links above.
this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.lbSortingColumns,
        this.lbAvailableColumns,
        this.btLeftAll,
        this.btLeft,
        this.btRight,
        this.btRightAll});
// Add to GroupBoxControl2.Components
this.GroupBoxControl2.Components.Clear();
this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.rbAscending,
        this.rbDescending});
// Add to GroupBoxControl4.Components
this.GroupBoxControl4.Components.Clear();
this.GroupBoxControl4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.rbCliente,
        this.rbProduto});
// Add to GroupBoxControl3.Components
this.GroupBoxControl3.Components.Clear();
// Fills the root group box with all sixteen of its direct children, matching each control's Parent
// of GroupBoxControl3 above.
this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
        this.LabelControl7,
        this.GroupBoxControl4});
// Add to Form1.Components
this.Form1.Components.Clear();
// Form1 holds only GroupBoxControl3; every visible control is reached through it.
this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
        this.GroupBoxControl3});
// Add to Pages
this.Pages.Clear();
// Page1, the printed page, is added before Form1, the parameter dialog. Both are report pages, but
// Form1 is a dialog form, not a printed layout.
this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
        this.Page1,
        this.Form1});
// Declares the Produtos columns with their .NET types. The engine converts each query column to
// the declared type: amounts are decimal, CODVENDEDOR and CODCLI are int, and DHEMISSAO is a
// nullable DateTime, so rows with no emission date still load. TOTVLRCOMIS_BRUTO and
// TOTVLRCOMIS_LIQUIDO are calculated columns, filled by the engine instead of read from the query.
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
        new Stimulsoft.Report.Dictionary.StiCalcDataColumn("TOTVLRCOMIS_LIQUIDO", "TOTVLRCOMIS_LIQUIDO", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("CLIENTE", "CLIENTE", "CLIENTE", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTACRESCIMO", "TOTACRESCIMO", "TOTACRESCIMO", typeof(decimal)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("DHEMISSAO", "DHEMISSAO", "DHEMISSAO", typeof(System.Nullable<System.DateTime>))});
// The source is added to DataSources only after its columns are declared. Bands and aggregates can
// then resolve their column references against it.
this.DataSources.Add(this.Produtos);
// Second data source with two string columns, CODLOJA and FANTASIA, registered the same way as
// Produtos.
this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
this.DataSources.Add(this.Empresa);
// Registers one SQL Server connection under a fixed name. Both data sources load their rows
// through it, so changing the server or catalog for this report is done here.
this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=LOCALHOST;Initial Catalog=LanveNex_DRABERIX;User ID=<user>;Password=<password>", false));
// GetProdutos_SqlCommand runs when Produtos starts connecting, before its rows are loaded. Command
// text or parameters it sets therefore apply to that load.
this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
// Empresa gets its own Connecting handler, so its query is prepared separately from Produtos each
// time it connects.
this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			#endregion
		}
    }
}
