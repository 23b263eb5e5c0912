/*
 * Builds the SQL for the commission report's three data sources and declares the typed row classes
 * that read their results. Each Get..._SqlCommand handler sets one source's query text. The
 * Financeiro handler also rebuilds that source's parameters from the dialog's date pickers and
 * salesperson boxes, reading their values at the moment it runs. Code turns the salesperson boxes
 * into integers. The nested classes tie each source to the connection named LanveNexConnection,
 * and two of them expose columns as typed properties.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;

    /// <summary>
    /// The data of the commission report, shared by its analytic (008) and synthetic (009) forms, which
    /// read the same columns: the store, the paid receivable titles of PDV sales split among the
    /// salespeople who sold items in each sale, and the salesperson list of the dialog's look-ups.
    /// </summary>
    public partial class Financeiro___Comissão_por_vendedor : StiReport
    {
        /// <summary>
        /// The store query takes no parameters and no filter, so every EMPRESA row is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// One row per paid title (fully or partly, 'BT'/'BP') of a PDV sale (IDLANCTELAS 'C', IDREF = the
        /// sale) and salesperson with items in that sale. The salesperson's share of the sale is his items'
        /// total over the sale's item total (VLRCOMPRA); that share of the title is the calculation base,
        /// and the commission is the base times the rate the item carries from the salesperson's register.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e)
        {
            // Worked example: a sale with VLRCOMPRA 200, this salesperson's items totalling 50, a
            // title of 100 and a rate of 4 gives PARTICIPACAO 25.00, BASECALCULO 25.00 and
            // VLRCOMISSAO 1.00. The base is rounded to two decimals before the rate is applied.
            // NULLIF turns a zero sale total into NULL, so those three columns come back NULL
            // instead of raising a division error. ITEM.COMISSAO is in the GROUP BY, so items of
            // one salesperson with different rates give one row per rate, each summing only its
            // own items. The ORDER BY keeps all rows of one salesperson next to each other.
            this.Financeiro.SqlCommand = @"SELECT
    FIN.IDLANCFIN, FIN.IDREF, FIN.NRTITULO, FIN.DTPGTO, FIN.VLRTITULO, FIN.IDLANCTELAS, FIN.DTEMISSAO,
    FIN.CODCLI, CLI.FANTASIA, ITEM.CODVENDEDOR, VDA.IDVDAPDV AS IDCAPA, VDA.VLRCOMPRA AS TOTALVENDA,
    SUM(ITEM.TOTALITEM) AS TOTALITEM,
    CAST(SUM(ITEM.TOTALITEM) * 100 / NULLIF(VDA.VLRCOMPRA, 0) AS DECIMAL(15,2)) AS PARTICIPACAO,
    'PDV' AS ORIGEM, VDA.COO AS IDENTIFICACAO,
    CAST(FIN.VLRTITULO * SUM(ITEM.TOTALITEM) / NULLIF(VDA.VLRCOMPRA, 0) AS DECIMAL(15,2)) AS BASECALCULO,
    CAST(CAST(FIN.VLRTITULO * SUM(ITEM.TOTALITEM) / NULLIF(VDA.VLRCOMPRA, 0) AS DECIMAL(15,2)) * ITEM.COMISSAO / 100 AS DECIMAL(15,2)) AS VLRCOMISSAO,
    COL.NOME, CAST(ITEM.COMISSAO AS DECIMAL(15,2)) AS COMISSAO
FROM
    LANC_FIN FIN
INNER JOIN
    VDAPDV VDA ON VDA.IDVDAPDV = FIN.IDREF
INNER JOIN
    VDAPDVITEM ITEM ON ITEM.IDVDAPDV = VDA.IDVDAPDV
INNER JOIN
    CDVENDEDORES VEND ON VEND.CODVENDEDOR = ITEM.CODVENDEDOR
INNER JOIN
    CDCOLABORADORES COL ON COL.IDCDCOLABORADORES = VEND.IDCDCOLABORADORES
LEFT JOIN
    CDCLIENTES CLI ON CLI.CODCLI = FIN.CODCLI
WHERE
    FIN.TIPOTRANS = 'C' AND
    FIN.IDLANCTELAS = 'C' AND
    FIN.STATUS IN ('BT', 'BP') AND
    FIN.DTPGTO >= @DATAINICIAL AND
    FIN.DTPGTO <= @DATAFINAL AND
    ITEM.CANCELADO = 'N' AND
    ITEM.CODVENDEDOR >= @VENDEDORDE AND
    ITEM.CODVENDEDOR <= @VENDEDORATE
GROUP BY
    FIN.IDLANCFIN, FIN.IDREF, FIN.NRTITULO, FIN.DTPGTO, FIN.VLRTITULO, FIN.IDLANCTELAS, FIN.DTEMISSAO,
    FIN.CODCLI, CLI.FANTASIA, ITEM.CODVENDEDOR, VDA.IDVDAPDV, VDA.VLRCOMPRA, VDA.COO, COL.NOME, ITEM.COMISSAO
ORDER BY
    COL.NOME, ITEM.CODVENDEDOR, FIN.DTPGTO, FIN.NRTITULO";
            // The list is emptied first, so running this handler again does not leave duplicate
            // parameters.
            this.Financeiro.Parameters.Clear();
            // .Date drops the time part, so both bounds are the chosen days at midnight.
            this.Financeiro.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@DATAINICIAL", this.DataInicial.Value.Date));
            this.Financeiro.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@DATAFINAL", this.DataFinal.Value.Date));
            // With both boxes empty the range is 0 to 0, which matches only salesperson code 0.
            this.Financeiro.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@VENDEDORDE", Code(this.VendedorDe.Text)));
            this.Financeiro.Parameters.Add(new Stimulsoft.Report.Dictionary.StiDataParameter("@VENDEDORATE", Code(this.VendedorAte.Text)));
        }

        /// <summary>A salesperson code typed in the dialog; an empty box is 0, as SQL Server reads ''.</summary>
        private static int Code(string text)
        {
            // Blank or whitespace-only text gives 0. Any other text that is not a valid Int32,
            // such as letters or a value above 2147483647, makes int.Parse throw.
            return string.IsNullOrWhiteSpace(text) ? 0 : int.Parse(text);
        }

        /// <summary>The active salespeople, for the two look-ups (key CODIGO, text NOME).</summary>
        public void GetVendedores_SqlCommand(object sender, System.EventArgs e)
        {
            // Only the look-ups drop inactive salespeople. The Financeiro query does not test
            // INATIVO, so an inactive salesperson inside the code range still appears in the
            // report.
            this.Vendedores.SqlCommand = @"SELECT V.CODVENDEDOR AS CODIGO, C.NOME
FROM CDVENDEDORES V
INNER JOIN CDCOLABORADORES C ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES
WHERE V.INATIVO = 'N'
ORDER BY V.CODVENDEDOR";
        }

        /// <summary>
        /// Typed access to the two store columns. Each property converts the current row's value
        /// with StiReport.ChangeType.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() :
                base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get { return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true); }
            }

            public virtual string FANTASIA
            {
                get { return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true); }
            }
        }

        /// <summary>
        /// Properties cover only some of the query's columns. IDLANCFIN, IDREF, IDLANCTELAS, IDCAPA
        /// and TOTALITEM are selected but have no property here.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FinanceiroDataSource() :
                base("LanveNexConnection", "Financeiro", "Financeiro", "", false, false, 30)
            {
            }

            public virtual string NRTITULO
            {
                get { return (string)StiReport.ChangeType(this["NRTITULO"], typeof(string), true); }
            }

            public virtual DateTime DTPGTO
            {
                get { return (DateTime)StiReport.ChangeType(this["DTPGTO"], typeof(DateTime), true); }
            }

            public virtual decimal VLRTITULO
            {
                get { return (decimal)StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true); }
            }

            public virtual DateTime DTEMISSAO
            {
                get { return (DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(DateTime), true); }
            }

            public virtual int CODCLI
            {
                get { return (int)StiReport.ChangeType(this["CODCLI"], typeof(int), true); }
            }

            public virtual string FANTASIA
            {
                get { return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true); }
            }

            public virtual int CODVENDEDOR
            {
                get { return (int)StiReport.ChangeType(this["CODVENDEDOR"], typeof(int), true); }
            }

            public virtual decimal TOTALVENDA
            {
                get { return (decimal)StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true); }
            }

            public virtual decimal PARTICIPACAO
            {
                get { return (decimal)StiReport.ChangeType(this["PARTICIPACAO"], typeof(decimal), true); }
            }

            public virtual string ORIGEM
            {
                get { return (string)StiReport.ChangeType(this["ORIGEM"], typeof(string), true); }
            }

            /// <summary>
            /// IDENTIFICACAO is the sale's COO column, so its type has to stay compatible with int.
            /// </summary>
            public virtual int IDENTIFICACAO
            {
                get { return (int)StiReport.ChangeType(this["IDENTIFICACAO"], typeof(int), true); }
            }

            public virtual decimal BASECALCULO
            {
                get { return (decimal)StiReport.ChangeType(this["BASECALCULO"], typeof(decimal), true); }
            }

            public virtual decimal VLRCOMISSAO
            {
                get { return (decimal)StiReport.ChangeType(this["VLRCOMISSAO"], typeof(decimal), true); }
            }

            public virtual string NOME
            {
                get { return (string)StiReport.ChangeType(this["NOME"], typeof(string), true); }
            }

            public virtual decimal COMISSAO
            {
                get { return (decimal)StiReport.ChangeType(this["COMISSAO"], typeof(decimal), true); }
            }
        }

        /// <summary>
        /// The salesperson source declares no typed properties. Its columns are the CODIGO and NOME
        /// aliases set in GetVendedores_SqlCommand.
        /// </summary>
        public class VendedoresDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public VendedoresDataSource() :
                base("LanveNexConnection", "Vendedores", "Vendedores", "", true, false, 30)
            {
            }
        }
    }
}
