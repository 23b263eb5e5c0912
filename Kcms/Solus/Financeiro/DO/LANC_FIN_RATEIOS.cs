namespace Kcms.Solus.Financeiro.DO
{
    /// <summary>One apportionment of a title (LANC_FIN_RATEIOS): the part of its value that goes to a cost centre and an account of PLANO_CONTAS.</summary>
    public class LANC_FIN_RATEIOS
    {
        public int IDCUSTO { get; set; }
        public int IDPLANOCONTAS { get; set; }
        public decimal VLRRATEIO { get; set; }
    }
}
