/*
 * Builds the SQL text for the report's data sources from its dialog parameters and exposes each
 * result column as a typed property. Each Get..._SqlCommand handler reads the current values of
 * the date pickers and the De/Ate text boxes and writes a complete query into its data source's
 * SqlCommand, so a handler has to run after the user fills the parameters and before its source is
 * queried. Vda returns the detailed rows. NrPessoas, ComandasAtendidas, Tempo and Empresa return
 * side figures. A Vda row reaches related rows through the Rel1 and Rel2 relations, wrapped by
 * ParentClientesRelation and ParentInnerRelation.
 */
using System;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Default implementation of the reporting
    /// </summary>
    public partial class Rotatividade_de_Comandas___Analítico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles every single quote so that a typed value stays inside its quoted SQL literal.
        /// For example, A'B becomes A''B, which the server reads back as A'B. A null input returns
        /// null, and concatenating null adds nothing, so that bound becomes an empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Fills Vda, the detail source: one row per sale, PDV, comanda, product, movement date and
        /// client, with quantity and item total summed inside each group.
        /// </summary>
        public void GetVda_SqlCommand(object sender, System.EventArgs e)
        {
            VdaDataSource dataSource = this.Vda;
            // Every filter is an inclusive range, so a row is kept only when each column lies
            // between its De and Ate values. Dates are formatted day first, then month, then a
            // four-digit year. In a .NET custom format the "/" is replaced by the current
            // culture's date separator, so the text sent to the server follows the machine's
            // culture. Only items with CANCELADO = 'N' and sales with a non-null IDPDV_FEC_COMANDA
            // are kept.
            dataSource.SqlCommand = this.ToString(@"SELECT
	VDA.IDVDAPDV, VDA.CODPDV, VDA.IDPDV_FEC_COMANDA, VDA.CODCOMANDA, ITEM.CODBARRA,  ITEM.DTMOVTO,	
	SUM(ITEM.QTDE) AS QTDE, SUM(ITEM.TOTALITEM) AS TOTALITEM,
	PROD.DESCRICAO, CLI.RAZAOSOCIAL AS CLIENTE, VDA.CODCLI
FROM
	VDAPDVITEM ITEM
	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV
	INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA
	INNER JOIN CDCLIENTES CLI ON VDA.CODCLI = CLI.CODCLI
WHERE
   ITEM.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
   ITEM.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' AND
   VDA.CODCLI >=  '" + EscapeSql(this.ClienteDe.Text) + @"' AND
   VDA.CODCLI <= '" + EscapeSql(this.ClienteAte.Text) + @"' AND
   VDA.CODCOMANDA >=  '" + EscapeSql(this.ComandaDe.Text) + @"' AND
   VDA.CODCOMANDA <= '" + EscapeSql(this.ComandaAte.Text) + @"' AND   
   ITEM.CODBARRA >=  '" + EscapeSql(this.CodBarraDe.Text) + @"' AND
   ITEM.CODBARRA <= '" + EscapeSql(this.CodBarraAte.Text) + @"' AND
   ITEM.CODGENERO >= '" + EscapeSql(this.CodGeneroDe.Text) + @"' AND
   ITEM.CODGENERO <= '" + EscapeSql(this.CodGeneroAte.Text) + @"' AND
   ITEM.CODGRUPO >=  '" + EscapeSql(this.CodGrupoDe.Text) + @"' AND
   ITEM.CODGRUPO <= '" + EscapeSql(this.CodGrupoAte.Text) + @"' AND
   ITEM.CODSUBGRUPO >= '" + EscapeSql(this.CodSubgrupoDe.Text) + @"' AND
   ITEM.CODSUBGRUPO <= '" + EscapeSql(this.CodSubgrupoAte.Text) + @"' AND
   ITEM.CANCELADO = 'N' AND
   VDA.IDPDV_FEC_COMANDA IS NOT NULL
GROUP BY
	VDA.IDVDAPDV, VDA.CODPDV, VDA.IDPDV_FEC_COMANDA, ITEM.DTMOVTO, VDA.CODCOMANDA, ITEM.CODBARRA, PROD.DESCRICAO, CLI.RAZAOSOCIAL,VDA.CODCLI");
        }
        
        /// <summary>
        /// Fills Empresa with the store code and trade name. It applies no filter, so every row of
        /// EMPRESA is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            EmpresaDataSource dataSource = this.Empresa;
            dataSource.SqlCommand = this.ToString(@"SELECT CODLOJA, FANTASIA FROM EMPRESA");
        }
        
        /// <summary>
        /// Fills NrPessoas with the people count per comanda and PDV for STATUS = 2 rows inside the
        /// date range. The GROUP BY has no aggregate, so it only collapses repeated rows into
        /// distinct combinations.
        /// </summary>
        public void GetNrPessoas_SqlCommand(object sender, System.EventArgs e)
        {
            NrPessoasDataSource dataSource = this.NrPessoas;
            // Only the movement date range is applied here. The client, comanda and product ranges
            // used by Vda do not limit this source.
            dataSource.SqlCommand = this.ToString(@"SELECT
	CODCOMANDA, NRPESSOAS, IDPDV, CODPDV
FROM
	CMTCOMANDAVDA
WHERE
	NRPESSOAS IS NOT NULL AND STATUS = 2 AND
	DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
    DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"'
GROUP BY
	CODCOMANDA, NRPESSOAS,IDPDV, CODPDV");
        }
        
        /// <summary>
        /// Fills ComandasAtendidas with a single row holding the number of distinct sale ids that
        /// pass the filters.
        /// </summary>
        public void GetComandasAtendidas_SqlCommand(object sender, System.EventArgs e)
        {
            ComandasAtendidasDataSource dataSource = this.ComandasAtendidas;
            // The filters are the same ranges and the same CANCELADO check as in Vda, but there is
            // no IDPDV_FEC_COMANDA IS NOT NULL condition. The count can therefore include sales
            // that Vda leaves out. Each sale counts once however many items it has: three items of
            // one sale add 1.
            dataSource.SqlCommand = this.ToString(@"SELECT
	COUNT(DISTINCT(ITEM.IDVDAPDV)) AS QTDE
FROM
	VDAPDVITEM ITEM
	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV	
WHERE
	ITEM.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
    ITEM.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' AND
    VDA.CODCLI >=  '" + EscapeSql(this.ClienteDe.Text) + @"' AND
    VDA.CODCLI <= '" + EscapeSql(this.ClienteAte.Text) + @"' AND
    VDA.CODCOMANDA >=  '" + EscapeSql(this.ComandaDe.Text) + @"' AND
    VDA.CODCOMANDA <= '" + EscapeSql(this.ComandaAte.Text) + @"' AND   
    ITEM.CODBARRA >=  '" + EscapeSql(this.CodBarraDe.Text) + @"' AND
    ITEM.CODBARRA <= '" + EscapeSql(this.CodBarraAte.Text) + @"' AND
    ITEM.CODGENERO >= '" + EscapeSql(this.CodGeneroDe.Text) + @"' AND
    ITEM.CODGENERO <= '" + EscapeSql(this.CodGeneroAte.Text) + @"' AND
    ITEM.CODGRUPO >=  '" + EscapeSql(this.CodGrupoDe.Text) + @"' AND
    ITEM.CODGRUPO <= '" + EscapeSql(this.CodGrupoAte.Text) + @"' AND
    ITEM.CODSUBGRUPO >= '" + EscapeSql(this.CodSubgrupoDe.Text) + @"' AND
    ITEM.CODSUBGRUPO <= '" + EscapeSql(this.CodSubgrupoAte.Text) + @"' AND
    ITEM.CANCELADO = 'N'");
        }
        
        /// <summary>
        /// Fills Tempo with the closing time, the permanence time and the opening time per PDV for
        /// STATUS = 2 rows. HRABERTURA is the earliest HORA within each group, and all three are
        /// cast to DATETIME so they read as nullable DateTime below.
        /// </summary>
        public void GetTempo_SqlCommand(object sender, System.EventArgs e)
        {
            TempoDataSource dataSource = this.Tempo;
            // The two DTMOVTO lines begin with --, so the server treats them as SQL comments and
            // this query is not limited by date. The date text is still concatenated into the
            // command. Only the comanda and barcode ranges filter the rows.
            dataSource.SqlCommand = this.ToString(@"SELECT
	CMT.CODPDV, CMT.IDPDV, CAST(CMT.HRFECHAMENTO AS DATETIME) AS HRFECHAMENTO,
	CAST(CMT.HRPERMANENCIA AS DATETIME) AS HRPERMANENCIA, CAST(MIN(CMT.HORA) AS DATETIME) AS HRABERTURA	
FROM
	CMTCOMANDAVDA CMT
WHERE
   --CMT.DTMOVTO >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' AND
   --CMT.DTMOVTO <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' AND
   CMT.CODCOMANDA >=  '" + EscapeSql(this.ComandaDe.Text) + @"' AND
   CMT.CODCOMANDA <= '" + EscapeSql(this.ComandaAte.Text) + @"' AND   
   CMT.CODBARRA >=  '" + EscapeSql(this.CodBarraDe.Text) + @"' AND
   CMT.CODBARRA <= '" + EscapeSql(this.CodBarraAte.Text) + @"' AND
   CMT.STATUS = 2 
GROUP BY
	CMT.CODPDV, CMT.IDPDV, CMT.HRFECHAMENTO,CMT.HRPERMANENCIA");
        }
        
        /// <summary>
        /// Typed view over the parent row that a Vda row reaches through Rel1. Its columns are the
        /// same four that the NrPessoas query selects.
        /// </summary>
        public class ParentClientesRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Wraps the row returned by GetParentData. Every read of Vda.Clientes builds a new
            /// wrapper over that row.
            /// </summary>
            public ParentClientesRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int CODCOMANDA
            {
                get
                {
                    // Reads the column by name and converts it to int through ChangeType. The
                    // other properties in these classes follow the same pattern, each with its own
                    // target type.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOMANDA"], typeof(int), true)));
                }
            }
            
            public virtual int NRPESSOAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPESSOAS"], typeof(int), true)));
                }
            }
            
            public virtual int IDPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the parent row that a Vda row reaches through Rel2. Its columns match
        /// the five that the Tempo query selects.
        /// </summary>
        public class ParentInnerRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentInnerRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual int IDPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPDV"], typeof(int), true)));
                }
            }
            
            public virtual System.Nullable<System.DateTime> HRFECHAMENTO
            {
                get
                {
                    // Nullable because the query casts the stored time to DATETIME, and the value
                    // may be absent.
                    return ((System.Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["HRFECHAMENTO"], typeof(System.Nullable<System.DateTime>), true)));
                }
            }
            
            public virtual System.Nullable<System.DateTime> HRPERMANENCIA
            {
                get
                {
                    return ((System.Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["HRPERMANENCIA"], typeof(System.Nullable<System.DateTime>), true)));
                }
            }
            
            public virtual System.Nullable<System.DateTime> HRABERTURA
            {
                get
                {
                    return ((System.Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["HRABERTURA"], typeof(System.Nullable<System.DateTime>), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for the main detail query, whose SQL text starts empty and is set by
        /// GetVda_SqlCommand. Unlike the other sources, it passes false as its first boolean
        /// constructor argument.
        /// </summary>
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public VdaDataSource() : 
                    base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
            {
            }
            
            public virtual int IDVDAPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDVDAPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual int IDPDV_FEC_COMANDA
            {
                get
                {
                    // Declared as int, and filled only by rows where the query requires
                    // IDPDV_FEC_COMANDA to be non-null.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPDV_FEC_COMANDA"], typeof(int), true)));
                }
            }
            
            public virtual int CODCOMANDA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOMANDA"], typeof(int), true)));
                }
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Decimal because it holds SUM(ITEM.QTDE) over the group, not a single item's
            /// quantity.
            /// </summary>
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// SUM(ITEM.TOTALITEM) for the group, for example two items of 10.50 and 4.25 in the
            /// same group give 14.75.
            /// </summary>
            public virtual decimal TOTALITEM
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Client name, taken from CDCLIENTES.RAZAOSOCIAL through the alias CLIENTE in the
            /// query.
            /// </summary>
            public virtual string CLIENTE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLIENTE"], typeof(string), true)));
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Follows relation Rel1 from the current Vda row to its parent row and returns it
            /// through the typed wrapper.
            /// </summary>
            public virtual ParentClientesRelation Clientes
            {
                get
                {
                    return new ParentClientesRelation(this.GetParentData("Rel1"));
                }
            }
            
            /// <summary>
            /// Follows relation Rel2 from the current Vda row to its parent row.
            /// </summary>
            public virtual ParentInnerRelation Inner
            {
                get
                {
                    return new ParentInnerRelation(this.GetParentData("Rel2"));
                }
            }
        }
        
        /// <summary>
        /// Source for the store header data. Its SQL is set by GetEmpresa_SqlCommand.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for people counts per comanda. Its SQL is set by GetNrPessoas_SqlCommand.
        /// </summary>
        public class NrPessoasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public NrPessoasDataSource() : 
                    base("LanveNexConnection", "NrPessoas", "NrPessoas", "", true, false, 30)
            {
            }
            
            public virtual int CODCOMANDA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCOMANDA"], typeof(int), true)));
                }
            }
            
            public virtual int NRPESSOAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPESSOAS"], typeof(int), true)));
                }
            }
            
            public virtual int IDPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPDV"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source whose single row carries the count of served sales.
        /// </summary>
        public class ComandasAtendidasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public ComandasAtendidasDataSource() : 
                    base("LanveNexConnection", "ComandasAtendidas", "ComandasAtendidas", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Int, because COUNT(DISTINCT ...) returns a whole number of sales.
            /// </summary>
            public virtual int QTDE
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Source for comanda timing. Its SQL is set by GetTempo_SqlCommand, and its columns mirror
        /// those of ParentInnerRelation.
        /// </summary>
        public class TempoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public TempoDataSource() : 
                    base("LanveNexConnection", "Tempo", "Tempo", "", true, false, 30)
            {
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual int IDPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPDV"], typeof(int), true)));
                }
            }
            
            public virtual System.Nullable<System.DateTime> HRFECHAMENTO
            {
                get
                {
                    return ((System.Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["HRFECHAMENTO"], typeof(System.Nullable<System.DateTime>), true)));
                }
            }
            
            public virtual System.Nullable<System.DateTime> HRPERMANENCIA
            {
                get
                {
                    return ((System.Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["HRPERMANENCIA"], typeof(System.Nullable<System.DateTime>), true)));
                }
            }
            
            /// <summary>
            /// Earliest HORA of the group, produced by MIN in the query and cast to DATETIME.
            /// </summary>
            public virtual System.Nullable<System.DateTime> HRABERTURA
            {
                get
                {
                    return ((System.Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["HRABERTURA"], typeof(System.Nullable<System.DateTime>), true)));
                }
            }
        }
    }
}
