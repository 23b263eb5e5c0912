/*
 * Declares the financial operations' register and opens its list of every row.
 */
namespace Kcms.Solus
{
    /// <summary>The financial operations' register (CDOPERACAOFIN).</summary>
    public static class CadOperaFinanc
    {
        /// <summary>
        /// DESCRICAO is required; INATIVO is a check box listed at width 60.
        /// </summary>
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDOPERACAOFIN", "CODOPERACAO", "Operações Financeiras")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 60);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
