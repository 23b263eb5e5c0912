/*
 * Finishes building a Stimulsoft report object in one method. It sets each listed component's
 * owning page and parent container, subscribes render-event handlers on the group header bands, on
 * DataBand1 and on the report itself, and registers the aggregate objects behind the totals. It
 * then fills most bands, both report pages and the form Form1 with their components in a fixed
 * order, and replaces the report's page list. Last, it declares the typed columns of three data
 * sources, adds them to DataSources, registers the SQL database entry and hooks a Connecting
 * handler onto each source. Page and Parent assignments come first, and each source's columns are
 * added before that source joins DataSources.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.Table;

namespace Reports
{
    public partial class Titulos_a_Receber : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Works only on fields of the class and returns nothing. Every Components list and the
        /// page list is cleared before it is filled, so a second call rebuilds the same tree
        /// instead of duplicating entries. The += event subscriptions are not cleared, so a second
        /// call would attach each handler again and it would then run twice per event.
        /// </summary>
        public void InitializeComponent3()
		{
            // Text34 only receives its Parent here. It sits inside DataBand1 and is the last entry
            // in that band's Components list further down.
            Text34.Parent = DataBand1;
            // A band takes Page1 as both Page and Parent because it sits directly on the page. A
            // text keeps Page1 as its Page but takes its band as Parent: Page names the owning
            // page, Parent the immediate container.
            GroupFooterBand1.Page = this.Page1;
            GroupFooterBand1.Parent = this.Page1;
            Text1.Page = this.Page1;
            Text1.Parent = GroupFooterBand1;
            Text3.Page = this.Page1;
            Text3.Parent = GroupFooterBand1;
            Text4.Page = this.Page1;
            Text4.Parent = GroupFooterBand1;
            Text10.Page = this.Page1;
            Text10.Parent = GroupFooterBand1;
            // GroupFooterBand5 and GroupFooterBand8 repeat GroupFooterBand1's pattern of four
            // texts each. Their Components lists below name the same texts, so the Parent
            // assignments and those lists have to be kept in step when a text is added or moved.
            GroupFooterBand5.Page = this.Page1;
            GroupFooterBand5.Parent = this.Page1;
            Text55.Page = this.Page1;
            Text55.Parent = GroupFooterBand5;
            Text56.Page = this.Page1;
            Text56.Parent = GroupFooterBand5;
            Text49.Page = this.Page1;
            Text49.Parent = GroupFooterBand5;
            Text50.Page = this.Page1;
            Text50.Parent = GroupFooterBand5;
            GroupFooterBand8.Page = this.Page1;
            GroupFooterBand8.Parent = this.Page1;
            Text59.Page = this.Page1;
            Text59.Parent = GroupFooterBand8;
            Text60.Page = this.Page1;
            Text60.Parent = GroupFooterBand8;
            Text61.Page = this.Page1;
            Text61.Parent = GroupFooterBand8;
            Text62.Page = this.Page1;
            Text62.Parent = GroupFooterBand8;
            // FooterBand1 holds SystemText2 beside Text12 and Text33. SystemText2 and Text12 both
            // have aggregate objects registered below, SystemText2_Sum and Text12_Count.
            FooterBand1.Page = this.Page1;
            FooterBand1.Parent = this.Page1;
            Text12.Page = this.Page1;
            Text12.Parent = FooterBand1;
            SystemText2.Page = this.Page1;
            SystemText2.Parent = FooterBand1;
            Text33.Page = this.Page1;
            Text33.Parent = FooterBand1;
            // GroupHeaderBand2, GroupHeaderBand5 and DataBand3 belong to a second grouped section
            // on Page1. GroupHeaderBand5 and DataBand3 receive no child components in this method.
            GroupHeaderBand2.Page = this.Page1;
            GroupHeaderBand2.Parent = this.Page1;
            Text38.Page = this.Page1;
            Text38.Parent = GroupHeaderBand2;
            Text39.Page = this.Page1;
            Text39.Parent = GroupHeaderBand2;
            Text40.Page = this.Page1;
            Text40.Parent = GroupHeaderBand2;
            GroupHeaderBand5.Page = this.Page1;
            GroupHeaderBand5.Parent = this.Page1;
            DataBand3.Page = this.Page1;
            DataBand3.Parent = this.Page1;
            // GroupFooterBand2 and GroupFooterBand3 close that second section. Text37 and Text42
            // are the texts among their children with Sum aggregates.
            GroupFooterBand2.Page = this.Page1;
            GroupFooterBand2.Parent = this.Page1;
            Text36.Page = this.Page1;
            Text36.Parent = GroupFooterBand2;
            Text37.Page = this.Page1;
            Text37.Parent = GroupFooterBand2;
            GroupFooterBand3.Page = this.Page1;
            GroupFooterBand3.Parent = this.Page1;
            Text41.Page = this.Page1;
            Text41.Parent = GroupFooterBand3;
            Text42.Page = this.Page1;
            Text42.Parent = GroupFooterBand3;
            // Page2 points to itself as Page and to this report as Report, the same shape used for
            // Form1 below. Its watermark object comes from the Page2_Watermark field.
            this.Page2.Page = this.Page2;
            this.Page2.Report = this;
            this.Page2.Watermark = this.Page2_Watermark;
            // Page2 has a page footer, a title band, three group headers, a single data band
            // DataBand5 and three group footers. Each text on it is parented to its band and has
            // Page2 as its Page.
            PageFooterBand2.Page = this.Page2;
            PageFooterBand2.Parent = this.Page2;
            Text51.Page = this.Page2;
            Text51.Parent = PageFooterBand2;
            Text52.Page = this.Page2;
            Text52.Parent = PageFooterBand2;
            Text53.Page = this.Page2;
            Text53.Parent = PageFooterBand2;
            ReportTitleBand2.Page = this.Page2;
            ReportTitleBand2.Parent = this.Page2;
            Text54.Page = this.Page2;
            Text54.Parent = ReportTitleBand2;
            Text45.Page = this.Page2;
            Text45.Parent = ReportTitleBand2;
            Text47.Page = this.Page2;
            Text47.Parent = ReportTitleBand2;
            // GroupHeaderBand4 has no texts, and neither do GroupFooterBand6 and GroupFooterBand7
            // further down. All three still appear in Page2's Components list.
            GroupHeaderBand4.Page = this.Page2;
            GroupHeaderBand4.Parent = this.Page2;
            GroupHeaderBand7.Page = this.Page2;
            GroupHeaderBand7.Parent = this.Page2;
            Text86.Page = this.Page2;
            Text86.Parent = GroupHeaderBand7;
            Text87.Page = this.Page2;
            Text87.Parent = GroupHeaderBand7;
            // Text43 in GroupHeaderBand7 and Text48 in GroupHeaderBand8 have Sum aggregates
            // registered even though they sit in header bands, not footers.
            Text43.Page = this.Page2;
            Text43.Parent = GroupHeaderBand7;
            GroupHeaderBand8.Page = this.Page2;
            GroupHeaderBand8.Parent = this.Page2;
            Text88.Page = this.Page2;
            Text88.Parent = GroupHeaderBand8;
            Text93.Page = this.Page2;
            Text93.Parent = GroupHeaderBand8;
            Text48.Page = this.Page2;
            Text48.Parent = GroupHeaderBand8;
            DataBand5.Page = this.Page2;
            DataBand5.Parent = this.Page2;
            Text94.Page = this.Page2;
            Text94.Parent = DataBand5;
            Text95.Page = this.Page2;
            Text95.Parent = DataBand5;
            GroupFooterBand6.Page = this.Page2;
            GroupFooterBand6.Parent = this.Page2;
            GroupFooterBand7.Page = this.Page2;
            GroupFooterBand7.Parent = this.Page2;
            GroupFooterBand4.Page = this.Page2;
            GroupFooterBand4.Parent = this.Page2;
            Text44.Page = this.Page2;
            Text44.Parent = GroupFooterBand4;
            Text46.Page = this.Page2;
            Text46.Parent = GroupFooterBand4;
            // Form1 is set up like Page2 and is later placed in the report's Pages list. Every
            // control and label added to it takes Form1 as both Page and Parent, so none is nested
            // inside another control.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            DataInicial.Page = this.Form1;
            DataInicial.Parent = Form1;
            DataFinal.Page = this.Form1;
            DataFinal.Parent = Form1;
            ClienteDe.Page = this.Form1;
            ClienteDe.Parent = Form1;
            ClienteAte.Page = this.Form1;
            ClienteAte.Parent = Form1;
            FormaDe.Page = this.Form1;
            FormaDe.Parent = Form1;
            FormaAte.Page = this.Form1;
            FormaAte.Parent = Form1;
            OpeFinDe.Page = this.Form1;
            OpeFinDe.Parent = Form1;
            OpeFinAte.Page = this.Form1;
            OpeFinAte.Parent = Form1;
            ButtonControl1.Page = this.Form1;
            ButtonControl1.Parent = Form1;
            ButtonControl2.Page = this.Form1;
            ButtonControl2.Parent = Form1;
            LabelControl1.Page = this.Form1;
            LabelControl1.Parent = Form1;
            LabelControl2.Page = this.Form1;
            LabelControl2.Parent = Form1;
            LabelControl3.Page = this.Form1;
            LabelControl3.Parent = Form1;
            LabelControl4.Page = this.Form1;
            LabelControl4.Parent = Form1;
            LabelControl5.Page = this.Form1;
            LabelControl5.Parent = Form1;
            LabelControl6.Page = this.Form1;
            LabelControl6.Parent = Form1;
            LabelControl7.Page = this.Form1;
            LabelControl7.Parent = Form1;
            LabelControl10.Page = this.Form1;
            LabelControl10.Parent = Form1;
            LabelControl11.Page = this.Form1;
            LabelControl11.Parent = Form1;
            txtSitTituloDe.Page = this.Form1;
            txtSitTituloDe.Parent = Form1;
            txtSitTituloAte.Page = this.Form1;
            txtSitTituloAte.Parent = Form1;
            LabelControl8.Page = this.Form1;
            LabelControl8.Parent = Form1;
            LabelControl9.Page = this.Form1;
            LabelControl9.Parent = Form1;
            // Each of the eight group header bands across both pages, plus DataBand1, gets a
            // BeginRender and an EndRender handler. Handler names follow the pattern
            // BandName__EventName, which shows which band each method serves.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand6.BeginRender += new System.EventHandler(this.GroupHeaderBand6__BeginRender);
            this.GroupHeaderBand6.EndRender += new System.EventHandler(this.GroupHeaderBand6__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
            this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand7.BeginRender += new System.EventHandler(this.GroupHeaderBand7__BeginRender);
            this.GroupHeaderBand7.EndRender += new System.EventHandler(this.GroupHeaderBand7__EndRender);
            this.GroupHeaderBand8.BeginRender += new System.EventHandler(this.GroupHeaderBand8__BeginRender);
            this.GroupHeaderBand8.EndRender += new System.EventHandler(this.GroupHeaderBand8__EndRender);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            // Rendering handlers are added in a second pass over the same nine bands, in the same
            // order. No footer, title or page footer band gets one.
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand6.Rendering += new System.EventHandler(this.GroupHeaderBand6__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand7.Rendering += new System.EventHandler(this.GroupHeaderBand7__Rendering);
            this.GroupHeaderBand8.Rendering += new System.EventHandler(this.GroupHeaderBand8__Rendering);
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            // The report's own EndRender, raised when rendering of the whole report finishes, is
            // handled by Titulos_a_ReceberWordsToEnd__EndRender.
            this.EndRender += new System.EventHandler(this.Titulos_a_ReceberWordsToEnd__EndRender);
            // Sixteen aggregate objects are handed to the report's AggregateFunctions so the
            // engine can evaluate them during rendering. Each name pairs a text component with
            // Count or Sum. Twelve belong to Page1: Text1, Text55, Text59 and Text12 counts, with
            // sums on the other Page1 footer texts. The last three, Text43, Text48 and Text46, are
            // sums on Page2.
            this.AggregateFunctions = new object[] { this.Text1_Count, this.Text3_Sum, this.Text10_Sum, this.Text55_Count, this.Text56_Sum, this.Text50_Sum, this.Text59_Count, this.Text60_Sum, this.Text62_Sum, this.Text12_Count, this.SystemText2_Sum, this.Text37_Sum, this.Text42_Sum, this.Text43_Sum, this.Text48_Sum, this.Text46_Sum};
            // Each Components list is cleared and then filled, so afterwards it holds exactly the
            // listed components in the listed order. PageFooterBand1 ends up with Text6, Text7 and
            // Text35.
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text6,
            Text7,
            Text35});
            ReportTitleBand1.Components.Clear();
            ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text13,
            Text5,
            Text2,
            Text64,
            Text63,
            Text65});
            GroupHeaderBand6.Components.Clear();
            GroupHeaderBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text57,
            Text58});
            GroupHeaderBand1.Components.Clear();
            // GroupHeaderBand1 holds twelve texts and DataBand1 eleven, the largest bands in the
            // report. The order within a band's list is the order in which the band keeps its
            // components.
            GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text15,
            Text22,
            Text24,
            Text16,
            Text23,
            Text25,
            Text26,
            Text28,
            Text32,
            Text19,
            Text29,
            Text30});
            DataBand1.Components.Clear();
            DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text11,
            Text8,
            Text9,
            Text14,
            Text17,
            Text18,
            Text20,
            Text21,
            Text31,
            Text27,
            Text34});
            // The three footers GroupFooterBand1, GroupFooterBand5 and GroupFooterBand8 each carry
            // four texts. Exactly one of the four has a Count aggregate and two have Sum
            // aggregates: Text1/Text3/Text10, Text55/Text56/Text50 and Text59/Text60/Text62. The
            // fourth text in each footer has none.
            GroupFooterBand1.Components.Clear();
            GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text1,
            Text3,
            Text4,
            Text10});
            GroupFooterBand5.Components.Clear();
            GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text55,
            Text56,
            Text49,
            Text50});
            GroupFooterBand8.Components.Clear();
            GroupFooterBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text59,
            Text60,
            Text61,
            Text62});
            // FooterBand1 follows the last group footer of the first section. Two of its three
            // texts, Text12 and SystemText2, are backed by aggregate objects.
            FooterBand1.Components.Clear();
            FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text12,
            SystemText2,
            Text33});
            GroupHeaderBand2.Components.Clear();
            GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text38,
            Text39,
            Text40});
            GroupFooterBand2.Components.Clear();
            GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text36,
            Text37});
            GroupFooterBand3.Components.Clear();
            GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text41,
            Text42});
            // Band order in Page1's list is the structure the engine lays out, with group headers
            // before the data band they group and footers after it. GroupHeaderBand3,
            // GroupHeaderBand6 and GroupHeaderBand1 with DataBand1 and GroupFooterBand1,
            // GroupFooterBand5 and GroupFooterBand8 make up the first section. GroupHeaderBand2
            // and GroupHeaderBand5 with DataBand3 and GroupFooterBand2 and GroupFooterBand3 make
            // up the second. Moving a header or footer across a data band changes which rows it
            // wraps.
            Page1.Components.Clear();
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand3,
            this.GroupHeaderBand6,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand5,
            this.GroupFooterBand8,
            this.FooterBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand5,
            this.DataBand3,
            this.GroupFooterBand2,
            this.GroupFooterBand3});
            // Page2's footer and title bands each hold three texts, mirroring PageFooterBand1 and
            // a smaller ReportTitleBand1 on Page1.
            PageFooterBand2.Components.Clear();
            PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text51,
            Text52,
            Text53});
            ReportTitleBand2.Components.Clear();
            ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text54,
            Text45,
            Text47});
            // Both Page2 group headers with texts hold three, and the third in each (Text43,
            // Text48) is a summed field.
            GroupHeaderBand7.Components.Clear();
            GroupHeaderBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text86,
            Text87,
            Text43});
            GroupHeaderBand8.Components.Clear();
            GroupHeaderBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text88,
            Text93,
            Text48});
            DataBand5.Components.Clear();
            DataBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text94,
            Text95});
            GroupFooterBand4.Components.Clear();
            GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text44,
            Text46});
            // Page2 has one data section: GroupHeaderBand4, GroupHeaderBand7 and GroupHeaderBand8
            // before DataBand5, and GroupFooterBand6, GroupFooterBand7 and GroupFooterBand4 after
            // it. Only GroupFooterBand4 has texts, one of which, Text46, is summed.
            Page2.Components.Clear();
            Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand2,
            this.ReportTitleBand2,
            this.GroupHeaderBand4,
            this.GroupHeaderBand7,
            this.GroupHeaderBand8,
            this.DataBand5,
            this.GroupFooterBand6,
            this.GroupFooterBand7,
            this.GroupFooterBand4});
            // Form1 keeps its controls in this order: the eight input controls first, then the two
            // buttons, then the labels with the txtSitTituloDe and txtSitTituloAte pair placed
            // between LabelControl11 and LabelControl8.
            Form1.Components.Clear();
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            DataInicial,
            DataFinal,
            ClienteDe,
            ClienteAte,
            FormaDe,
            FormaAte,
            OpeFinDe,
            OpeFinAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LabelControl10,
            this.LabelControl11,
            this.txtSitTituloDe,
            this.txtSitTituloAte,
            this.LabelControl8,
            this.LabelControl9});
            // The report's pages are replaced by exactly Page1, Page2 and Form1, in that order, so
            // Page1's output comes before Page2's. Form1 fits the StiPage array, which is what
            // lets it sit in this list.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Page2,
            this.Form1});
            // Each StiDataColumn gets the same string for name in source, name and alias, plus a
            // type. The declared types are: DTVENC and DTEMISSAO DateTime; VLRTITULO, VLRINICIAL
            // and VLRJUROS decimal; CODCLI, ANO and MES_INT int; the rest string. Sums over the
            // decimal columns therefore work in decimal.
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRINICIAL", "VLRINICIAL", "VLRINICIAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRJUROS", "VLRJUROS", "VLRJUROS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HISTORICO", "HISTORICO", "HISTORICO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INT", "MES_INT", "MES_INT", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string))});
            // The source joins the report's DataSources only after its column list is complete.
            this.DataSources.Add(this.Financeiro);
            // Empresa has two columns, both string, so CODLOJA is typed as string even though
            // Financeiro's CODCLI is int.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // Financeiro_Resumo reuses the DESCRICAO, ANO, MES_INT and MES names and types from
            // Financeiro and adds TOTALFORMA as decimal. The same column names can appear in both
            // because each belongs to its own source.
            this.Financeiro_Resumo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALFORMA", "TOTALFORMA", "TOTALFORMA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ANO", "ANO", "ANO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INT", "MES_INT", "MES_INT", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string))});
            // Sources are added in the order Financeiro, Empresa, Financeiro_Resumo, and that
            // order is the one in which they appear in DataSources.
            this.DataSources.Add(this.Financeiro_Resumo);
            // All three data sources connect through this database entry under the name
            // LanveNexConnection. Renaming it means renaming the reference in each data source too.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_normal;User ID=<DB_USER>;Password=" +
                    "<DB_PASSWORD>", false));
            // Each data source gets its own Connecting handler, raised when that source connects
            // to the database and before its rows are read. The SQL command for each source is
            // therefore supplied by a method at connect time rather than fixed in this setup. The
            // handlers are attached after the database entry is registered.
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.Financeiro_Resumo.Connecting += new System.EventHandler(this.GetFinanceiro_Resumo_SqlCommand);
		}
    }
}
