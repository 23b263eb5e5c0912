/*
 * Describes the company data source for the report. It reads the RAZAOSOCIAL and CNPJ columns of
 * the EMPRESA table as strings, and an event handler supplies the query text. Warning 1591
 * (missing XML docs) is silenced for this file only.
 */
#pragma warning disable 1591

namespace Reports {
    
    
    /// <summary>
    /// Relatório
    /// </summary>
    public partial class Relatório : Stimulsoft.Report.StiReport {
        
        /// <summary>
        /// Overwrites the query of the report's EMPRESA source with a fixed two-column select each
        /// time this handler runs.
        /// </summary>
        public void GetEMPRESA_SqlCommand(object sender, System.EventArgs e) {
            this.EMPRESA.SqlCommand = @"SELECT RAZAOSOCIAL, CNPJ FROM EMPRESA";
        }
        
        #region Dictionary
        /// <summary>
        /// EMPRESA
        /// </summary>
        public class EMPRESADataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public EMPRESADataSource() : 
                    base("LanveNexConnection", "EMPRESA", "EMPRESA", "", true, false, 30) {
            }
            
            public virtual string RAZAOSOCIAL {
                get {
                    // Reads the current row's column through the source indexer and converts it
                    // with ChangeType. CNPJ below follows the same pattern.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string CNPJ {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
