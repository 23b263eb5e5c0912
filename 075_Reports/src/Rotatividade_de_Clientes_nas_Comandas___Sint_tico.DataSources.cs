/*
 * Builds the SQL text for three report data sources and defines typed accessors for the columns
 * those queries return. The three Get…_SqlCommand handlers each assign a SqlCommand. Two of them
 * join fixed SQL fragments with dialog values: dates formatted as day/month/year, and range-field
 * texts passed through EscapeSqlValue. Vda returns sales totals per closed comanda, Tempo returns
 * opening, closing and stay times, and Empresa returns store identification. A Vda row reaches its
 * matching Tempo row through the parent relation "Relação", exposed by the Inner property.
 */
using System;

using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Rotatividade_de_Clientes_nas_Comandas___Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal without
        /// ending it early. For example, 12'A becomes 12''A, which the database reads back as 12'A.
        /// A null input returns null instead of throwing.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void GetVda_SqlCommand(object sender, System.EventArgs e)
		{
			// Each literal fragment ends with an opening quote and the next one starts with the
			// closing quote, so every dialog value lands inside its own quoted literal. The order
			// of the fragments therefore matters. All ranges are inclusive (>= and <=) on both
			// ends. Cancelled items (CANCELADO = 'N' filter) and sales without IDPDV_FEC_COMANDA
			// are excluded.
			this.Vda.SqlCommand  = 
				"SELECT" + this.ToString("\r\n	VDA.IDVDAPDV, VDA.CODPDV, VDA.IDPDV_FEC_COMANDA, VDA.CODCLI, CLI.RAZAOSOCIAL AS CLIENTE, VDA.CODCOMANDA, SUM(ITEM.QTDE) AS QTDE, SUM(ITEM.TOTALITEM) AS TOTALITEM, ITEM.DTMOVTO	\r\nFROM\r\n	VDAPDVITEM ITEM\r\n	INNER JOIN VDAPDV VDA ON ITEM.IDVDAPDV = VDA.IDVDAPDV\r\n	INNER JOIN CDPRODUTOS PROD ON ITEM.CODBARRA = PROD.CODBARRA\r\n	INNER JOIN CDCLIENTES CLI ON VDA.CODCLI = CLI.CODCLI\r\nWHERE\r\n   ITEM.DTMOVTO >= '") +
				this.ToString((object)this.DataInicial.Value.ToString("dd/MM/yyyy")) +
				this.ToString("' AND\r\n   ITEM.DTMOVTO <= '") +
				this.ToString((object)this.DataFinal.Value.ToString("dd/MM/yyyy")) +
				this.ToString("' AND\r\n   VDA.CODCLI >=  '") +
				this.ToString((object)EscapeSqlValue(this.ClienteDe.Text)) +
				this.ToString("' AND\r\n   VDA.CODCLI <= '") +
				this.ToString((object)EscapeSqlValue(this.ClienteAte.Text)) +
				this.ToString("' AND\r\n   VDA.CODCOMANDA >=  '") +
				this.ToString((object)EscapeSqlValue(this.ComandaDe.Text)) +
				this.ToString("' AND\r\n   VDA.CODCOMANDA <= '") +
				this.ToString((object)EscapeSqlValue(this.ComandaAte.Text)) +
				this.ToString("' AND   \r\n   ITEM.CODBARRA >=  '") +
				this.ToString((object)EscapeSqlValue(this.CodBarraDe.Text)) +
				this.ToString("' AND\r\n   ITEM.CODBARRA <= '") +
				this.ToString((object)EscapeSqlValue(this.CodBarraAte.Text)) +
				this.ToString("' AND\r\n   ITEM.CODGENERO >= '") +
				this.ToString((object)EscapeSqlValue(this.CodGeneroDe.Text)) +
				this.ToString("' AND\r\n   ITEM.CODGENERO <= '") +
				this.ToString((object)EscapeSqlValue(this.CodGeneroAte.Text)) +
				this.ToString("' AND\r\n   ITEM.CODGRUPO >=  '") +
				this.ToString((object)EscapeSqlValue(this.CodGrupoDe.Text)) +
				this.ToString("' AND\r\n   ITEM.CODGRUPO <=  '") +
				this.ToString((object)EscapeSqlValue(this.CodGrupoAte.Text)) +
				this.ToString("' AND\r\n   ITEM.CODSUBGRUPO >= '") +
				this.ToString((object)EscapeSqlValue(this.CodSubgrupoDe.Text)) +
				this.ToString("' AND\r\n   ITEM.CODSUBGRUPO <= '") +
				this.ToString((object)EscapeSqlValue(this.CodSubgrupoAte.Text)) +
				this.ToString("' AND\r\n   ITEM.CANCELADO = 'N' AND\r\n   VDA.IDPDV_FEC_COMANDA IS NOT NULL\r\nGROUP BY\r\n	VDA.IDVDAPDV, VDA.CODPDV, VDA.IDPDV_FEC_COMANDA, ITEM.DTMOVTO, VDA.CODCOMANDA, CLI.RAZAOSOCIAL,VDA.CODCLI") + "";
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			// Has no parameters, so the text is the same on every call.
			this.Empresa.SqlCommand  = 
				"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        public void GetTempo_SqlCommand(object sender, System.EventArgs e)
		{
			// The two DTMOVTO lines begin with "--", which makes the database treat each as a line
			// comment. The formatted dates are still concatenated, but they do not filter Tempo
			// rows. Only comanda, barcode and STATUS = 2 restrict the result. HRABERTURA is the
			// earliest HORA within each CODPDV/IDPDV/HRFECHAMENTO/HRPERMANENCIA group. The CASTs
			// to DATETIME match the Nullable<DateTime> accessors below.
			this.Tempo.SqlCommand  = 
				"SELECT" + this.ToString("\r\n	CMT.CODPDV, CMT.IDPDV, CAST(CMT.HRFECHAMENTO AS DATETIME) AS HRFECHAMENTO,\r\n	CAST(CMT.HRPERMANENCIA AS DATETIME) AS HRPERMANENCIA, CAST(MIN(CMT.HORA) AS DATETIME) AS HRABERTURA	\r\nFROM\r\n	CMTCOMANDAVDA CMT\r\nWHERE\r\n   --CMT.DTMOVTO >= '") +
				this.ToString((object)this.DataInicial.Value.ToString("dd/MM/yyyy")) +
				this.ToString("' AND\r\n   --CMT.DTMOVTO <= '") +
				this.ToString((object)this.DataFinal.Value.ToString("dd/MM/yyyy")) +
				this.ToString("' AND\r\n   CMT.CODCOMANDA >=  '") +
				this.ToString((object)EscapeSqlValue(this.ComandaDe.Text)) +
				this.ToString("' AND\r\n   CMT.CODCOMANDA <= '") +
				this.ToString((object)EscapeSqlValue(this.ComandaAte.Text)) +
				this.ToString("' AND   \r\n   CMT.CODBARRA >=  '") +
				this.ToString((object)EscapeSqlValue(this.CodBarraDe.Text)) +
				this.ToString("' AND\r\n   CMT.CODBARRA <= '") +
				this.ToString((object)EscapeSqlValue(this.CodBarraAte.Text)) +
				this.ToString("' AND\r\n   CMT.STATUS = 2 \r\nGROUP BY\r\n	CMT.CODPDV, CMT.IDPDV, CMT.HRFECHAMENTO,CMT.HRPERMANENCIA") + "";
        }

        #region DataSources
        /// <summary>
        /// Wraps the parent row found through the relation and exposes the same five columns as
        /// TempoDataSource, by the same names. This lets report expressions read Tempo values from
        /// a Vda row.
        /// </summary>
        public class ParentInnerRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentInnerRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow) { }
            public virtual System.Int32 IDPDV
            {
                get
                {
                    // The column name string must match the alias in the Tempo query. A mismatch
                    // is not caught at compile time.
                    return (System.Int32)ChangeType(this["IDPDV"], typeof(System.Int32), true);
                }
            }

            public virtual System.Nullable<System.DateTime> HRFECHAMENTO
            {
                get
                {
                    // Nullable so that a NULL closing time from the CAST can pass through rather
                    // than being forced into a DateTime.
                    return (System.Nullable<System.DateTime>)ChangeType(this["HRFECHAMENTO"], typeof(System.Nullable<System.DateTime>), true);
                }
            }

            public virtual System.Nullable<System.DateTime> HRPERMANENCIA
            {
                get
                {
                    return (System.Nullable<System.DateTime>)ChangeType(this["HRPERMANENCIA"], typeof(System.Nullable<System.DateTime>), true);
                }
            }

            public virtual System.Nullable<System.DateTime> HRABERTURA
            {
                get
                {
                    return (System.Nullable<System.DateTime>)ChangeType(this["HRABERTURA"], typeof(System.Nullable<System.DateTime>), true);
                }
            }

            public virtual System.Int32 CODPDV
            {
                get
                {
                    return (System.Int32)ChangeType(this["CODPDV"], typeof(System.Int32), true);
                }
            }
        }

        /// <summary>
        /// Column accessors for the Vda query. Every property name mirrors an alias in the SELECT
        /// list of GetVda_SqlCommand, so renaming one side requires renaming the other.
        /// </summary>
        public class VdaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VdaDataSource() : base("LanveNexConnection", "Vda", "Vda", "", false, false, 30)
            {
            }
            public virtual System.Int32 IDVDAPDV
            {
                get
                {
                    return (System.Int32)ChangeType(this["IDVDAPDV"], typeof(System.Int32), true);
                }
            }

            public virtual System.Int32 IDPDV_FEC_COMANDA
            {
                get
                {
                    return (System.Int32)ChangeType(this["IDPDV_FEC_COMANDA"], typeof(System.Int32), true);
                }
            }

            public virtual System.Int32 CODCLI
            {
                get
                {
                    return (System.Int32)ChangeType(this["CODCLI"], typeof(System.Int32), true);
                }
            }

            public virtual System.String CLIENTE
            {
                get
                {
                    return (System.String)ChangeType(this["CLIENTE"], typeof(System.String), true);
                }
            }

            public virtual System.Int32 CODCOMANDA
            {
                get
                {
                    return (System.Int32)ChangeType(this["CODCOMANDA"], typeof(System.Int32), true);
                }
            }

            /// <summary>
            /// Decimal because the value comes from SUM(ITEM.QTDE), so fractional quantities are
            /// kept.
            /// </summary>
            public virtual System.Decimal QTDE
            {
                get
                {
                    return (System.Decimal)ChangeType(this["QTDE"], typeof(System.Decimal), true);
                }
            }

            public virtual System.Decimal TOTALITEM
            {
                get
                {
                    // Sum of the item totals for the grouped sale and movement date, not a single
                    // item's total.
                    return (System.Decimal)ChangeType(this["TOTALITEM"], typeof(System.Decimal), true);
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    // Non-nullable, which fits because DTMOVTO is a grouping key that the WHERE
                    // range compares on every row.
                    return (System.DateTime)ChangeType(this["DTMOVTO"], typeof(System.DateTime), true);
                }
            }

            public virtual System.Int32 CODPDV
            {
                get
                {
                    return (System.Int32)ChangeType(this["CODPDV"], typeof(System.Int32), true);
                }
            }
            /// <summary>
            /// Creates a new wrapper on each access around the parent row returned for the relation
            /// named "Relação". The string must match the relation's name exactly.
            /// </summary>
            public virtual ParentInnerRelation Inner { get { return new ParentInnerRelation(this.GetParentData("Relação")); } }
        }

        /// <summary>
        /// Column accessors for the fixed EMPRESA query, giving the store code and trade name shown
        /// with the report.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The constructor arguments differ from Vda only in the first boolean, which is true
            /// here.
            /// </summary>
            public EmpresaDataSource() : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual System.String CODLOJA
            {
                get
                {
                    // CODLOJA is read as text, unlike the Int32 codes in Vda.
                    return (System.String)ChangeType(this["CODLOJA"], typeof(System.String), true);
                }
            }

            public virtual System.String FANTASIA
            {
                get
                {
                    return (System.String)ChangeType(this["FANTASIA"], typeof(System.String), true);
                }
            }
        }

        /// <summary>
        /// Column accessors for the Tempo query. Its members match ParentInnerRelation, so the same
        /// columns are reachable directly or as Vda's parent.
        /// </summary>
        public class TempoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public TempoDataSource() : base("LanveNexConnection", "Tempo", "Tempo", "", true, false, 30)
            {
            }
            public virtual System.Int32 IDPDV
            {
                get
                {
                    return (System.Int32)ChangeType(this["IDPDV"], typeof(System.Int32), true);
                }
            }

            public virtual System.Nullable<System.DateTime> HRFECHAMENTO
            {
                get
                {
                    // Nullable because the query casts the stored closing time, and a NULL source
                    // value stays NULL.
                    return (System.Nullable<System.DateTime>)ChangeType(this["HRFECHAMENTO"], typeof(System.Nullable<System.DateTime>), true);
                }
            }

            public virtual System.Nullable<System.DateTime> HRPERMANENCIA
            {
                get
                {
                    // Stay time arrives as a DateTime through the query's CAST, so report code
                    // reads a DateTime value rather than a TimeSpan.
                    return (System.Nullable<System.DateTime>)ChangeType(this["HRPERMANENCIA"], typeof(System.Nullable<System.DateTime>), true);
                }
            }

            public virtual System.Nullable<System.DateTime> HRABERTURA
            {
                get
                {
                    // Earliest HORA for the group, produced by MIN in the query.
                    return (System.Nullable<System.DateTime>)ChangeType(this["HRABERTURA"], typeof(System.Nullable<System.DateTime>), true);
                }
            }

            public virtual System.Int32 CODPDV
            {
                get
                {
                    // Part of the GROUP BY key together with IDPDV, so each PDV/comanda-id pair
                    // appears once per closing and stay time.
                    return (System.Int32)ChangeType(this["CODPDV"], typeof(System.Int32), true);
                }
            }
        }
        #endregion
    }
}
