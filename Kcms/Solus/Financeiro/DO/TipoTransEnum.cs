namespace Kcms.Solus.Financeiro.DO
{
    /// <summary>The side of a title (Receber, Pagar) or of a ledger account (Creditar, Debitar).</summary>
    public enum TipoTransEnum
    {
        Receber,
        Pagar,
        Creditar,
        Debitar
    }
}
