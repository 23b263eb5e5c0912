/*
 * Gives the report typed access to its SQL results and writes each data source's SQL text at run
 * time. The nested StiDataRow wrappers read named columns from parent rows of relations.
 * VendasPdvDataSource does the same for the VendasPdv query. InitializeComponent3 subscribes a
 * Get*_SqlCommand handler to the Connecting event of each listed data source. Each handler reads
 * DataInicial, DataFinal, OperadorInicial and OperadorFinal when the event fires, so those values
 * must be set before the sources connect. Their values are spliced into the SQL as quoted
 * literals: dates are formatted day/month/year and operator text goes through EscapeSql.
 */
namespace Reports
{
    using System;
    using System.Drawing.Design;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Units;

    /// <summary>
    /// Summary description for PDV___Vendas_por_Operador_Resumo.
    /// </summary>
    public partial class PDV___Vendas_por_Operador_Resumo : StiReport
    {
        /// <summary>
        /// Wraps a parent row whose columns are the aliases returned by GetAbertura_SqlCommand,
        /// which is one total per date and operator. Each property name must match a column alias
        /// in that query, because the getter looks the column up by that string.
        /// </summary>
        public class ParentAbertRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentAbertRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALABERTURA
            {
                get
                {
                    // StiReport.ChangeType converts the raw cell to decimal before the cast, so a
                    // numeric value of another type in the column does not break the cast.
                    return ((decimal)(StiReport.ChangeType(this["TOTALABERTURA"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetSangria_SqlCommand result. TOTALSANGRIA must stay equal to the
        /// alias in that query, and DTMOVTO and CODOPER are the columns it groups by.
        /// </summary>
        public class ParentSangrRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSangrRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSANGRIA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALSANGRIA"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetSuprimento_SqlCommand result. TOTALSUPRIMENTO is read by the
        /// literal alias name, and DTMOVTO and CODOPER are the grouping columns.
        /// </summary>
        public class ParentSuprRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentSuprRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTALSUPRIMENTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALSUPRIMENTO"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetCancelamento_SqlCommand result. TOTCANCEL holds the summed
        /// totals of cancelled items for one date and operator pair.
        /// </summary>
        public class ParentCancelRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentCancelRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTCANCEL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTCANCEL"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetDescAcresc_SqlCommand result, which sums surcharges (TOTACRES)
        /// and discounts (TOTDESC) per date and operator.
        /// </summary>
        public class ParentDescAcresRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentDescAcresRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetDescAcresTotal_SqlCommand result. That query groups only by
        /// date, so this wrapper has no CODOPER property.
        /// </summary>
        public class ParentDescAcresDateRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentDescAcresDateRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Spelled TOTACRESC with a trailing C to match the alias in
            /// GetDescAcresTotal_SqlCommand. The other wrappers read TOTACRES, so copying a name
            /// between them silently points at a column that does not exist in this result.
            /// </summary>
            public virtual decimal TOTACRESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetRecargaOperador_SqlCommand result: TOTAL is the summed
        /// VLRTOTAL of movement code 110 per operator and date.
        /// </summary>
        public class ParentRecargaOperRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRecargaOperRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetBaixaTituloOperador_SqlCommand result: TOTAL is the summed
        /// VLRTOTAL of movement code 109 per operator and date.
        /// </summary>
        public class ParentBaixaTituloOperRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentBaixaTituloOperRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODOPER
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODOPER"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetRecargaDia_SqlCommand result. That query groups by date alone,
        /// so only TOTAL and DTMOVTO are available.
        /// </summary>
        public class ParentRecargaDiaRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentRecargaDiaRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetBaixaTituloDia_SqlCommand result, grouped by date alone like
        /// the RecargaDia wrapper.
        /// </summary>
        public class ParentBaixaTituloDiaRelacaoRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentBaixaTituloDiaRelacaoRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTAL"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Parent-row view of the GetAcresDia_SqlCommand result: per-date surcharge and discount
        /// totals under the TOTACRES and TOTDESC aliases.
        /// </summary>
        public class ParentAcresDiaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentAcresDiaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTDESC"], typeof(decimal), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }
        }

        /// <summary>
        /// Attaches a SQL builder to the Connecting event of each of the fifteen sources listed, so
        /// each command is rebuilt from the current parameters just before that source connects.
        /// Calling this twice subscribes every handler twice, and each would then run twice per
        /// connection. Only the sources listed here get their SQL this way.
        /// </summary>
        public void InitializeComponent3()
        {
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Abertura)).Connecting += new System.EventHandler(this.GetAbertura_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Sangria)).Connecting += new System.EventHandler(this.GetSangria_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Suprimento)).Connecting += new System.EventHandler(this.GetSuprimento_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Cancelamento)).Connecting += new System.EventHandler(this.GetCancelamento_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.DescAcresc)).Connecting += new System.EventHandler(this.GetDescAcresc_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.TotalCupons)).Connecting += new System.EventHandler(this.GetTotalCupons_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.DescAcresTotal)).Connecting += new System.EventHandler(this.GetDescAcresTotal_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Empresa)).Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.RecargaOperador)).Connecting += new System.EventHandler(this.GetRecargaOperador_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.BaixaTituloOperador)).Connecting += new System.EventHandler(this.GetBaixaTituloOperador_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.RecargaDia)).Connecting += new System.EventHandler(this.GetRecargaDia_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.BaixaTituloDia)).Connecting += new System.EventHandler(this.GetBaixaTituloDia_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.RecargaPeriodo)).Connecting += new System.EventHandler(this.GetRecargaPeriodo_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.BaixaTituloPeriodo)).Connecting += new System.EventHandler(this.GetBaixaTituloPeriodo_SqlCommand);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.AcresDia)).Connecting += new System.EventHandler(this.GetAcresDia_SqlCommand);
        }
        
        public partial class VendasPdvDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {            
            /// <summary>
            /// Binds this typed source to the connection named LanveNexConnection under the name
            /// VendasPdv. Its query text is assigned by GetVendasPdv_SqlCommand rather than fixed
            /// here.
            /// </summary>
            public VendasPdvDataSource() : 
                    base("LanveNexConnection", "VendasPdv", "VendasPdv", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Each typed property reads the current row's column of the same name, so the names
            /// must stay equal to the aliases in GetVendasPdv_SqlCommand.
            /// </summary>
            public virtual decimal SOMAVENDA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["SOMAVENDA"], typeof(decimal), true)));
                }
            }

            public virtual decimal VLRCOMPRA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRCOMPRA"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTACRES"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Holds COUNT(VDA.IDVDAPDV) for one group, that is, the number of joined rows for that
            /// date, operator, payment form, description and movement code.
            /// </summary>
            public virtual int TOTALCUPOM
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["TOTALCUPOM"], typeof(int), true)));
                }
            }

            public virtual System.DateTime DTMOVTO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTMOVTO"], typeof(System.DateTime), true)));
                }
            }

            public virtual int CODFORMA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORMA"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Makes text usable inside a single-quoted SQL literal by doubling each quote, so an input
        /// of 1'2 becomes 1''2 and stays one literal. A null input yields an empty string, which
        /// turns the comparison into codoper against an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the per-payment-form sales query for the chosen date range and operator range.
        /// </summary>
        public void GetVendasPdv_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.VendasPdvDataSource VendasPdv = this.VendasPdv;
            // The right join keeps sales that have no VDAFORMAPGTO row, with NULL payment columns.
            // The inner join drops sales whose operator is missing from CDOPERADORES. The left
            // join keeps forms without a description. The movement list includes 109 and 110,
            // which the BaixaTitulo* and Recarga* handlers also total on their own.
            VendasPdv.SqlCommand = @"SELECT SUM(VDAFORMA.VLRFORMAPGTO) AS SOMAVENDA,
		SUM(VDA.VLRCOMPRA) AS VLRCOMPRA,
       SUM(VDAFORMA.VLRACRES) AS TOTACRES,
	   COUNT(VDA.IDVDAPDV) AS TOTALCUPOM,
       VDA.DTMOVTO, VDAFORMA.CODFORMA, VDA.CODOPER,
	   FORMAPGTO.DESCRICAO, OPE.NOME, VDA.CODMOVIMENTO
  FROM VDAFORMAPGTO VDAFORMA

