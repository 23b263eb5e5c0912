/*
 * Builds the finished layout of this report in memory. Each band and text component gets its Page
 * and Parent, the dialog controls are placed on Form1, and render events are wired to their
 * handlers. The aggregate objects are registered, then every container's child list is rebuilt so
 * that parents hold the components whose Parent points at them. Last, the five SQL data sources
 * get their column schemas, join the report's DataSources, and have their Connecting handlers
 * attached, so any query the handlers set up runs only when the engine opens that source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;


namespace Reports
{
    /// <summary>
    /// Summary description for Rotatividade_Comanda_Cliente_Analitico.
    /// </summary>
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Every field this method reads must already hold a constructed object, because a null
        /// field throws NullReferenceException at its first member access. Parent links set here
        /// must agree with the Components lists filled further down, since the engine uses the Page
        /// and Parent references to resolve positions and owners.
        /// </summary>
        public void InitializeComponent3()
        {
            // These components belong to the comanda group header, so they are drawn each time
            // that group starts, not once per page. Page always names Page1, the printable page,
            // while Parent names the band that holds the component.
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GHeaderComanda;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GHeaderComanda;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GHeaderComanda;
            this.txtAbertura.Page = this.Page1;
            this.txtAbertura.Parent = this.GHeaderComanda;
            this.txtFechamento.Page = this.Page1;
            this.txtFechamento.Parent = this.GHeaderComanda;
            this.lblAbertura.Page = this.Page1;
            this.lblAbertura.Parent = this.GHeaderComanda;
            this.lblFechamento.Page = this.Page1;
            this.lblFechamento.Parent = this.GHeaderComanda;
            // The data band sits directly on Page1. Text48, Text49, Text50 and Text53 are its
            // children, so they repeat once for each row the band iterates.
            this.DataBandDados.Page = this.Page1;
            this.DataBandDados.Parent = this.Page1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.DataBandDados;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBandDados;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.DataBandDados;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.DataBandDados;
            // The comanda group footer is parented to the page like the other bands. Its texts,
            // among them the lblPermanencia and txtPermanencia pair, print once after each comanda
            // group closes.
            this.GFooterComanda.Page = this.Page1;
            this.GFooterComanda.Parent = this.Page1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GFooterComanda;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GFooterComanda;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GFooterComanda;
            this.lblPermanencia.Page = this.Page1;
            this.lblPermanencia.Parent = this.GFooterComanda;
            this.txtPermanencia.Page = this.Page1;
            this.txtPermanencia.Parent = this.GFooterComanda;
            // GFooterData carries the largest footer set, eleven components. It pairs label and
            // value texts such as lblPermMediaData with txtPermMediaData and lblTicketMedioData
            // with txtTicketMedioData.
            this.GFooterData.Page = this.Page1;
            this.GFooterData.Parent = this.Page1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GFooterData;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GFooterData;
            this.lblTotalPermanencia.Page = this.Page1;
            this.lblTotalPermanencia.Parent = this.GFooterData;
            this.txtTotalPermanencia.Page = this.Page1;
            this.txtTotalPermanencia.Parent = this.GFooterData;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GFooterData;
            this.txtPermMediaData.Page = this.Page1;
            this.txtPermMediaData.Parent = this.GFooterData;
            this.lblPermMediaData.Page = this.Page1;
            this.lblPermMediaData.Parent = this.GFooterData;
            this.lblTicketMedioData.Page = this.Page1;
            this.lblTicketMedioData.Parent = this.GFooterData;
            this.txtTicketMedioData.Page = this.Page1;
            this.txtTicketMedioData.Parent = this.GFooterData;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GFooterData;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GFooterData;
            // GFooterCliente repeats the label and value layout of GFooterData
            // (txtPermMediaCliente, txtTicketMedioCliente and others), but it belongs to the
            // client grouping level.
            this.GFooterCliente.Page = this.Page1;
            this.GFooterCliente.Parent = this.Page1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GFooterCliente;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GFooterCliente;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GFooterCliente;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GFooterCliente;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GFooterCliente;
            this.txtPermMediaCliente.Page = this.Page1;
            this.txtPermMediaCliente.Parent = this.GFooterCliente;
            this.lblPermMediaCliente.Page = this.Page1;
            this.lblPermMediaCliente.Parent = this.GFooterCliente;
            this.lblTicketMedioCliente.Page = this.Page1;
            this.lblTicketMedioCliente.Parent = this.GFooterCliente;
            this.txtTicketMedioCliente.Page = this.Page1;
            this.txtTicketMedioCliente.Parent = this.GFooterCliente;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GFooterCliente;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GFooterCliente;
            // FooterBand1 is a plain footer on Page1 with four texts. Text12, Text8 and Text10
            // have aggregate objects registered in the list below.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.FooterBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.FooterBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.FooterBand1;
            // Indicadores is one more band on Page1 with ten texts. Text55 and Text57 are the only
            // ones among them with registered aggregate objects.
            this.Indicadores.Page = this.Page1;
            this.Indicadores.Parent = this.Page1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.Indicadores;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.Indicadores;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.Indicadores;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.Indicadores;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.Indicadores;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.Indicadores;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.Indicadores;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.Indicadores;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.Indicadores;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.Indicadores;
            // A dialog form is its own page, so Form1.Page points back at Form1. Report = this
            // ties the form to this report instance so its controls can reach report state.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // Every filter control sits inside GroupBoxControl1, which sits on Form1. Both Page
            // and Parent are set for each control, and Page is always Form1 here, never Page1.
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.GroupBoxControl1;
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.GroupBoxControl1;
            this.Label5.Page = this.Form1;
            this.Label5.Parent = this.GroupBoxControl1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.ComandaDe.Page = this.Form1;
            this.ComandaDe.Parent = this.GroupBoxControl1;
            this.ComandaAte.Page = this.Form1;
            this.ComandaAte.Parent = this.GroupBoxControl1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.GroupBoxControl1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.GroupBoxControl1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.GroupBoxControl1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.GroupBoxControl1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.GroupBoxControl1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.GroupBoxControl1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.GroupBoxControl1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.GroupBoxControl1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.GroupBoxControl1;
            this.ClienteDe.Page = this.Form1;
            this.ClienteDe.Parent = this.GroupBoxControl1;
            this.ClienteAte.Page = this.Form1;
            this.ClienteAte.Parent = this.GroupBoxControl1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.GroupBoxControl1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.GroupBoxControl1;
            // The two buttons and LabelControl5 are placed straight on the form, outside the group
            // box, so moving the group box does not move them.
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // Begin and end render events on the three group headers and the data band run their
            // handlers at the edges of each band's rendering. That gives the handlers a point
            // before and after each group or row.
            this.GHeaderComanda.BeginRender += new System.EventHandler(this.GHeaderComanda__BeginRender);
            this.GHeaderComanda.EndRender += new System.EventHandler(this.GHeaderComanda__EndRender);
            this.GHeaderData.BeginRender += new System.EventHandler(this.GHeaderData__BeginRender);
            this.GHeaderData.EndRender += new System.EventHandler(this.GHeaderData__EndRender);
            this.GHeaderCliente.BeginRender += new System.EventHandler(this.GHeaderCliente__BeginRender);
            this.GHeaderCliente.EndRender += new System.EventHandler(this.GHeaderCliente__EndRender);
            this.DataBandDados.BeginRender += new System.EventHandler(this.DataBandDados__BeginRender);
            this.DataBandDados.EndRender += new System.EventHandler(this.DataBandDados__EndRender);
            // Rendering events go on the same four bands. They are separate from BeginRender and
            // EndRender, so a handler attached here runs at its own point in the band's render
            // cycle.
            this.GHeaderComanda.Rendering += new System.EventHandler(this.GHeaderComanda__Rendering);
            this.GHeaderData.Rendering += new System.EventHandler(this.GHeaderData__Rendering);
            this.GHeaderCliente.Rendering += new System.EventHandler(this.GHeaderCliente__Rendering);
            this.DataBandDados.Rendering += new System.EventHandler(this.DataBandDados__Rendering);
            // The report-level EndRender handler runs once the whole report has finished
            // rendering, after all band events.
            this.EndRender += new System.EventHandler(this.Rotatividade_de_Comandas___AnalíticoWordsToEnd__EndRender);
            // The engine keeps aggregate state for the thirteen objects in this array (twelve sums
            // and one count) while bands render. An aggregate that is missing from this array is
            // not tracked, even if its field exists.
            this.AggregateFunctions = new object[] {
                    this.Text19_Sum,
                    this.Text22_Sum,
                    this.Text24_Sum,
                    this.Text25_Sum,
                    this.txtTicketMedioData_Sum,
                    this.Text16_Sum,
                    this.Text18_Sum,
                    this.txtTicketMedioCliente_Sum,
                    this.Text12_Count,
                    this.Text8_Sum,
                    this.Text10_Sum,
                    this.Text55_Sum,
                    this.Text57_Sum};
            // Each Components list is cleared before AddRange, so running this method again
            // replaces the children and does not append duplicates. The page footer holds Text6,
            // Text7 and Text26.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text6,
                        this.Text7,
                        this.Text26});
            // The report title band holds three texts and prints at the start of the report.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text13,
                        this.Text5,
                        this.Text20});
            // The client group header holds only Text9 and Text15. Its children must match the
            // Parent links set before, or the two structures disagree.
            this.GHeaderCliente.Components.Clear();
            this.GHeaderCliente.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text9,
                        this.Text15});
            this.GHeaderData.Components.Clear();
            this.GHeaderData.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text17,
                        this.Text21});
            // The comanda header gets ten children, including txtAbertura, txtFechamento and their
            // labels. Text35, Text37 and Text31 are on this list too, although their Parent is not
            // set in this method.
            this.GHeaderComanda.Components.Clear();
            this.GHeaderComanda.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text35,
                        this.Text37,
                        this.Text31,
                        this.Text2,
                        this.Text11,
                        this.Text42,
                        this.txtAbertura,
                        this.txtFechamento,
                        this.lblAbertura,
                        this.lblFechamento});
            // These four texts are the whole content of each data row. Adding a column means
            // adding its component here and also setting its Page and Parent.
            this.DataBandDados.Components.Clear();
            this.DataBandDados.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text48,
                        this.Text49,
                        this.Text50,
                        this.Text53});
            // The comanda footer children listed here match the five components whose Parent was
            // set to GFooterComanda.
            this.GFooterComanda.Components.Clear();
            this.GFooterComanda.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text19,
                        this.Text22,
                        this.Text46,
                        this.lblPermanencia,
                        this.txtPermanencia});
            // The eleven GFooterData children match the Parent assignments above one for one, in
            // the same order.
            this.GFooterData.Components.Clear();
            this.GFooterData.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text24,
                        this.Text25,
                        this.lblTotalPermanencia,
                        this.txtTotalPermanencia,
                        this.Text23,
                        this.txtPermMediaData,
                        this.lblPermMediaData,
                        this.lblTicketMedioData,
                        this.txtTicketMedioData,
                        this.Text32,
                        this.Text33});
            // GFooterCliente gets its eleven children, which again match the Parent links set
            // before.
            this.GFooterCliente.Components.Clear();
            this.GFooterCliente.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text16,
                        this.Text18,
                        this.Text27,
                        this.Text14,
                        this.Text28,
                        this.txtPermMediaCliente,
                        this.lblPermMediaCliente,
                        this.lblTicketMedioCliente,
                        this.txtTicketMedioCliente,
                        this.Text34,
                        this.Text36});
            // FooterBand1 receives its four texts.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text12,
                        this.Text8,
                        this.Text10,
                        this.Text4});
            // Indicadores receives its ten texts, including the two tied to Text55_Sum and
            // Text57_Sum.
            this.Indicadores.Components.Clear();
            this.Indicadores.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text45,
                        this.Text47,
                        this.Text51,
                        this.Text52,
                        this.Text54,
                        this.Text55,
                        this.Text56,
                        this.Text57,
                        this.Text58,
                        this.Text59});
            // The order of this list sets how the bands nest. The group headers come as client,
            // then date, then comanda, right before DataBandDados, and their footers follow the
            // data band in reverse order, comanda, date, client. Swapping headers here changes
            // which group is the outer one. Text63 to Text66 are placed on the page itself,
            // outside any band.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.PageFooterBand1,
                        this.ReportTitleBand1,
                        this.Text64,
                        this.Text65,
                        this.Text66,
                        this.Text63,
                        this.GHeaderCliente,
                        this.GHeaderData,
                        this.GHeaderComanda,
                        this.DataBandDados,
                        this.GFooterComanda,
                        this.GFooterData,
                        this.GFooterCliente,
                        this.FooterBand1,
                        this.Indicadores});
            // The group box collects all labels and the paired De and Ate controls. Its list holds
            // 28 controls, the same ones given GroupBoxControl1 as Parent above.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.LabelControl3,
                        this.LabelControl4,
                        this.LabelControl1,
                        this.LabelControl6,
                        this.Label1,
                        this.Label3,
                        this.Label5,
                        this.DataInicial,
                        this.DataFinal,
                        this.ComandaDe,
                        this.ComandaAte,
                        this.CodBarraDe,
                        this.CodBarraAte,
                        this.CodGeneroDe,
                        this.CodGeneroAte,
                        this.CodGrupoDe,
                        this.CodGrupoAte,
                        this.CodSubgrupoDe,
                        this.CodSubgrupoAte,
                        this.LabelControl8,
                        this.LabelControl9,
                        this.ClienteDe,
                        this.ClienteAte,
                        this.LabelControl10,
                        this.LabelControl2,
                        this.LabelControl7,
                        this.LabelControl11,
                        this.LabelControl12});
            // The form's top-level children are the group box, both buttons and LabelControl5.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.GroupBoxControl1,
                        this.ButtonControl1,
                        this.ButtonControl2,
                        this.LabelControl5});
            // Pages is rebuilt with Page1 at index 0 and Form1 second. Both objects must be in
            // this collection for the engine to treat them as pages of this report.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Form1});
            // The two relation objects held in ParentClientes and ParentInner go into the
            // dictionary, where bands and expressions can refer to them by name.
            this.Dictionary.Relations.Add(this.ParentClientes);
            this.Dictionary.Relations.Add(this.ParentInner);
            // The Vda schema declares eleven columns. Each column has a source name, a name and an
            // alias (all three the same here) and a CLR type. The declared types (Int32, String,
            // DateTime, Decimal) must fit what the query returns, or reading a value into that
            // column can fail.
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDVDAPDV", "IDVDAPDV", "IDVDAPDV", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV_FEC_COMANDA", "IDPDV_FEC_COMANDA", "IDPDV_FEC_COMANDA", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(System.Decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(System.Decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CLIENTE", "CLIENTE", "CLIENTE", typeof(System.String)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32))});
            // The source joins DataSources only after its columns are defined, so the dictionary
            // sees the full schema when it is registered.
            this.DataSources.Add(this.Vda);
            // Empresa exposes two string columns. CODLOJA is typed as String here, while the other
            // sources type their code columns as Int32.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(System.String)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
            this.DataSources.Add(this.Empresa);
            // NrPessoas repeats CODCOMANDA and CODPDV with the same Int32 type used in Vda, so
            // values from the two sources can be compared directly.
            this.NrPessoas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOMANDA", "CODCOMANDA", "CODCOMANDA", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NRPESSOAS", "NRPESSOAS", "NRPESSOAS", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV", "IDPDV", "IDPDV", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(System.Int32))});
            this.DataSources.Add(this.NrPessoas);
            // ComandasAtendidas has a single Int32 QTDE column. It shares that name with the
            // Decimal QTDE in Vda, but the two are separate columns.
            this.ComandasAtendidas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(System.Int32))});
            this.DataSources.Add(this.ComandasAtendidas);
            // The three time columns in Tempo are nullable DateTime, so a row with no value
            // arrives as null and not as a default date. Code that reads HRABERTURA, HRFECHAMENTO
            // or HRPERMANENCIA has to handle that null case.
            this.Tempo.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDPDV", "IDPDV", "IDPDV", typeof(System.Int32)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HRFECHAMENTO", "HRFECHAMENTO", "HRFECHAMENTO", typeof(System.Nullable<System.DateTime>)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HRPERMANENCIA", "HRPERMANENCIA", "HRPERMANENCIA", typeof(System.Nullable<System.DateTime>)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("HRABERTURA", "HRABERTURA", "HRABERTURA", typeof(System.Nullable<System.DateTime>))});
            this.DataSources.Add(this.Tempo);
            // This adds the SQL database entry the data sources draw from, with its name and
            // connection string. Changing the target server or database means editing this string.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=SampleDb;User ID=report_user;Password=<password>", false));
            // Each source's Connecting event fires when the engine is about to fetch that source's
            // data, so its Get..._SqlCommand handler runs at that point for that source alone.
            // Attaching it after the database is registered means the handler is in place before
            // any fetch happens.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.NrPessoas.Connecting += new System.EventHandler(this.GetNrPessoas_SqlCommand);
            this.ComandasAtendidas.Connecting += new System.EventHandler(this.GetComandasAtendidas_SqlCommand);
            this.Tempo.Connecting += new System.EventHandler(this.GetTempo_SqlCommand);
        }
    }
}
