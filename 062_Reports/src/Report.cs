/*
 * Defines a Stimulsoft report class whose nested types give typed, read-only access to the columns
 * of two SQL data sources. Each column property looks up the current row's value by column name
 * through the source's indexer, converts it with StiReport.ChangeType and casts the result. Report
 * expressions can therefore read each field as an int or a string without casting it themselves.
 */
namespace Reports
{
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region DataSources
        
        public partial class operadorasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            #region StiDataColumns
            
            public virtual int id_operadora_pdv
            {
                get
                {
                    // The key string must match the column name registered in the data source,
                    // because the property does nothing but this lookup.
                    return ((int)(StiReport.ChangeType(this["id_operadora_pdv"], typeof(int), true)));
                }
            }
            
            public virtual string cod_operadora
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["cod_operadora"], typeof(string), true)));
                }
            }
            
            public virtual string nome_operadora
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["nome_operadora"], typeof(string), true)));
                }
            }
            #endregion StiDataColumns
        }
        
        
        public class opcaixaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Every instance gets the same fixed arguments: the connection name, the name and
            /// alias opcaixa, two flags and a number. All instances therefore describe the same
            /// source.
            /// </summary>
            public opcaixaDataSource() : 
                    base("LanveNexCloud", "opcaixa", "opcaixa", "", true, false, 30)
            {
            }
            
            #region StiDataColumns
            
            public virtual int id_operador_caixa
            {
                get
                {
                    // The id_operador_caixa value is converted to int by ChangeType and then cast.
                    return ((int)(StiReport.ChangeType(this["id_operador_caixa"], typeof(int), true)));
                }
            }
            
            public virtual string nome
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["nome"], typeof(string), true)));
                }
            }
            #endregion StiDataColumns
        }
        #endregion DataSources
    }
}
