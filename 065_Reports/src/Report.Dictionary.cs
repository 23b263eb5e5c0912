/*
 * Builds a report that totals product sales over a date range. It also defines the parameter form
 * that supplies the date and category limits. InitializeComponent3 places every band and dialog
 * control on its page or group box, wires the render events and aggregate totals, and declares the
 * five data sources, their columns, the three relations and the SQL connection. The SQL text for
 * each source is assigned only when that source raises Connecting. The product query is therefore
 * built from whatever the Form1 controls hold at that moment. The Parent*Relation classes give
 * typed access to columns of the parent rows reached through those relations.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Json;
    using Stimulsoft.Base.Json.Linq;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;

    public partial class Report : StiReport
    {
        /// <summary>
        /// Wires the component tree from the controls inward to the pages, then the data
        /// dictionary. It assumes every referenced field (bands, texts, controls, data sources,
        /// relations) has already been constructed, because it only links and registers them. Each
        /// Components collection is cleared before AddRange, so running it again replaces children
        /// instead of duplicating them.
        /// </summary>
        public void InitializeComponent3()
        {
            // Every dialog control gets both Page (always Form1) and Parent (the group box or form
            // that directly contains it). These values must agree with the Components lists filled
            // further down, where the same controls are added to those parents.
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.GroupBoxControl1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.GroupBoxControl1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.GroupBoxControl1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl1;
            // GroupBoxControl3 and GroupBoxControl2 are nested group boxes. Their own Parent is
            // GroupBoxControl1, while their children name them as Parent. This gives a three-level
            // tree: Form1, then GroupBoxControl1, then GroupBoxControl3 or GroupBoxControl2.
            this.GroupBoxControl3.Page = this.Form1;
            this.GroupBoxControl3.Parent = this.GroupBoxControl1;
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl3;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl3;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl3;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl3;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl3;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl3;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.GroupBoxControl1;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            // The two buttons and LabelControl5 sit directly on Form1, outside every group box.
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // BeginRender and EndRender are hooked for GroupHeaderBand3, 2 and 1 and for
            // DataBand1. GroupHeaderBand4 and the footers get no handlers here.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering handlers are attached to the same four bands that received Begin/EndRender
            // above.
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This handler runs once, when rendering of the whole report ends, not per band.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Lists every aggregate object (sums and counts) used by the text fields in the
            // footers and the data band, so the report can compute and reset them. Names ending in
            // Sum1, Sum2, Sum3 belong to the same text box. For example, Text59 contributes three
            // aggregates and Text47 another three.
            this.AggregateFunctions = new object[] {
                    this.Text43_Sum,
                    this.Text48_Count,
                    this.Text53_Sum,
                    this.Text54_Sum,
                    this.Text56_Sum1,
                    this.Text56_Sum2,
                    this.Text59_Sum1,
                    this.Text59_Sum2,
                    this.Text59_Sum3,
                    this.Text60_Sum1,
                    this.Text60_Sum2,
                    this.Text39_Count,
                    this.Text1_Sum,
                    this.Text36_Sum,
                    this.Text32_Sum1,
                    this.Text32_Sum2,
                    this.Text38_Sum1,
                    this.Text38_Sum2,
                    this.Text38_Sum3,
                    this.Text40_Sum1,
                    this.Text40_Sum2,
                    this.Text44_Count,
                    this.Text41_Sum,
                    this.Text42_Sum,
                    this.Text46_Sum1,
                    this.Text46_Sum2,
                    this.Text47_Sum1,
                    this.Text47_Sum2,
                    this.Text47_Sum3,
                    this.Text61_Sum1,
                    this.Text61_Sum2,
                    this.Text12_Count,
                    this.Text50_Sum1,
                    this.Text50_Sum2,
                    this.Text51_Sum,
                    this.Text62_Sum,
                    this.Text63_Sum1,
                    this.Text63_Sum2,
                    this.Text63_Sum3,
                    this.Text64_Sum1,
                    this.Text64_Sum2};
            // Clear followed by AddRange makes each band's child list exactly the components named
            // here, in this order.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text65});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text34,
                    this.Text27});
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text33,
                    this.Text35});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Text4,
                    this.Text9});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text14,
                    this.Text15});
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
                    this.Text2,
                    this.Text11,
                    this.Text16,
                    this.Text57});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text17,
                    this.Text19,
                    this.Text18,
                    this.Text21,
                    this.Text22,
                    this.Text30,
                    this.Text31,
                    this.Text43,
                    this.Text52,
                    this.Text58});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text48,
                    this.Text53,
                    this.Text54,
                    this.Text55,
                    this.Text56,
                    this.Text59,
                    this.Text60});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text39,
                    this.Text1,
                    this.Text36,
                    this.Text37,
                    this.Text32,
                    this.Text38,
                    this.Text40});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text44,
                    this.Text41,
                    this.Text42,
                    this.Text45,
                    this.Text46,
                    this.Text47,
                    this.Text61});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12,
                    this.Text49,
                    this.Text50,
                    this.Text51,
                    this.Text62,
                    this.Text63,
                    this.Text64});
            // Bands are added to Page1 in this sequence: page footer, title, four group headers,
            // data band, three group footers, then the footer. Group headers 1–3 and footers 1–3
            // correspond in the aggregate lists above.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand4,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.GroupHeaderBand3,
                    this.DataBand1,
                    this.GroupFooterBand1,
                    this.GroupFooterBand2,
                    this.GroupFooterBand3,
                    this.FooterBand1});
            this.GroupBoxControl3.Components.Clear();
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbDescending,
                    this.rbAscending});
            // GroupBoxControl1 holds the eight filter inputs, their labels and the two nested
            // group boxes. Changing the names DataInicial through SubgrupoAte requires matching
            // edits in GetProdutos_SqlCommand, which reads them by field.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.GeneroDe,
                    this.GeneroAte,
                    this.GrupoDe,
                    this.GrupoAte,
                    this.SubgrupoDe,
                    this.SubgrupoAte,
                    this.LabelControl1,
                    this.LabelControl3,
                    this.LabelControl6,
                    this.LabelControl8,
                    this.LabelControl4,
                    this.LabelControl2,
                    this.LabelControl10,
                    this.LabelControl7,
                    this.GroupBoxControl3,
                    this.GroupBoxControl2});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.GroupBoxControl1,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl5});
            // The report keeps exactly two pages: Page1, which is rendered, and Form1, which holds
            // the dialog controls.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // The three relations are registered before the data sources receive their columns.
            // Relations link by column name, so the key columns declared below must keep the names
            // the relations refer to.
            this.Dictionary.Relations.Add(this.ParentGenero);
            this.Dictionary.Relations.Add(this.ParentGrupo);
            this.Dictionary.Relations.Add(this.ParentSubGrupo);
            // Column names equal the aliases returned by the product query, such as totalcusto and
            // totalvenda. Renaming a select alias without renaming the matching column here would
            // leave that column unbound. TOTALQTDE is decimal because the query sums quantities
            // without casting.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal))});
            this.DataSources.Add(this.Produtos);
            this.Generos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.Generos);
            this.Grupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string))});
            this.DataSources.Add(this.Grupos);
            this.SubGrupos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.SubGrupos);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // All five SQL data sources connect through this database entry. The last argument is
            // passed as false.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=dbserver.example;Initial Catalog=SalesDb;User ID=<user>;Password=<password>", false));
            // Hooked after the sources are added and the database registered. Each handler only
            // sets SqlCommand, so the text is rebuilt on every connection and picks up current
            // form values.
            Produtos.Connecting += GetProdutos_SqlCommand;
            Generos.Connecting += GetGeneros_SqlCommand;
            Grupos.Connecting += GetGrupos_SqlCommand;
            SubGrupos.Connecting += GetSubGrupos_SqlCommand;
            Empresa.Connecting += GetEmpresa_SqlCommand;
        }

        /// <summary>
        /// Runs when Produtos connects and replaces its SqlCommand with a query built from the
        /// eight filter controls on Form1. The date pickers must hold values by then, because Value
        /// is formatted without a null check.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            StiSqlDataSource dataSource = this.Produtos;
            // Returns one row per day, category triple, barcode, description and unit, ordered by
            // date, then genero, grupo and subgrupo. Inner joins drop items whose barcode or
            // category combination has no match. Cost casts each price times quantity to
            // numeric(15,2) before summing, so an item with precocusto 1.333 and qtde 3 adds 4.00
            // rather than 3.999. Dates are inserted as dd/MM/yyyy, where the slash becomes the
            // current culture's separator. The range filter applies to the sale header date, while
            // grouping uses the item date.
            dataSource.SqlCommand = @"select
	item.dtmovto,
	item.codgenero, item.codgrupo, item.codsubgrupo,
	item.codbarra, prod.descricao as produto, prod.unidade,
	sum(cast(item.precocusto*item.qtde as numeric(15,2))) as totalcusto,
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

inner join cdsubgrupos sub on
      item.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo

inner join vdapdv vda on vda.idvdapdv = item.idvdapdv

where
	item.cancelado = 'N' and
	vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
	vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
	item.codgenero >= '" + EscapeSqlText(this.GeneroDe.Text) + @"' and
	item.codgenero <= '" + EscapeSqlText(this.GeneroAte.Text) + @"' and
	item.codgrupo >= '" + EscapeSqlText(this.GrupoDe.Text) + @"' and
	item.codgrupo <= '" + EscapeSqlText(this.GrupoAte.Text) + @"' and
	item.codsubgrupo >= '" + EscapeSqlText(this.SubgrupoDe.Text) + @"' and
	item.codsubgrupo <= '" + EscapeSqlText(this.SubgrupoAte.Text) + @"' and
	vda.codmovimento= 100 and
	vda.cancelado='N' and
	vda.tipo>=0

group by
     item.dtmovto, item.codgenero, item.codgrupo, item.codsubgrupo,
	 item.codbarra,prod.descricao,  prod.unidade
order by item.dtmovto,item.codgenero,item.codgrupo,item.codsubgrupo";
        }

        /// <summary>
        /// Prepares free text from a form control for placement between single quotes in the
        /// product query.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null becomes an empty string, giving a literal of ''. Each quote is doubled, so the
            // value O'Neil becomes O''Neil and the text still ends at the closing quote written by
            // the caller.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Genres are returned ordered by description, not by code.
        /// </summary>
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            this.Generos.SqlCommand = @"select codgenero, descricao
	from cdgeneros

	order by
	descricao
";
        }

        /// <summary>
        /// Returns every group with its genre code. No filter or ordering is applied, and the
        /// select names match the three columns declared for Grupos.
        /// </summary>
        public void GetGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            this.Grupos.SqlCommand = @"select codgenero,codgrupo,grupo from cdgrupos";
        }

        /// <summary>
        /// Returns every subgroup row with its full three-part key and description, unfiltered.
        /// </summary>
        public void GetSubGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            this.SubGrupos.SqlCommand = @"select codgenero,codgrupo,codsubgrupo,descricao from cdsubgrupos	";
        }

        /// <summary>
        /// Returns store code and trade name. Column names are upper case here, as declared for
        /// Empresa.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Typed view of a parent row reached through a relation. Wraps the given StiDataRow and
        /// reads CODGENERO and DESCRICAO from it by column name.
        /// </summary>
        public class ParentGeneroRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGeneroRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            /// <summary>
            /// Converts the raw cell through StiReport.ChangeType, passing true as the third
            /// argument, then casts the result to int.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }

            /// <summary>
            /// Reads the DESCRICAO cell, the same column name declared on Generos and SubGrupos,
            /// and converts it to string.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Same pattern for parent rows from the groups source. The three properties match the
        /// three columns of Grupos.
        /// </summary>
        public class ParentGrupoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGrupoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            /// <summary>
            /// The genre part of the group key. Grupos identifies a row by CODGENERO together with
            /// CODGRUPO.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }

            /// <summary>
            /// GRUPO is the description column of Grupos, unlike the DESCRICAO column used by
            /// Generos and SubGrupos.
            /// </summary>
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
        }

        public partial class ParentSubGrupoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps a parent row reached through the subgroup relation. The properties shown read
            /// only the CODGENERO and CODGRUPO cells.
            /// </summary>
            public ParentSubGrupoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            /// <summary>
            /// Each getter reads its cell by name on every access, so no values are cached between
            /// calls.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
        }
    }
}