right join vdapdv vda on
      vda.idvdapdv = vdaforma.idvdapdv

inner join cdoperadores ope on
      ope.codoper = vda.codoper	  	  

left join cdformapgto formapgto on
      formapgto.codforma = vdaforma.codforma


where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codmovimento in (100,109,110) and 
   vda.cancelado = 'N'

	  
group by
   vda.dtmovto, vda.codoper, vdaforma.codforma, ope.nome, 
   formapgto.descricao, vda.codmovimento";
        }
        
        /// <summary>
        /// Builds the query behind the Abertura source and ParentAbertRelation: one VLRTOTAL sum
        /// per date and operator for non-cancelled rows with movement code 101.
        /// </summary>
        public void GetAbertura_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.AberturaDataSource Abertura = this.Abertura;
            // The inner join with CDMOVIMENTO drops any sale whose movement code has no row there.
            // The dd/MM/yyyy format puts the day first, and '/' is replaced by the current
            // culture's date separator, so the database must read the literal in that order.
            Abertura.SqlCommand = @"SELECT SUM(VDA.VLRTOTAL) AS TOTALABERTURA, 
       VDA.DTMOVTO, VDA.CODOPER
     FROM VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 101

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Same shape as GetAbertura_SqlCommand but totals movement code 102 under the TOTALSANGRIA
        /// alias read by ParentSangrRelation.
        /// </summary>
        public void GetSangria_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.SangriaDataSource Sangria = this.Sangria;
            Sangria.SqlCommand = @"SELECT SUM(VDA.VLRTOTAL) AS TOTALSANGRIA,
       VDA.DTMOVTO, VDA.CODOPER
     FROM VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 102

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Same shape as GetAbertura_SqlCommand but totals movement code 103 under the
        /// TOTALSUPRIMENTO alias read by ParentSuprRelation.
        /// </summary>
        public void GetSuprimento_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.SuprimentoDataSource Suprimento = this.Suprimento;
            Suprimento.SqlCommand = @"SELECT SUM(VDA.VLRTOTAL) AS TOTALSUPRIMENTO,
       VDA.DTMOVTO, VDA.CODOPER
     FROM VDAPDV VDA

