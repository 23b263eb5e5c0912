namespace Kcms.Solus
{
    /// <summary>The tax situations' register (CDSITTRIB): the CST code and its description.</summary>
    public static class CadSitTrib
    {
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDSITTRIB", "CODSITTRIB", "Situações Tributárias")
            .Campo("CST", "CST", TipoCampo.Texto, 3, 50, true)
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 60);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
