using Kcms.Database;

namespace Kcms.Solus.Param
{
    /// <summary>The program's parameters: Geral (PARAM_GERAL) and Financeiro (PARAM_FINANCEIRO), each read by its Open().</summary>
    public class Parametros
    {
        public ParametrosGeral Geral { get; private set; }

        public ParametrosFinanceiro Financeiro { get; private set; }

        public Parametros(DatabaseConnection db)
        {
            Geral = new ParametrosGeral(db);
            Financeiro = new ParametrosFinanceiro(db);
        }
    }
}
