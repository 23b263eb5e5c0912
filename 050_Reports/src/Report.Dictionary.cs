/*
 * Builds a sales report and its filter dialog, and binds the report to a SQL database.
 * InitializeComponent3 places the dialog's inputs on the form, attaches render and connect
 * handlers, lists the report's aggregates and assembles the band and page trees. When the Vda
 * source connects, GetVda_SqlCommand builds a grouped sales query from the dialog's date and
 * from/to code inputs, quoting each text input with SqlText. Rows come back through
 * VdaDataSource's typed properties, which read each column by name from the current row. The
 * Empresa source runs a fixed query for the store code and trade name.
 */
using System;
using System.Collections.Generic;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs after the components themselves exist, because every field it touches must already
        /// be non-null. Each Components collection is cleared before being refilled, so running it
        /// a second time rebuilds the same trees without duplicate children.
        /// </summary>
        public void InitializeComponent3()
        {
            // Each filter input and its label get the form as Page and the group box as Parent, so
            // they belong to the dialog page and sit inside the group box.
            this.CodBarraDe.Parent = this.GroupBoxControl1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.GroupBoxControl1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.GroupBoxControl1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.GroupBoxControl1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.GroupBoxControl1;
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.GroupBoxControl1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.GroupBoxControl1;
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.GroupBoxControl1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.GroupBoxControl1;
            this.Label4.Page = this.Form1;
            this.Label4.Parent = this.GroupBoxControl1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.GroupBoxControl1;
            this.Label5.Page = this.Form1;
            this.Label5.Parent = this.GroupBoxControl1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.GroupBoxControl1;
            this.Label6.Page = this.Form1;
            this.Label6.Parent = this.GroupBoxControl1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.PdvDe.Page = this.Form1;
            this.PdvDe.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.PdvAte.Page = this.Form1;
            this.PdvAte.Parent = this.GroupBoxControl1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.GroupBoxControl1;
            this.CodAliqDe.Page = this.Form1;
            this.CodAliqDe.Parent = this.GroupBoxControl1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.GroupBoxControl1;
            this.CodAliqAte.Page = this.Form1;
            this.CodAliqAte.Parent = this.GroupBoxControl1;
            // The caption label and both buttons are parented directly by the form rather than by
            // the group box, so they lie outside the framed filter area.
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // The group headers and the data band get handlers for the start and end of their
            // rendering. The handler bodies decide what happens at those points.
            this.GroupHeader2.BeginRender += new System.EventHandler(this.GroupHeader2__BeginRender);
            this.GroupHeader2.EndRender += new System.EventHandler(this.GroupHeader2__EndRender);
            this.GroupHeader1.BeginRender += new System.EventHandler(this.GroupHeader1__BeginRender);
            this.GroupHeader1.EndRender += new System.EventHandler(this.GroupHeader1__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering handlers fire while each band is being output, separately from the
            // BeginRender and EndRender pair wired above.
            this.GroupHeader2.Rendering += new System.EventHandler(this.GroupHeader2__Rendering);
            this.GroupHeader1.Rendering += new System.EventHandler(this.GroupHeader1__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This handler belongs to the report as a whole and fires when the whole report
            // finishes rendering, not when a single band does.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Aggregate objects listed here are handed to the report engine so it can feed and
            // reset them as rows and groups are rendered. An aggregate left out of this array
            // would not be driven by the engine even if a text box referred to it.
            this.AggregateFunctions = new object[] {
                this.Text16_Sum,
                this.Text18_Sum1,
                this.Text18_Sum2,
                this.Text22_Sum,
                this.Text24_Sum1,
                this.Text24_Sum2,
                this.Text38_Sum,
                this.Text39_Sum1,
                this.Text39_Sum2,
                this.Text43_Sum,
                this.Text44_Sum1,
                this.Text44_Sum2,
                this.Text47_Sum,
                this.Text48_Sum1,
                this.Text48_Sum2,
                this.Text51_Sum,
                this.Text52_Sum1,
                this.Text52_Sum2,
                this.Text12_Count,
                this.Text31_Sum,
                this.Text33_Sum1,
                this.Text33_Sum2,
                this.Text10_Sum,
                this.Text8_Sum1,
                this.Text8_Sum2};
            // Each band's children are replaced as a set: Clear, then AddRange with the text
            // components that band displays.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text6,
                        this.Text7,
                        this.Text67});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text13,
                        this.Text5,
                        this.Text20});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text9,
                        this.Text15});
            this.GroupHeader3.Components.Clear();
            this.GroupHeader3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text54,
                        this.Text55,
                        this.Text56});
            this.GroupHeader4.Components.Clear();
            this.GroupHeader4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text57,
                        this.Text58,
                        this.Text59});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text60,
                        this.Text61,
                        this.Text62});
            this.GroupHeader1.Components.Clear();
            this.GroupHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text37,
                        this.Text70});
            this.GroupHeader2.Components.Clear();
            this.GroupHeader2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text28,
                        this.Text32,
                        this.Text14,
                        this.Text17,
                        this.Text42,
                        this.Text30,
                        this.Text2,
                        this.Text4,
                        this.Text11});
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
                        this.Text16,
                        this.Text18,
                        this.Text19,
                        this.Text21,
                        this.Text22,
                        this.Text24,
                        this.Text27});
            this.GroupFooter1.Components.Clear();
            this.GroupFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text38,
                        this.Text39,
                        this.Text40,
                        this.Text41,
                        this.Text43,
                        this.Text44,
                        this.Text46});
            this.GroupFooter2.Components.Clear();
            this.GroupFooter2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text47,
                        this.Text48,
                        this.Text49,
                        this.Text50,
                        this.Text51,
                        this.Text52,
                        this.Text53});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text12,
                        this.Text31,
                        this.Text33,
                        this.Text34,
                        this.Text36,
                        this.Text10,
                        this.Text8});
            // The page takes its bands and two loose text components in this order. The group
            // headers are listed from outermost to innermost, followed by the data band and then
            // the group footers.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.PageFooterBand1,
                        this.ReportTitleBand1,
                        this.Text35,
                        this.Text63,
                        this.GroupHeaderBand1,
                        this.GroupHeader3,
                        this.GroupHeader4,
                        this.GroupHeaderBand2,
                        this.GroupHeader1,
                        this.GroupHeader2,
                        this.DataBand1,
                        this.GroupFooterBand1,
                        this.GroupFooter1,
                        this.GroupFooter2,
                        this.FooterBand1});
            // The group box holds the label and input pairs whose Value or Text GetVda_SqlCommand
            // reads when the Vda source connects. Renaming or removing one of these inputs breaks
            // that query builder.
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.LabelControl3,
                        this.DataInicial,
                        this.LabelControl4,
                        this.DataFinal,
                        this.LabelControl6,
                        this.CodBarraDe,
                        this.LabelControl7,
                        this.CodBarraAte,
                        this.Label1,
                        this.CodGeneroDe,
                        this.Label2,
                        this.CodGeneroAte,
                        this.Label3,
                        this.CodGrupoDe,
                        this.Label4,
                        this.CodGrupoAte,
                        this.Label5,
                        this.CodSubgrupoDe,
                        this.Label6,
                        this.CodSubgrupoAte,
                        this.LabelControl1,
                        this.PdvDe,
                        this.LabelControl2,
                        this.PdvAte,
                        this.LabelControl8,
                        this.CodAliqDe,
                        this.LabelControl9,
                        this.CodAliqAte});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.GroupBoxControl1,
                        this.LabelControl5,
                        this.ButtonControl1,
                        this.ButtonControl2});
            // The report has two pages: the printed page and the filter form. The form supplies
            // the values used when the data sources connect.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Form1});
            // Vda columns are declared with the same names the VdaDataSource properties pass to
            // the row indexer, and with the CLR types those properties convert to. A column added
            // to the query must be declared here before the report can use it.
            this.Vda.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTMOVTO", "DTMOVTO", "DTMOVTO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTQTDE", "TOTQTDE", "TOTQTDE", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTCUSTO", "TOTCUSTO", "TOTCUSTO", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVENDA", "TOTVENDA", "TOTVENDA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRECF", "DESCRECF", "DESCRECF", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODALIQECF", "CODALIQECF", "CODALIQECF", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRCAD", "DESCRCAD", "DESCRCAD", typeof(string))});
            // Registering the source in DataSources is what makes Vda visible to the report's
            // expressions and to the engine's data loading.
            this.DataSources.Add(this.Vda);
            // Empresa exposes only the two columns that GetEmpresa_SqlCommand selects, both as
            // strings.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // The name given to this database is the connection name that VdaDataSource passes to
            // its base constructor, so the two must stay identical for the source to find its
            // connection.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=dbserver.example;Initial Catalog=SalesDb;User ID=<user>;Password=<password>", false));
            // The SQL text is assigned on Connecting rather than once at setup, so each connection
            // picks up the filter values present in the dialog at that moment.
            this.Vda.Connecting += new System.EventHandler(this.GetVda_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a single-quoted SQL
        /// literal, and turns null into an empty string so the concatenation does not throw.
        /// Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the whole Vda query on every connect from the dialog inputs. Dates use their
        /// Value, and every code range uses the input's Text passed through SqlText.
        /// </summary>
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            // Every filter is an inclusive pair of the form column >= from and column <= to, so a
            // row passes only if it lies within all the ranges at once. Dates are written as
            // day/month/year literals, so the database must read that text as a date. Inner joins
            // drop any item that lacks a matching product, tax rate, genre, group or sale header.
            // The left join keeps items with no matching subgroup, and their subgroup name comes
            // back null. Each line's cost is limited to four decimals before summing, so 3 ×
            // 1.23456 adds 3.7037. Quantity, cost and sale total are summed per date, item and
            // code combination listed in group by.
            this.Vda.SqlCommand = @"select item.codgenero, item.codgrupo, item.codsubgrupo,
	   item.dtmovto, prod.codaliqecf, vda.codpdv,
	   item.codbarra, sum(item.qtde) as totqtde,
       sum(cast(item.precocusto*item.qtde as numeric(15,4)) ) as totcusto,
	   sum(item.totalitem) as totvenda, aliq.descrecf, aliq.descrcad, prod.descricao,
       ge.descricao as genero, gr.grupo, subgr.descricao as subgrupo
  from
    vdapdvitem item

inner join cdprodutos prod on
      item.codbarra = prod.codbarra

inner join cdaliquota aliq on
      prod.codaliqecf = aliq.codaliq

inner join cdgeneros ge on
      item.codgenero=ge.codgenero

inner join cdgrupos gr on
      item.codgrupo = gr.codgrupo and
      gr.codgenero = ge.codgenero
	 
inner join vdapdv vda on
	  item.idvdapdv = vda.idvdapdv

left join cdsubgrupos subgr on
      item.codsubgrupo = subgr.codsubgrupo and item.codgrupo = subgr.codgrupo

where
   vda.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   item.codbarra >=  '" + SqlText(CodBarraDe.Text) + @"' and
   item.codbarra <= '" + SqlText(CodBarraAte.Text) + @"' and
   item.codgenero >= '" + SqlText(CodGeneroDe.Text) + @"' and
   item.codgenero <= '" + SqlText(CodGeneroAte.Text) + @"' and
   item.codgrupo >=  '" + SqlText(CodGrupoDe.Text) + @"' and
   item.codgrupo <= '" + SqlText(CodGrupoAte.Text) + @"' and
   item.codsubgrupo >= '" + SqlText(CodSubgrupoDe.Text) + @"' and
   item.codsubgrupo <= '" + SqlText(CodSubgrupoAte.Text) + @"' and
   vda.codpdv >= '" + SqlText(PdvDe.Text) + @"' and
   vda.codpdv <= '" + SqlText(PdvAte.Text) + @"' and
   prod.codaliqecf >= '" + SqlText(CodAliqDe.Text) + @"' and
   prod.codaliqecf <= '" + SqlText(CodAliqAte.Text) + @"' and
   item.cancelado = 'N' and
   vda.codmovimento= 100 and
   vda.cancelado='N' and 
   vda.tipo>=0 


group by
   item.dtmovto, item.codgenero, item.codgrupo, item.codsubgrupo, prod.codaliqecf, vda.codpdv,
   prod.descricao, item.codbarra, aliq.descrecf, aliq.descrcad, ge.descricao, gr.grupo, subgr.descricao";
        }


        /// <summary>
        /// Empresa uses a fixed query without filters, so every row of the company table is
        /// returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";            
        }


        #region DataSources
        public partial class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds the source to the database connection registered in InitializeComponent3 under
            /// the same name, with Vda as both name and alias. The query text starts empty and is
            /// filled in by GetVda_SqlCommand on Connecting.
            /// </summary>
            public VdaDataSource()
                : base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each property reads its column from the current row by name and converts it with the
            /// engine's ChangeType to the property's declared type. This gives report expressions
            /// typed values instead of plain objects.
            /// </summary>
            public virtual System.Int32 CODGENERO
            {
                get
                {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(System.Int32), true)));
                }
            }
            public virtual System.Int32 CODSUBGRUPO
            {
                get
                {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(System.Int32), true)));
                }
            }
            public virtual System.Int32 CODGRUPO
            {
                get
                {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(System.Int32), true)));
                }
            }
            /// <summary>
            /// DTMOVTO is the item-level date that the query groups by, not the sale-header date
            /// that the query filters on.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.Int32 CODPDV
            {
                get
                {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(System.Int32), true)));
                }
            }
            public virtual System.String CODBARRA
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(System.String), true)));
                }
            }
            /// <summary>
            /// TOTQTDE is the summed quantity for one group-by combination, not a single sale line.
            /// </summary>
            public virtual System.Decimal TOTQTDE
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTQTDE"], typeof(System.Decimal), true)));
                }
            }
            /// <summary>
            /// TOTCUSTO is the sum of per-line cost already limited to four decimals in the query,
            /// so it can differ slightly from summed quantity times a single unit cost.
            /// </summary>
            public virtual System.Decimal TOTCUSTO
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTCUSTO"], typeof(System.Decimal), true)));
                }
            }
            /// <summary>
            /// TOTVENDA is the sum of the item totals for the combination, taken as stored and
            /// without recalculation.
            /// </summary>
            public virtual System.Decimal TOTVENDA
            {
                get
                {              
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVENDA"], typeof(System.Decimal), true)));
                    
                }
            }

            /// <summary>
            /// The descriptive string columns come from the joined lookup tables and repeat on
            /// every row of a combination, because they are part of the group-by list.
            /// </summary>
            public virtual System.String DESCRECF
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRECF"], typeof(System.String), true)));
                }
            }
            public virtual System.String DESCRICAO
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(System.String), true)));
                }
            }
            public virtual System.String GENERO
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(System.String), true)));
                }
            }
            public virtual System.String GRUPO
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(System.String), true)));
                }
            }
        }
        #endregion
    }
}
