/*
 * Defines the SQL data sources of a point-of-sale report and builds their queries at run time from
 * the report's date, operator and terminal range fields. InitializeComponent3 gives two sources
 * their columns, adds the shared database entry and attaches one Connecting handler per source.
 * Each handler writes its source's SqlCommand when that source connects, so the query carries
 * whatever the range fields hold at that moment. The nested DataSource classes read typed values
 * from the current row by column name. VendasPdvDataSource also reaches rows of other sources
 * through the Parent…Relation wrappers, so column names in all these getters must match the
 * aliases the queries select.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Finishes dictionary setup: columns and registration for TotalCupons and Empresa, the
        /// database entry, and the eight Connecting hooks. No query text is written here; every
        /// query comes from a handler below when its source connects.
        /// </summary>
        public void InitializeComponent3()
        {
            // These names and types must agree with the aliases in GetTotalCupons_SqlCommand.
            // TOTALCUPONS is int here and in TotalCuponsDataSource because the query fills it with
            // COUNT.
            this.TotalCupons.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUPONS", "TOTALCUPONS", "TOTALCUPONS", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODOPER", "CODOPER", "CODOPER", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODPDV", "CODPDV", "CODPDV", typeof(int))});
            this.DataSources.Add(this.TotalCupons);
            // Empresa's two string columns are exactly the two fields GetEmpresa_SqlCommand
            // selects.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // All eight sources refer to this database by the name "LanveNexConnection". Renaming
            // it here requires the same change in every DataSource constructor below.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_loja;User ID=<user>;Password=<password>", false));
            // Hooks are paired by name. A handler attached to the wrong source would overwrite
            // that source's query with another one, and its columns would no longer match the
            // aliases its getters read.
            this.VendasPdv.Connecting += new System.EventHandler(this.GetVendasPdv_SqlCommand);
            this.Abertura.Connecting += new System.EventHandler(this.GetAbertura_SqlCommand);
            this.Sangria.Connecting += new System.EventHandler(this.GetSangria_SqlCommand);
            this.Suprimento.Connecting += new System.EventHandler(this.GetSuprimento_SqlCommand);
            this.Cancelamento.Connecting += new System.EventHandler(this.GetCancelamento_SqlCommand);
            this.DescAcresc.Connecting += new System.EventHandler(this.GetDescAcresc_SqlCommand);
            // TotalCupons and Empresa differ from the other six sources only in the fifth
            // base-constructor argument; they still receive their query text from these handlers.
            this.TotalCupons.Connecting += new System.EventHandler(this.GetTotalCupons_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
        
        /// <summary>
        /// Builds the sales query. It joins payment lines to their sale, operator and payment form,
        /// keeps uncancelled sales with movement code 100, 109 or 110, and sums VLRFORMAPGTO and
        /// VLRACRES per emission day, operator, terminal, payment form and movement code. COUNT
        /// runs over joined payment rows, so a sale paid with two forms adds one to each form's
        /// group.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            // Each range value is spliced between the single quotes of an SQL literal. In text
            // fields every ' is doubled so the value stays inside the literal: an operator field
            // holding 1'2 gives VDA.CODOPER >= '1''2'. Dates are formatted day/month/year with
            // seconds and compared against DHEMISSAO, while grouping uses DTEMISSAO. All six
            // bounds are inclusive.
            this.VendasPdv.SqlCommand = (
                this.ToString(@"SELECT
	SUM(VDAFORMA.VLRFORMAPGTO) AS SOMAVENDA,
	SUM(VDAFORMA.VLRACRES) AS TOTACRES,
	COUNT(VDA.IDVDAPDV) AS TOTALCUPOM,
	VDA.DTEMISSAO, VDAFORMA.CODFORMA, VDA.CODPDV, VDA.CODOPER,
	FORMAPGTO.DESCRICAO, OPE.NOME, VDA.CODMOVIMENTO
FROM
	VDAFORMAPGTO VDAFORMA

INNER JOIN VDAPDV VDA ON
      VDA.IDVDAPDV = VDAFORMA.IDVDAPDV

INNER JOIN CDOPERADORES OPE ON
      OPE.CODOPER = VDA.CODOPER	  	  

INNER JOIN CDFORMAPGTO FORMAPGTO ON
      FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA

WHERE
   VDA.DHEMISSAO >= '") + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO IN (100,109,110)
	  
GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV, VDAFORMA.CODFORMA, OPE.NOME, 
   FORMAPGTO.DESCRICAO, VDA.CODMOVIMENTO")))))))))))));
        }
        
        /// <summary>
        /// Sums VLRTOTAL of uncancelled rows with movement code 101 per emission day, operator and
        /// terminal, under the alias TOTALABERTURA that AberturaDataSource and ParentAbertRelation
        /// read back. The join to CDMOVIMENTO adds no columns; it only drops rows whose movement
        /// code has no match in that table.
        /// </summary>
        public void GetAbertura_SqlCommand(object sender, System.EventArgs e)
        {
            // The command is a single expression of nested concatenations. When editing the SQL,
            // each ' that opens a literal must stay paired with the ' in the next fragment, after
            // the spliced value.
            this.Abertura.SqlCommand = (
                @"SELECT
	SUM(VDA.VLRTOTAL) AS TOTALABERTURA, 
	VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 101

GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV")))))))))))));
        }
        
        /// <summary>
        /// Same shape as the opening query, but with movement code 102 and the alias TOTALSANGRIA.
        /// Apart from the sum, the only columns returned are the three grouping keys.
        /// </summary>
        public void GetSangria_SqlCommand(object sender, System.EventArgs e)
        {
            // The filter clauses and their quoting repeat verbatim in all seven range queries. A
            // change to how a range field is applied has to be made in each handler.
            this.Sangria.SqlCommand = (
                @"SELECT
	SUM(VDA.VLRTOTAL) AS TOTALSANGRIA,
	VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 102

GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV")))))))))))));
        }
        
        /// <summary>
        /// Same shape as the opening query, with movement code 103 and the alias TOTALSUPRIMENTO
        /// read by SuprimentoDataSource and ParentSuprRelation.
        /// </summary>
        public void GetSuprimento_SqlCommand(object sender, System.EventArgs e)
        {
            // The blank, whitespace-only lines inside the verbatim string are part of the SQL text
            // and have no effect on the query.
            this.Suprimento.SqlCommand = (
                @"SELECT
	SUM(VDA.VLRTOTAL) AS TOTALSUPRIMENTO,
	VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 103
   
GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV")))))))))))));
        }
        
        /// <summary>
        /// Totals cancelled items rather than cancelled sales. It sums TOTALITEM of item rows
        /// marked CANCELADO = 'S' and joins each to its sale only for the date, operator and
        /// terminal filters. There is no sale-level CANCELADO or movement-code condition, so
        /// cancelled items of any sale in range count.
        /// </summary>
        public void GetCancelamento_SqlCommand(object sender, System.EventArgs e)
        {
            // The result alias TOTCANCEL is the name CancelamentoDataSource and
            // ParentCancelRelation read.
            this.Cancelamento.SqlCommand = (
                @"SELECT
	SUM(ITEM.TOTALITEM) AS TOTCANCEL,
	VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV
FROM
	VDAPDVITEM ITEM

INNER JOIN VDAPDV VDA ON
     VDA.IDVDAPDV = ITEM.IDVDAPDV
	 
WHERE
   VDA.DHEMISSAO >= '" + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND
   ITEM.CANCELADO = 'S'
   
GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV")))))))))))));
        }
        
        /// <summary>
        /// Sums VLRACRES and VLRDESC of uncancelled sales per day, operator and terminal. Unlike
        /// the other range queries, it has no join and no movement-code condition, so every
        /// movement type in range contributes.
        /// </summary>
        public void GetDescAcresc_SqlCommand(object sender, System.EventArgs e)
        {
            // TOTACRES here sums VDAPDV.VLRACRES, while the sales query's TOTACRES sums
            // VDAFORMAPGTO.VLRACRES. The two aliases share a name but not a table.
            this.DescAcresc.SqlCommand = (
                @"SELECT
	SUM(VDA.VLRACRES) AS TOTACRES,
	SUM(VDA.VLRDESC) AS TOTDESC,
	VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV
FROM
	VDAPDV VDA

WHERE
   VDA.DHEMISSAO >= '" + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND  
   VDA.CANCELADO = 'N'

GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV")))))))))))));
        }
        
        /// <summary>
        /// Counts uncancelled rows with movement code 100 only. The sales query also accepts 109
        /// and 110 and counts payment rows, so its TOTALCUPOM can differ from TOTALCUPONS for the
        /// same day, operator and terminal.
        /// </summary>
        public void GetTotalCupons_SqlCommand(object sender, System.EventArgs e)
        {
            // COUNT yields an integer, which matches the int type given to TOTALCUPONS in
            // InitializeComponent3 and in TotalCuponsDataSource.
            this.TotalCupons.SqlCommand = (
                @"SELECT
	COUNT(VDA.IDVDAPDV) AS TOTALCUPONS,
	VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV
FROM
	VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

WHERE
   VDA.DHEMISSAO >= '" + 
(this.ToString(this.DataInicial.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.DHEMISSAO <= '" + 
(this.ToString(this.DataFinal.Value.ToString("dd/MM/yyyy HH:mm:ss")) + 
(@"' AND
   VDA.CODOPER >= '" + 
(this.ToString(this.OperadorInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODOPER <= '" + 
(this.ToString(this.OperadorFinal.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV >= '" + 
(this.ToString(this.PdvInicial.Text).Replace("'", "''") + 
(@"' AND
   VDA.CODPDV <= '" + 
(this.ToString(this.PdvFinal.Text).Replace("'", "''") + 
(@"' AND  
   VDA.CANCELADO = 'N' AND
   VDA.CODMOVIMENTO = 100

GROUP BY
   VDA.DTEMISSAO, VDA.CODOPER, VDA.CODPDV")))))))))))));
        }
        
        /// <summary>
        /// Returns every EMPRESA row with no filter. It is the one query that does not read the
        /// report's range fields.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Typed view over a parent row reached from a sales row. Each getter reads the column by
        /// name and converts it with Report.ChangeType. Its members mirror AberturaDataSource, so
        /// renaming an alias in the opening query means renaming it here too.
        /// </summary>
        public class ParentAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the row it is given; VendasPdvDataSource.Abert supplies it from GetParentData.
            /// </summary>
            public ParentAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// The wrapper stores nothing, so every read goes back through the row indexer and runs
            /// the conversion again.
            /// </summary>
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over a withdrawal parent row. Its members and column names mirror
        /// SangriaDataSource and must follow the aliases of GetSangria_SqlCommand.
        /// </summary>
        public class ParentSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// The name must equal the SUM alias in the Sangria query, or the lookup finds no such
            /// column.
            /// </summary>
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over a supply parent row. Its members mirror SuprimentoDataSource and follow
        /// the aliases of GetSuprimento_SqlCommand.
        /// </summary>
        public class ParentSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over a cancellation parent row. TOTCANCEL is an item-level sum, as built in
        /// GetCancelamento_SqlCommand.
        /// </summary>
        public class ParentCancelRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentCancelRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTCANCEL
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the DescAcresc parent row. It carries two sums, TOTACRES and TOTDESC,
        /// along with the three grouping keys.
        /// </summary>
        public class ParentDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Comes from VDAPDV.VLRACRES through the DescAcresc query, not from the payment-line
            /// TOTACRES of VendasPdvDataSource.
            /// </summary>
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// The source bound to the sales query, and the only source here that exposes parent rows.
        /// Its base arguments name the database entry, the source and its alias, and pass an empty
        /// command; GetVendasPdv_SqlCommand supplies the real command when the source connects.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 600)
            {
            }
            
            public virtual decimal SOMAVENDA
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// An int because the query fills it with COUNT. Its value is the number of payment
            /// rows in the group, not the number of distinct sales.
            /// </summary>
            public virtual int TOTALCUPOM
            {
                get
                {
                    return ((int)(Report.ChangeType(this["TOTALCUPOM"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Report.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string NOME
            {
                get
                {
                    return ((string)(Report.ChangeType(this["NOME"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// CODMOVIMENTO is part of the GROUP BY, so one day, operator and terminal yields
            /// separate rows for movement codes 100, 109 and 110.
            /// </summary>
            public virtual int CODMOVIMENTO
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODMOVIMENTO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Each read builds a new ParentAbertRelation around the row GetParentData returns for
            /// the relation named "Abert" from the current sales row. The string must match a
            /// relation name defined in the report's dictionary.
            /// </summary>
            public virtual Report.ParentAbertRelation Abert
            {
                get
                {
                    return new Report.ParentAbertRelation(this.GetParentData("Abert"));
                }
            }
            
            /// <summary>
            /// Like Abert, but for the relation named "Sangr"; a new wrapper is built on every
            /// read.
            /// </summary>
            public virtual Report.ParentSangrRelation Sangr
            {
                get
                {
                    return new Report.ParentSangrRelation(this.GetParentData("Sangr"));
                }
            }
            
            /// <summary>
            /// Like Abert, but for the relation named "Supr"; a new wrapper is built on every read.
            /// </summary>
            public virtual Report.ParentSuprRelation Supr
            {
                get
                {
                    return new Report.ParentSuprRelation(this.GetParentData("Supr"));
                }
            }
            
            /// <summary>
            /// Like Abert, but for the relation named "Cancel"; a new wrapper is built on every
            /// read.
            /// </summary>
            public virtual Report.ParentCancelRelation Cancel
            {
                get
                {
                    return new Report.ParentCancelRelation(this.GetParentData("Cancel"));
                }
            }
            
            /// <summary>
            /// Like Abert, but for the relation named "DescAcres", whose wrapper exposes both
            /// TOTACRES and TOTDESC.
            /// </summary>
            public virtual Report.ParentDescAcresRelation DescAcres
            {
                get
                {
                    return new Report.ParentDescAcresRelation(this.GetParentData("DescAcres"));
                }
            }
        }
        
        /// <summary>
        /// Source for the opening totals. It starts with an empty command, which
        /// GetAbertura_SqlCommand fills on connect.
        /// </summary>
        public class AberturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public AberturaDataSource() : 
                    base("LanveNexConnection", "Abertura", "Abertura", "", false, false, 600)
            {
            }
            
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the withdrawal totals. It starts with an empty command, which
        /// GetSangria_SqlCommand fills on connect.
        /// </summary>
        public class SangriaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public SangriaDataSource() : 
                    base("LanveNexConnection", "Sangria", "Sangria", "", false, false, 600)
            {
            }
            
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the supply totals. It starts with an empty command, which
        /// GetSuprimento_SqlCommand fills on connect.
        /// </summary>
        public class SuprimentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public SuprimentoDataSource() : 
                    base("LanveNexConnection", "Suprimento", "Suprimento", "", false, false, 600)
            {
            }
            
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the cancelled-item totals. It starts with an empty command, which
        /// GetCancelamento_SqlCommand fills on connect.
        /// </summary>
        public class CancelamentoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public CancelamentoDataSource() : 
                    base("LanveNexConnection", "Cancelamento", "Cancelamento", "", false, false, 600)
            {
            }
            
            public virtual decimal TOTCANCEL
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the per-sale TOTACRES and TOTDESC sums. It starts with an empty command,
        /// which GetDescAcresc_SqlCommand fills on connect.
        /// </summary>
        public class DescAcrescDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public DescAcrescDataSource() : 
                    base("LanveNexConnection", "DescAcresc", "DescAcresc", "", false, false, 600)
            {
            }
            
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Report.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the sale count with movement code 100. Its fifth base argument is true,
        /// unlike the five range sources before it.
        /// </summary>
        public class TotalCuponsDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalCuponsDataSource() : 
                    base("LanveNexConnection", "TotalCupons", "TotalCupons", "", true, false, 600)
            {
            }
            
            public virtual int TOTALCUPONS
            {
                get
                {
                    return ((int)(Report.ChangeType(this["TOTALCUPONS"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Report.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Report.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the EMPRESA rows. Like TotalCupons, it passes true as the fifth base argument
        /// and gets its fixed query from GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 600)
            {
            }
            
            /// <summary>
            /// CODLOJA is read as a string, matching the string type registered for it in
            /// InitializeComponent3.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Report.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Report.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}

#pragma warning restore 1591
