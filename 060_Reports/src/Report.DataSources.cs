/*
 * Gives a Stimulsoft report typed access to three SQL sources (Promocoes, Empresa and QtdeItens)
 * and the handlers that assign their SQL text. Each column property reads its field from the
 * current row and converts it with ChangeType to the declared type. The Promocoes query takes its
 * date, barcode and PDV ranges from the report's form controls. Its computed column
 * TOTALQTDE_CALCULADA calls back into the report, which divides by QTDE_ITENS from a parent row
 * reached through a relation.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Dashboard;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Columns
        /// <summary>
        /// Non-package rows (EMBALAGEM not "S", null included) keep TOTALQTDE as it is. Package
        /// rows divide it by the parent's QTDE_ITENS, so 24 units over 6 items per package gives 4.
        /// When QTDE_ITENS is zero or negative the result is 0 and no division happens.
        /// </summary>
        public decimal GetPromocoes_TOTALQTDE_CALCULADA()
        {
            return this.Promocoes.EMBALAGEM != "S" ? this.Promocoes.TOTALQTDE : this.Promocoes.Itens.QTDE_ITENS > 0 ? this.Promocoes.TOTALQTDE / this.Promocoes.Itens.QTDE_ITENS : 0;
        }
        #endregion Columns



        #region Methods
        /// <summary>
        /// Doubling each single quote lets the text sit inside a quoted SQL literal, so O'X becomes
        /// O''X. A null value comes back as null, and C# concatenation turns it into an empty
        /// string inside the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Two SELECTs are joined with UNION ALL. The first matches items by their own barcode and
        /// takes only items with an empty or null CODBARRA_EMBALAGEM. The second matches by the
        /// package barcode instead. Both branches keep movement code 100, uncancelled sales and
        /// TIPO &gt;= 0 within the chosen movement dates and PDV and barcode ranges. An item also
        /// needs an emission date inside the promotion window, and the end date is ignored when
        /// PROMO_SEM_VENC is 'S'. ORDER BY 7,6 sorts by DATAATE, then DATADE.
        /// </summary>
        public void GetPromocoes_SqlCommand(object sender, System.EventArgs e)
        {
            // Dates go in as dd/MM/yyyy text literals. Barcode and PDV bounds are compared as
            // strings, so the order is textual, not numeric.
            this.Promocoes.SqlCommand = "SELECT\r\n\tITEM.CODBARRA AS CODBARRA, SUM(ITEM.QTDE) AS TOTALQTDE,\r\n\tSUM(ITEM.PRECOCUSTO*ITEM.QTDE) AS TOTALCUSTO,\r\n\tSUM(ITEM.TOTALITEM) AS TOTALVENDA,\r\n\tPROMO.DESCRICAO AS DESCRICAO, PROMO.DATADE AS DATADE, PROMO.DATAATE AS DATAATE,\r\n\tPROMO.PRECOPROMO AS PRECOPROMO, PROMO.PERCENTUAL AS PERCDESC, PROD.EMBALAGEM AS EMBALAGEM\r\n\tFROM\r\n\tVDAPDVITEM ITEM\r\nINNER JOIN\r\n    CDPROMOCAOITEM PROMO ON\r\n    ITEM.CODBARRA = PROMO.CODBARRA\r\nINNER JOIN\r\n\tCDPRODUTOS PROD ON\r\n\tPROD.CODBARRA = ITEM.CODBARRA\r\n\r\nINNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV\r\n\r\nWHERE\r\n\tVDA.DTMOVTO BETWEEN '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + "' AND\r\n\t'" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + "' AND \r\n\tITEM.CODBARRA >= '" + EscapeSql(this.CodBarraDe.Text) + "' AND ITEM.CODBARRA <= '" + EscapeSql(this.CodBarraAte.Text) + "' AND\r\n\t(ITEM.CODBARRA_EMBALAGEM = '' OR ITEM.CODBARRA_EMBALAGEM IS NULL) AND\r\n\tITEM.DTEMISSAO >= PROMO.DATADE AND\r\n\t(ITEM.DTEMISSAO <= PROMO.DATAATE OR PROMO.PROMO_SEM_VENC = 'S')\tAND\r\n\tVDA.CODMOVIMENTO= 100 AND\r\n\tVDA.CANCELADO='N' AND\r\n\t vda.codpdv >= '" + EscapeSql(this.txtPdvDe.Text) + "' and\r\n\t vda.codpdv <= '" + EscapeSql(this.txtPdvAte.Text) + "' and\r\n\tVDA.TIPO>=0 \r\n\r\nGROUP BY\r\n\tITEM.CODBARRA, PROMO.DATADE, PROMO.DATAATE, PROMO.DESCRICAO,\r\n\tPROMO.PERCENTUAL, PROMO.PRECOPROMO, PROD.EMBALAGEM\r\n\t\r\nUNION ALL\r\n\r\nSELECT\r\n\tITEM.CODBARRA_EMBALAGEM AS CODBARRA, SUM(ITEM.QTDE) AS TOTALQTDE,\r\n\tSUM(ITEM.PRECOCUSTO*ITEM.QTDE) AS TOTALCUSTO,\r\n\tSUM(ITEM.TOTALITEM) AS TOTALVENDA,\r\n\tPROMOEMB.DESCRICAO AS DESCRICAO, PROMOEMB.DATADE AS DATADE, PROMOEMB.DATAATE AS DATAATE,\r\n\tPROMOEMB.PRECOPROMO AS PRECOPROMO, PROMOEMB.PERCENTUAL AS PERCDESC, PROD.EMBALAGEM AS EMBALAGEM\r\n\tFROM\r\n\tVDAPDVITEM ITEM\r\nINNER JOIN\r\n    CDPROMOCAOITEM PROMOEMB ON\r\n    ITEM.CODBARRA_EMBALAGEM = PROMOEMB.CODBARRA\r\nINNER JOIN\r\n\tCDPRODUTOS PROD ON\r\n\tPROD.CODBARRA = ITEM.CODBARRA_EMBALAGEM\r\n\r\nINNER JOIN VDAPDV VDA ON VDA.IDVDAPDV = ITEM.IDVDAPDV\r\n\r\nWHERE\r\n\tVDA.DTMOVTO BETWEEN '" + this.DtMovtoDe.Value.ToString("dd/MM/yyyy") + "' AND\r\n\t'" + this.DtMovtoAte.Value.ToString("dd/MM/yyyy") + "' AND \r\n\tITEM.CODBARRA_EMBALAGEM >= '" + EscapeSql(this.CodBarraDe.Text) + "' AND ITEM.CODBARRA_EMBALAGEM <= '" + EscapeSql(this.CodBarraAte.Text) + "' AND\r\n\tITEM.DTEMISSAO >= PROMOEMB.DATADE AND\r\n\t(ITEM.DTEMISSAO <= PROMOEMB.DATAATE OR PROMOEMB.PROMO_SEM_VENC = 'S') AND\r\n\tVDA.CODMOVIMENTO= 100 AND\r\n\tVDA.CANCELADO='N' AND\r\n\t vda.codpdv >= '" + EscapeSql(this.txtPdvDe.Text) + "' and\r\n\t vda.codpdv <= '" + EscapeSql(this.txtPdvAte.Text) + "' and\r\n\tVDA.TIPO>=0 \r\n\r\nGROUP BY\r\n\tITEM.CODBARRA_EMBALAGEM, PROMOEMB.DATADE, PROMOEMB.DATAATE, PROMOEMB.DESCRICAO,\r\n\tPROMOEMB.PERCENTUAL, PROMOEMB.PRECOPROMO, PROD.EMBALAGEM\r\n\r\nORDER BY 7,6";
        }
        /// <summary>
        /// The query reads only store code and trade name; no filter is applied.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        /// <summary>
        /// Sums QTDE per package barcode, giving the per-package item count that the computed
        /// Promocoes column divides by.
        /// </summary>
        public void GetQtdeItens_SqlCommand(object sender, System.EventArgs e)
        {
            this.QtdeItens.SqlCommand = "SELECT\r\n\tCODBARRA_EMBAL, SUM(QTDE) AS QTDE_ITENS\r\nFROM\r\n\tCDEMBALAGEM\r\nGROUP BY\r\n\tCODBARRA_EMBAL";
        }
        #endregion Methods

        #region Relations
        /// <summary>
        /// Wraps a parent data row so that its CODBARRA_EMBAL and QTDE_ITENS fields read as typed
        /// properties.
        /// </summary>
        public class ParentItensRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentItensRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            public virtual string CODBARRA_EMBAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA_EMBAL"], typeof(string), true)));
                }
            }

            public virtual decimal QTDE_ITENS
            {
                get
                {
                    // The value is converted to decimal so that the division in
                    // GetPromocoes_TOTALQTDE_CALCULADA stays in decimal arithmetic.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE_ITENS"], typeof(decimal), true)));
                }
            }
        }
        #endregion Relations

        #region DataSources
        /// <summary>
        /// Typed view over the columns produced by the Promocoes query. The base constructor gets
        /// an empty SQL string; GetPromocoes_SqlCommand assigns the text.
        /// </summary>
        public class PromocoesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public PromocoesDataSource() : 
                    base("LanveNexConnection", "Promocoes", "Promocoes", "", true, false, 30)
            {
            }

            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }

            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }

            public virtual System.DateTime DATADE
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATADE"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Unlike DATADE this is nullable, so an empty end date reads as null instead of
            /// failing the conversion.
            /// </summary>
            public virtual Nullable<System.DateTime> DATAATE
            {
                get
                {
                    return ((Nullable<System.DateTime>)(Stimulsoft.Report.StiReport.ChangeType(this["DATAATE"], typeof(Nullable<System.DateTime>), true)));
                }
            }

            public virtual decimal PRECOPROMO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOPROMO"], typeof(decimal), true)));
                }
            }

            public virtual decimal PERCDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCDESC"], typeof(decimal), true)));
                }
            }

            public virtual string EMBALAGEM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["EMBALAGEM"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Works through the report's Promocoes field, not this instance's own fields, so the
            /// value belongs to the row that source is positioned on.
            /// </summary>
            public virtual decimal TOTALQTDE_CALCULADA
            {
                get
                {
                    return ((Reports.Report)(this.Dictionary.Report)).GetPromocoes_TOTALQTDE_CALCULADA();
                }
            }

            /// <summary>
            /// Each access builds a new wrapper over the parent row found through the relation
            /// named "Relação". The computed column reads it up to twice per row.
            /// </summary>
            public virtual Reports.Report.ParentItensRelation Itens
            {
                get
                {
                    return new Reports.Report.ParentItensRelation(base.GetParentData("Relação"));
                }
            }
        }

        /// <summary>
        /// Typed view over the Empresa query's two columns.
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
        /// Typed view over the per-package item totals; its columns match those of
        /// ParentItensRelation.
        /// </summary>
        public class QtdeItensDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public QtdeItensDataSource() : 
                    base("LanveNexConnection", "QtdeItens", "QtdeItens", "", true, false, 30)
            {
            }

            public virtual string CODBARRA_EMBAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA_EMBAL"], typeof(string), true)));
                }
            }

            public virtual decimal QTDE_ITENS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE_ITENS"], typeof(decimal), true)));
                }
            }
        }
        #endregion DataSources
    }
}
