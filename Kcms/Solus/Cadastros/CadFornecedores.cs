/*
 * Declares the suppliers' register and passes the list, edit and query calls to RegistroSolus,
 * which opens the list and the edit form.
 */
namespace Kcms.Solus
{
    /// <summary>The suppliers' register (CDFORNECEDOR).</summary>
    public static class CadFornecedores
    {
        /// <summary>
        /// Only RAZAOSOCIAL is required. CNPJ comes before CPF here, the reverse of the client
        /// register. IE, RG, FAX and INATIVO have width 0 and are left out of the list.
        /// </summary>
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDFORNECEDOR", "CODFORN", "Fornecedores")
            .Campo("RAZAOSOCIAL", "Razão Social", TipoCampo.Texto, 100, 240, true)
            .Campo("FANTASIA", "Fantasia", TipoCampo.Texto, 100, 200)
            .Campo("CNPJ", "CNPJ", TipoCampo.Texto, 18, 130)
            .Campo("IE", "IE", TipoCampo.Texto, 20, 0)
            .Campo("CPF", "CPF", TipoCampo.Texto, 14, 110)
            .Campo("RG", "RG", TipoCampo.Texto, 20, 0)
            .Campo("FONE", "Telefone", TipoCampo.Texto, 20, 100)
            .Campo("FAX", "Fax", TipoCampo.Texto, 20, 0)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 0);

        /// <summary>The list of suppliers. The store and the user are those logged; no column of CDFORNECEDOR keeps them.</summary>
        public static void Cadastrar(int CodLoja, int CodUsuario)
        {
            // Every row of CDFORNECEDOR is listed; CodLoja and CodUsuario do not reach the query.
            Registro.Cadastrar();
        }

        public static void Alterar(ref int Codigo)
        {
            // Codigo returns the saved key when confirmed and is unchanged when cancelled.
            Registro.Alterar(ref Codigo);
        }

        public static void Consultar(ref int Codigo)
        {
            // Codigo is never changed here; zero only warns.
            Registro.Consultar(ref Codigo);
        }
    }
}
