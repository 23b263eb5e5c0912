/*
 * Builds the object tree of a multi-page report. First, every band and text box on the
 * ResumoDtMovtoEvento and ResumoPeriodo pages gets its owning Page and its immediate Parent, and
 * the ResumoPeriodo page gets its layout settings. Next, render event handlers are attached to
 * group headers, data bands and the report, and the footer aggregate objects are registered. Then
 * each container's Components collection is filled: text boxes go into bands, bands into pages,
 * and pages into the report's Pages list. Last, the Empresa and Comandas data sources are defined
 * with typed columns, a SQL database entry is added, and each source's Connecting event is hooked.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
		/// <summary>
		/// Each component is wired in two matching ways: through its Page and Parent properties,
		/// and by appearing in its parent's Components list further down. Both must agree. For
		/// example, Text72 gets Parent = GroupHeaderBand2 here and is also listed in
		/// GroupHeaderBand2.Components. When moving a component, change both places.
		/// </summary>
		public void InitializeComponent5()
		{
			// Text125 finishes the page footer of ResumoDtMovtoEvento. For every text box, Page is
			// the page that owns it and Parent is the band that holds it. For every band, both
			// Page and Parent are the page itself.
			this.Text125.Page = this.ResumoDtMovtoEvento;
			this.Text125.Parent = this.PageFooterBand4;
			// GroupHeaderBand2 and its nine text boxes are bound to the ResumoDtMovtoEvento page.
			// The same nine boxes are collected into GroupHeaderBand2.Components further down.
			this.GroupHeaderBand2.Page = this.ResumoDtMovtoEvento;
			this.GroupHeaderBand2.Parent = this.ResumoDtMovtoEvento;
			this.Text72.Page = this.ResumoDtMovtoEvento;
			this.Text72.Parent = this.GroupHeaderBand2;
			this.Text75.Page = this.ResumoDtMovtoEvento;
			this.Text75.Parent = this.GroupHeaderBand2;
			this.Text76.Page = this.ResumoDtMovtoEvento;
			this.Text76.Parent = this.GroupHeaderBand2;
			this.Text77.Page = this.ResumoDtMovtoEvento;
			this.Text77.Parent = this.GroupHeaderBand2;
			this.Text112.Page = this.ResumoDtMovtoEvento;
			this.Text112.Parent = this.GroupHeaderBand2;
			this.Text114.Page = this.ResumoDtMovtoEvento;
			this.Text114.Parent = this.GroupHeaderBand2;
			this.Text115.Page = this.ResumoDtMovtoEvento;
			this.Text115.Parent = this.GroupHeaderBand2;
			this.Text116.Page = this.ResumoDtMovtoEvento;
			this.Text116.Parent = this.GroupHeaderBand2;
			this.Text117.Page = this.ResumoDtMovtoEvento;
			this.Text117.Parent = this.GroupHeaderBand2;
			// GroupHeaderBand3 gets only a Page and a Parent here. No Components list is filled
			// for it in this method.
			this.GroupHeaderBand3.Page = this.ResumoDtMovtoEvento;
			this.GroupHeaderBand3.Parent = this.ResumoDtMovtoEvento;
			// DBEventos is the data band of this page and sits between GroupHeaderBand3 and the
			// group footers in the page's Components list. Its per-row Rendering handler is
			// attached further down.
			this.DBEventos.Page = this.ResumoDtMovtoEvento;
			this.DBEventos.Parent = this.ResumoDtMovtoEvento;
			this.GroupFooterBand3.Page = this.ResumoDtMovtoEvento;
			this.GroupFooterBand3.Parent = this.ResumoDtMovtoEvento;
			this.Text126.Page = this.ResumoDtMovtoEvento;
			this.Text126.Parent = this.GroupFooterBand3;
			this.Text127.Page = this.ResumoDtMovtoEvento;
			this.Text127.Parent = this.GroupFooterBand3;
			this.Text128.Page = this.ResumoDtMovtoEvento;
			this.Text128.Parent = this.GroupFooterBand3;
			this.Text130.Page = this.ResumoDtMovtoEvento;
			this.Text130.Parent = this.GroupFooterBand3;
			this.Text131.Page = this.ResumoDtMovtoEvento;
			this.Text131.Parent = this.GroupFooterBand3;
			this.Text132.Page = this.ResumoDtMovtoEvento;
			this.Text132.Parent = this.GroupFooterBand3;
			this.Text133.Page = this.ResumoDtMovtoEvento;
			this.Text133.Parent = this.GroupFooterBand3;
			// GroupFooterBand4 holds Text134–Text140. Text135 to Text140 each have entries in
			// AggregateFunctions, named after the text box.
			this.GroupFooterBand4.Page = this.ResumoDtMovtoEvento;
			this.GroupFooterBand4.Parent = this.ResumoDtMovtoEvento;
			this.Text134.Page = this.ResumoDtMovtoEvento;
			this.Text134.Parent = this.GroupFooterBand4;
			this.Text135.Page = this.ResumoDtMovtoEvento;
			this.Text135.Parent = this.GroupFooterBand4;
			this.Text136.Page = this.ResumoDtMovtoEvento;
			this.Text136.Parent = this.GroupFooterBand4;
			this.Text137.Page = this.ResumoDtMovtoEvento;
			this.Text137.Parent = this.GroupFooterBand4;
			this.Text138.Page = this.ResumoDtMovtoEvento;
			this.Text138.Parent = this.GroupFooterBand4;
			this.Text139.Page = this.ResumoDtMovtoEvento;
			this.Text139.Parent = this.GroupFooterBand4;
			this.Text140.Page = this.ResumoDtMovtoEvento;
			this.Text140.Parent = this.GroupFooterBand4;
			// The ResumoPeriodo page is configured before its children are bound. The bands that
			// follow point their Page at this object.
			this.ResumoPeriodo.Name = "ResumoPeriodo";
			// Landscape orientation combined with the LegalExtra paper kind sets the page's
			// printable area. The widths of the bands below are laid out within it.
			this.ResumoPeriodo.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
			this.ResumoPeriodo.PaperSize = System.Drawing.Printing.PaperKind.LegalExtra;
			// A page's Page property refers to the page itself, and its Report property links it
			// back to this report instance.
			this.ResumoPeriodo.Page = this.ResumoPeriodo;
			this.ResumoPeriodo.Report = this;
			// The watermark object is assigned by reference from the field
			// ResumoPeriodo_Watermark.
			this.ResumoPeriodo.Watermark = ResumoPeriodo_Watermark;
			// PageHeaderBand3 is followed by PageFooterBand3. The same order is used when both are
			// added to ResumoPeriodo.Components.
			this.PageHeaderBand3.Page = this.ResumoPeriodo;
			this.PageHeaderBand3.Parent = this.ResumoPeriodo;
			this.Text104.Page = this.ResumoPeriodo;
			this.Text104.Parent = this.PageHeaderBand3;
			this.Text105.Page = this.ResumoPeriodo;
			this.Text105.Parent = this.PageHeaderBand3;
			this.Text108.Page = this.ResumoPeriodo;
			this.Text108.Parent = this.PageHeaderBand3;
			this.Text109.Page = this.ResumoPeriodo;
			this.Text109.Parent = this.PageHeaderBand3;
			this.Text113.Page = this.ResumoPeriodo;
			this.Text113.Parent = this.PageHeaderBand3;
			this.PageFooterBand3.Page = this.ResumoPeriodo;
			this.PageFooterBand3.Parent = this.ResumoPeriodo;
			this.Text106.Page = this.ResumoPeriodo;
			this.Text106.Parent = this.PageFooterBand3;
			this.Text110.Page = this.ResumoPeriodo;
			this.Text110.Parent = this.PageFooterBand3;
			this.Text111.Page = this.ResumoPeriodo;
			this.Text111.Parent = this.PageFooterBand3;
			// HeaderBand1 and its eight text boxes (Text79, Text81–Text87) are bound to
			// ResumoPeriodo. In the page's Components list, HeaderBand1 comes before
			// GroupHeaderBand1 and DBPeriodo.
			this.HeaderBand1.Page = this.ResumoPeriodo;
			this.HeaderBand1.Parent = this.ResumoPeriodo;
			this.Text79.Page = this.ResumoPeriodo;
			this.Text79.Parent = this.HeaderBand1;
			this.Text81.Page = this.ResumoPeriodo;
			this.Text81.Parent = this.HeaderBand1;
			this.Text82.Page = this.ResumoPeriodo;
			this.Text82.Parent = this.HeaderBand1;
			this.Text83.Page = this.ResumoPeriodo;
			this.Text83.Parent = this.HeaderBand1;
			this.Text84.Page = this.ResumoPeriodo;
			this.Text84.Parent = this.HeaderBand1;
			this.Text85.Page = this.ResumoPeriodo;
			this.Text85.Parent = this.HeaderBand1;
			this.Text86.Page = this.ResumoPeriodo;
			this.Text86.Parent = this.HeaderBand1;
			this.Text87.Page = this.ResumoPeriodo;
			this.Text87.Parent = this.HeaderBand1;
			// GroupHeaderBand1, DBPeriodo and GroupFooterBand1 form one group, header then data
			// then footer. FooterBand1 closes the page and carries its own aggregates
			// (Text98–Text101).
			this.GroupHeaderBand1.Page = this.ResumoPeriodo;
			this.GroupHeaderBand1.Parent = this.ResumoPeriodo;
			this.DBPeriodo.Page = this.ResumoPeriodo;
			this.DBPeriodo.Parent = this.ResumoPeriodo;
			this.GroupFooterBand1.Page = this.ResumoPeriodo;
			this.GroupFooterBand1.Parent = this.ResumoPeriodo;
			this.Text80.Page = this.ResumoPeriodo;
			this.Text80.Parent = this.GroupFooterBand1;
			this.Text88.Page = this.ResumoPeriodo;
			this.Text88.Parent = this.GroupFooterBand1;
			this.Text89.Page = this.ResumoPeriodo;
			this.Text89.Parent = this.GroupFooterBand1;
			this.Text90.Page = this.ResumoPeriodo;
			this.Text90.Parent = this.GroupFooterBand1;
			this.Text91.Page = this.ResumoPeriodo;
			this.Text91.Parent = this.GroupFooterBand1;
			this.Text92.Page = this.ResumoPeriodo;
			this.Text92.Parent = this.GroupFooterBand1;
			this.Text93.Page = this.ResumoPeriodo;
			this.Text93.Parent = this.GroupFooterBand1;
			// The text boxes of FooterBand1 are bound here. Text98 to Text101 have aggregate
			// entries in AggregateFunctions.
			this.FooterBand1.Page = this.ResumoPeriodo;
			this.FooterBand1.Parent = this.ResumoPeriodo;
			this.Text97.Page = this.ResumoPeriodo;
			this.Text97.Parent = this.FooterBand1;
			this.Text98.Page = this.ResumoPeriodo;
			this.Text98.Parent = this.FooterBand1;
			this.Text99.Page = this.ResumoPeriodo;
			this.Text99.Parent = this.FooterBand1;
			this.Text100.Page = this.ResumoPeriodo;
			this.Text100.Parent = this.FooterBand1;
			this.Text101.Page = this.ResumoPeriodo;
			this.Text101.Parent = this.FooterBand1;
			this.Text102.Page = this.ResumoPeriodo;
			this.Text102.Parent = this.FooterBand1;
			this.Text103.Page = this.ResumoPeriodo;
			this.Text103.Parent = this.FooterBand1;
			// Setting Name lets the report refer to these group header bands by that string. Their
			// begin and end render handlers are attached right after.
			this.GHClientes.Name = "GHClientes";
			this.GHClientes.BeginRender += new System.EventHandler(this.GHClientes__BeginRender);
			this.GHClientes.EndRender += new System.EventHandler(this.GHClientes__EndRender);
			this.GHCategoria.Name = "GHCategoria";
			this.GHCategoria.BeginRender += new System.EventHandler(this.GHCategoria__BeginRender);
			this.GHCategoria.EndRender += new System.EventHandler(this.GHCategoria__EndRender);
			this.GHEvento.Name = "GHEvento";
			this.GHEvento.BeginRender += new System.EventHandler(this.GHEvento__BeginRender);
			this.GHEvento.EndRender += new System.EventHandler(this.GHEvento__EndRender);
			this.GHDtMovto.Name = "GHDtMovto";
			this.GHDtMovto.BeginRender += new System.EventHandler(this.GHDtMovto__BeginRender);
			this.GHDtMovto.EndRender += new System.EventHandler(this.GHDtMovto__EndRender);
			// These subscriptions use +=. If this method runs twice on the same instance, each
			// handler is attached a second time and would fire twice per render.
			this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
			this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			// DBPeriodo is the only band here with BeginRender, EndRender and Rendering all
			// attached. The other data bands (DBClientes, DBResumo, DBEventos) only get Rendering.
			this.DBPeriodo.BeginRender += new System.EventHandler(this.DBPeriodo__BeginRender);
			this.DBPeriodo.EndRender += new System.EventHandler(this.DBPeriodo__EndRender);
			// Rendering handlers are attached to the four data bands: DBClientes, DBResumo,
			// DBEventos and DBPeriodo. Each handler is a separate method named after its band.
			this.DBClientes.Rendering += new System.EventHandler(this.DBClientes__Rendering);
			this.DBResumo.Rendering += new System.EventHandler(this.DBResumo__Rendering);
			this.DBEventos.Rendering += new System.EventHandler(this.DBEventos__Rendering);
			this.DBPeriodo.Rendering += new System.EventHandler(this.DBPeriodo__Rendering);
			// The handler is attached to the report itself (this.EndRender), not to any band or
			// page.
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// Each entry is named after a footer text box, and the shown Components lists place
			// those boxes in footers. Examples: Text21 sits in GFClientes, Text56 in GFCategoria,
			// Text44 in GFEvento, Text68 in GFDtMovto, Text132 in GroupFooterBand3, Text92 in
			// GroupFooterBand1 and Text98 in FooterBand1. Boxes with suffixes 2, 3 and 4 (such as
			// Text56) have three aggregates each: CountDistinct, Sum and CountDistinct.
			this.AggregateFunctions = new object[] {
				Text21_CountDistinct,
				Text22_CountDistinct,
				Text25_Sum,
				Text36_Sum,
				Text52_CountDistinct,
				Text53_CountDistinct,
				Text54_Sum,
				Text55_Sum,
				Text56_CountDistinct2,
				Text56_Sum3,
				Text56_CountDistinct4,
				Text57_CountDistinct2,
				Text57_Sum3,
				Text57_CountDistinct4,
				Text40_CountDistinct,
				Text41_CountDistinct,
				Text42_Sum,
				Text43_Sum,
				Text44_CountDistinct2,
				Text44_Sum3,
				Text44_CountDistinct4,
				Text45_CountDistinct2,
				Text45_Sum3,
				Text45_CountDistinct4,
				Text48_CountDistinct,
				Text49_CountDistinct,
				Text66_Sum,
				Text67_Sum,
				Text68_CountDistinct2,
				Text68_Sum3,
				Text68_CountDistinct4,
				Text69_CountDistinct2,
				Text69_Sum3,
				Text69_CountDistinct4,
				Text127_CountDistinct,
				Text128_CountDistinct,
				Text130_Sum,
				Text131_Sum,
				Text132_CountDistinct2,
				Text132_Sum3,
				Text132_CountDistinct4,
				Text133_CountDistinct2,
				Text133_Sum3,
				Text133_CountDistinct4,
				Text135_CountDistinct,
				Text136_CountDistinct,
				Text137_Sum,
				Text138_Sum,
				Text139_CountDistinct2,
				Text139_Sum3,
				Text139_CountDistinct4,
				Text140_CountDistinct2,
				Text140_Sum3,
				Text140_CountDistinct4,
				Text88_CountDistinct,
				Text89_CountDistinct,
				Text90_Sum,
				Text91_Sum,
				Text92_CountDistinct2,
				Text92_Sum3,
				Text92_CountDistinct4,
				Text93_CountDistinct2,
				Text93_Sum3,
				Text93_CountDistinct4,
				Text98_CountDistinct,
				Text99_CountDistinct,
				Text100_Sum,
				Text101_Sum};
			// Each container's Components collection is cleared before AddRange. This keeps the
			// collection holding exactly the listed children in the listed order, with no
			// duplicates. gbOrdenar holds two list boxes and four move buttons.
			this.gbOrdenar.Components.Clear();
			this.gbOrdenar.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.lbSortingColumns,
						this.lbAvailableColumns,
						this.btLeftAll,
						this.btLeft,
						this.btRight,
						this.btRightAll});
			// gbAsc groups the two radio buttons rbAscending and rbDescending into one container.
			this.gbAsc.Components.Clear();
			this.gbAsc.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.rbAscending,
						this.rbDescending});
			// GroupBoxControl3 collects every input control of the dialog. That includes the date
			// pair, the client pair, their labels, the two nested group boxes, two buttons and
			// four check boxes. gbOrdenar and gbAsc are added here as children, so they must be
			// filled before this point.
			this.GroupBoxControl3.Components.Clear();
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.DataInicial,
						this.DataFinal,
						this.ClienteDe,
						this.ClienteAte,
						this.LabelControl3,
						this.LabelControl4,
						this.LabelControl1,
						this.LabelControl2,
						this.gbOrdenar,
						this.gbAsc,
						this.ButtonControl1,
						this.ButtonControl2,
						this.LabelControl5,
						this.LabelControl6,
						this.LabelControl7,
						this.chkAnalitico,
						this.chkEventoCategoria,
						this.chkEvento,
						this.chkPeriodo});
			// Form1 has a single child, GroupBoxControl3, so the whole dialog content hangs from
			// that one group box.
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.GroupBoxControl3});
			// PageHeaderBand1 and PageFooterBand1 are the header and footer of the Clientes page.
			this.PageHeaderBand1.Components.Clear();
			this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text13,
						this.Text5,
						this.Text34,
						this.Text27,
						this.Text26,
						this.Text28,
						this.Text30,
						this.Text31,
						this.Text32});
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text6,
						this.Text7,
						this.nomeFantasia});
			// GHClientes holds twelve text boxes plus a start point primitive and an end point
			// primitive. DBClientes below holds another matching pair.
			this.GHClientes.Components.Clear();
			this.GHClientes.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text15,
						this.Text29,
						this.Text46,
						this.Text3,
						this.Text10,
						this.Text24,
						this.Text8,
						this.Text2,
						this.Text4,
						this.Text14,
						this.Text17,
						this.Text39,
						this.StartPointPrimitive1,
						this.EndPointPrimitive1});
			this.DBClientes.Components.Clear();
			this.DBClientes.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text19,
						this.Text16,
						this.Text18,
						this.Text9,
						this.Text1,
						this.Text11,
						this.Text12,
						this.Text37,
						this.Text38,
						this.StartPointPrimitive2,
						this.EndPointPrimitive2});
			this.GFClientes.Components.Clear();
			this.GFClientes.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text33,
						this.Text20,
						this.Text21,
						this.Text22,
						this.Text23,
						this.Text25,
						this.Text35,
						this.Text36});
			// Band order in a page's Components decides layout order on the page: page header and
			// footer, then the group header, the data band and the group footer. The two vertical
			// line primitives are added after the bands.
			this.Clientes.Components.Clear();
			this.Clientes.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.PageHeaderBand1,
						this.PageFooterBand1,
						this.GHClientes,
						this.DBClientes,
						this.GFClientes,
						this.VerticalLinePrimitive1,
						this.VerticalLinePrimitive2});
			this.PageHeaderBand2.Components.Clear();
			this.PageHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text70,
						this.Text71,
						this.Text73,
						this.Text74,
						this.Text78});
			this.PageFooterBand2.Components.Clear();
			this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text94,
						this.Text95,
						this.Text96});
			// GHDtMovto is the first of three group headers on ResumoDtMovtoEventoCategoria.
			this.GHDtMovto.Components.Clear();
			this.GHDtMovto.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text107,
						this.Text58,
						this.Text59,
						this.Text60,
						this.Text61,
						this.Text62,
						this.Text63,
						this.Text64,
						this.Text65});
			this.GFCategoria.Components.Clear();
			this.GFCategoria.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text50,
						this.Text51,
						this.Text52,
						this.Text53,
						this.Text54,
						this.Text55,
						this.Text56,
						this.Text57});
			this.GFEvento.Components.Clear();
			this.GFEvento.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text129,
						this.Text40,
						this.Text41,
						this.Text42,
						this.Text43,
						this.Text44,
						this.Text45});
			this.GFDtMovto.Components.Clear();
			this.GFDtMovto.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text47,
						this.Text48,
						this.Text49,
						this.Text66,
						this.Text67,
						this.Text68,
						this.Text69});
			// The group headers are listed outermost first: GHDtMovto, GHEvento, GHCategoria. The
			// footers come after DBResumo in reverse order: GFCategoria, GFEvento, GFDtMovto. This
			// makes each footer close its matching header. Reordering either list changes how the
			// groups nest.
			this.ResumoDtMovtoEventoCategoria.Components.Clear();
			this.ResumoDtMovtoEventoCategoria.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.PageHeaderBand2,
						this.PageFooterBand2,
						this.GHDtMovto,
						this.GHEvento,
						this.GHCategoria,
						this.DBResumo,
						this.GFCategoria,
						this.GFEvento,
						this.GFDtMovto,
						this.VerticalLinePrimitive3,
						this.VerticalLinePrimitive4,
						this.StartPointPrimitive3,
						this.EndPointPrimitive3,
						this.StartPointPrimitive4,
						this.EndPointPrimitive4});
			this.PageHeaderBand4.Components.Clear();
			this.PageHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text118,
						this.Text119,
						this.Text120,
						this.Text121,
						this.Text122});
			this.PageFooterBand4.Components.Clear();
			this.PageFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text123,
						this.Text124,
						this.Text125});
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text72,
						this.Text75,
						this.Text76,
						this.Text77,
						this.Text112,
						this.Text114,
						this.Text115,
						this.Text116,
						this.Text117});
			this.GroupFooterBand3.Components.Clear();
			this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text126,
						this.Text127,
						this.Text128,
						this.Text130,
						this.Text131,
						this.Text132,
						this.Text133});
			this.GroupFooterBand4.Components.Clear();
			this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text134,
						this.Text135,
						this.Text136,
						this.Text137,
						this.Text138,
						this.Text139,
						this.Text140});
			// ResumoDtMovtoEvento uses the same shape with two levels. GroupHeaderBand2 wraps
			// GroupHeaderBand3, and after DBEventos the footers close them in reverse order:
			// GroupFooterBand3, then GroupFooterBand4.
			this.ResumoDtMovtoEvento.Components.Clear();
			this.ResumoDtMovtoEvento.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.PageHeaderBand4,
						this.PageFooterBand4,
						this.GroupHeaderBand2,
						this.GroupHeaderBand3,
						this.DBEventos,
						this.GroupFooterBand3,
						this.GroupFooterBand4});
			this.PageHeaderBand3.Components.Clear();
			this.PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text104,
						this.Text105,
						this.Text108,
						this.Text109,
						this.Text113});
			this.PageFooterBand3.Components.Clear();
			this.PageFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text106,
						this.Text110,
						this.Text111});
			this.HeaderBand1.Components.Clear();
			this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text79,
						this.Text81,
						this.Text82,
						this.Text83,
						this.Text84,
						this.Text85,
						this.Text86,
						this.Text87});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text80,
						this.Text88,
						this.Text89,
						this.Text90,
						this.Text91,
						this.Text92,
						this.Text93});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text97,
						this.Text98,
						this.Text99,
						this.Text100,
						this.Text101,
						this.Text102,
						this.Text103});
			// ResumoPeriodo lists its bands in this order: page header, page footer, HeaderBand1,
			// GroupHeaderBand1, DBPeriodo, GroupFooterBand1, then FooterBand1.
			this.ResumoPeriodo.Components.Clear();
			this.ResumoPeriodo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.PageHeaderBand3,
						this.PageFooterBand3,
						this.HeaderBand1,
						this.GroupHeaderBand1,
						this.DBPeriodo,
						this.GroupFooterBand1,
						this.FooterBand1});
			// Pages is cleared and refilled so the report holds exactly these five pages in this
			// order. Form1, the page holding the input dialog, comes first, followed by the four
			// report pages.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
						this.Form1,
						this.Clientes,
						this.ResumoDtMovtoEventoCategoria,
						this.ResumoDtMovtoEvento,
						this.ResumoPeriodo});
			// Each StiDataColumn is given the same string three times, as its name in the source,
			// its name and its alias, plus a CLR type. Renaming a column means changing the first
			// argument to match the field returned by the source.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			// Columns are attached to Empresa before it is added to DataSources. The source is
			// registered with its full column set.
			this.DataSources.Add(this.Empresa);
			// Comandas declares twelve columns. CODCLI, CODCOMANDA, FEM and MASC are int; DTMOVTO
			// is DateTime; the rest are string. The declared type determines the value type that
			// expressions and aggregates see.
			this.Comandas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("EVENTO", "EVENTO", "EVENTO", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("CATEGORIA", "CATEGORIA", "CATEGORIA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("ENTRADA", "ENTRADA", "ENTRADA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("TRANSFERENCIA", "TRANSFERENCIA", "TRANSFERENCIA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("SAIDA", "SAIDA", "SAIDA", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("NOME", "NOME", "NOME", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("SEXO", "SEXO", "SEXO", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("FEM", "FEM", "FEM", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("MASC", "MASC", "MASC", typeof(int))});
			this.DataSources.Add(this.Comandas);
			// A SqlServer-style database entry is added to the dictionary under the name
			// LanveNexConnection, built from a connection string. The final false argument is
			// passed to the StiSqlDatabase constructor.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=dbserver.example;Initial Catalog=LanveNex_main;User ID=SA;Password=<password>", false));
			// The Connecting events of Empresa and Comandas are wired after both sources and the
			// database are registered. Each source gets its own handler method.
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.Comandas.Connecting += new System.EventHandler(this.GetComandas_SqlCommand);
		}
		#endregion
    }
}
