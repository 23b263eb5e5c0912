using Kcms.Solus;

namespace WELRARIO.Situacao_Financeira
{
    /// <summary>
    /// The register of the financial titles' situations (CDSIT_TITULO, which LANC_FIN.CODSIT_TITULO
    /// points at): code and description, in the Solus code + description list and edit form.
    /// </summary>
    public static class CadSituacaoFinanceira
    {
        private static readonly RegistroSolus Registro = new RegistroSolus("CDSIT_TITULO", "CODSIT_TITULO", "Situações de Títulos Financeiros")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
