using Kcms.Solus;

namespace WELRARIO.Centro_de_Custos
{
    /// <summary>
    /// The cost centres' register (CDCENTROCUSTO): code, description and the inactive flag, in the
    /// Solus code + description list and edit form.
    /// </summary>
    public static class CadCentroCusto
    {
        private static readonly RegistroSolus Registro = new RegistroSolus("CDCENTROCUSTO", "IDCENTROCUSTO", "Centros de Custo")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 60);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
