namespace Kcms.Solus
{
    /// <summary>The banks' register (CDBANCOS): the code is the bank's three digits, typed by the user.</summary>
    public static class CadBancos
    {
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDBANCOS", "CODBANCO", "Bancos") { DigitosChave = 3 }
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 60);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }

        /// <summary>Registers a bank; Codigo is its code, 0 when cancelled.</summary>
        public static void Incluir(out int Codigo)
        {
            Registro.Incluir(out Codigo);
        }
    }
}
