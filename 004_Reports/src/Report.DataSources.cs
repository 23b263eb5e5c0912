/*
 * Supplies the query text and typed column access for a Stimulsoft report built on four SQL data
 * sources that share the LanveNexConnection connection. Each Get..._SqlCommand handler writes the
 * SELECT for one source into that source's SqlCommand. Only the Financeiro query depends on report
 * inputs: it takes a payment-date range and inclusive code ranges from report controls, and passes
 * the text values through EscapeSql. The nested StiSqlSource subclasses expose each result column
 * as a typed property, and FinanceiroDataSource reaches its LstPlanoContas and LstForn parent rows
 * through named relations wrapped in small StiDataRow classes.
 */
namespace Reports
{
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Doubles every single quote so the value stays inside the surrounding quoted SQL literal,
        /// e.g. O'Brien becomes O''Brien. A null input yields an empty string, so an empty control
        /// produces the literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds the Financeiro query from the current values of the report's date variables and
        /// range text boxes, so it has to run after those inputs are set. It uses neither the
        /// sender nor the EventArgs argument.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e)
        {
            FinanceiroDataSource _dataSource1 = this.Financeiro;
            // Selects one row per allocation row of lanc_fin_rateios together with its entry's
            // fields, keeping only status BT or BP and tipotrans D. Each De/Ate pair is an
            // inclusive bound compared against a quoted literal, e.g. CodFornDe 10 and CodFornAte
            // 20 become fin.codforn >= '10' and fin.codforn <= '20'. Dates go in as day/month/year
            // text. The inner joins drop rows without a match in any of the five joined tables,
            // although no cdfornecedor column is selected. GROUP BY lists all sixteen selected
            // columns plus fin.codforma, so rows equal in all of them collapse into one.
            _dataSource1.SqlCommand = @"select
      fin.codforn, fin.dtvenc, fin.dtemissao, fin.dtpgto, fin.nrtitulo, 
	  fin.vlrtitulo, fin.vlrinicial, fin.vlrjuros, fin.vlrpago,
	  fin.historico, fin.status, forma.descricao, opefin.descricao, 
	  finrat.idplanocontas, plc.codplanocontas, finrat.vlrrateio
  from 
      lanc_fin_rateios finrat

inner join lanc_fin fin on
           fin.idlancfin = finrat.idlancfin

inner join plano_contas plc on
           plc.idplanocontas = finrat.idplanocontas
		   
inner join cdfornecedor forn on
           forn.codforn = fin.codforn

inner join cdformapgto forma on
           forma.codforma = fin.codforma

inner join cdoperacaofin opefin on
           opefin.codoperacao = fin.codoperacao

where
   (fin.status = 'BT' or fin.status = 'BP') and
   fin.tipotrans = 'D' and
   fin.dtpgto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   fin.dtpgto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   fin.codforn >= '" + EscapeSql(this.CodFornDe.Text) + @"' and
   fin.codforn <= '" + EscapeSql(this.CodFornAte.Text) + @"' and
   fin.codforma >= '" + EscapeSql(this.FormaDe.Text) + @"' and
   fin.codforma <= '" + EscapeSql(this.FormaAte.Text) + @"' and
   fin.codoperacao >= '" + EscapeSql(this.OpeFinDe.Text) + @"' and
   fin.codoperacao <= '" + EscapeSql(this.OpeFinAte.Text) + @"' and
   plc.codplanocontas >= '" + EscapeSql(this.CodPlanoContaDe.Text) + @"' and
   plc.codplanocontas <= '" + EscapeSql(this.CodPlanoContaAte.Text) + @"'
   
group by 
   fin.dtpgto, finrat.idplanocontas, plc.codplanocontas, fin.codforn, fin.dtemissao,
   fin.dtvenc, fin.nrtitulo, fin.vlrtitulo, fin.codforma, fin.vlrinicial,
   fin.vlrjuros, fin.vlrpago, fin.status, fin.historico,
   forma.descricao, opefin.descricao, finrat.vlrrateio";
        }

        /// <summary>
        /// Loads the accounts with tipo_dc D and inativo N, sorted by descricao. It reads no report
        /// inputs, so the text is the same on every call.
        /// </summary>
        public void GetLstPlanoContas_SqlCommand(object sender, System.EventArgs e)
        {
            LstPlanoContas.SqlCommand = @"select idplanocontas, descricao, codplanocontas
   from
      plano_contas
where
   tipo_dc = 'D' and
   inativo = 'N'
order by
   descricao";
        }


