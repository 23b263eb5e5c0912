/*
 * Builds the SQL for two report data sources and exposes their result columns as typed properties.
 * The report's own controls supply the date and genero bounds used in the product query. Each data
 * source class reads a column by name from the current row and converts it to the property's type,
 * so every property name must match a column alias in its query.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Sums non-cancelled sale items per genero and grupo, filtered by date range and genero
        /// code range. The grupo join must match both codgrupo and codgenero. Dates are written as
        /// dd/MM/yyyy text. A null genero Text becomes an empty bound, and single quotes are
        /// doubled, so O'X becomes O''X. Cost is cast to numeric(15,4) per item before summing.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Sql command 
            Produtos.SqlCommand = "select\r\n     item.codgenero, item.codgrupo,\r\n     sum(cast(item.precocusto*item.qtde as numeric(15,4))) as totalcusto,\r\n     sum(item.totalitem) as totalvenda, \r\n     sum(item.qtde) as totalqtde,\r\n     ge.descricao as genero, gr.grupo\r\n  from\r\n     vdapdvitem item\r\n\r\ninner join cdgeneros ge on\r\n      item.codgenero=ge.codgenero\r\n\r\ninner join cdgrupos gr on\r\n     item.codgrupo = gr.codgrupo and\r\n     gr.codgenero = ge.codgenero\t  \r\n\t  \r\nwhere\r\n   item.cancelado = 'N' and\r\n   item.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + "' and\r\n   item.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + "' and\r\n   item.codgenero >= '" + (GeneroDe.Text ?? "").Replace("'", "''") + "' and\r\n   item.codgenero <= '" + (GeneroAte.Text ?? "").Replace("'", "''") + "'\r\n   \r\ngroup by\r\n   item.codgenero, item.codgrupo, ge.descricao, gr.grupo";
        }

        /// <summary>
        /// Loads the store code and trade name from EMPRESA without any filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Sql command 
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        #region DataSources

        /// <summary>
        /// Typed row view over the Produtos query; its properties map to the aliases in
        /// GetProdutos_SqlCommand.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            public virtual System.Int32 CODGENERO
            {
                get
                {
                    // The raw row value is converted to Int32 through StiReport.ChangeType rather
                    // than cast directly, and the other properties follow the same pattern.
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(System.Int32), true)));
                }
            }
            public virtual System.Int32 CODGRUPO
            {
                get
                {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(System.Int32), true)));
                }
            }
            public virtual System.Decimal TOTALCUSTO
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(System.Decimal), true)));
                }
            }
            public virtual System.Decimal TOTALVENDA
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(System.Decimal), true)));
                }
            }
            public virtual System.Decimal TOTALQTDE
            {
                get
                {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(System.Decimal), true)));
                }
            }
            public virtual System.String GENERO
            {
                get
                {
                    // Holds ge.descricao, which the query aliases as genero.
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(System.String), true)));
                }
            }
            public virtual System.String GRUPO
            {
                get
                {
                    // Holds gr.grupo; it sits alongside the codes, so a grupo name always comes
                    // with its genero.
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(System.String), true)));
                }
            }
        }

        /// <summary>
        /// Typed row view over the Empresa query, with one property per selected column.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual System.String CODLOJA
            {
                get
                {
                    // CODLOJA is exposed as a string, not a number.
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(System.String), true)));
                }
            }
            public virtual System.String FANTASIA
            {
                get
                {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true)));
                }
            }
        }
        #endregion
    }
}
