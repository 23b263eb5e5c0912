using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using Kcms.Class;
using Kcms.Database;

namespace RelatorioPlanoContas
{
    /// <summary>
    /// Query engine of "Resultado Financeiro por Plano de Contas". It sums the split values
    /// (LANC_FIN_RATEIOS.VLRRATEIO) of the titles (LANC_FIN) that have the chosen status and whose
    /// chosen date falls in the range, per plan of accounts (PLANO_CONTAS) and per day or month of
    /// the range. Each parent plan totals its children. The result is an HTML page with one row per
    /// plan, followed by the credit (C) plans' total, the debit (D) plans' total and the result C - D.
    /// </summary>
    public class Pesquisa
    {
        public enum filtraTitulo { ABERTOS, BAIXADOS, AMBOS }

        public enum filtraTipoData { DTENTRADA, DTEMISSAO, DTVENCIMENTO, DTPGTO }

        public enum filtraTipoResultado { DIARIO, MENSAL }

        public filtraTitulo EnmFiltrar { get; set; }

        public filtraTipoData EnmTipoData { get; set; }

        public filtraTipoResultado EnmTipoResultado { get; set; }

        public bool ExibeColunaTotal { get; set; }

        private List<Relatorio> nos;

        /// <summary>
        /// The page for the range from inicial to final, both days included (monthly, from the first
        /// day of inicial's month). An empty text when a query fails.
        /// </summary>
        public string realizaPesquisas(DateTime inicial, DateTime final)
        {
            DatabaseConnection db = Global.Dados;
            List<string> periodos = new List<string>();
            for (DateTime d = PrimeiroDia(inicial); d <= final.Date; d = EnmTipoResultado == filtraTipoResultado.DIARIO ? d.AddDays(1) : d.AddMonths(1))
            {
                periodos.Add(d.ToString(EnmTipoResultado == filtraTipoResultado.DIARIO ? "dd/MM/yyyy" : "MM/yyyy"));
            }

            DataSet planos = db.AsDataset("SELECT IDPLANOCONTAS, SUP_ID, CODPLANOCONTAS, DESCRICAO, TIPO_DC FROM PLANO_CONTAS ORDER BY CODPLANOCONTAS");
            if (planos.Tables.Count == 0)
            {
                return "";
            }
            nos = new List<Relatorio>();
            foreach (DataRow linha in planos.Tables[0].Rows)
            {
                Relatorio no = new Relatorio();
                no.idNo = ConvertValue.ToInt(linha["IDPLANOCONTAS"]);
                no.idPai = ConvertValue.ToInt(linha["SUP_ID"]);
                no.descricao = ConvertValue.ToString(linha["DESCRICAO"]);
                no.nomeExibicao = ConvertValue.ToString(linha["CODPLANOCONTAS"]) + " - " + no.descricao;
                no.tipoDC = ConvertValue.ToString(linha["TIPO_DC"]);
                no.lstPeriodo.AddRange(periodos);
                foreach (string periodo in periodos)
                {
                    no.lstValorDoPerido.Add(0);
                }
                nos.Add(no);
            }

            string coluna = EnmTipoData == filtraTipoData.DTENTRADA ? "DTENTRADA"
                          : EnmTipoData == filtraTipoData.DTEMISSAO ? "DTEMISSAO"
                          : EnmTipoData == filtraTipoData.DTVENCIMENTO ? "DTVENC" : "DTPGTO";
            string nomeData = EnmTipoData == filtraTipoData.DTENTRADA ? "entrada"
                            : EnmTipoData == filtraTipoData.DTEMISSAO ? "emissão"
                            : EnmTipoData == filtraTipoData.DTVENCIMENTO ? "vencimento" : "pagamento";
            string status = EnmFiltrar == filtraTitulo.ABERTOS ? "'AB'"
                          : EnmFiltrar == filtraTitulo.BAIXADOS ? "'BT', 'BP'" : "'AB', 'BT', 'BP'";
            DataSet valores = db.AsDataset("SELECT R.IDPLANOCONTAS, F." + coluna + " AS DATA, SUM(R.VLRRATEIO) AS VALOR" +
                                           " FROM LANC_FIN_RATEIOS R INNER JOIN LANC_FIN F ON F.IDLANCFIN = R.IDLANCFIN" +
                                           " WHERE F.STATUS IN (" + status + ")" +
                                           " AND F." + coluna + " >= @INICIO AND F." + coluna + " < @FIM" +
                                           " GROUP BY R.IDPLANOCONTAS, F." + coluna,
                                           new Dictionary<string, object> { { "@INICIO", PrimeiroDia(inicial) }, { "@FIM", final.Date.AddDays(1) } });
            if (valores.Tables.Count == 0)
            {
                return "";
            }
            foreach (DataRow linha in valores.Tables[0].Rows)
            {
                Relatorio no = nos.Find(n => n.idNo == ConvertValue.ToInt(linha["IDPLANOCONTAS"]));
                if (no != null)
                {
                    DateTime data = ConvertValue.ToDateTime(linha["DATA"]);
                    int periodo = EnmTipoResultado == filtraTipoResultado.DIARIO ? (data.Date - inicial.Date).Days
                                : (data.Year - inicial.Year) * 12 + data.Month - inicial.Month;
                    no.lstValorDoPerido[periodo] += ConvertValue.ToDecimal(linha["VALOR"]);
                }
            }

            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"></head><body>");
            html.Append("<h3>Resultado Financeiro por Plano de Contas</h3>");
            html.Append("<p>Período: " + PrimeiroDia(inicial).ToString("dd/MM/yyyy") + " a " + final.ToString("dd/MM/yyyy") +
                        " - Títulos: " + (EnmFiltrar == filtraTitulo.ABERTOS ? "abertos" : EnmFiltrar == filtraTitulo.BAIXADOS ? "baixados" : "abertos e baixados") +
                        " - Data de " + nomeData + "</p>");
            html.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\"><tr><th>Plano de Contas</th><th>D/C</th>");
            foreach (string periodo in periodos)
            {
                html.Append("<th>" + periodo + "</th>");
            }
            html.Append(ExibeColunaTotal ? "<th>Total</th></tr>" : "</tr>");
            foreach (Relatorio raiz in nos.Where(n => !nos.Exists(p => p.idNo == n.idPai)).ToList())
            {
                Totaliza(raiz);
                Escreve(html, raiz, 0);
            }