        /// <summary>
        /// Loads the suppliers with inativo N, sorted by fantasia. The query is fixed and ignores
        /// the handler arguments.
        /// </summary>
        public void GetLstForn_SqlCommand(object sender, System.EventArgs e)
        {
            LstForn.SqlCommand = @"select codforn, razaosocial, fantasia
   from
      cdfornecedor
where
   inativo = 'N'

order by
   fantasia";
        }

        /// <summary>
        /// Reads CODLOJA and FANTASIA from every EMPRESA row with no filter, so the source holds as
        /// many rows as that table has.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA
";
        }

        
        /// <summary>
        /// Typed view over the parent row returned by the LstPlanoContas relation. Each property
        /// reads a column by its upper-case name from the wrapped row and converts it with
        /// StiReport.ChangeType before casting to the declared type.
        /// </summary>
        public class ParentLstPlanoContasRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentLstPlanoContasRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int IDPLANOCONTAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPLANOCONTAS"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string CODPLANOCONTAS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODPLANOCONTAS"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as ParentLstPlanoContasRelation, for the LstForn parent row:
        /// CODFORN is read as int, and FANTASIA and RAZAOSOCIAL as strings.
        /// </summary>
        public class ParentLstFornRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentLstFornRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Row accessor for the Financeiro query. Every property reads the current row's column by
        /// name through the indexer and converts it, so a column renamed in the SQL needs the
        /// matching name here.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds the source to the LanveNexConnection connection under the name and alias
            /// Financeiro, with empty query text that GetFinanceiro_SqlCommand fills in. Unlike the
            /// three lookup sources, it passes false as the first flag.
            /// </summary>
            public FinanceiroDataSource() : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", false, false, 30)
            {
            }
            
            public virtual int CODFORN
            {
                get
                {
                    // ChangeType converts the raw column value to int before the cast. The
                    // DateTime and decimal properties below take the same path with their own
                    // target types.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTPGTO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTPGTO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string NRTITULO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRTITULO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRINICIAL
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRINICIAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRJUROS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRJUROS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal VLRPAGO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRPAGO"], typeof(decimal), true)));
                }
            }
            
            public virtual string HISTORICO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["HISTORICO"], typeof(string), true)));
                }
            }
            
            public virtual string STATUS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STATUS"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// DESCRICAO and DESCRICAO1 are two separate columns. The query selects both
            /// forma.descricao and opefin.descricao, which share the column name descricao.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }
            
            public virtual int IDPLANOCONTAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPLANOCONTAS"], typeof(int), true)));
                }
            }
            
            public virtual string CODPLANOCONTAS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODPLANOCONTAS"], typeof(string), true)));
                }
            }
            
            public virtual decimal VLRRATEIO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRRATEIO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Each read builds a new wrapper around the parent row found through the relation
            /// named LstPlanoContas, so this string has to match that relation's name in the report
            /// dictionary.
            /// </summary>
            public virtual ParentLstPlanoContasRelation LstPlanoContas
            {
                get
                {
                    return new ParentLstPlanoContasRelation(this.GetParentData("LstPlanoContas"));
                }
            }
            
            /// <summary>
            /// Works like LstPlanoContas above, but follows the relation named LstForn to this
            /// row's supplier parent.
            /// </summary>
            public virtual ParentLstFornRelation LstForn
            {
                get
                {
                    return new ParentLstFornRelation(this.GetParentData("LstForn"));
                }
            }
        }
        
        /// <summary>
        /// Lookup source filled by GetLstPlanoContas_SqlCommand. Its three columns match the ones
        /// ParentLstPlanoContasRelation reads from the parent row.
        /// </summary>
        public class LstPlanoContasDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public LstPlanoContasDataSource() : 
                    base("LanveNexConnection", "LstPlanoContas", "LstPlanoContas", "", true, false, 30)
            {
            }
            
            public virtual int IDPLANOCONTAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDPLANOCONTAS"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string CODPLANOCONTAS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODPLANOCONTAS"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Lookup source filled by GetLstForn_SqlCommand, with the same three columns that
        /// ParentLstFornRelation reads.
        /// </summary>
        public class LstFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public LstFornDataSource() : 
                    base("LanveNexConnection", "LstForn", "LstForn", "", true, false, 30)
            {
            }
            
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Holds the EMPRESA rows selected by GetEmpresa_SqlCommand. CODLOJA is read as a string,
        /// unlike the int code columns in the other sources.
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
    }
}
