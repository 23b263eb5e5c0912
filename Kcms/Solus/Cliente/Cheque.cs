using System;

namespace Kcms.Solus.Cliente
{
    /// <summary>A client's cheque given as a payment form (bsLANC_FINANCEIRO.addForma writes it to LANC_CHEQUES).</summary>
    public class Cheque
    {
        public int CodBanco { get; set; }
        public string Agencia { get; set; } = "";
        public string Conta { get; set; } = "";
        public string NumCheque { get; set; } = "";
        public decimal Valor { get; set; }
        public DateTime Vencimento { get; set; }
    }
}
