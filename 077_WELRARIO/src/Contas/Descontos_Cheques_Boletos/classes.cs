/*
 * Holds plain data classes with public fields and defaults, used as in-memory records by
 * LiquidarTitulos and related screens. Financeiro mirrors a LANC_FIN row plus discount amounts and
 * a selection flag, and Assign copies one record into another field by field. The two cls_ classes
 * pair a value with a description and return the description from ToString, so list and combo
 * controls that hold them display the description while the value stays on the item.
 */
using System;
namespace WELRARIO.Contas.Descontos_Cheques_Boletos
{
    #region classe Financeiro
    /// <summary>
    /// Dates are kept as strings, with an empty string for a missing date; LiquidarTitulos stores
    /// them as dd/MM/yyyy when the source column is non-empty.
    /// </summary>
    public class Financeiro 
    {
        /// <summary>
        /// Set and cleared by the list's ItemCheck handler; the liquidate and reverse buttons act
        /// only on records where it is true.
        /// </summary>
        public bool blnSelecionado = false;
        public string DescrBanco = "";
        public int idLancFin = 0;
        public int idRef = 0;
        public string idLancTelas = "";
        public int CodLoja = 0;
        public int CodForn = 0;
        public int CodVendedor = 0;
        public int CodCli = 0;
        public int CodOperacao = 0;
        public int CodForma = 0;
        public int NrSeqParc = 0;
        public int CodBancoSel = 0;
        public string NrTitulo = "";
        public string Historico = "";
        public string TipoTrans = "";
        public string Status = "";
        public string DtEntrada = "";
        public string DtEmissao = "";
        public string DtVenc = "";
        public string DtPgto = "";
        public string DtCancel = "";
        public Decimal VlrTitulo = 0;
        public Decimal VlrPago = 0;
        public Decimal VlrInicial = 0;
        public Decimal PerJuros = 0;
        /// <summary>
        /// In LiquidarTitulos this holds LANC_DESCONTOS.VLRRECEBIDO, not an interest amount, and is
        /// the value written back on liquidation and reversal.
        /// </summary>
        public Decimal VlrJuros = 0;
        public Decimal VlrDesc = 0;
        public Decimal VlrComDesc = 0;

        /// <summary>
        /// Copies every field of Origem, including the selection flag; all fields are strings or
        /// value types, so later changes to Origem do not reach this instance. A null Origem throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void Assign(Financeiro Origem)
        {
            this.blnSelecionado = Origem.blnSelecionado;
            this.DescrBanco = Origem.DescrBanco;
            this.idLancFin = Origem.idLancFin;
            this.idRef = Origem.idRef;
            this.idLancTelas = Origem.idLancTelas;
            this.CodLoja = Origem.CodLoja;
            this.CodForn = Origem.CodForn;
            this.CodVendedor = Origem.CodVendedor;
            this.CodCli = Origem.CodCli;
            this.CodOperacao = Origem.CodOperacao;
            this.CodForma = Origem.CodForma;
            this.NrSeqParc = Origem.NrSeqParc;
            this.CodBancoSel = Origem.CodBancoSel;
            this.NrTitulo = Origem.NrTitulo;
            this.Historico = Origem.Historico;
            this.TipoTrans = Origem.TipoTrans;
            this.Status = Origem.Status;
            this.DtEntrada = Origem.DtEntrada;
            this.DtEmissao = Origem.DtEmissao;
            this.DtVenc = Origem.DtVenc;
            this.DtPgto = Origem.DtPgto;
            this.DtCancel = Origem.DtCancel;
            this.VlrTitulo = Origem.VlrTitulo;
            this.VlrPago = Origem.VlrPago;
            this.VlrInicial = Origem.VlrInicial;
            this.PerJuros = Origem.PerJuros;
            this.VlrJuros = Origem.VlrJuros;
            this.VlrComDesc = Origem.VlrComDesc;
            this.VlrDesc = Origem.VlrDesc;
        }
    }
    #endregion

    #region classe InfoBanco
    public class InfoBanco
    {
        public String CodBanco = "";
        public String Descricao = "";
        public String FormaPgto = "";
        public int CodForma = 0;
        public Decimal Taxa = 0;
    }
    #endregion

    #region classe cls_FormasPgtoTaxas
    public class cls_FormasPgtoTaxas
    {
        public int Valor = 0;
        public string Descricao = "";
        //construtor da classe
        public cls_FormasPgtoTaxas(int NovoValor, string NovaDescricao)
        {
            Valor = NovoValor;
            Descricao = NovaDescricao;
        }

        /// <summary>
        /// Returning Descricao lets a ListBox or ComboBox show the text while SelectedItem still
        /// gives back the whole object with its Valor.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }
    #endregion

    #region classe cls_BancosTaxas
    public class cls_BancosTaxas
    {
        public string Codigo = "";
        public string Descricao = "";
        //construtor da classe
        public cls_BancosTaxas(string NovoCodigo, string NovaDescricao)
        {
            Codigo = NovoCodigo;
            Descricao = NovaDescricao;
        }

        /// <summary>
        /// Same display behaviour as cls_FormasPgtoTaxas, with the string Codigo kept on the item.
        /// </summary>
        public override string ToString()
        {
            return Descricao;
        }
    }
    #endregion
}
