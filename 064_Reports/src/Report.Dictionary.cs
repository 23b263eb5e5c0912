/*
 * Builds a Stimulsoft report and its parameter dialog at run time, and supplies the SQL text for
 * the report's data sources. InitializeComponent3 places dialog controls on Form1 and in nested
 * group boxes, hooks band render events, and lists the aggregate text components. It then fills
 * each band, page and container with its children, orders the two pages, and declares the
 * dictionary's relations, columns and database. Last, it subscribes each data source's Connecting
 * event to a Get..._SqlCommand handler, so each query is assigned just before its source connects
 * and the product query reads whatever the form holds at that moment.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Works in a set sequence: dialog controls get Page and Parent first, then band events are
        /// hooked, then component lists are filled, then pages, and the dictionary comes last.
        /// Every Components list, and the Pages list, is cleared before AddRange, so a second call
        /// leaves each list holding exactly the members named here. The += subscriptions, by
        /// contrast, would attach each handler again and make it run twice per event.
        /// </summary>
        public void InitializeComponent3()
        {
            // 
            // LabelControl7
            // 
            this.LabelControl7.Page = this.Form1;
            // Page names the form that owns the control, and Parent names its immediate container.
            // Both agree with the GroupBoxControl1 component list further down, which includes
            // LabelControl7.
            this.LabelControl7.Parent = this.GroupBoxControl1;
            // 
            // DataInicial
            // 
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            // 
            // DataFinal
            // 
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            // 
            // GeneroDe
            // 
            this.GeneroDe.Page = this.Form1;
            this.GeneroDe.Parent = this.GroupBoxControl1;
            // 
            // GeneroAte
            // 
            this.GeneroAte.Page = this.Form1;
            this.GeneroAte.Parent = this.GroupBoxControl1;
            // 
            // GrupoDe
            // 
            this.GrupoDe.Page = this.Form1;
            this.GrupoDe.Parent = this.GroupBoxControl1;
            // 
            // GrupoAte
            // 
            this.GrupoAte.Page = this.Form1;
            this.GrupoAte.Parent = this.GroupBoxControl1;
            // 
            // SubgrupoDe
            // 
            this.SubgrupoDe.Page = this.Form1;
            this.SubgrupoDe.Parent = this.GroupBoxControl1;
            // 
            // SubgrupoAte
            // 
            this.SubgrupoAte.Page = this.Form1;
            this.SubgrupoAte.Parent = this.GroupBoxControl1;
            // 
            // GroupBoxControl3
            // 
            this.GroupBoxControl3.Page = this.Form1;
            // GroupBoxControl3 is itself a child of GroupBoxControl1, so the sorting list boxes
            // and arrow buttons that follow sit two levels below Form1. Their Parent is
            // GroupBoxControl3, not the outer box.
            this.GroupBoxControl3.Parent = this.GroupBoxControl1;
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns.Page = this.Form1;
            // lbSortingColumns and lbAvailableColumns share GroupBoxControl3 with btLeftAll,
            // btLeft, btRight and btRightAll. This method only places these six controls and
            // attaches no handlers to them.
            this.lbSortingColumns.Parent = this.GroupBoxControl3;
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl3;
            // 
            // btLeftAll
            // 
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl3;
            // 
            // btLeft
            // 
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl3;
            // 
            // btRight
            // 
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl3;
            // 
            // btRightAll
            // 
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl3;
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2.Page = this.Form1;
            // GroupBoxControl2 is the second box nested in GroupBoxControl1, and it holds only
            // rbDescending and rbAscending.
            this.GroupBoxControl2.Parent = this.GroupBoxControl1;
            // 
            // rbDescending
            // 
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            // 
            // rbAscending
            // 
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Page = this.Form1;
            // From here on, controls hang directly off Form1 instead of a group box. This matches
            // the Form1 component list, where LabelControl5, both buttons and the Pdv fields sit
            // beside GroupBoxControl1 rather than inside it.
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
            // lblPdvDe
            // 
            this.lblPdvDe.Page = this.Form1;
            this.lblPdvDe.Parent = this.Form1;
            // 
            // lblPdvAte
            // 
            this.lblPdvAte.Page = this.Form1;
            this.lblPdvAte.Parent = this.Form1;
            // 
            // txtPdvDe
            // 
            this.txtPdvDe.Page = this.Form1;
            // txtPdvDe and txtPdvAte are read as text in GetProdutos_SqlCommand to give the lower
            // and upper bound on vda.codpdv. Their content reaches the SQL only after passing
            // through SqlLiteral.
            this.txtPdvDe.Parent = this.Form1;
            // 
            // txtPdvAte
            // 
            this.txtPdvAte.Page = this.Form1;
            this.txtPdvAte.Parent = this.Form1;
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // 
            // DataBand1
            // 
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            // 
            // DataBand1
            // 
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // 
            // ReportWordsToEnd
            // 
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // 
            // AggregateFunctions
            // 
            this.AggregateFunctions = new object[] {
        ((object)(this.Text51_Sum)),
        ((object)(this.Text1_Count)),
        ((object)(this.Text11_Sum)),
        ((object)(this.Text21_Sum)),
        ((object)(this.Text43_Sum1)),
        ((object)(this.Text43_Sum2)),
        ((object)(this.Text53_Sum1)),
        ((object)(this.Text53_Sum2)),
        ((object)(this.Text53_Sum3)),
        ((object)(this.Text59_Sum1)),
        ((object)(this.Text59_Sum2)),
        ((object)(this.Text35_Sum)),
        ((object)(this.Text36_Sum)),
        ((object)(this.Text39_Count)),
        ((object)(this.Text22_Sum1)),
        ((object)(this.Text22_Sum2)),
        ((object)(this.Text54_Sum1)),
        ((object)(this.Text54_Sum2)),
        ((object)(this.Text54_Sum3)),
        ((object)(this.Text60_Sum1)),
        ((object)(this.Text60_Sum2)),
        ((object)(this.Text40_Sum)),
        ((object)(this.Text41_Sum)),
        ((object)(this.Text44_Count)),
        ((object)(this.Text30_Sum1)),
        ((object)(this.Text30_Sum2)),
        ((object)(this.Text55_Sum1)),
        ((object)(this.Text55_Sum2)),
        ((object)(this.Text55_Sum3)),
        ((object)(this.Text61_Sum1)),
        ((object)(this.Text61_Sum2)),
        ((object)(this.Text12_Count)),
        ((object)(this.Text45_Sum1)),
        ((object)(this.Text45_Sum2)),
        ((object)(this.Text47_Sum)),
        ((object)(this.Text48_Sum)),
        ((object)(this.Text56_Sum1)),
        ((object)(this.Text56_Sum2)),
        ((object)(this.Text56_Sum3)),
        ((object)(this.Text62_Sum1)),
        ((object)(this.Text62_Sum2))};
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Components.Clear();
            // Clearing before AddRange makes each band's list exactly the components named here.
            // The same Clear-then-AddRange pattern repeats for every band, page, group box and
            // form below.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                         this.Text6,
                                                                                                         this.Text7,
                                                                                                         this.Text63});
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                          this.Text13,
                                                                                                          this.Text5,
                                                                                                          this.Text34,
                                                                                                          this.Text27});
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Components.Clear();
            // GroupHeaderBand1 holds three text components, the same number as GroupHeaderBand2.
            // GroupHeaderBand3 holds twelve.
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.Text3,
                                                                                                           this.Text4,
                                                                                                           this.Text9});
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.Text8,
                                                                                                           this.Text14,
                                                                                                           this.Text15});
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.Text23,
                                                                                                           this.Text24,
                                                                                                           this.Text25,
                                                                                                           this.Text20,
                                                                                                           this.Text26,
                                                                                                           this.Text28,
                                                                                                           this.Text29,
                                                                                                           this.Text10,
                                                                                                           this.Text38,
                                                                                                           this.Text46,
                                                                                                           this.Text50,
                                                                                                           this.Text57});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            // DataBand1 holds ten text components. Among them, Text51 is the only one that also
            // appears in AggregateFunctions (as Text51_Sum), so one per-row component carries a
            // running sum.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                   this.Text17,
                                                                                                   this.Text19,
                                                                                                   this.Text16,
                                                                                                   this.Text18,
                                                                                                   this.Text2,
                                                                                                   this.Text33,
                                                                                                   this.Text49,
                                                                                                   this.Text51,
                                                                                                   this.Text52,
                                                                                                   this.Text58});
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Components.Clear();
            // Text1, Text11, Text21, Text43, Text53 and Text59 are the ones whose aggregates are
            // listed in AggregateFunctions (Text1_Count, Text11_Sum and so on). Text31 has no
            // aggregate entry.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.Text1,
                                                                                                           this.Text11,
                                                                                                           this.Text21,
                                                                                                           this.Text31,
                                                                                                           this.Text43,
                                                                                                           this.Text53,
                                                                                                           this.Text59});
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Components.Clear();
            // Same shape as GroupFooterBand1: six components with aggregates (Text35, Text36,
            // Text39, Text22, Text54, Text60) and one, Text37, without.
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.Text35,
                                                                                                           this.Text36,
                                                                                                           this.Text37,
                                                                                                           this.Text39,
                                                                                                           this.Text22,
                                                                                                           this.Text54,
                                                                                                           this.Text60});
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3.Components.Clear();
            // Text40, Text41, Text44, Text30, Text55 and Text61 carry aggregates. Text42 is the
            // one component here with no entry in AggregateFunctions.
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.Text40,
                                                                                                           this.Text41,
                                                                                                           this.Text42,
                                                                                                           this.Text44,
                                                                                                           this.Text30,
                                                                                                           this.Text55,
                                                                                                           this.Text61});
            // 
            // FooterBand1
            // 
            this.FooterBand1.Components.Clear();
            // The report footer repeats the pattern with Text12 as a count and Text45, Text47,
            // Text48, Text56 and Text62 as sums. Text32 has no aggregate.
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                     this.Text12,
                                                                                                     this.Text32,
                                                                                                     this.Text45,
                                                                                                     this.Text47,
                                                                                                     this.Text48,
                                                                                                     this.Text56,
                                                                                                     this.Text62});
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            // Page1 receives all ten bands. The three group headers come before DataBand1 and the
            // three group footers after it, each listed in the order 1, 2, 3.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                               this.PageFooterBand1,
                                                                                               this.ReportTitleBand1,
                                                                                               this.GroupHeaderBand1,
                                                                                               this.GroupHeaderBand2,
                                                                                               this.GroupHeaderBand3,
                                                                                               this.DataBand1,
                                                                                               this.GroupFooterBand1,
                                                                                               this.GroupFooterBand2,
                                                                                               this.GroupFooterBand3,
                                                                                               this.FooterBand1});
            // 
            // GroupBoxControl3
            // 
            this.GroupBoxControl3.Components.Clear();
            // The six sorting controls are registered here as well as being given GroupBoxControl3
            // as Parent above, so both sides of the parent-child link name the same box.
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
                                                                                                           this.rbDescending,
                                                                                                           this.rbAscending});
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1.Components.Clear();
            // GroupBoxControl1 holds eighteen items: eight labels, the two date pickers, the six
            // De/Ate range inputs and both nested group boxes. LabelControl1, 2, 3, 4, 6, 8 and 10
            // appear here but receive no Page or Parent assignment in this method.
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                           this.LabelControl1,
                                                                                                           this.LabelControl3,
                                                                                                           this.LabelControl4,
                                                                                                           this.LabelControl6,
                                                                                                           this.LabelControl8,
                                                                                                           this.LabelControl10,
                                                                                                           this.LabelControl2,
                                                                                                           this.LabelControl7,
                                                                                                           this.DataInicial,
                                                                                                           this.DataFinal,
                                                                                                           this.GeneroDe,
                                                                                                           this.GeneroAte,
                                                                                                           this.GrupoDe,
                                                                                                           this.GrupoAte,
                                                                                                           this.SubgrupoDe,
                                                                                                           this.SubgrupoAte,
                                                                                                           this.GroupBoxControl3,
                                                                                                           this.GroupBoxControl2});
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            // Form1 lists eight direct children: the outer group box, LabelControl5, the two
            // buttons and the four Pdv controls, matching the Parent values set at the top of this
            // method.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.GroupBoxControl1,
                                                                                                this.LabelControl5,
                                                                                                this.ButtonControl1,
                                                                                                this.ButtonControl2,
                                                                                                this.lblPdvDe,
                                                                                                this.lblPdvAte,
                                                                                                this.txtPdvDe,
                                                                                                this.txtPdvAte});
            // 
            // Pages
            // 
            this.Pages.Clear();
            // Pages holds the report page first and the dialog form second. The preceding Clear
            // means any earlier page list is replaced, not extended.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                                               this.Page1,
                                                                               this.Form1});
            // 
            // Dictionary
            // 
            this.Dictionary.Relations.Add(this.ParentGenero);
            // Adds the second and third of the three parent relations to the dictionary. They are
            // added before the data sources below receive their columns.
            this.Dictionary.Relations.Add(this.ParentGrupos);
            this.Dictionary.Relations.Add(this.ParentSubGrupo);
            // 
            // Produtos
            // 
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
                                                                                                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal))});
            // Declares nine columns whose names match, apart from letter case, the nine aliases in
            // GetProdutos_SqlCommand's select: three int codes, three strings (CODBARRA, PRODUTO,
            // UNIDADE) and three decimal totals. The source is added to DataSources only after its
            // columns are set.
            this.DataSources.Add(this.Produtos);
            // 
            // Generos
            // 
            this.Generos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // Generos carries an int code and a string description, the same two fields that
            // GetGeneros_SqlCommand selects.
            this.DataSources.Add(this.Generos);
            // 
            // Grupos
            // 
            this.Grupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                              new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                                                                                              new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                                                                                              new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string))});
            // Grupos is keyed by both CODGENERO and CODGRUPO, which mirrors the product query's
            // join that matches group codes only within the same codgenero.
            this.DataSources.Add(this.Grupos);
            // 
            // SubGrupos
            // 
            this.SubGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                                                                                                 new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            // SubGrupos is keyed by three codes, one per level, matching the product query's
            // subgroup join on codsubgrupo, codgenero and codgrupo together.
            this.DataSources.Add(this.SubGrupos);
            // 
            // Empresa
            // 
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                                                                                               new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            // Empresa's two columns are both strings, including CODLOJA. The Databases.Add that
            // follows registers the report's single SQL database, with a literal connection string
            // that includes credential fields.
            this.DataSources.Add(this.Empresa);
            // 
            // LanveNexConnection
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_demo;User ID=<user>;Password" +
                        "=<password>", false));
            // Each data source takes its SqlCommand from a handler at connect time rather than
            // from a fixed string. For Produtos, this is what lets the query use the dialog's
            // current dates and ranges. The five subscriptions pair each source with its own
            // Get..._SqlCommand method below.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Generos.Connecting += new System.EventHandler(this.GetGeneros_SqlCommand);
            this.Grupos.Connecting += new System.EventHandler(this.GetGrupos_SqlCommand);
            this.SubGrupos.Connecting += new System.EventHandler(this.GetSubGrupos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }

        #region Helper
        
        /// <summary>
        /// Wraps an existing StiDataRow so a parent row can be read through typed properties
        /// instead of by string key. Its two properties have the same names and types as the two
        /// Generos columns declared above.
        /// </summary>
        public class ParentGeneroRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGeneroRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    // Looks the value up by column name through the row indexer on every access
                    // and converts it to int with StiReport.ChangeType. Nothing is cached between
                    // reads.
                    return (int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true));
                }
            }
            
            /// <summary>
            /// Same lookup-and-convert path as CODGENERO, but converting to string.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true));
                }
            }
        }
        
        public partial class ParentGruposRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Defines only the wrapping constructor, which hands the row straight to StiDataRow.
            /// </summary>
            public ParentGruposRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
        }
        
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b, which the server reads back as a'b. A null input returns null, and
        /// concatenating null into a C# string adds no characters.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds the Produtos query from the dialog's current values each time the source
        /// connects. DataInicial and DataFinal contribute only their day part, formatted as
        /// two-digit day, two-digit month and four-digit year, separated by slashes and quoted.
        /// Every other bound comes from a control's Text, escaped by SqlLiteral and quoted, giving
        /// inclusive ranges on codpdv, codgenero, codgrupo and codsubgrupo. Fixed conditions keep
        /// only rows where both item and sale have cancelado = 'N', codmovimento is 100 and tipo is
        /// at least zero.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            ProdutosDataSource dataSource = this.Produtos;
            // Totals are summed per product within each codgenero, codgrupo and codsubgrupo. Cost
            // is cast to numeric(15,4) per item line before summing, so a line with precocusto
            // 1.23456 and qtde 3 gives 3.70368, stored as 3.7037. A single line needing more than
            // eleven integer digits overflows that type and the query fails. The inner joins drop
            // any item whose product, code chain or sale header has no match. Rows arrive ordered
            // by the three codes, so items with equal codes are adjacent.
            dataSource.SqlCommand = this.ToString(@"select
    item.codgenero, item.codgrupo, 
	item.codsubgrupo,item.codbarra, prod.descricao as produto, prod.unidade,
     sum( cast(item.precocusto*item.qtde as numeric(15,4)) ) as totalcusto,
     sum(item.totalitem) as totalvenda,
     sum(item.qtde) as totalqtde
     
	 
  from
     vdapdvitem item

inner join cdprodutos prod on
	  item.codbarra = prod.codbarra
	 
inner join cdgeneros ge on
      item.codgenero=ge.codgenero

inner join cdgrupos gr on
      item.codgrupo = gr.codgrupo and
      gr.codgenero = ge.codgenero

inner join
      cdsubgrupos sub on
      item.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo

inner join vdapdv vda on vda.idvdapdv = item.idvdapdv

where
	item.cancelado = 'N' and
	vda.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
	vda.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
	 vda.codpdv >= '" + SqlLiteral(this.txtPdvDe.Text) + @"' and
	 vda.codpdv <= '" + SqlLiteral(this.txtPdvAte.Text) + @"' and
	item.codgenero >= '" + SqlLiteral(this.GeneroDe.Text) + @"' and
	item.codgenero <= '" + SqlLiteral(this.GeneroAte.Text) + @"'  and
	item.codgrupo >= '" + SqlLiteral(this.GrupoDe.Text) + @"' and
	item.codgrupo <= '" + SqlLiteral(this.GrupoAte.Text) + @"' and
	item.codsubgrupo >= '" + SqlLiteral(this.SubgrupoDe.Text) + @"' and
	item.codsubgrupo <= '" + SqlLiteral(this.SubgrupoAte.Text) + @"' and
	vda.codmovimento= 100 and
	vda.cancelado='N' and
	vda.tipo>=0

group by
     item.codgenero, item.codgrupo, item.codsubgrupo,
	 item.codbarra, prod.descricao,  prod.unidade
order by item.codgenero,item.codgrupo,item.codsubgrupo
	 ");
        }
        
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            // Returns all cdgeneros rows ordered by descricao, so the Generos source is sorted
            // alphabetically by description, not by code.
            this.Generos.SqlCommand = @"select codgenero, descricao
	from cdgeneros

	order by
	descricao
";
        }
        
        public void GetGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            // Has no order by clause, so Grupos rows come in whatever order the server returns.
            // The grupo field fills the GRUPO column declared for this source.
            this.Grupos.SqlCommand = "select codgenero,codgrupo,grupo from cdgrupos";
        }
        
        public void GetSubGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            // Selects the four columns declared for SubGrupos, with no filter and no ordering.
            this.SubGrupos.SqlCommand = @"select codgenero,codgrupo,codsubgrupo,descricao from cdsubgrupos	";
        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Reads CODLOJA and FANTASIA from every EMPRESA row. CODLOJA is declared as a string
            // column on Empresa, so it is carried as text.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        #endregion
    }
}
#pragma warning restore 1591
