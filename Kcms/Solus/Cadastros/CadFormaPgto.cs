/*
 * Declares the payment methods' register and opens its list of every row.
 */
namespace Kcms.Solus
{
    /// <summary>The payment methods' register (CDFORMAPGTO).</summary>
    public static class CadFormaPgto
    {
        /// <summary>
        /// HABILITADO and INATIVO are listed at widths 70 and 60. MOVI_CONTA and CARTAO_PROMOCAO
        /// have width 0, so they stay off the list. The Marca columns are written as 'S' or 'N'.
        /// </summary>
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDFORMAPGTO", "CODFORMA", "Formas de Pagamento")
            .Campo("DESCRICAO", "Descrição", TipoCampo.Texto, 60, 240, true)
            .Campo("HABILITADO", "Habilitada", TipoCampo.Marca, 1, 70)
            .Campo("MOVI_CONTA", "Movimenta conta corrente", TipoCampo.Marca, 1, 0)
            .Campo("CARTAO_PROMOCAO", "Cartão de promoção", TipoCampo.Marca, 1, 0)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 60);

        public static void Cadastrar()
        {
            Registro.Cadastrar();
        }
    }
}
