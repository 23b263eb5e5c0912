/*
 * Declares the dependants' types register and opens its list of every row.
 */
namespace Kcms.Solus
{
    /// <summary>The client dependants' types register (CDTIPODEPENDENTE).</summary>
    public static class CadTipoDependente
    {
        /// <summary>
        /// The key is numbered by the register because DigitosChave is unset; DESCRICAO is
        /// required.
        /// </summary>
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDTIPODEPENDENTE", "CODTIPODEPENDENTE", "Tipos de Dependente")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 60);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
