#pragma warning disable 1591

namespace Reports {
    
    public partial class Faturamento_Turno_Mensal_Venda_Comandas : global::Stimulsoft.Report.StiReport {
        
        #region Datasource1
        
        /// <summary>
        /// A strongly-typed DataSource with the source defined as a SqlObject.
        /// </summary>
        public partial class VendasPdvDataSource : global::Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Count column read from the current row; the value changes as the report moves
            /// through rows, so read it only while the row you want is current.
            /// </summary>
            public virtual int totnrcupons {
                get {
                    // The (int) cast unboxes, so it works only if ChangeType returns a boxed int.
                    // If the indexer yields a boxed long 12, unboxing it directly as int would
                    // throw InvalidCastException, so the conversion step must stay before the
                    // cast.
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Money column read as decimal. If the raw value were a boxed double 10.5, only
            /// ChangeType turning it into a boxed 10.5m lets the (decimal) unboxing cast succeed.
            /// </summary>
            public virtual decimal totvenda {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Year and month come back as two separate int columns, not as a date, so a grouping
            /// or filter by period has to compare both.
            /// </summary>
            public virtual int ano {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Month column; ComandasPdvTurnoDataSource has one too, while the
            /// TotalComandasPdvTurno and VendasAno sources have none and stop at the year.
            /// </summary>
            public virtual int mes {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["mes"], typeof(int), true)));
                }
            }
            
