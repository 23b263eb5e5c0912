using System;
using Kcms.Solus.Financeiro.ML;

namespace Kcms.Solus.Financeiro.DO
{
    /// <summary>What bsLANC_FINANCEIRO.iniciar needs to post a title: its origin, owner and date.</summary>
    public struct stcInicialLancaFinanceiro
    {
        public enmOrigemLancamento aOrigemLancamento;
        public enmTipoLancamento oTipoLancamento;
        public int codLoja;
        public int codUser;
        public DateTime dtEmissao;
        /// <summary>The title number; empty gives the cheque's number.</summary>
        public string idNumTitulo;
        /// <summary>The id of the document the title comes from; 0 gives the title's own id.</summary>
        public int idRef;
        public int IndiceCondicaoPagamento;
        /// <summary>The client who owes the title.</summary>
        public int oCodCliForn;
        public decimal vlrTotal;
    }
}
