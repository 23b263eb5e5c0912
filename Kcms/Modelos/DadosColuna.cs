namespace Modelos.Forms_Base
{
    /// <summary>
    /// One grid column of a BaseCadastro: title, field of the query, width, alignment ('L', 'R'
    /// or 'C') and display format.
    /// </summary>
    public class DadosColuna
    {
        public string Titulo = "";
        public string NomeCampo = "";
        public int Largura = 100;
        public char Alinhamento = 'L';
        public string Formato = "";
    }
}
