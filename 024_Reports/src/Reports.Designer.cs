#pragma warning disable 1591

namespace Reports {
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport {
        
        private static string EscapeSqlValue(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        public void GetVenda_SqlCommand(object sender, EventArgs e) {
            this.Venda.SqlCommand = @"select
	vd.idvdapdv, vd.codpdv, vd.coo, vd.cancelado, vd.vlrcompra,
	vd.DHEMISSAO, vd.codcli, vd.vlrtotal, vd.vlrtroco, vd.TOTIMPOSTOCF,
	vd.CHAVE_ACESSO, vd.ASSINATURA_QRCODE, vd.CLI_DOC, vd.serie, vd.PROTOCOLOAUTORIZACAO, 
	cast(vd.DATAHORAAUTORIZACAO as datetime) as DATAHORAAUTORIZACAO, vd.ambiente,
	vd.VLRDESC as vlrdescvda, vd.VLRACRES as vlacresvda, item.vlrdesc, item.vlracres,
	item.codbarra, prod.descricao, item.qtde, item.precovenda, item.totalitem
	from
	vdapdv vd

inner join vdapdvitem item on
           vd.idvdapdv = item.idvdapdv
	 
inner join cdprodutos prod on
           item.codbarra = prod.codbarra
	 
where
  vd.codmovimento=100 and
vd.modelo_doc = '65' and
  vd.dtemissao='" + this.DataEmissao.Value.ToString("dd/MM/yyyy") + @"' and
  vd.coo='" + EscapeSqlValue(this.CodCupom.Text) + @"' and
  vd.codpdv='" + EscapeSqlValue(this.CodPdv.Text) + @"'
  
order by
   vd.dtemissao, vd.coo";
        }
        
        public void GetFormaPgto_SqlCommand(object sender, EventArgs e) {
            this.FormaPgto.SqlCommand = @"select fp.idvdapdv, fp.vlrformapgto, forma.descricao
	from vdaformapgto fp

inner join cdformapgto forma on
           forma.codforma = fp.codforma";
        }
        
        public void GetDescAcre_SqlCommand(object sender, EventArgs e) {
            this.DescAcre.SqlCommand = @"select
	vd.VLRDESC as vlrdescvda, vd.VLRACRES as vlacresvda
	from
	vdapdv vd
where
  vd.codmovimento=100 and
  vd.modelo_doc = '65' and
  vd.dtemissao='" + this.DataEmissao.Value.ToString("dd/MM/yyyy") + @"' and
  vd.coo='" + EscapeSqlValue(this.CodCupom.Text) + @"' and
  vd.codpdv='" + EscapeSqlValue(this.CodPdv.Text) + "\'";
        }
        
        public void GetEMPRESA_SqlCommand(object sender, EventArgs e) {
            this.EMPRESA.SqlCommand = "select * from EMPRESA";
        }
        
        #region DataSource
        
        /// <summary>
        /// Summary description for VendaDataSource.
        /// </summary>
        public class VendaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public VendaDataSource() : 
                    base("LanveNexConnection", "Venda", "Venda", "", true, false, 30) {
            }
            
            public virtual int idvdapdv {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["idvdapdv"], typeof(System.Int32), true)));
                }
            }
            
            public virtual int codpdv {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["codpdv"], typeof(System.Int32), true)));
                }
            }
            
            public virtual int coo {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["coo"], typeof(System.Int32), true)));
                }
            }
            
            public virtual string cancelado {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["cancelado"], typeof(System.String), true)));
                }
            }
            
            public virtual decimal vlrcompra {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrcompra"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual System.DateTime DHEMISSAO {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DHEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int codcli {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["codcli"], typeof(System.Int32), true)));
                }
            }
            
            public virtual decimal vlrtotal {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrtotal"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal vlrtroco {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrtroco"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal TOTIMPOSTOCF {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTIMPOSTOCF"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual string CHAVE_ACESSO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CHAVE_ACESSO"], typeof(System.String), true)));
                }
            }
            
            public virtual string ASSINATURA_QRCODE {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ASSINATURA_QRCODE"], typeof(System.String), true)));
                }
            }
            
            public virtual string CLI_DOC {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_DOC"], typeof(System.String), true)));
                }
            }
            
            public virtual int serie {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["serie"], typeof(System.Int32), true)));
                }
            }
            
            public virtual string PROTOCOLOAUTORIZACAO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["PROTOCOLOAUTORIZACAO"], typeof(System.String), true)));
                }
            }
            
            public virtual System.DateTime DATAHORAAUTORIZACAO {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATAHORAAUTORIZACAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int ambiente {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["ambiente"], typeof(System.Int32), true)));
                }
            }
            
            public virtual decimal vlrdescvda {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdescvda"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal vlacresvda {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlacresvda"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal vlrdesc {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdesc"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal vlracres {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlracres"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual string codbarra {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["codbarra"], typeof(System.String), true)));
                }
            }
            
            public virtual string descricao {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["descricao"], typeof(System.String), true)));
                }
            }
            
            public virtual decimal qtde {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["qtde"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal precovenda {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["precovenda"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal totalitem {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalitem"], typeof(System.Decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Summary description for FormaPgtoDataSource.
        /// </summary>
        public class FormaPgtoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public FormaPgtoDataSource() : 
                    base("LanveNexConnection", "FormaPgto", "FormaPgto", "", true, false, 30) {
            }
            
            public virtual int idvdapdv {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["idvdapdv"], typeof(System.Int32), true)));
                }
            }
            
            public virtual decimal vlrformapgto {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrformapgto"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual string descricao {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["descricao"], typeof(System.String), true)));
                }
            }
        }
        
        /// <summary>
        /// Summary description for DescAcreDataSource.
        /// </summary>
        public class DescAcreDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public DescAcreDataSource() : 
                    base("LanveNexConnection", "DescAcre", "DescAcre", "", true, false, 30) {
            }
            
            public virtual decimal vlrdescvda {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlrdescvda"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal vlacresvda {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["vlacresvda"], typeof(System.Decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Summary description for EMPRESADataSource.
        /// </summary>
        public class EMPRESADataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            public EMPRESADataSource() : 
                    base("LanveNexConnection", "EMPRESA", "EMPRESA", "", true, false, 30) {
            }
            
            public virtual string CODLOJA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(System.String), true)));
                }
            }
            
            public virtual string NRREGISTRO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["NRREGISTRO"], typeof(System.String), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(System.String), true)));
                }
            }
            
            public virtual string FANTASIA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(System.String), true)));
                }
            }
            
            public virtual string ENDERECO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(System.String), true)));
                }
            }
            
            public virtual string BAIRRO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(System.String), true)));
                }
            }
            
            public virtual string CEP {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CEP"], typeof(System.String), true)));
                }
            }
            
            public virtual string CIDADE {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(System.String), true)));
                }
            }
            
            public virtual string ESTADO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(System.String), true)));
                }
            }
            
            public virtual string EMAIL {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["EMAIL"], typeof(System.String), true)));
                }
            }
            
            public virtual string CNPJ {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(System.String), true)));
                }
            }
            
            public virtual string IE {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(System.String), true)));
                }
            }
            
            public virtual string FONE {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(System.String), true)));
                }
            }
            
            public virtual string FAX {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["FAX"], typeof(System.String), true)));
                }
            }
            
            public virtual int PTL {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["PTL"], typeof(System.Int32), true)));
                }
            }
            
            public virtual string TIPOLOJADIA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOLOJADIA"], typeof(System.String), true)));
                }
            }
            
            public virtual string KEY_SKV {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["KEY_SKV"], typeof(System.String), true)));
                }
            }
            
            public virtual string DT_SKV {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["DT_SKV"], typeof(System.String), true)));
                }
            }
            
            public virtual string NRCASA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASA"], typeof(System.String), true)));
                }
            }
            
            public virtual string COMPLEMENTO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLEMENTO"], typeof(System.String), true)));
                }
            }
            
            public virtual string NOME_CONTATO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["NOME_CONTATO"], typeof(System.String), true)));
                }
            }
            
            public virtual string WEBSITE {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["WEBSITE"], typeof(System.String), true)));
                }
            }
            
            public virtual int REGIME_TRIBUTACAO {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["REGIME_TRIBUTACAO"], typeof(System.Int32), true)));
                }
            }
            
            public virtual string CODIBGE_MUNICIPIO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CODIBGE_MUNICIPIO"], typeof(System.String), true)));
                }
            }
            
            public virtual string INSCRICAO_SUFRAMA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["INSCRICAO_SUFRAMA"], typeof(System.String), true)));
                }
            }
            
            public virtual decimal PERCCOFINS {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCCOFINS"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal PERCPIS {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCPIS"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual string REGIME_INCIDENCIA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["REGIME_INCIDENCIA"], typeof(System.String), true)));
                }
            }
            
            public virtual string ATIVIDADE_COMERCIO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ATIVIDADE_COMERCIO"], typeof(System.String), true)));
                }
            }
            
            public virtual string ATIVIDADE_INDUSTRIA {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ATIVIDADE_INDUSTRIA"], typeof(System.String), true)));
                }
            }
            
            public virtual string ATIVIDADE_SERVICO {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["ATIVIDADE_SERVICO"], typeof(System.String), true)));
                }
            }
            
            public virtual decimal PERCCOFINS_ENTRADA {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCCOFINS_ENTRADA"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal PERCPIS_ENTRADA {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PERCPIS_ENTRADA"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual string PERFIL_EFD_ICMS {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["PERFIL_EFD_ICMS"], typeof(System.String), true)));
                }
            }
            
            public virtual string CODCLASSE_ENERGIA_GAS {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLASSE_ENERGIA_GAS"], typeof(System.String), true)));
                }
            }
            
            public virtual int CODTIPO_LIG_ENERGIA {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODTIPO_LIG_ENERGIA"], typeof(System.Int32), true)));
                }
            }
            
            public virtual int CODGRUPO_TENSAO_ENERGIA {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO_TENSAO_ENERGIA"], typeof(System.Int32), true)));
                }
            }
            
            public virtual decimal ALIQIMPCFSN {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQIMPCFSN"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual decimal ALIQISSQN {
                get {
                    return ((System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISSQN"], typeof(System.Decimal), true)));
                }
            }
            
            public virtual string IM {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["IM"], typeof(System.String), true)));
                }
            }
            
            public virtual int IBPT_OPCAO_LAYOUT {
                get {
                    return ((System.Int32)(Stimulsoft.Report.StiReport.ChangeType(this["IBPT_OPCAO_LAYOUT"], typeof(System.Int32), true)));
                }
            }
            
            public virtual string IBPT_CHAVE {
                get {
                    return ((System.String)(Stimulsoft.Report.StiReport.ChangeType(this["IBPT_CHAVE"], typeof(System.String), true)));
                }
            }
        }
        #endregion DataSource
    }
}

#pragma warning restore 1591
