using Kcms.Database;
using Modelos.Forms_Base;

namespace Kcms.Solus
{
    /// <summary>
    /// The framework's start: keeps the program's connection for the classes whose callers give
    /// none (the company lookup, the register windows and the form bases that read
    /// BaseCadastro.Conexao).
    /// </summary>
    public static class Sls
    {
        internal static DatabaseConnection DB { get; private set; }

        public static void Inicialize(DatabaseConnection db)
        {
            DB = db;
            BaseCadastro.Conexao = db;
        }
    }
}
