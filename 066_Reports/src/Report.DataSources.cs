/// <summary>
/// Classe de resumo de vendas por genero/grupo/subgrupo
/// </summary>

using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the SQL text for three report data sources and gives typed, read-only access to
        /// their columns. The Produtos query sums the cost, sales value and quantity of sale items
        /// per genero, grupo and subgrupo. It is filtered by inclusive ranges read from the
        /// report's dialog controls, and each typed value passes through Quote before being placed
        /// inside a SQL string literal. The Grupos and Generos handlers set fixed lookup queries.
        /// Each handler must run before its source is queried, since every source is built with an
        /// empty command. The nested row classes read columns by name through StiReport.ChangeType,
        /// and ProdutosDataSource reaches its parent rows through relations named "Genero" and
        /// "Grupo".
        /// </summary>
        private static string Quote(string value)
        {
            // A null control text becomes an empty string, and each single quote is doubled so the
            // value stays inside its literal, e.g. a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Assigns the full Produtos query, reading the filter controls at the moment it runs, so
        /// it must be called after the dialog values are set.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // The group join matches on both codgrupo and codgenero, and the subgroup join on all
            // three codes, so items whose codes do not form a chain are dropped. Cost is cast to
            // numeric(15,2) per item before summing, so rounding applies to each line and not to
            // the total. Every range uses >= and <=, so both bounds are inclusive. In the date
            // format, '/' is replaced by the current culture's date separator. The ORDER BY
            // follows the GROUP BY keys, so rows arrive sorted by genero, then grupo, then
            // subgrupo.
            Produtos.SqlCommand = "select\r\n" +
                "	item.codgenero, item.codgrupo, item.codsubgrupo,sub.descricao as subgrupo,\r\n" +
                "	sum(cast(item.precocusto*item.qtde as numeric(15,2))) as totalcusto,\r\n" +
                "     sum(item.totalitem) as totalvenda, \r\n" +
                "     sum(item.qtde) as totalqtde\r\n" +
                "   \r\n" +
                "  from\r\n" +
                "     vdapdvitem item\r\n" +
                "\r\n" +
                "inner join cdgeneros ge on\r\n" +
                "     item.codgenero=ge.codgenero\r\n" +
                "\r\n" +
                "inner join cdgrupos gr on\r\n" +
                "     item.codgrupo = gr.codgrupo and\r\n" +
                "     gr.codgenero = ge.codgenero\r\n" +
                "\r\n" +
                "inner join cdsubgrupos sub on\r\n" +
                "      item.codsubgrupo = sub.codsubgrupo and\r\n" +
                "      sub.codgenero = ge.codgenero and\r\n" +
                "      sub.codgrupo = gr.codgrupo\r\n" +
                "\r\n" +
                "inner join vdapdv vda on vda.idvdapdv = item.idvdapdv\r\n" +
                "\r\n" +
                "where\r\n" +
                "	item.cancelado = 'N' and\r\n" +
                "	vda.dtmovto >= '" + DataInicial.Value.ToString("dd/MM/yyyy") + "' and\r\n" +
                "	vda.dtmovto <= '" + DataFinal.Value.ToString("dd/MM/yyyy") + "' and\r\n" +
                "	 vda.codpdv >= '" + Quote(txtPdvDe.Text) + "' and\r\n" +
                "	 vda.codpdv <= '" + Quote(txtPdvAte.Text) + "' and\r\n" +
                "	item.codgenero >= '" + Quote(GeneroDe.Text) + "' and\r\n" +
                "	item.codgenero <= '" + Quote(GeneroAte.Text) + "' and\r\n" +
                "	item.codgrupo >= '" + Quote(GrupoDe.Text) + "' and\r\n" +
                "	item.codgrupo <= '" + Quote(GrupoAte.Text) + "' and\r\n" +
                "	item.codsubgrupo >= '" + Quote(SubgrupoDe.Text) + "' and\r\n" +
                "	item.codsubgrupo <= '" + Quote(SubgrupoAte.Text) + "' and\r\n" +
                "	vda.codmovimento= 100 and\r\n" +
                "	vda.cancelado='N' and\r\n" +
                "	vda.tipo>=0\r\n" +
                "\r\n" +
                "group by\r\n" +
                "     item.codgenero, item.codgrupo, item.codsubgrupo,sub.descricao\r\n" +
                "\r\n" +
                "order by item.codgenero,item.codgrupo,item.codsubgrupo";
        }

        /// <summary>
        /// Loads every group with no filter or ordering, so the rows come in whatever order the
        /// database returns them.
        /// </summary>
        public void GetGrupos_SqlCommand(object sender, System.EventArgs e)
        {
            Grupos.SqlCommand = "select codgenero,codgrupo,grupo from cdgrupos";
        }

        /// <summary>
        /// Lists genres sorted by description rather than by code.
        /// </summary>
        public void GetGeneros_SqlCommand(object sender, System.EventArgs e)
        {
            Generos.SqlCommand = "select codgenero, descricao\r\n" +
                "	from cdgeneros\r\n" +
                "\r\n" +
                "	order by\r\n" +
                "	descricao\r\n";
        }

        /// <summary>
        /// Wraps the parent row returned for the "Genero" relation so its columns can be read as
        /// typed properties.
        /// </summary>
        public class ParentGeneroRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGeneroRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            public virtual int CODGENERO
            {
                get     
                {
					// Reads the column by its upper-case name and converts it to int through
					// ChangeType.
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get     
                {
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Wraps the parent row from the "Grupo" relation; it carries CODGENERO as well, because
        /// groups are keyed by genre and group together.
        /// </summary>
        public class ParentGrupoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentGrupoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            public virtual int CODGENERO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual int CODGRUPO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual string GRUPO
            {
                get     
                {
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Produtos query, bound to the named connection with an empty command
        /// that GetProdutos_SqlCommand fills in.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos","Produtos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get     
                {
					// Column names here must match the aliases in the Produtos SELECT, or the
					// lookup by name will not find them.
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual int CODGRUPO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual int CODSUBGRUPO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }

            public virtual string SUBGRUPO
            {
                get     
                {
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
                }
            }

            public virtual decimal TOTALCUSTO
            {
                get     
                {
					// Read as decimal because the query sums numeric(15,2) values.
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTALVENDA
            {
                get     
                {
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true);
                }
            }

            public virtual decimal TOTALQTDE
            {
                get     
                {
					// Read as decimal because it sums item.qtde, which need not be whole numbers.
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true);
                }
            }

            public virtual ParentGeneroRelation Genero
            {
                get     
                {
					// Each access builds a new wrapper around the current parent row, and the
					// relation name must match the one in the report dictionary.
					return new ParentGeneroRelation(GetParentData("Genero"));
                }
            }

            public virtual ParentGrupoRelation Grupo
            {
                get     
                {
					// Like Genero, but for the parent group row, resolved through the "Grupo"
					// relation.
					return new ParentGrupoRelation(GetParentData("Grupo"));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Grupos lookup; its three properties match the three columns that
        /// GetGrupos_SqlCommand selects.
        /// </summary>
        public class GruposDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public GruposDataSource() : 
                    base("LanveNexConnection", "Grupos","Grupos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual int CODGRUPO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual string GRUPO
            {
                get     
                {
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Generos lookup; the code and description match the columns of the
        /// query sorted by description.
        /// </summary>
        public class GenerosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public GenerosDataSource() : 
                    base("LanveNexConnection", "Generos","Generos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get     
                {
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get     
                {
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
        }
    }
}
