/*
 * Builds the data layer of a report that lists paid financial entries split by their
 * chart-of-accounts apportionment, along with lookup lists of accounts and clients and the company
 * row. Event handlers assign the SQL text of four data sources, and the main query is rebuilt from
 * dialog controls each time its handler runs. Text filters pass through EscapeSqlLiteral before
 * being placed in quoted literals. Nested data source classes expose each returned column as a
 * typed property converted with StiReport.ChangeType. The main source reaches its account and
 * client parent rows through two relation wrappers, and every source names the LanveNexConnection
 * connection.
 */
using System;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;


namespace Reports
{
    public partial class Títulos_Recebidos_por_Plano_Contas : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Sets the Financeiro query from the current dialog values, so each run of this handler
        /// picks up the filters as they stand. Every filter is an inclusive range using &gt;= and
        /// &lt;=, so equal From and To values select just that one code. Dates are written as
        /// dd/MM/yyyy and every bound sits inside single quotes, so each comparison is against a
        /// quoted literal.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, EventArgs e)
        {
            // Each apportionment row is joined to its entry, and inner joins bring in its payment
            // form and operation, so an entry with no matching form or operation is dropped; the
            // client join is a left join. Every selected column is in the group by and nothing is
            // aggregated, so identical rows collapse. For example, an entry apportioned twice to
            // the same account with the same amount comes out as one row.
            this.Financeiro.SqlCommand = "select" + this.ToString(@"
      fin.codcli, fin.dtvenc, fin.dtemissao, fin.dtpgto, fin.nrtitulo, 
	  fin.vlrtitulo, fin.vlrinicial, fin.vlrjuros, fin.vlrpago,
	  fin.historico, fin.status, forma.descricao, opefin.descricao, 
	  finrat.idplanocontas, finrat.vlrrateio
  from 
      lanc_fin_rateios finrat

inner join lanc_fin fin on
           fin.idlancfin = finrat.idlancfin
		   
left join cdclientes cli on
           cli.codcli = fin.codcli

inner join cdformapgto forma on
           forma.codforma = fin.codforma

inner join cdoperacaofin opefin on
           opefin.codoperacao = fin.codoperacao

where
   (fin.status = 'BT' or fin.status = 'BP') and
   fin.tipotrans = 'C' and
   fin.dtpgto >= '" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + @"' and
   fin.dtpgto <= '" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + @"' and
   fin.codcli >= '" + this.ToString(EscapeSqlLiteral(CodCliDe.Text)) + @"' and
   fin.codcli <= '" + this.ToString(EscapeSqlLiteral(CodCliAte.Text)) + @"' and
   fin.codforma >= '" + this.ToString(EscapeSqlLiteral(FormaDe.Text)) + @"' and
   fin.codforma <= '" + this.ToString(EscapeSqlLiteral(FormaAte.Text)) + @"' and
   fin.codoperacao >= '" + this.ToString(EscapeSqlLiteral(OpeFinDe.Text)) + @"' and
   fin.codoperacao <= '" + this.ToString(EscapeSqlLiteral(OpeFinAte.Text)) + @"' and
   finrat.idplanocontas >= '" + this.ToString(EscapeSqlLiteral(CodPlanoContaDe.Text)) + @"' and
   finrat.idplanocontas <= '" + this.ToString(EscapeSqlLiteral(CodPlanoContaAte.Text)) + @"'
   
group by 
   fin.dtpgto, finrat.idplanocontas, fin.codcli, fin.dtemissao,
   fin.dtvenc, fin.nrtitulo, fin.vlrtitulo, fin.codforma, fin.vlrinicial,
   fin.vlrjuros, fin.vlrpago, fin.status, fin.historico,
   forma.descricao, opefin.descricao, finrat.vlrrateio");
        }
        /// <summary>
        /// Doubles each single quote so the text stays inside the surrounding literal, for example
        /// a'b becomes a''b, which SQL reads back as a'b. Null input returns null rather than
        /// throwing.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Lists accounts with tipo_dc 'C' and inativo 'N', ordered by description. The query is
        /// fixed and takes no dialog input.
        /// </summary>
        public void GetLstPlanoContas_SqlCommand(object sender, EventArgs e)
        {
            this.LstPlanoContas.SqlCommand = @"select idplanocontas, descricao, codplanocontas
   from
      plano_contas
where 
   tipo_dc = 'C' and
   inativo = 'N'
order by
   descricao";
        }
        /// <summary>
        /// Lists clients whose inativo flag is 'N', ordered by fantasia rather than by code.
        /// </summary>
        public void GetLstCli_SqlCommand(object sender, EventArgs e)
        {
            this.LstCli.SqlCommand = @"select codcli, razaosocial, fantasia
   from
      cdclientes
where
   inativo = 'N'

order by
   fantasia";
        }
        /// <summary>
        /// Reads every row of EMPRESA with no filter or ordering, so the source holds as many rows
        /// as the table.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA
";
        }


