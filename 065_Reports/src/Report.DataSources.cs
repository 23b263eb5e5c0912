/*
 * Gives the report typed, read-only access to the rows of five SQL sources on LanveNexConnection,
 * and to the parent rows that the Genero, Grupo and SubGrupo relations reach from Produtos. Each
 * column property looks its value up by column name in the source's current row and converts it
 * with ChangeType to the declared type, so every string here must match a column name of its
 * source. The relation properties on Produtos pass GetParentData a relation name that must equal
 * the name InitializeComponent gives the matching StiDataRelation, and they wrap the parent row it
 * returns. Nothing is cached, so every read goes back to the current row.
 */
namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;

    /// <summary>
    /// The data source classes that the folder came without, written from the columns that InitializeComponent3
    /// declares and the handlers read, in the shape of the same report's sources in 064_Reports/src/Report.DataSources.cs;
    /// and the rest of ParentSubGrupoRelation, whose DESCRICAO the subgrupo texts read.
    /// </summary>
    public partial class Report : StiReport
    {
        public partial class ParentSubGrupoRelation : StiDataRow
        {
            /// <summary>
            /// Read from the SubGrupos row that the SubGrupo relation finds for the current
            /// Produtos row, matched on all three codes.
            /// </summary>
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Same column name as SubGruposDataSource.DESCRICAO, because this wrapper reads that
            /// source's row through the relation.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        
        #region Class ProdutosDataSource
        public class ProdutosDataSource : StiSqlSource
        {
            /// <summary>
            /// Bound to the Produtos source of LanveNexConnection with an empty command string and
            /// 30 as the last argument; the other four sources use the same pattern, and only
            /// Empresa passes true as the first flag.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// DataBand1 iterates this source, so these getters read whichever Produtos row the
            /// band is on at that moment.
            /// </summary>
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            public virtual string PRODUTO
            {
                get
                {
                    return ((string)(ChangeType(this["PRODUTO"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Typed as decimal, like the StiSumDecimalFunctionService aggregates that
            /// InitializeComponent creates for the footer figures.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Generos is matched on CODGENERO alone. A new wrapper is built on every read, so code
            /// that reads several parent columns can keep it in a local.
            /// </summary>
            public virtual Report.ParentGeneroRelation Genero
            {
                get
                {
                    return new Report.ParentGeneroRelation(this.GetParentData("Genero"));
                }
            }
            
            /// <summary>
            /// Grupos is matched on CODGENERO and CODGRUPO together. For a row with CODGENERO 1 and
            /// CODGRUPO 3, the parent is the Grupos row holding both values, not just any row whose
            /// CODGRUPO is 3.
            /// </summary>
            public virtual Report.ParentGrupoRelation Grupo
            {
                get
                {
                    return new Report.ParentGrupoRelation(this.GetParentData("Grupo"));
                }
            }
            
            /// <summary>
            /// For a Produtos row with codes 1, 3 and 7, this reads the SubGrupos row with
            /// CODGENERO 1, CODGRUPO 3 and CODSUBGRUPO 7.
            /// </summary>
            public virtual Report.ParentSubGrupoRelation SubGrupo
            {
                get
                {
                    return new Report.ParentSubGrupoRelation(this.GetParentData("SubGrupo"));
                }
            }
        }
        #endregion Class ProdutosDataSource
        
        #region Class GenerosDataSource
        public class GenerosDataSource : StiSqlSource
        {
            public GenerosDataSource() : 
                    base("LanveNexConnection", "Generos", "Generos", "", false, false, 30)
            {
            }
            
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        #endregion Class GenerosDataSource
        
        #region Class GruposDataSource
        public class GruposDataSource : StiSqlSource
        {
            public GruposDataSource() : 
                    base("LanveNexConnection", "Grupos", "Grupos", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Kept because the Grupo relation uses it as the first of its two parent keys.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// This source names its text column GRUPO, where Generos and SubGrupos use DESCRICAO.
            /// </summary>
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
        }
        #endregion Class GruposDataSource
        
        #region Class SubGruposDataSource
        public class SubGruposDataSource : StiSqlSource
        {
            public SubGruposDataSource() : 
                    base("LanveNexConnection", "SubGrupos", "SubGrupos", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// The SubGrupo relation uses this and the next two columns, in this order, as its
            /// parent keys.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        #endregion Class SubGruposDataSource
        
        #region Class EmpresaDataSource
        public class EmpresaDataSource : StiSqlSource
        {
            /// <summary>
            /// No relation in InitializeComponent points at Empresa, so its rows are read on their
            /// own and never through a Produtos row.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Read as a string, unlike the integer codes of the other four sources.
            /// </summary>
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        #endregion Class EmpresaDataSource
    }
}
