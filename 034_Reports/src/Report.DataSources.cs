/*
 * Builds the SQL for a report of sales by payment form and card administrator, and exposes the
 * returned columns as typed properties. GetVendasPdv_SqlCommand splices the report's date, PDV,
 * payment-form and administrator range inputs into a T-SQL batch, passing the free-text inputs
 * through EscapeSqlLiteral first. The batch gathers grouped payment rows into a temp table and
 * computes an administrator fee. It then clears discount and surcharge on every row of a sale
 * except its first, so each is counted once. The nested data source classes read columns of the
 * current row by name and convert them with StiReport.ChangeType, while Empresa runs a fixed query
 * for store code and trade name.
 */
namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Replaces the VendasPdv query text with a batch built from the current values of the
        /// filter controls. Every bound is inclusive and every value is wrapped in single quotes,
        /// so numeric codes are compared through server-side conversion of the quoted text. Dates
        /// are written as dd/MM/yyyy text, so how the server reads them depends on its date
        /// settings.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            // Each inserted row gets TOTTAXAADM as the grouped payment sum times PERCTAXAADM /
            // 100; for example, 200.00 at 2.50 gives 5.00. The batch then counts the sale ids that
            // appear more than once and walks them with a cursor. For each such sale it sets
            // TOTDESC and TOTACRES to 0 on all rows except the one with the smallest id. A sale
            // paid by card and cash in rows 7 and 8 keeps its discount only on row 7, so summing
            // the column does not double it. Only rows with CODMOVIMENTO 100 and CANCELADO 'N' are
            // kept.
            VendasPdv.SqlCommand = this.ToString("IF OBJECT_ID(\'TEMPDB..#tabelatempadm\') IS NOT NULL drop table #tabelatempadm\r\n\r\ncreate table #tabelatempadm\r\n\t(\r\n\tid int identity,\r\n\tidvda bigint,\r\n\tsomavenda decimal(15,2),\r\n\tTOTACRES decimal (15,2),\r\n\tTOTDESC decimal(15,2),\r\n\tDTMOVTO datetime,\r\n\tcodpdv int,\r\n\tforma varchar(60),\r\n\tCODADMINISTRADORA int,\r\n\tqtde int,\r\n\tadm varchar (60),\r\n\tperctaxaadm decimal (15,2),\r\n\tTOTTAXAADM decimal (15,2),\r\n\tcoo int,\r\n\thremissao datetime,\r\n)\r\n\r\ndeclare @count int\r\ndeclare @idvda bigint\r\n\r\ninsert into #tabelatempadm\r\n\tSELECT\r\n\t\tvda.IDVDAPDV,\r\n\t\tVDAFORMA.VLRFORMAPGTO,\r\n\t\tVDA.VLRACRES,\r\n\t\tvda.VLRDESC,\r\n\t\tVDA.DTMOVTO, VDA.CODPDV, \r\n\t\tFORMAPGTO.DESCRICAO,\r\n\t\tVDAFORMA.CODADMINISTRADORA, COUNT(VDAFORMA.CODADMINISTRADORA),\r\n\t\tADMINIST.NOME, ADMINIST.PERCTAXAADM,\r\n\t\t(SUM(VDAFORMA.VLRFORMAPGTO) * (ADMINIST.PERCTAXAADM / 100)),\r\n\t\tvda.COO, vda.HREMISSAO\r\n\t\tFROM\r\n\t\tVDAFORMAPGTO VDAFORMA\r\n\tINNER JOIN VDAPDV VDA ON VDAFORMA.IDVDAPDV = VDA.IDVDAPDV\r\n\tINNER JOIN CDFORMAPGTO FORMAPGTO ON FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA\r\n\tINNER JOIN CDADMINISTRADORAS ADMINIST ON ADMINIST.CODADMINISTRADORA = VDAFORMA.CODADMINISTRADORA\r\nWHERE\r\n VDA.DTMOVTO >= \'")
                        + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy"))
                        + "\' and\r\n   VDA.DTMOVTO <= \'"
                        + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy"))
                        + "\' and\r\n   VDA.CODPDV >= \'"
                        + EscapeSqlLiteral(this.ToString(PdvInicial.Text))
                        + "\' and\r\n   VDA.CODPDV <= \'"
                        + EscapeSqlLiteral(this.ToString(PdvFinal.Text))
                        + "\' and\t\r\n   VDA.CODMOVIMENTO = 100 and\r\n   VDA.CANCELADO = \'N\' \r\n   and VDAFORMA.CODFORMA between \'"
                        + EscapeSqlLiteral(this.ToString(txtFormaDe.Text))
                        + "\' and \'"
                        + EscapeSqlLiteral(this.ToString(txtFormaAte.Text))
                        + "\'\r\n   and VDAFORMA.CODADMINISTRADORA between \'"
                        + EscapeSqlLiteral(this.ToString(txtAdmDe.Text))
                        + "\' and \'"
                        + EscapeSqlLiteral(this.ToString(txtAdmAte.Text))
                        + this.ToString("\'\r\nGROUP BY\r\n   VDA.DTMOVTO, VDAFORMA.VLRFORMAPGTO,FORMAPGTO.DESCRICAO, VDAFORMA.CODADMINISTRADORA, vda.IDVDAPDV,\r\n   ADMINIST.NOME, ADMINIST.PERCTAXAADM, VDA.CODPDV, VDA.VLRACRES, vda.VLRDESC,\r\nvda.COO, vda.HREMISSAO\r\norder by IDVDAPDV\r\n\r\ncreate table #tempID (idvda int)\r\ninsert into #tempID select idvda from #tabelatempadm group by idvda having count(idvda) > 1\r\nset @count = @@ROWCOUNT \r\ndrop table #tempID\r\n\r\ndeclare cursor_vda CURSOR for\r\nselect idvda from #tabelatempadm group by idvda having count(idvda) > 1 order by idvda\r\nopen cursor_vda\r\n\r\nWHILE @count > 0\r\n\r\nbegin\r\nFetch Next from cursor_vda into @idvda\r\n--set @idvda = (select top 1 idvda from #tabelatempadm group by idvda having count(idvda) > 1 order by idvda)\r\n\r\nupdate #tabelatempadm\r\n\tset TOTDESC = 0, TOTACRES = 0\r\nwhere id in (select id from #tabelatempadm where idvda = @idvda) and not id in (select min(id) from #tabelatempadm where idvda = @idvda)\r\n\r\nset @count = (@count - 1)\r\nend\r\n\r\ndeallocate cursor_vda\r\n\r\nselect * from #tabelatempadm");
        }
        
        /// <summary>
        /// Doubles every single quote, so a quote in the input stays inside the quoted literal
        /// instead of ending it; for example, A'B becomes A''B. A null input is returned as null,
        /// and string concatenation in the caller then appends nothing for it.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Fixed query with no filter; it returns every row of EMPRESA.
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Typed view of the VendasPdv rows. Each property looks up its column in the current row
        /// through the base indexer and converts the value with StiReport.ChangeType to the
        /// declared type.
        /// </summary>
        public class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// The query text starts empty and is set later by assigning SqlCommand, as
            /// GetVendasPdv_SqlCommand does.
            /// </summary>
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// As the batch fills it, this holds the single payment amount VLRFORMAPGTO of the row,
            /// not the total of the whole sale.
            /// </summary>
            public virtual decimal SOMAVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["SOMAVENDA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// On a sale with several payment rows, this and TOTDESC are zero on every row but the
            /// first, so a per-sale figure comes from summing them over its rows.
            /// </summary>
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["TOTACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["TOTDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime HREMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["HREMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string FORMA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["FORMA"], typeof(string), true)));
                }
            }
            
            public virtual int CODADMINISTRADORA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODADMINISTRADORA"], typeof(int), true)));
                }
            }
            
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODPDV"], typeof(int), true)));
                }
            }
            
            public virtual string ADM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["ADM"], typeof(string), true)));
                }
            }
            
            public virtual int COO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["COO"], typeof(int), true)));
                }
            }
            
            public virtual decimal PERCTAXAADM
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["PERCTAXAADM"], typeof(decimal), true)));
                }
            }
            
            public virtual int IDVDAFORMAPGTO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["IDVDAFORMAPGTO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Unlike the other numeric columns, this one is declared as a nullable decimal, so
            /// callers must handle a missing fee value.
            /// </summary>
            public virtual System.Nullable<decimal> TOTTAXAADM
            {
                get
                {
                    return ((System.Nullable<decimal>)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["TOTTAXAADM"], typeof(System.Nullable<decimal>), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Empresa rows; CODLOJA is read as a string even though the query treats
        /// it as a store code.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Uses the same connection name as VendasPdvDataSource and differs from its base call
            /// only in the first boolean argument.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["FANTASIA"], typeof(string), true)));
                }
            }
        }
    }
}