        /// <summary>
        /// Typed wrapper over the parent LstPlanoContas row of a Financeiro row. It exposes the
        /// same three columns as LstPlanoContasDataSource.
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
                    return (int)(StiReport.ChangeType(this["IDPLANOCONTAS"], typeof(int), true));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true));
                }
            }

            public virtual string CODPLANOCONTAS
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["CODPLANOCONTAS"], typeof(string), true));
                }
            }
        }

        /// <summary>
        /// Typed wrapper over the parent LstCli row of a Financeiro row. It exposes the same three
        /// columns as LstCliDataSource.
        /// </summary>
        public class ParentLstCliRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentLstCliRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            public virtual int CODCLI
            {
                get
                {
                    return (int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true));
                }
            }

            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true));
                }
            }
        }

        /// <summary>
        /// Typed view of the main query's result, whose SQL text is assigned by
        /// GetFinanceiro_SqlCommand. Each getter reads the named column of the current row and
        /// converts it with StiReport.ChangeType to the declared type.
        /// </summary>
        public class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public FinanceiroDataSource() : 
                    base("LanveNexConnection", "Financeiro", "Financeiro", "", false, false, 30)
            {
            }

            public virtual int CODCLI
            {
                get
                {
                    return (int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true));
                }
            }

            public virtual System.DateTime DTVENC
            {
                get
                {
                    return (System.DateTime)(StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true));
                }
            }

            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return (System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true));
                }
            }

            public virtual System.DateTime DTPGTO
            {
                get
                {
                    return (System.DateTime)(StiReport.ChangeType(this["DTPGTO"], typeof(System.DateTime), true));
                }
            }

            public virtual string NRTITULO
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["NRTITULO"], typeof(string), true));
                }
            }

            public virtual decimal VLRTITULO
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true));
                }
            }

            public virtual decimal VLRINICIAL
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["VLRINICIAL"], typeof(decimal), true));
                }
            }

            public virtual decimal VLRJUROS
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["VLRJUROS"], typeof(decimal), true));
                }
            }

            public virtual decimal VLRPAGO
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["VLRPAGO"], typeof(decimal), true));
                }
            }

            public virtual string HISTORICO
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["HISTORICO"], typeof(string), true));
                }
            }

            public virtual string STATUS
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["STATUS"], typeof(string), true));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true));
                }
            }

            /// <summary>
            /// The query returns two columns named descricao, the payment form's first and the
            /// operation's second. This source reads them as DESCRICAO and DESCRICAO1.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true));
                }
            }

            /// <summary>
            /// Comes from the apportionment row rather than the entry, so an entry split across two
            /// accounts yields two rows, one per account.
            /// </summary>
            public virtual int IDPLANOCONTAS
            {
                get
                {
                    return (int)(StiReport.ChangeType(this["IDPLANOCONTAS"], typeof(int), true));
                }
            }

            /// <summary>
            /// The part of the entry apportioned to this row's account. The entry's own amounts,
            /// such as VLRPAGO, repeat on each of its rows, so summing VLRPAGO over a split entry
            /// counts that entry once per account.
            /// </summary>
            public virtual decimal VLRRATEIO
            {
                get
                {
                    return (decimal)(StiReport.ChangeType(this["VLRRATEIO"], typeof(decimal), true));
                }
            }

            /// <summary>
            /// Builds a new wrapper on every access around the parent row found through the
            /// relation named LstPlanoContas.
            /// </summary>
            public virtual Reports.Títulos_Recebidos_por_Plano_Contas.ParentLstPlanoContasRelation LstPlanoContas
            {
                get
                {
                    return new Reports.Títulos_Recebidos_por_Plano_Contas.ParentLstPlanoContasRelation(this.GetParentData("LstPlanoContas"));
                }
            }


            /// <summary>
            /// Builds a new wrapper on every access around the parent client row found through the
            /// relation named LstCli.
            /// </summary>
            public virtual Reports.Títulos_Recebidos_por_Plano_Contas.ParentLstCliRelation LstCli
            {
                get
                {
                    return new Reports.Títulos_Recebidos_por_Plano_Contas.ParentLstCliRelation(this.GetParentData("LstCli"));
                }
            }
        }

        /// <summary>
        /// Source for the account list queried by GetLstPlanoContas_SqlCommand. Its getters match
        /// those of ParentLstPlanoContasRelation.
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
                    return (int)(StiReport.ChangeType(this["IDPLANOCONTAS"], typeof(int), true));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true));
                }
            }

            public virtual string CODPLANOCONTAS
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["CODPLANOCONTAS"], typeof(string), true));
                }
            }
        }

        /// <summary>
        /// Source for the client list queried by GetLstCli_SqlCommand. Its getters match those of
        /// ParentLstCliRelation.
        /// </summary>
        public class LstCliDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstCliDataSource() : 
                    base("LanveNexConnection", "LstCli", "LstCli", "", true, false, 30)
            {
            }

            public virtual int CODCLI
            {
                get
                {
                    return (int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true));
                }
            }

            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true));
                }
            }
        }

        /// <summary>
        /// Source for the EMPRESA rows read by GetEmpresa_SqlCommand. CODLOJA is read as a string,
        /// not converted to a number.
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
                    return (string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true));
                }
            }
        }
    }
}
