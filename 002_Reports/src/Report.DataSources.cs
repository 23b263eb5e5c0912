/*
 * Defines typed SQL data sources for a Stimulsoft report, together with the handlers that supply
 * their query text. Each nested source class reads a row's columns by name through the indexer and
 * converts them with ChangeType to the property's type. Both sources are constructed with an empty
 * SQL command. GetEmpresa_SqlCommand and GetComandas_SqlCommand then assign the query to the
 * report's Empresa and Comandas instances. The Comandas query reads the ClienteDe, ClienteAte,
 * DataInicial and DataFinal controls when its handler runs, so they must hold their values by
 * then.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using System.Windows.Forms;
    
    /// <summary>
    /// Summary for Report
    /// </summary>
    public partial class Report : StiReport
    {
        #region DataSources
        
        /// <summary>
        /// Exposes the two columns selected by GetEmpresa_SqlCommand. The empty fourth constructor
        /// argument is the SQL command, which that handler replaces, and the final 30 is the
        /// command timeout in seconds.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", false, false, 30) {
            }
            
            public virtual string CODLOJA
            {
                get
                {
                    return (string)(ChangeType(this["CODLOJA"], typeof(string), true));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return (string)(ChangeType(this["FANTASIA"], typeof(string), true));
                }
            }
        }
        
        /// <summary>
        /// Row shape of the query built in GetComandas_SqlCommand. Each property name matches a
        /// column alias in that SELECT, so renaming an alias there without renaming the property
        /// here breaks the lookup by name. Its timeout is 600 seconds, against 30 for Empresa.
        /// </summary>
        public class ComandasDataSource : StiSqlSource
        {
            public ComandasDataSource() : 
                    base("LanveNexConnection", "Comandas", "Comandas", "", false, false, 600) {
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return (int)(ChangeType(this["CODCLI"], typeof(int), true));
                }
            }
            
            public virtual int CODCOMANDA
            {
                get
                {
                    return (int)(ChangeType(this["CODCOMANDA"], typeof(int), true));
                }
            }
            
            public virtual string EVENTO
            {
                get
                {
                    return (string)(ChangeType(this["EVENTO"], typeof(string), true));
                }
            }
            
            public virtual string CATEGORIA
            {
                get
                {
                    return (string)(ChangeType(this["CATEGORIA"], typeof(string), true));
                }
            }
            
            public virtual string TIPOHISTORICO
            {
                get
                {
                    return (string)(ChangeType(this["TIPOHISTORICO"], typeof(string), true));
                }
            }
            
            public virtual string NOME
            {
                get
                {
                    return (string)(ChangeType(this["NOME"], typeof(string), true));
                }
            }
            
            public virtual string SEXO
            {
                get
                {
                    return (string)(ChangeType(this["SEXO"], typeof(string), true));
                }
            }
            
            /// <summary>
            /// Is 1 when SEXO is 'F' and 0 otherwise, including rows with no matching client, so
            /// summing FEM over a group counts its female entries; MASC below works the same way
            /// for 'M'.
            /// </summary>
            public virtual int FEM
            {
                get
                {
                    return (int)(ChangeType(this["FEM"], typeof(int), true));
                }
            }
            
            public virtual int MASC
            {
                get
                {
                    return (int)(ChangeType(this["MASC"], typeof(int), true));
                }
            }
            
            /// <summary>
            /// Comes from CDEVENTO_CATEGORIA, which is left-joined on both event and category, so a
            /// row gets these values only when that exact event and category pair exists there.
            /// </summary>
            public virtual decimal VLRCONSUMACAO
            {
                get
                {
                    return (decimal)(ChangeType(this["VLRCONSUMACAO"], typeof(decimal), true));
                }
            }
            
            public virtual decimal VLRCOUVERT
            {
                get
                {
                    return (decimal)(ChangeType(this["VLRCOUVERT"], typeof(decimal), true));
                }
            }
            
            /// <summary>
            /// Is text rather than a date because the query converts DATAHORA with SQL Server style
            /// 103 (dd/mm/yyyy); HORA uses style 108 (hh:mi:ss).
            /// </summary>
            public virtual string DATA
            {
                get
                {
                    return (string)(ChangeType(this["DATA"], typeof(string), true));
                }
            }
            
            public virtual string HORA
            {
                get
                {
                    return (string)(ChangeType(this["HORA"], typeof(string), true));
                }
            }
        }
        #endregion
    
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA,FANTASIA FROM EMPRESA ";
        }
        
        public void GetComandas_SqlCommand(object sender, EventArgs e)
        {
            int clienteDe;
            // TryParse sets clienteDe to 0 when the text is empty or not an integer, so the range
            // then starts at 0. If ClienteAte also fails, both bounds are 0 and only CODCLI 0 can
            // match.
            int.TryParse(this.ClienteDe.Text, out clienteDe);
            int clienteAte;
            int.TryParse(this.ClienteAte.Text, out clienteAte);
            // The dates are written as day/month/year hour:minute and the client bounds as
            // integers into T-SQL variables. BETWEEN includes both ends, so bounds 10 and 20 keep
            // clients 10 through 20. Only rows of type 'EN' with a positive CODCOMANDA are
            // returned, ordered by CODCOMANDA, and the GROUP BY over the selected source columns
            // collapses exact duplicate rows.
            Comandas.SqlCommand = @"DECLARE @DT_DE DATETIME, @DT_ATE DATETIME, @CLIENTE_DE INT, @CLIENTE_ATE INT;

SET @DT_DE = '" + this.Format("{0:dd/MM/yyyy HH:mm}", this.DataInicial.Value) + @"'
SET @DT_ATE = '" + this.Format("{0:dd/MM/yyyy HH:mm}", this.DataFinal.Value) + @"'
SET @CLIENTE_DE = '" + clienteDe.ToString() + @"' ;
SET @CLIENTE_ATE = '" + clienteAte.ToString() + @"'

SELECT H.CODCLI,
	H.CODCOMANDA,
	EV.DESCRICAO AS EVENTO,
	CAT.DESCRICAO AS CATEGORIA,
	CONVERT(varchar, H.DATAHORA,103) as DATA,
	CONVERT(varchar, H.DATAHORA,108) as HORA,
	H.TIPOHISTORICO,
	C.RAZAOSOCIAL AS NOME,
	C.SEXO,
	CASE SEXO
           WHEN 'F'
           THEN 1
           ELSE 0
       END AS FEM,
       CASE SEXO
           WHEN 'M'
           THEN 1
           ELSE 0
       END AS MASC,
       EV_CAT.VLRCONSUMACAO,
       EV_CAT.VLRCOUVERT
FROM CMTCMDHIST H
     LEFT JOIN CDEVENTO EV ON H.IDEVENTO = EV.IDEVENTO
     LEFT JOIN CDCATEGORIA CAT ON H.IDCATEGORIA = CAT.IDCATEGORIA
     LEFT JOIN CDEVENTO_CATEGORIA EV_CAT ON EV_CAT.IDEVENTO = EV.IDEVENTO
                                             AND EV_CAT.IDCATEGORIA = CAT.IDCATEGORIA
     LEFT JOIN CDCLIENTES C ON H.CODCLI = C.CODCLI
WHERE H.DATAHORA BETWEEN @DT_DE AND @DT_ATE
      AND H.CODCLI BETWEEN @CLIENTE_DE AND @CLIENTE_ATE
      AND H.CODCOMANDA > 0
      AND H.TIPOHISTORICO = 'EN'
GROUP BY H.CODCLI,
         H.CODCOMANDA,
         EV.DESCRICAO,
         CAT.DESCRICAO,
         H.DATAHORA,
         C.RAZAOSOCIAL,
         C.SEXO,
         H.TIPOHISTORICO,
         H.DATAHORA,
         EV_CAT.VLRCONSUMACAO,
         EV_CAT.VLRCOUVERT
ORDER BY H.CODCOMANDA;";
        }
    }
}
