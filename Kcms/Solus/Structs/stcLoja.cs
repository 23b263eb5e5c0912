namespace Kcms.Solus.Structs
{
    /// <summary>The store a user logs into: its code and name, as the login's store list shows it.</summary>
    public struct stcLoja
    {
        public int Codigo;
        public string Descricao;

        public override string ToString()
        {
            return Descricao;
        }
    }
}
