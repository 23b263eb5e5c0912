namespace Kcms.Solus.Structs
{
    /// <summary>A store's company data (EMPRESA).</summary>
    public struct stcEmpresa
    {
        public int CodLoja;
        public string RazaoSocial;
        public string Fantasia;
        public string CNPJ;
    }
}
