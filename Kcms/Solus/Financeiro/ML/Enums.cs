namespace Kcms.Solus.Financeiro.ML
{
    /// <summary>Where a title comes from; written to LANC_FIN.IDLANCTELAS ('C' for a cheque).</summary>
    public enum enmOrigemLancamento
    {
        Cheque
    }

    /// <summary>What a posting is: a payment form of a sale or receipt.</summary>
    public enum enmTipoLancamento
    {
        FormaPagamento
    }

    /// <summary>The kind of titles a bsLANC_FINANCEIRO posts.</summary>
    public enum enmTipoPesquisaFinanceiro
    {
        Cheque
    }
}
