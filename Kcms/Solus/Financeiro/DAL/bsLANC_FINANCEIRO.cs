using System;
using System.Collections.Generic;
using Kcms.Class;
using Kcms.Database;
using Kcms.Solus.Cliente;
using Kcms.Solus.Financeiro.DO;
using Kcms.Solus.Financeiro.ML;
using Kcms.Sql_Assistant;

namespace Kcms.Solus.Financeiro.DAL
{
    /// <summary>
    /// Posts the titles of a receipt: iniciar gives the origin, client and date, each addForma one
    /// payment form (one open title to receive, with its cheque), gravarLancamento writes them to
    /// LANC_FIN and LANC_CHEQUES.
    /// </summary>
    public class bsLANC_FINANCEIRO
    {
        private class Forma
        {
            public int CodForma, CodAdministradora, CodVendedor, CodOperacao;
            public decimal Valor;
            public Cheque Cheque;
        }

        private readonly DatabaseConnection db;
        private readonly SqlAssistant sa;
        private readonly List<Forma> formas = new List<Forma>();
        private stcInicialLancaFinanceiro inicial;
        private int idLancGravado;

        /// <summary>tipo: the kind of titles posted; the cheque is the only kind the program posts.</summary>
        public bsLANC_FINANCEIRO(DatabaseConnection db, SqlAssistant sa, enmTipoPesquisaFinanceiro tipo)
        {
            this.db = db;
            this.sa = sa;
        }

        public void iniciar(stcInicialLancaFinanceiro inicial)
        {
            this.inicial = inicial;
            formas.Clear();
            idLancGravado = 0;
        }

        /// <summary>
        /// Adds a payment form of valor. codFormaCartao is the form's code when it is a card form (then
        /// the title is owed by the card administrator of that form), else 0. The condition is
        /// kept by the form itself: each form gives one title.
        /// </summary>
        public void addForma(int codForma, int codCondicao, int codFormaCartao, decimal valor, int codVendedor, int codOperacao, Cheque cheque, out string mensagem)
        {
            mensagem = "";
            var forma = new Forma { CodForma = codForma, Valor = valor, CodVendedor = codVendedor, CodOperacao = codOperacao, Cheque = cheque };
            if (codFormaCartao != 0)
                forma.CodAdministradora = ConvertValue.ToInt("CODADMINISTRADORA", db.AsDataset(
                    "SELECT CODADMINISTRADORA FROM CDADMINISTRADORAS WHERE CODFORMAPGTO = @CODFORMAPGTO",
                    new Dictionary<string, object> { { "@CODFORMAPGTO", codFormaCartao } }));
            formas.Add(forma);
        }

        /// <summary>
        /// Writes one open title per form added; the first takes idLancamento as its key when it
        /// is not 0. mensagem tells why a write failed ("" when all were written).
        /// </summary>
        public void gravarLancamento(int idLancamento, out string mensagem)
        {
            mensagem = "";
            DateTime agora = db.DateTimeServer();
            for (int i = 0; i < formas.Count; i++)
            {
                Forma forma = formas[i];
                int id = i == 0 && idLancamento != 0 ? idLancamento : new dbUtils(db).GeneratorID("LANC_FIN", "IDLANCFIN");
                DateTime vencimento = forma.Cheque != null ? forma.Cheque.Vencimento : inicial.dtEmissao;
                sa.Clear();
                sa.Table = "LANC_FIN";
                sa.AddField("IDLANCFIN", id);
                sa.AddField("IDREF", inicial.idRef != 0 ? inicial.idRef : id);
                sa.AddField("IDLANCTELAS", inicial.aOrigemLancamento == enmOrigemLancamento.Cheque ? "C" : "L");
                sa.AddField("NRTITULO", string.IsNullOrEmpty(inicial.idNumTitulo) && forma.Cheque != null ? forma.Cheque.NumCheque : inicial.idNumTitulo ?? "");
                sa.AddField("NRSEQPARC", i + 1);
                sa.AddField("TIPOTRANS", "C");
                sa.AddField("STATUS", "AB");
                sa.AddField("CODCLI", inicial.oCodCliForn);
                sa.AddField("CODLOJA", inicial.codLoja);
                sa.AddField("CODUSUARIO", inicial.codUser);
                sa.AddField("CODFORMA", forma.CodForma);
                if (forma.CodAdministradora != 0)
                    sa.AddField("CODADMINISTRADORA", forma.CodAdministradora);
                if (forma.CodVendedor != 0)
                    sa.AddField("CODVENDEDOR", forma.CodVendedor);
                if (forma.CodOperacao != 0)
                    sa.AddField("CODOPERACAO", forma.CodOperacao);
                sa.AddField("DTENTRADA", enmTypeDateField.Date, agora);
                sa.AddField("DTEMISSAO", enmTypeDateField.Date, inicial.dtEmissao);
                sa.AddField("DTVENC", enmTypeDateField.Date, vencimento);
                sa.AddField("DTVENC_INICIAL", enmTypeDateField.Date, vencimento);
                sa.AddField("VLRINICIAL", forma.Valor);
                sa.AddField("VLRTITULO", forma.Valor);
                sa.AddField("DTALTER", enmTypeDateField.Date, agora);
                sa.AddField("HRALTER", enmTypeDateField.Time, agora);
                if (!sa.Insert())
                {
                    mensagem = db.LastError;
                    return;
                }
                if (i == 0)
                    idLancGravado = id;
                if (forma.Cheque != null)
                {
                    sa.Clear();
                    sa.Table = "LANC_CHEQUES";
                    sa.AddField("IDLANCFIN", id);
                    sa.AddField("CODBANCO", forma.Cheque.CodBanco.ToString());
                    sa.AddField("AGENCIA", forma.Cheque.Agencia);
                    sa.AddField("CTACORRENTE", forma.Cheque.Conta);
                    sa.AddField("NRCHEQUE", forma.Cheque.NumCheque);
                    sa.AddField("DTALTER", enmTypeDateField.Date, agora);
                    sa.AddField("HRALTER", enmTypeDateField.Time, agora);
                    if (!sa.Insert("IDLANCCHEQUES"))
                    {
                        mensagem = db.LastError;
                        return;
                    }
                }
            }
        }

        /// <summary>The key of the first title written by gravarLancamento; 0 before it or when it failed.</summary>
        public int getIdLancGravado()
        {
            return idLancGravado;
        }
    }
}
