/*
 * Pairs an integer code with a description. ComboBox lists show the description through ToString,
 * while Global.SelectItemCmb matches items by Codigo.
 */
using System.Windows.Forms;

namespace WELRARIO
{
    #region Classe ItemCmb
    public class ItemCmb
    {

        public int Codigo = 0;
        public string Descricao = "";

        public ItemCmb(int aCodigo, string aDescricao)
        {
            Codigo = aCodigo;
            Descricao = aDescricao;
        }

        public override string ToString()
        {
            return Descricao;
        }

    }
    #endregion
}