            List<decimal> creditos = Soma(periodos.Count, "C");
            List<decimal> debitos = Soma(periodos.Count, "D");
            Linha(html, "<b>Total Receitas</b>", "C", creditos);
            Linha(html, "<b>Total Despesas</b>", "D", debitos);
            Linha(html, "<b>Resultado</b>", "", creditos.Select((valor, i) => valor - debitos[i]).ToList());
            html.Append("</table></body></html>");
            return html.ToString();
        }

        /// <summary>The first day of the range's first column: the day itself, or the first of its month.</summary>
        private DateTime PrimeiroDia(DateTime inicial)
        {
            return EnmTipoResultado == filtraTipoResultado.DIARIO ? inicial.Date : new DateTime(inicial.Year, inicial.Month, 1);
        }

        /// <summary>A plan's totals per period: its own values plus its children's totals.</summary>
        private void Totaliza(Relatorio no)
        {
            no.totalNoPeriodo.AddRange(no.lstValorDoPerido);
            foreach (Relatorio filho in nos.Where(n => n.idPai == no.idNo))
            {
                Totaliza(filho);
                for (int i = 0; i < no.totalNoPeriodo.Count; i++)
                {
                    no.totalNoPeriodo[i] += filho.totalNoPeriodo[i];
                }
            }
            no.valorTotalNo = no.totalNoPeriodo.Sum();
        }

        /// <summary>The plan's row, indented by its level, then its children's rows.</summary>
        private void Escreve(StringBuilder html, Relatorio no, int nivel)
        {
            Linha(html, string.Concat(Enumerable.Repeat("&nbsp;&nbsp;&nbsp;", nivel)) + WebUtility.HtmlEncode(no.nomeExibicao), no.tipoDC, no.totalNoPeriodo);
            foreach (Relatorio filho in nos.Where(n => n.idPai == no.idNo))
            {
                Escreve(html, filho, nivel + 1);
            }
        }

        /// <summary>The own values, per period, of every plan of the type (C or D).</summary>
        private List<decimal> Soma(int periodos, string tipoDC)
        {
            return Enumerable.Range(0, periodos).Select(i => nos.Where(n => n.tipoDC == tipoDC).Sum(n => n.lstValorDoPerido[i])).ToList();
        }

        private void Linha(StringBuilder html, string nome, string tipoDC, List<decimal> valores)
        {
            html.Append("<tr><td>" + nome + "</td><td>" + tipoDC + "</td>");
            foreach (decimal valor in valores)
            {
                html.Append("<td align=\"right\">" + valor.ToString("N2") + "</td>");
            }
            html.Append(ExibeColunaTotal ? "<td align=\"right\">" + valores.Sum().ToString("N2") + "</td></tr>" : "</tr>");
        }
    }
}
