/*
 * Declares the client types' register, whose keys fill CDCLIENTES.TIPOCLI, and opens its list or a
 * read-only view.
 */
namespace Kcms.Solus
{
    /// <summary>The client types' register (TIPOCLIENTE; CDCLIENTES.TIPOCLI holds a client's type).</summary>
    public static class CadTipoCli
    {
        internal static readonly RegistroSolus Registro = new RegistroSolus("TIPOCLIENTE", "TIPOCLI", "Tipos de Cliente")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }

        public static void Consultar(ref int Codigo)
        {
            // Shows the type without allowing changes; a zero code only warns.
            Registro.Consultar(ref Codigo);
        }
    }
}
