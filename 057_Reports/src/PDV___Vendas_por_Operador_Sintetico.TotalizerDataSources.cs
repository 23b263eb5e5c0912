/*
 * Typed accessors for the report's SQL data sources, nested in the report class so report
 * expressions can read columns as properties. Nine source classes pass the same connection name to
 * the StiSqlSource base, with a name and alias that repeat the class name without the DataSource
 * suffix. Eight of them form Recarga and BaixaTitulo pairs at four levels of grouping. The PDV
 * pair carries DTMOVTO, CODOPER, CODPDV and TOTAL; the Oper pair drops CODPDV; the Dia pair keeps
 * DTMOVTO and TOTAL; the Periodo pair keeps only TOTAL. Every getter reads a column of the current
 * row by name and converts it with ChangeType before casting.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    
    public partial class PDV___Vendas_por_Operador_Sintetico : Stimulsoft.Report.StiReport
    {
        
        #region Dictionary
        public partial class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Adds the fantasia column to the partial EmpresaDataSource. The lowercase key string
            /// has to match the column name the query returns, so renaming the property alone
            /// leaves the lookup unchanged.
            /// </summary>
            public virtual string fantasia
            {
                get
                {
                    // The indexer yields the raw value of the current row's column. ChangeType
                    // converts it to the requested type before the cast, so the cast receives an
                    // already converted value rather than the database's own type.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["fantasia"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Recarga totals keyed by the most columns of any source here: the movement date, CODOPER
        /// and CODPDV.
        /// </summary>
        public class TotalizadorPDVRecargaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The first argument names the connection this source queries. The second and third
            /// give the source's name and alias, which report expressions use to reach it. The
            /// remaining arguments match those of every other totalizer source in this class.
            /// </summary>
            public TotalizadorPDVRecargaDataSource() : 
                    base("LanveNexConnection", "TotalizadorPDVRecarga", "TotalizadorPDVRecarga", "", true, false, 30)
            {
            }
            /// <summary>
            /// DTMOVTO appears in the PDV, Oper and Dia sources and in none of the Periodo sources.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    // The cast unboxes the converted value, so ChangeType must return a DateTime
                    // here. The same pattern with int and decimal repeats in every getter below.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// CODOPER appears only at the PDV and Oper levels.
            /// </summary>
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
            /// <summary>
            /// CODPDV appears only in the two PDV-level sources, which makes them the finest level
            /// of grouping.
            /// </summary>
            public virtual int CODPDV
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPDV"], typeof(int), true)));
                }
            }
            /// <summary>
            /// TOTAL is read as decimal in every Totalizador source that exposes it.
            /// </summary>
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// BaixaTitulo counterpart of the PDV Recarga source, with the same four columns declared
        /// in a different order. Property order has no effect on lookup because each getter indexes
        /// by column name.
        /// </summary>
        public class TotalizadorPDVBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorPDVBaixaTituloDataSource() : 
                    base("LanveNexConnection", "TotalizadorPDVBaixaTitulo", "TotalizadorPDVBaixaTitulo", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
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
        /// Drops CODPDV, so these totals are keyed only by the movement date and CODOPER, one level
        /// coarser than the PDV pair.
        /// </summary>
        public class TotalizadorOperRecargaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorOperRecargaDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperRecarga", "TotalizadorOperRecarga", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// BaixaTitulo counterpart of the Oper level, with the same three columns.
        /// </summary>
        public class TotalizadorOperBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorOperBaixaTituloDataSource() : 
                    base("LanveNexConnection", "TotalizadorOperBaixaTitulo", "TotalizadorOperBaixaTitulo", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            public virtual int CODOPER
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Keyed only by DTMOVTO: each row holds a date and its TOTAL, with no operator or PDV
        /// columns to tell rows apart.
        /// </summary>
        public class TotalizadorDiaRecargaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorDiaRecargaDataSource() : 
                    base("LanveNexConnection", "TotalizadorDiaRecarga", "TotalizadorDiaRecarga", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// BaixaTitulo counterpart of the Dia level, exposing the same two columns.
        /// </summary>
        public class TotalizadorDiaBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorDiaBaixaTituloDataSource() : 
                    base("LanveNexConnection", "TotalizadorDiaBaixaTitulo", "TotalizadorDiaBaixaTitulo", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Coarsest level of the Recarga totals: only TOTAL is exposed, with no key column to
        /// distinguish rows.
        /// </summary>
        public class TotalizadorPeriodoRecargaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorPeriodoRecargaDataSource() : 
                    base("LanveNexConnection", "TotalizadorPeriodoRecarga", "TotalizadorPeriodoRecarga", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// BaixaTitulo counterpart of the Periodo level, also exposing TOTAL alone.
        /// </summary>
        public class TotalizadorPeriodoBaixaTituloDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorPeriodoBaixaTituloDataSource() : 
                    base("LanveNexConnection", "TotalizadorPeriodoBaixaTitulo", "TotalizadorPeriodoBaixaTitulo", "", true, false, 30)
            {
            }
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Unlike the other Periodo sources, this one exposes two lowercase columns, totacres and
        /// totdesc, instead of TOTAL.
        /// </summary>
        public class TotalizadorPeriodoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TotalizadorPeriodoDataSource() : 
                    base("LanveNexConnection", "TotalizadorPeriodo", "TotalizadorPeriodo", "", true, false, 30)
            {
            }
            public virtual decimal totacres
            {
                get
                {
                    // The lowercase key must match the returned column name exactly as written.
                    // Renaming the property does not change which column is read.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            public virtual decimal totdesc
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
        }
        #endregion
    }
}
