/*
 * Describes one field of a text line layout: its name, whether it is text or a number, its width
 * in characters, a default value, a format string and whether it is required. Template keeps a
 * list of these and reads them in order to write, parse and describe lines.
 */
using System;

namespace TextLayout
{
    public enum enmTipoItem
    {
        Texto = 0,
        Numero = 1
    }

    [Serializable]
    public class ItemTemplate
    {
        /// <summary>
        /// The three strings start as "" because Template checks Formato and Valor against "", and
        /// a null Formato would fail those comparisons.
        /// </summary>
        public ItemTemplate()
        {
            Campo = "";
            ValorPadrao = "";
            Formato = "";
        }

        private string m_Campo;
        public string Campo
        {
            get { return m_Campo; }
            set { m_Campo = value; }
        }

        private enmTipoItem m_Tipo;
        public enmTipoItem Tipo
        {
            get { return m_Tipo; }
            set { m_Tipo = value; }
        }

        private int m_Tamanho;
        public int Tamanho
        {
            get { return m_Tamanho; }
            set { m_Tamanho = value; }
        }

        private string m_ValorPadrao;
        public string ValorPadrao
        {
            get { return m_ValorPadrao; }
            set { m_ValorPadrao = value; }
        }

        private string m_Formato;
        public string Formato
        {
            get { return m_Formato; }
            set { m_Formato = value; }
        }

        private bool m_Obrigatorio;
        public bool Obrigatorio
        {
            get { return m_Obrigatorio; }
            set { m_Obrigatorio = value; }
        }

        /// <summary>
        /// Copies all six properties from itm, so the two instances share no state except the
        /// string references.
        /// </summary>
        public void Assign(ItemTemplate itm)
        {
            Campo = itm.Campo;
            Tipo = itm.Tipo;
            Tamanho = itm.Tamanho;
            Formato = itm.Formato;
            ValorPadrao = itm.ValorPadrao;
            Obrigatorio = itm.Obrigatorio;
        }
    }
}
