#region StiReport Code
namespace Reports
{
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
		#endregion StiReport Designer generated code - do not modify

        public partial class operadorasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Read by column name, so renaming "nome_operadora" in the query breaks this property.
            /// </summary>
            public virtual string nome_operadora
            {
                get
                {
                    return (string)StiReport.ChangeType(this["nome_operadora"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Binds the report to the "opcaixa" query on the "LanveNexCloud" connection; the
        /// connection and source names must match entries in the report dictionary or the source is
        /// not filled.
        /// </summary>
        public class opcaixaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public opcaixaDataSource() : 
                    base("LanveNexCloud", "opcaixa", "opcaixa", "", true, false, 30)
            {
            }
            public virtual int id_operador_caixa
            {
                get
                {
                    // ChangeType converts the raw column value to int, so a non-numeric operator
                    // identifier fails here rather than in the report layout.
                    return (int)StiReport.ChangeType(this["id_operador_caixa"], typeof(int), true);
                }
            }
            public virtual string nome
            {
                get
                {
                    return (string)StiReport.ChangeType(this["nome"], typeof(string), true);
                }
            }
        }
        }
    }
#endregion StiReport Code