INNER JOIN CDMOVIMENTO MOV ON
           MOV.CODMOVIMENTO = VDA.CODMOVIMENTO

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 103
   
group by
   vda.dtmovto, vda.codoper";
        }        

        /// <summary>
        /// Sums item totals of cancelled items per date and operator, starting from VDAPDVITEM and
        /// joining to VDAPDV to reach the date, operator and PDV code.
        /// </summary>
        public void GetCancelamento_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.CancelamentoDataSource Cancelamento = this.Cancelamento;
            // The filter is on the item's cancelado = 'S', not on the sale's flag, and PdvFinal
            // adds only an upper bound on codpdv. A PdvFinal value also goes through EscapeSql,
            // because it is quoted text like the operator bounds.
            Cancelamento.SqlCommand = @"SELECT SUM(ITEM.TOTALITEM) AS TOTCANCEL,
       VDA.DTMOVTO, VDA.CODOPER
     FROM VDAPDVITEM ITEM

INNER JOIN VDAPDV VDA ON
     VDA.IDVDAPDV = ITEM.IDVDAPDV
	 
where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and
   vda.codpdv <= '" + EscapeSql(this.PdvFinal.Text) + @"' and
   item.cancelado = 'S'
   
group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Sums VLRACRES and VLRDESC per date and operator over every non-cancelled sale in range,
        /// with no movement-code filter, giving the TOTACRES and TOTDESC columns of
        /// ParentDescAcresRelation.
        /// </summary>
        public void GetDescAcresc_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.DescAcrescDataSource DescAcresc = this.DescAcresc;
            DescAcresc.SqlCommand = @"SELECT SUM(VDA.VLRACRES) AS TOTACRES,
	   SUM(VDA.VLRDESC) AS TOTDESC,
       VDA.DTMOVTO, VDA.CODOPER
     FROM VDAPDV VDA

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N'

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Counts non-cancelled sales with movement code 100 per date and operator as TOTALCUPONS.
        /// Unlike TOTALCUPOM in GetVendasPdv_SqlCommand, this counts each sale once, with no
        /// payment-form join.
        /// </summary>
        public void GetTotalCupons_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.TotalCuponsDataSource TotalCupons = this.TotalCupons;
            TotalCupons.SqlCommand = @"SELECT COUNT(VDA.IDVDAPDV) AS TOTALCUPONS,
       VDA.DTMOVTO, VDA.CODOPER
     FROM VDAPDV VDA

