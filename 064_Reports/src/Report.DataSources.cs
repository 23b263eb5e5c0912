/*
 * Gives report expressions typed access to the report's SQL-backed data sources and to the parent
 * rows reached through relations, so columns read as int, string or decimal instead of raw
 * objects. Each source class binds to one named source on the shared LanveNexConnection through
 * its base constructor. Each property looks up a column by name in the current row, converts it
 * with the library's ChangeType and casts the result. ProdutosDataSource is the only source here
 * that navigates relations. Its Genero, Grupos and SubGrupo properties fetch the parent row of the
 * current product and wrap it in a relation class.
 */
namespace Reports
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    
    
    public partial class Report : StiReport
    {
        #region Class ParentGruposRelation
        public partial class ParentGruposRelation : StiDataRow
        {
            public virtual int CODGENERO
            {
                get
                {
                    // Reads the column from the wrapped parent row by name. ChangeType runs with
                    // its null-conversion flag set, and only then does the cast unbox the value to
                    // int.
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
            
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
        }
        #endregion Class ParentGruposRelation
        
        #region Class ParentSubGrupoRelation
        /// <summary>
        /// Wraps the parent row that ProdutosDataSource reaches through its SubGrupo relation. Its
        /// columns mirror SubGruposDataSource one for one.
        /// </summary>
        public class ParentSubGrupoRelation : StiDataRow
        {
            /// <summary>
            /// Takes the row that GetParentData returns and hands it to StiDataRow, whose indexer
            /// the properties below then read.
            /// </summary>
            public ParentSubGrupoRelation(StiDataRow dataRow) : 
                    base(dataRow)
            {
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
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        #endregion Class ParentSubGrupoRelation
        
        #region Class ProdutosDataSource
        /// <summary>
        /// Product rows carry the three category codes, barcode, name, unit and three totals. This
        /// source is the child side of the Genero, Grupos and SubGrupo relations it exposes at the
        /// end.
        /// </summary>
        public class ProdutosDataSource : StiSqlSource
        {
            /// <summary>
            /// Every source in this file names the same connection and passes the same final 30. A
            /// change to the connection name must therefore be repeated in all five constructors.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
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
            
            /// <summary>
            /// The barcode is kept as a string, so leading zeros survive. Read as an int, a code
            /// such as 0789 would become 789.
            /// </summary>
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
            /// The totals are read as decimal rather than double, so sums computed in the report
            /// keep exact decimal fractions instead of binary rounding.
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
            /// Each read calls GetParentData again and builds a new wrapper, so a template that
            /// reads Genero several times per row repeats the lookup. The string must match the
            /// relation's name in the report dictionary.
            /// </summary>
            public virtual Report.ParentGeneroRelation Genero
            {
                get
                {
                    return new Report.ParentGeneroRelation(this.GetParentData("Genero"));
                }
            }
            
            public virtual Report.ParentGruposRelation Grupos
            {
                get
                {
                    // Same pattern for the group relation. The wrapper reads the parent row's
                    // GRUPO column.
                    return new Report.ParentGruposRelation(this.GetParentData("Grupos"));
                }
            }
            
            public virtual Report.ParentSubGrupoRelation SubGrupo
            {
                get
                {
                    // Same pattern for the subgroup relation. Here the parent's text column is
                    // DESCRICAO.
                    return new Report.ParentSubGrupoRelation(this.GetParentData("SubGrupo"));
                }
            }
        }
        #endregion Class ProdutosDataSource
        
        #region Class GenerosDataSource
        /// <summary>
        /// The category source with the fewest columns: one code and one description per row.
        /// </summary>
        public class GenerosDataSource : StiSqlSource
        {
            /// <summary>
            /// Differs from the Produtos constructor only in the source name passed twice. The name
            /// must match the dictionary entry that the Genero relation points at.
            /// </summary>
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
        /// <summary>
        /// Each group row carries CODGENERO alongside CODGRUPO, so the row also records a genero
        /// code next to its own.
        /// </summary>
        public class GruposDataSource : StiSqlSource
        {
            public GruposDataSource() : 
                    base("LanveNexConnection", "Grupos", "Grupos", "", false, false, 30)
            {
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
        /// <summary>
        /// Subgroup rows carry all three code columns, the same set that ProdutosDataSource
        /// exposes.
        /// </summary>
        public class SubGruposDataSource : StiSqlSource
        {
            public SubGruposDataSource() : 
                    base("LanveNexConnection", "SubGrupos", "SubGrupos", "", false, false, 30)
            {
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
        /// <summary>
        /// Store source holding a store code and a trade name, with no relation properties.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            /// <summary>
            /// The fifth argument is true here, while the four other sources pass false. The
            /// remaining arguments follow the same pattern as the others.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Unlike the int codes in the other sources, the store code is a string. Expressions
            /// that compare against it need a string value, not a number.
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
