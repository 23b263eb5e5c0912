namespace WELRARIO
{
    /// <summary>
    /// The edit form of the Contas › Lançamento list (CadLancContas): the account entry form of
    /// mdfLancCtaCorrente, opened as an account entry.
    /// </summary>
    public class frmLancCtaCorrente : mdfLancCtaCorrente
    {
        public enum enmTipoLancto { LANCCONTAS }

        public enmTipoLancto TipoLancto { get; set; } = enmTipoLancto.LANCCONTAS;
    }
}