            public virtual decimal vlrtotalcomandas {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Column keys are plain strings that must match the result's column names exactly;
            /// renaming a SQL column means editing this string too.
            /// </summary>
            public virtual int nrpessoas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true)));
                }
            }
            
            public virtual int qtdcomandas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true)));
                }
            }
            
            public virtual int nrcuponscomandasfechadas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The property name Name1 differs from the relation it follows, "Relation1". Report
            /// expressions use the property name, while the lookup uses the relation name, so
            /// renaming one does not rename the other.
            /// </summary>
            public virtual ParentName1Relation Name1 {
                get {
                    // Every read wraps the parent data in a new ParentName1Relation, and nothing
                    // is cached. Repeated reads in one expression each repeat the GetParentData
                    // lookup for the current row.
                    return new ParentName1Relation(base.GetParentData("Relation1"));
                }
            }
        }
        #endregion
        
        #region Datasource2
        
        /// <summary>
        /// A strongly-typed DataSource with the source defined as a SqlObject.
        /// </summary>
        public class EmpresaDataSource : global::Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Binds the source to the connection named "LanveNexConnection" under the name
            /// "Empresa". The remaining constructor arguments go to the StiSqlSource base as
            /// written.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30) {
            }
            
            /// <summary>
            /// The store code is typed as string. A numeric-looking value is still converted to
            /// string by ChangeType, so compare it as text.
            /// </summary>
            public virtual string CODLOJA {
                get {
                    return ((string)(global::Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Trade name of the store, read from the same current row as CODLOJA.
            /// </summary>
            public virtual string FANTASIA {
                get {
                    return ((string)(global::Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        #endregion
        
        #region Datasource3
        
        /// <summary>
        /// A strongly-typed DataSource with the source defined as a SqlObject.
        /// </summary>
        public class ComandasPdvTurnoDataSource : global::Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Same connection as the other sources, under the name "ComandasPdvTurno". The
            /// per-shift command rows come from this source.
            /// </summary>
            public ComandasPdvTurnoDataSource() : 
                    base("LanveNexConnection", "ComandasPdvTurno", "ComandasPdvTurno", "", true, false, 30) {
            }
            
            /// <summary>
            /// Text label of the row, read as a string; TotalComandasPdvTurnoDataSource has a
            /// column of the same name.
            /// </summary>
            public virtual string descricao {
                get {
                    return ((string)(global::Stimulsoft.Report.StiReport.ChangeType(this["descricao"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Year of the row; together with mes below it places each shift row in a month.
            /// </summary>
            public virtual int ano {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true)));
                }
            }
            
            public virtual int mes {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["mes"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// From here on the columns repeat the names used by VendasPdvDataSource, so an
            /// expression written for one source can be pointed at another by changing only the
            /// source name.
            /// </summary>
            public virtual int totnrcupons {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true)));
                }
            }
            
            public virtual decimal totvenda {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal vlrtotalcomandas {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true)));
                }
            }
            
            public virtual int nrpessoas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true)));
                }
            }
            
            public virtual int qtdcomandas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true)));
                }
            }
            
            public virtual int nrcuponscomandasfechadas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Gives access to the parent row through the relation "ComandasPdvRel"; here the
            /// property and the relation share a name.
            /// </summary>
            public virtual ParentComandasPdvRelRelation ComandasPdvRel {
                get {
                    // As with Name1 above, a new wrapper is built on each access around whatever
                    // GetParentData returns for the current row.
                    return new ParentComandasPdvRelRelation(base.GetParentData("ComandasPdvRel"));
                }
            }
        }
        #endregion
        
        #region Datasource4
        
        /// <summary>
        /// A strongly-typed DataSource with the source defined as a SqlObject.
        /// </summary>
        public class TotalComandasPdvTurnoDataSource : global::Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Registered as "TotalComandasPdvTurno" on the same connection; its rows carry a year
            /// but no month.
            /// </summary>
            public TotalComandasPdvTurnoDataSource() : 
                    base("LanveNexConnection", "TotalComandasPdvTurno", "TotalComandasPdvTurno", "", true, false, 30) {
            }
            
            /// <summary>
            /// Same descricao column as the per-shift source, read here from the totals query's
            /// current row.
            /// </summary>
            public virtual string descricao {
                get {
                    return ((string)(global::Stimulsoft.Report.StiReport.ChangeType(this["descricao"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Only the year identifies the period here; there is no mes property on this source.
            /// </summary>
            public virtual int ano {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true)));
                }
            }
            
            public virtual int totnrcupons {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true)));
                }
            }
            
            public virtual decimal totvenda {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal vlrtotalcomandas {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true)));
                }
            }
            
            public virtual int nrpessoas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true)));
                }
            }
            
            public virtual int qtdcomandas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true)));
                }
            }
            
            public virtual int nrcuponscomandasfechadas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// grupo is a string column found only on this source among those declared here.
            /// </summary>
            public virtual string grupo {
                get {
                    return ((string)(global::Stimulsoft.Report.StiReport.ChangeType(this["grupo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Parent access through the relation "TotCmdPdvTurnoVendasAno"; the property has the
            /// same name as the relation.
            /// </summary>
            public virtual ParentTotCmdPdvTurnoVendasAnoRelation TotCmdPdvTurnoVendasAno {
                get {
                    // Like the other relation getters, each access builds a fresh wrapper over
                    // GetParentData for the row that is current at that moment.
                    return new ParentTotCmdPdvTurnoVendasAnoRelation(base.GetParentData("TotCmdPdvTurnoVendasAno"));
                }
            }
        }
        #endregion
        
        #region Datasource5
        
        /// <summary>
        /// A strongly-typed DataSource with the source defined as a SqlObject.
        /// </summary>
        public class VendasAnoDataSource : global::Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Registered as "VendasAno"; its columns match VendasPdvDataSource minus the month,
            /// and it declares no relation property.
            /// </summary>
            public VendasAnoDataSource() : 
                    base("LanveNexConnection", "VendasAno", "VendasAno", "", true, false, 30) {
            }
            
            /// <summary>
            /// Read like the other int columns, so the boxed result of ChangeType must be an int
            /// for the cast to succeed.
            /// </summary>
            public virtual int totnrcupons {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["totnrcupons"], typeof(int), true)));
                }
            }
            
            public virtual decimal totvenda {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totvenda"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totacres {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal totdesc {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Year column with no month beside it in this source.
            /// </summary>
            public virtual int ano {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["ano"], typeof(int), true)));
                }
            }
            
            public virtual decimal vlrtotalcomandas {
                get {
                    return ((decimal)(global::Stimulsoft.Report.StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true)));
                }
            }
            
            public virtual int nrpessoas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrpessoas"], typeof(int), true)));
                }
            }
            
            public virtual int qtdcomandas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["qtdcomandas"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Last column of the yearly source, read the same way as its namesakes in the other
            /// sources.
            /// </summary>
            public virtual int nrcuponscomandasfechadas {
                get {
                    return ((int)(global::Stimulsoft.Report.StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true)));
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
