/*
 * A typed SQL data source nested in the report class binds the report to the query result named
 * TotalComandasPdvTurno. Each read-only property fetches one column of the current row by name
 * through the base indexer and converts it to a CLR type with StiReport.ChangeType. Rows are
 * iterated by the base StiSqlSource, so the properties always reflect whichever row the report
 * engine is positioned on.
 */
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;

namespace Reports
{
    public partial class Faturamento_Turno_Diário_Venda_Comandas_ : StiReport
    {
        #region StiReport Designer generated code - do not modify

        /// <summary>
        /// Every property passes its own name as the column key, so the query must return columns
        /// with exactly these names for the lookups to find them.
        /// </summary>
        public class TotalComandasPdvTurnoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds to the connection registered as "LanveNexConnection"; report components
            /// refer to this source by the name and alias "TotalComandasPdvTurno". It connects when
            /// the report starts, does not reconnect for each row, and allows 30 seconds per
            /// command.
            /// </summary>
            public TotalComandasPdvTurnoDataSource() : 
                    base("LanveNexConnection", "TotalComandasPdvTurno", "TotalComandasPdvTurno", "", true, false, 30)
            {
            }
            public virtual string descricao
            {
                get
                {
                    // The converted value is cast to string, so only a string or a null result
                    // passes the cast.
                    return ((string)(StiReport.ChangeType(this["descricao"], typeof(string), true)));
                }
            }
            public virtual int totnrcupons
            {
                get
                {
                    // The cast to int is an unboxing, so it succeeds only when ChangeType returns
                    // a boxed int; the other int and decimal properties rely on the same rule.
                    return ((int)(StiReport.ChangeType(this["totnrcupons"], typeof(int), true)));
                }
            }
            public virtual decimal totvenda
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["totvenda"], typeof(decimal), true)));
                }
            }
            public virtual decimal totacres
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["totacres"], typeof(decimal), true)));
                }
            }
            public virtual decimal totdesc
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["totdesc"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlrtotalcomandas
            {
                get
                {
                    // This value is read straight from the query and is not computed here from
                    // totvenda, totacres or totdesc.
                    return ((decimal)(StiReport.ChangeType(this["vlrtotalcomandas"], typeof(decimal), true)));
                }
            }
            public virtual int nrpessoas
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["nrpessoas"], typeof(int), true)));
                }
            }
            public virtual int qtdcomandas
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["qtdcomandas"], typeof(int), true)));
                }
            }
            public virtual int nrcuponscomandasfechadas
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["nrcuponscomandasfechadas"], typeof(int), true)));
                }
            }
        }
		#endregion       
    }
}
