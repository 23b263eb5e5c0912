/*
 * Builds the object tree of a Stimulsoft report. It links each text and band of Page1, and each
 * control of the dialog page Form1, to its page and parent, then fills every container's
 * Components collection with the same parent-child pairs. It also binds render event handlers to
 * the two group headers, the data band and the report, and registers the aggregate totals. Finally
 * it declares the dictionary: two relations, four SQL data sources with typed columns, one SQL
 * database and a Connecting handler for each source. Parent links and Components lists describe
 * the same tree twice, so an element moved in one place must be moved in the other.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Gauge;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Maps;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Reports
{
    public partial class Vendas_PDV___Grupo_Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Wires up members that already exist and creates only the data columns, the database
        /// object and the arrays, so every band, text, control and total it touches must be
        /// constructed before it runs, or the first access throws NullReferenceException. Each
        /// collection is cleared before it is filled, so a second run rebuilds the same tree
        /// instead of doubling entries.
        /// </summary>
        public void InitializeComponent3()
        {
            // Page names the page a component lays out on, and Parent names the container that
            // holds it. For these three texts the container is DataBand1, so they repeat with each
            // data row, and they appear again at the end of DataBand1's Components list below.
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DataBand1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.DataBand1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.DataBand1;
            // The band itself has Page1 as both page and parent, since bands sit directly on the
            // page. The ten texts after it are its contents and appear in the same order in
            // GroupFooterBand1's Components list.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupFooterBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand1;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.GroupFooterBand1;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.GroupFooterBand1;
            // Second group footer, again a direct child of Page1. Its nine texts mirror
            // GroupFooterBand2's Components list below.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupFooterBand2;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupFooterBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand2;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand2;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand2;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand2;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.GroupFooterBand2;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.GroupFooterBand2;
            // FooterBand1 and its ten texts. All of these texts except Text32 have at least one
            // accumulator in AggregateFunctions.
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.FooterBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.FooterBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.FooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.FooterBand1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.FooterBand1;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.FooterBand1;
            this.Text66.Page = this.Page1;
            this.Text66.Parent = this.FooterBand1;
            // Form1 is its own page. The cast is needed because Page is typed as StiPage, and
            // Form1 is also added to Pages below, so the dialog is a page of the report just like
            // Page1. It is tied to the report through Report rather than through a Parent.
            this.Form1.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.Form1.Report = this;
            // Every dialog control gets Form1 as its Page, never Page1, even when it is nested
            // several containers deep. Only Parent follows the nesting.
            this.GroupBoxControl1.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.DataInicial.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.GeneroDe.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GeneroDe.Parent = this.GroupBoxControl1;
            this.GeneroAte.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GeneroAte.Parent = this.GroupBoxControl1;
            this.GrupoDe.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GrupoDe.Parent = this.GroupBoxControl1;
            this.GrupoAte.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GrupoAte.Parent = this.GroupBoxControl1;
            this.LabelControl3.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.LabelControl8.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl1;
            // GroupBoxControl2 and GroupBoxControl3 are nested inside GroupBoxControl1, which
            // gives three levels: Form1, then GroupBoxControl1, then these boxes with their own
            // controls.
            this.GroupBoxControl2.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GroupBoxControl2.Parent = this.GroupBoxControl1;
            // The two ordering radio buttons share GroupBoxControl2 as parent, apart from the
            // column lists in GroupBoxControl3.
            this.rbAscending.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.GroupBoxControl3.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.GroupBoxControl3.Parent = this.GroupBoxControl1;
            // Both column list boxes and the four move buttons share GroupBoxControl3.
            this.lbSortingColumns.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl3;
            this.lbAvailableColumns.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl3;
            this.btLeftAll.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl3;
            this.btLeft.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.btLeft.Parent = this.GroupBoxControl3;
            this.btRight.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.btRight.Parent = this.GroupBoxControl3;
            this.btRightAll.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl3;
            // The two buttons and LabelControl5 sit directly on Form1, outside GroupBoxControl1.
            this.ButtonControl2.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.ButtonControl1.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.LabelControl5.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // The PDV range labels and text boxes are also parented to Form1 itself, not to
            // GroupBoxControl1, where the date, genre and group range inputs sit.
            this.lblPdvDe.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.lblPdvDe.Parent = this.Form1;

            this.lblPdvAte.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.lblPdvAte.Parent = this.Form1;

            this.txtPdvDe.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.txtPdvDe.Parent = this.Form1;

            this.txtPdvAte.Page = (Stimulsoft.Report.Components.StiPage)this.Form1;
            this.txtPdvAte.Parent = this.Form1;

            // Begin and end render handlers for the two group headers and the data band. The
            // engine calls them as each band instance starts and finishes, so they run once per
            // group or per row, not once per report.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering handlers for the same three bands. They are bound separately from
            // BeginRender and EndRender, so a band can have all three handlers active at once.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);

            // This handler is on the report itself rather than on a band, so it fires when the
            // whole report ends rendering.
            this.EndRender += new System.EventHandler(this.Vendas_PDV___Grupo_AnalíticoWordsToEnd__EndRender);
            // The report's accumulators, 42 entries in all. Text53, Text24, Text39, Text25, Text41
            // and Text40 each have three, and Text47, Text48 and Text54 each have two, so those
            // texts carry several independent totals. Text1 and Text12 count instead of sum.
            // Text51 is the only entry whose text lives in DataBand1. Texts absent here, such as
            // Text31, Text37 and Text32, have no accumulator.
            this.AggregateFunctions = new object[]{
		this.Text51_Sum,
		this.Text1_Count,
		this.Text11_Sum,
		this.Text21_Sum,
		this.Text53_Sum1,
		this.Text53_Sum2,
		this.Text53_Sum3,
		this.Text24_Sum1,
		this.Text24_Sum2,
		this.Text24_Sum3,
		this.Text47_Sum1,
		this.Text47_Sum2,
		this.Text56_Sum,
		this.Text61_Sum,
		this.Text62_Sum,
		this.Text35_Sum,
		this.Text36_Sum,
		this.Text39_Sum1,
		this.Text39_Sum2,
		this.Text39_Sum3,
		this.Text48_Sum1,
		this.Text48_Sum2,
		this.Text25_Sum1,
		this.Text25_Sum2,
		this.Text25_Sum3,
		this.Text57_Sum,
		this.Text63_Sum,
		this.Text64_Sum,
		this.Text12_Count,
		this.Text30_Sum,
		this.Text38_Sum,
		this.Text41_Sum1,
		this.Text41_Sum2,
		this.Text41_Sum3,
		this.Text54_Sum1,
		this.Text54_Sum2,
		this.Text40_Sum1,
		this.Text40_Sum2,
		this.Text40_Sum3,
		this.Text58_Sum,
		this.Text65_Sum,
		this.Text66_Sum};
            // Clear followed by AddRange keeps each list an exact copy of the components given
            // here, with nothing left from earlier construction.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text33});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34,
            this.Text27});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text3,
            this.Text4,
            this.Text9});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text14,
            this.Text15,
            this.Text20,
            this.Text26,
            this.Text28,
            this.Text29,
            this.Text10,
            this.Text44,
            this.Text22,
            this.Text46,
            this.Text50,
            this.Text42,
            this.Text52,
            this.Text55});
            // DataBand1 holds twelve texts; the last three are the ones parented to it at the
            // start of this method.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text17,
            this.Text19,
            this.Text16,
            this.Text18,
            this.Text2,
            this.Text43,
            this.Text23,
            this.Text49,
            this.Text51,
            this.Text45,
            this.Text59,
            this.Text60});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text11,
            this.Text21,
            this.Text31,
            this.Text53,
            this.Text24,
            this.Text47,
            this.Text56,
            this.Text61,
            this.Text62});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text35,
            this.Text36,
            this.Text37,
            this.Text39,
            this.Text48,
            this.Text25,
            this.Text57,
            this.Text63,
            this.Text64});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text32,
            this.Text30,
            this.Text38,
            this.Text41,
            this.Text54,
            this.Text40,
            this.Text58,
            this.Text65,
            this.Text66});
            // The band sequence in Page1 is the layout the engine reads. The page footer and title
            // come first, the two group headers come before DataBand1, and the group footers and
            // FooterBand1 come after it. Reordering these entries can change how groups nest and
            // which footer closes which group.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.FooterBand1});
            // Containers are filled innermost first. Each AddRange lists only direct children,
            // matching the Parent links set above.
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            this.GroupBoxControl3.Components.Clear();
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            // GroupBoxControl1 lists the two inner boxes but not their radio buttons, list boxes
            // or buttons, which belong to those boxes.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl1,
            this.LabelControl6,
            this.LabelControl2,
            this.LabelControl8,
            this.GroupBoxControl2,
            this.GroupBoxControl3});
            // Form1's list is the top of the dialog tree and matches exactly the controls whose
            // Parent is Form1.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GroupBoxControl1,
            this.ButtonControl2,
            this.ButtonControl1,
            this.LabelControl5,
            this.lblPdvDe,
            this.lblPdvAte,
            this.txtPdvDe,
            this.txtPdvAte});
            // Both pages are registered, the report page first and the dialog second.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // The two relations are registered in the dictionary before the data sources get their
            // columns. Produtos carries both CODGENERO and CODGRUPO, the same column names that
            // Generos and Grupos declare.
            this.Dictionary.Relations.Add(this.ParentGenero);
            this.Dictionary.Relations.Add(this.ParentGrupo);
            // Each column repeats its name and gives a CLR type: the codes are int, the text
            // fields string, and the four total columns decimal. Report expressions see values of
            // these types, so TOTALQTDE is a decimal and not an integer.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTDESCONTO", "TOTDESCONTO", "TOTDESCONTO", typeof(decimal))});

            // Each source is added to DataSources only after its columns are set.
            this.DataSources.Add(this.Produtos);

            // Generos declares only its code and DESCRICAO.
            this.Generos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});

            this.DataSources.Add(this.Generos);

            // Grupos declares CODGENERO as well as CODGRUPO, so a group row carries both codes.
            this.Grupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string))});

            this.DataSources.Add(this.Grupos);

            // Empresa declares CODLOJA as string, unlike the int codes of the other sources.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});

            this.DataSources.Add(this.Empresa);

            // The connection name "LanveNexConnection" is what the data sources use to find this
            // database. Renaming one without the other leaves the sources with no connection.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=203.0.113.10;Initial Catalog=SalesDb;\r\nUser ID=<user>;Password=<password>", false));

            // Each source gets its own Connecting handler. The handler runs when that source
            // connects during data loading, which is later than this method, so whatever it reads
            // is read at that moment and not here.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Generos.Connecting += new System.EventHandler(this.GetGeneros_SqlCommand);
            this.Grupos.Connecting += new System.EventHandler(this.GetGrupos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
