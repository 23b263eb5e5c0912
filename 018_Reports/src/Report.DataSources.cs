/*
 * Supplies the report with three SQL-backed data sources and the handlers that build their queries
 * at run time. Each handler writes a SELECT into the SqlCommand of one source. Mapa and MapaResumo
 * put the values of DataInicial and DataFinal into the WHERE clause as quoted dd/MM/yyyy text,
 * while Empresa reads a fixed table. The nested source classes then expose each column of the
 * current row as a typed property, and each property converts the raw cell with
 * StiReport.ChangeType. All three sources use the same connection name, and DataInicial and
 * DataFinal must have values whenever the date-filtered handlers run, because both handlers read
 * .Value.
 */
#region StiGenerator Generated Code

#region Using

using System;
using System.Linq;
using System.Collections.Generic;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

#endregion Using

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the Mapa query. Each exp_pdv_rz row is joined to its counter rows in
        /// exp_pdv_rz_contador through id_pdv_rz. The rows are limited to data_movto between the
        /// two dates, with both ends included, and sorted by date and then by num_serie_ecf.
        /// </summary>
        public void GetMapa_SqlCommand(object sender, System.EventArgs e)
        {
            // The dates reach the database as quoted dd/MM/yyyy literals, so the server must read
            // that text as day first. valor_contabil is computed in SQL: with vlr_gt_inicio
            // 1000.00 and vlr_gt_final 1500.00 it is 500.00.
            Mapa.SqlCommand = "SELECT *,(vlr_gt_final - vlr_gt_inicio) as valor_contabil FROM exp_pdv_rz r   INNER JOIN exp_pdv_rz_contador C \r\nON C.id_pdv_rz = R.id_pdv_rz\r\nWHERE\r\n   data_movto >= \'" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + "\' and\r\n   data_movto <= \'" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + "\' \r\n   \t  \r\norder by\r\n   data_movto, num_serie_ecf";
        }
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // No filter and no ordering are applied, so every row of imp_cad_empresa comes back. A
            // layout that shows one company gets whichever row is read first.
            Empresa.SqlCommand = "select *\r\n     from imp_cad_empresa";
        }
        /// <summary>
        /// Builds the MapaResumo query on the same date range as Mapa. It also joins
        /// exp_pdv_rz_totalizador, so one reduction row appears once for each of its totalizer
        /// rows.
        /// </summary>
        public void GetMapaResumo_SqlCommand(object sender, System.EventArgs e)
        {
            // The extra condition base_calculo > 0 drops totalizer rows whose base is zero or
            // negative. A reduction with no positive base therefore vanishes from this source
            // while it still shows in Mapa. valor_contabil is repeated on every totalizer row of
            // the same reduction, so summing it across rows counts it more than once.
            MapaResumo.SqlCommand = "SELECT *,(vlr_gt_final - vlr_gt_inicio) as valor_contabil FROM exp_pdv_rz r  INNER JOIN exp_pdv_rz_totalizador t\r\nON r.id_pdv_rz = t.id_pdv_rz  INNER JOIN exp_pdv_rz_contador C \r\nON C.id_pdv_rz = R.id_pdv_rz\r\nWHERE\r\n   data_movto >= \'" + this.ToString(DataInicial.Value.ToString("dd/MM/yyyy")) + "\' and\r\n   data_movto <= \'" + this.ToString(DataFinal.Value.ToString("dd/MM/yyyy")) + "\' and\r\n   base_calculo > 0\r\n   \t  \r\norder by\r\n   data_movto, num_serie_ecf";
        }
        /// <summary>
        /// Typed view of the rows returned for Mapa. Every property reads one column of the current
        /// row by name and converts it to the declared type, so the names must match the SELECT
        /// output.
        /// </summary>
        public class MapaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// This binds to the "LanveNexConnection" connection under the name "Mapa". The name
            /// must match the one the SqlCommand handler assigns to.
            /// </summary>
            public MapaDataSource() : 
                    base("LanveNexConnection", "Mapa", "Mapa", "", false, false, (30))
            {
            }
            public virtual int id_pdv_rz
            {
                get
                {
                    // The column is looked up by the string in the indexer. Renaming a column in
                    // the query without changing this string breaks this property, even though the
                    // code still compiles.
                    return ((int)(StiReport.ChangeType(this["id_pdv_rz"], typeof(int), true)));
                }
            }
            public virtual System.DateTime data_movto
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["data_movto"], typeof(System.DateTime), true)));
                }
            }
            public virtual int cod_pdv
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["cod_pdv"], typeof(int), true)));
                }
            }
            public virtual string num_serie_ecf
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["num_serie_ecf"], typeof(string), true)));
                }
            }
            public virtual int crz
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["crz"], typeof(int), true)));
                }
            }
            public virtual int cro
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["cro"], typeof(int), true)));
                }
            }
            public virtual int coo_inicio
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["coo_inicio"], typeof(int), true)));
                }
            }
            public virtual int coo_final
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["coo_final"], typeof(int), true)));
                }
            }
            public virtual int cfc
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["cfc"], typeof(int), true)));
                }
            }
            /// <summary>
            /// vlr_gt_inicio and vlr_gt_final are the two operands the query subtracts to produce
            /// valor_contabil.
            /// </summary>
            public virtual decimal vlr_gt_inicio
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_gt_inicio"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_gt_final
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_gt_final"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_venda_bruto
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_venda_bruto"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_venda_liquido
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_venda_liquido"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_icms_canc
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_icms_canc"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_icms_desconto
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_icms_desconto"], typeof(decimal), true)));
                }
            }
            public virtual System.DateTime datahora_alteracao
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["datahora_alteracao"], typeof(System.DateTime), true)));
                }
            }
            public virtual decimal base_calculo
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["base_calculo"], typeof(decimal), true)));
                }
            }
            public virtual string cod_tot_parcial
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["cod_tot_parcial"], typeof(string), true)));
                }
            }
            public virtual decimal valor
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["valor"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// valor_contabil is not a table column. It is the alias of the expression vlr_gt_final
            /// minus vlr_gt_inicio in the SELECT, so it exists only while the query keeps that
            /// alias.
            /// </summary>
            public virtual decimal valor_contabil
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["valor_contabil"], typeof(decimal), true)));
                }
            }
            public virtual string nome
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["nome"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Typed view of the company row returned by the Empresa query. Every property, including
        /// id_empresa, is read as a string.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// This source uses the same connection name as the other two. It passes no query text
            /// of its own, and its SQL is assigned through Empresa.SqlCommand in the handler above.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", false, false, (30))
            {
            }
            public virtual string razao_social
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["razao_social"], typeof(string), true)));
                }
            }
            public virtual string cep
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["cep"], typeof(string), true)));
                }
            }
            public virtual string uf
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["uf"], typeof(string), true)));
                }
            }
            public virtual string municipio
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["municipio"], typeof(string), true)));
                }
            }
            /// <summary>
            /// CNPJ, IE and FANTASIA are looked up with these exact uppercase spellings, which must
            /// agree with the column names the query returns.
            /// </summary>
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
            public virtual string IE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["IE"], typeof(string), true)));
                }
            }
            public virtual string id_empresa
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["id_empresa"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            public virtual string bairro
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["bairro"], typeof(string), true)));
                }
            }
            public virtual string logradouro
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["logradouro"], typeof(string), true)));
                }
            }
            public virtual string numero_endereco
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["numero_endereco"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Typed view of the MapaResumo rows, one per reduction and totalizer pair. It exposes only
        /// a subset of the returned columns, and the computed valor_contabil alias has no property
        /// here.
        /// </summary>
        public class MapaResumoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The arguments match the other sources except the fifth, which is true here and false
            /// for Mapa and Empresa.
            /// </summary>
            public MapaResumoDataSource() : 
                    base("LanveNexConnection", "MapaResumo", "MapaResumo", "", true, false, (30))
            {
            }
            public virtual string nome
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["nome"], typeof(string), true)));
                }
            }
            public virtual decimal valor
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["valor"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Every row that reaches this property has base_calculo greater than zero, because the
            /// query filters on it.
            /// </summary>
            public virtual decimal base_calculo
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["base_calculo"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// cod_tot_parcial and nome are strings that tell apart the several totalizer rows of
            /// one reduction, which otherwise share id_pdv_rz, data_movto and num_serie_ecf.
            /// </summary>
            public virtual string cod_tot_parcial
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["cod_tot_parcial"], typeof(string), true)));
                }
            }
            public virtual int id_pdv_rz
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["id_pdv_rz"], typeof(int), true)));
                }
            }
            public virtual System.DateTime data_movto
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["data_movto"], typeof(System.DateTime), true)));
                }
            }
            public virtual string num_serie_ecf
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["num_serie_ecf"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Both grand total values are exposed, so a layout can subtract vlr_gt_inicio from
            /// vlr_gt_final itself instead of reading the alias.
            /// </summary>
            public virtual decimal vlr_gt_final
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_gt_final"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_gt_inicio
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_gt_inicio"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// The discount and cancellation amounts are decimals like the totals, and they repeat
            /// on every totalizer row of the same reduction.
            /// </summary>
            public virtual decimal vlr_icms_desconto
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_icms_desconto"], typeof(decimal), true)));
                }
            }
            public virtual decimal vlr_icms_canc
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["vlr_icms_canc"], typeof(decimal), true)));
                }
            }
        }
    }
}
#endregion StiGenerator Generated Code
