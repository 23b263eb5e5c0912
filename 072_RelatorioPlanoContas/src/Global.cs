using System.Runtime.CompilerServices;
using Kcms.Database;

[assembly: InternalsVisibleTo("RelatorioPlanoContas.Tests")]

namespace RelatorioPlanoContas
{
    /// <summary>
    /// The module's own global: the program's connection, set by the RelatorioPlanoContas
    /// constructor and read by Pesquisa.
    /// </summary>
    static class Global
    {
        internal static DatabaseConnection Dados;
    }
}