inner join cdmovimento mov ON
           mov.codmovimento = vda.codmovimento

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N' and
   vda.codmovimento = 100

group by
   vda.dtmovto, vda.codoper";
        }

        /// <summary>
        /// Same filters as GetDescAcresc_SqlCommand but grouped by date only, so totals from all
        /// operators in range merge into one row per day. It returns the TOTACRESC alias read by
        /// ParentDescAcresDateRelation.
        /// </summary>
        public void GetDescAcresTotal_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.DescAcresTotalDataSource DescAcresTotal = this.DescAcresTotal;
            DescAcresTotal.SqlCommand = @"SELECT
	VDA.DTMOVTO, 
	SUM(VDA.VLRACRES) AS TOTACRESC,
	SUM(VDA.VLRDESC) AS TOTDESC
	
	FROM VDAPDV VDA

WHERE
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N'
group by 
   vda.dtmovto

";
        }

        /// <summary>
        /// Fixed query with no parameters: every EMPRESA row with its CODLOJA and FANTASIA columns.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Sums VLRTOTAL for movement code 110 per operator and date. It uses the same range
        /// filters as the other handlers, built with plain concatenation and explicit \n line
        /// breaks instead of a verbatim string.
        /// </summary>
        public void GetRecargaOperador_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.RecargaOperadorDataSource RecargaOperador = this.RecargaOperador;
            // CODMOVIMENTO is compared with the quoted text '110', not a bare number, unlike the
            // verbatim-string handlers, which write 100 to 103 unquoted.
            RecargaOperador.SqlCommand = "SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO, V.CODOPER  FROM VDAPDV V " +
                "\nWHERE\n   V.CODMOVIMENTO = '110' and\n   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + "' and" +
                "\n   v.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + "' and" +
                "\n   v.cancelado = 'N'\nGROUP BY V.CODOPER, V.DTMOVTO";
        }

        /// <summary>
        /// Same as GetRecargaOperador_SqlCommand with movement code 109, feeding the TOTAL read by
        /// ParentBaixaTituloOperRelacaoRelation.
        /// </summary>
        public void GetBaixaTituloOperador_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.BaixaTituloOperadorDataSource BaixaTituloOperador = this.BaixaTituloOperador;
            BaixaTituloOperador.SqlCommand = "SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO, V.CODOPER  FROM VDAPDV V " +
                "\nWHERE\n   V.CODMOVIMENTO = '109' and\n   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + "' and" +
                "\n   v.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + "' and" +
                "\n   v.cancelado = 'N'\nGROUP BY V.CODOPER, V.DTMOVTO";
        }

        /// <summary>
        /// Movement code 110 grouped only by DTMOVTO, so all operators in range merge into one
        /// total per day. Pairs with ParentRecargaDiaRelacaoRelation.
        /// </summary>
        public void GetRecargaDia_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.RecargaDiaDataSource RecargaDia = this.RecargaDia;
            RecargaDia.SqlCommand = "SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO  FROM VDAPDV V " +
                "\nWHERE\n   V.CODMOVIMENTO = '110' and\n   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + "' and" +
                "\n   v.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + "' and" +
                "\n   v.cancelado = 'N'\nGROUP BY V.DTMOVTO";
        }

        /// <summary>
        /// Movement code 109 grouped only by DTMOVTO, the per-day counterpart of
        /// GetBaixaTituloOperador_SqlCommand.
        /// </summary>
        public void GetBaixaTituloDia_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.BaixaTituloDiaDataSource BaixaTituloDia = this.BaixaTituloDia;
            BaixaTituloDia.SqlCommand = "SELECT SUM(V.VLRTOTAL) AS TOTAL, V.DTMOVTO  FROM VDAPDV V " +
                "\nWHERE\n   V.CODMOVIMENTO = '109' and\n   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + "' and" +
                "\n   v.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + "' and" +
                "\n   v.cancelado = 'N'\nGROUP BY V.DTMOVTO";
        }

        /// <summary>
        /// Has no GROUP BY, so it returns a single row with the movement 110 total over the whole
        /// date and operator range. Under standard SQL, SUM over zero matching rows gives NULL
        /// rather than 0.
        /// </summary>
        public void GetRecargaPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.RecargaPeriodoDataSource RecargaPeriodo = this.RecargaPeriodo;
            RecargaPeriodo.SqlCommand = "SELECT SUM(V.VLRTOTAL) AS TOTAL  FROM VDAPDV V " +
                "\nWHERE\n   V.CODMOVIMENTO = '110' and\n   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + "' and" +
                "\n   v.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + "' and" +
                "\n   v.cancelado = 'N'";
        }

        /// <summary>
        /// Single-row total for movement code 109 over the whole range. Like
        /// GetRecargaPeriodo_SqlCommand, the result is NULL when no row matches.
        /// </summary>
        public void GetBaixaTituloPeriodo_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.BaixaTituloPeriodoDataSource BaixaTituloPeriodo = this.BaixaTituloPeriodo;
            BaixaTituloPeriodo.SqlCommand = "SELECT SUM(V.VLRTOTAL) AS TOTAL  FROM VDAPDV V " +
                "\nWHERE\n   V.CODMOVIMENTO = '109' and\n   v.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + "' and" +
                "\n   v.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + "' and" +
                "\n   v.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + "' and" +
                "\n   v.cancelado = 'N'";
        }

        /// <summary>
        /// Per-day surcharge and discount sums over non-cancelled sales, with the same filter as
        /// GetDescAcresTotal_SqlCommand. It returns the TOTACRES alias, without the trailing C, for
        /// ParentAcresDiaRelation.
        /// </summary>
        public void GetAcresDia_SqlCommand(object sender, System.EventArgs e)
        {
            PDV___Vendas_por_Operador_Resumo.AcresDiaDataSource AcresDia = this.AcresDia;
            AcresDia.SqlCommand = @"SELECT SUM(VDA.VLRACRES) AS TOTACRES,
	SUM(VDA.VLRDESC) AS TOTDESC,
	VDA.DTMOVTO
	FROM VDAPDV VDA

where
   vda.dtmovto >= '" + this.DataInicial.Value.ToString("dd/MM/yyyy") + @"' and
   vda.dtmovto <= '" + this.DataFinal.Value.ToString("dd/MM/yyyy") + @"' and
   vda.codoper >= '" + EscapeSql(this.OperadorInicial.Text) + @"' and
   vda.codoper <= '" + EscapeSql(this.OperadorFinal.Text) + @"' and  
   vda.cancelado = 'N'

group by
   vda.dtmovto";
        }
    }
}
