#define USALOCKBLOCO

namespace WELRARIO
{
    #region Tipo Enumerados ...
    /// <summary>
    /// Tipo Enumerado que relaciona as condicoes validas de informações: 0 - Debito; 1 - Crédito; 2 - VlrBLoqueado; 3 - Saldo Atual
    /// </summary>
    public enum enmTipoInfoContaCorrente
    {
        /// <summary>
        /// 0 - Debitos... Informar os debitos...
        /// </summary>
        DEBITOS = 0,

        /// <summary>
        /// 1 Creditos
        /// </summary>
        CREDITOS = 1,

        /// <summary>
        /// 2 - VlrBloqueado
        /// </summary>
        VLRBLOQUEADO = 2,

        /// <summary>
        /// 3 - Saldo Atual de Conta...
        /// </summary>
        SALDOATUAL = 3
    }

    #endregion Tipo Enumerados...
}
