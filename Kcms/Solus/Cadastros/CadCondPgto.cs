/*
 * Declares the payment terms' register, with one required description column, and opens its list.
 */
namespace Kcms.Solus
{
    /// <summary>The payment terms' register (CDCONDPGTO).</summary>
    public static class CadCondPgto
    {
        /// <summary>
        /// DigitosChave is left at 0, so CODCOND is numbered by the register.
        /// </summary>
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDCONDPGTO", "CODCOND", "Condições de Pagamento")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
