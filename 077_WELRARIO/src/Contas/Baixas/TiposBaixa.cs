/*
 * Holds the data of one account entry as public fields with default values: selection flag, kind,
 * codes, title number, text, dates and amounts, plus an optional bsLANC_FIN. Assign makes this
 * instance a copy of another by assigning each field from the source in turn and then handling the
 * nested bsLANC_FIN separately. No other behavior is defined here.
 */
using Kcms.Solus.Data;
using System;

namespace WELRARIO.Contas.Baixas
{
    public class TiposBaixa
    {

        /// <summary>
        /// Assign copies each field straight from Origem, so a null Origem throws
        /// NullReferenceException. Strings and enums are assigned as they are, not cloned, and the
        /// scalar fields are copied before lanc_fin.
        /// </summary>
        public void Assign(TiposBaixa Origem)
        {
            blnSelecionado = Origem.blnSelecionado;
            TipoBaixa = Origem.TipoBaixa;
            idLancFin = Origem.idLancFin;
            idRef = Origem.idRef;
            idLancTelas = Origem.idLancTelas;
            CodLoja = Origem.CodLoja;
            CodForn = Origem.CodForn;
            CodVendedor = Origem.CodVendedor;
            CodCli = Origem.CodCli;
            CodOperacao = Origem.CodOperacao;
            CodForma = Origem.CodForma;
            NrSeqParc = Origem.NrSeqParc;
            IdPrevisoes = Origem.IdPrevisoes;
            IdLancContas = Origem.IdLancContas;
            NrTitulo = Origem.NrTitulo;
            Historico = Origem.Historico;
            TipoTrans = Origem.TipoTrans;
            Status = Origem.Status;
            DtEntrada = Origem.DtEntrada;
            DtEmissao = Origem.DtEmissao;
            DtVenc = Origem.DtVenc;
            DtVencInicial = Origem.DtVencInicial;
            DtPgto = Origem.DtPgto;
            DtCancel = Origem.DtCancel;
            VlrTitulo = Origem.VlrTitulo;
            VlrPago = Origem.VlrPago;
            VlrInicial  = Origem.VlrInicial;
            VlrRestante = Origem.VlrRestante;
            PerJuros = Origem.PerJuros;
            VlrJuros = Origem.VlrJuros;
            PerDesc = Origem.PerDesc;
            VlrDesc = Origem.VlrDesc;
            PerAcres = Origem.PerAcres;
            VlrAcres = Origem.VlrAcres;
            ValorBaixaOrig = Origem.ValorBaixaOrig;
            ValorBaixa = Origem.ValorBaixa;
            PercDescOrig = Origem.PercDescOrig;
            ValorDescOrig = Origem.ValorDescOrig;
            // Entry values are copied into this object's own lanc_fin, which is created first
            // when it does not exist yet. A source without an entry leaves this one
            // without an entry too.
            if (Origem.lanc_fin != null && lanc_fin == null) lanc_fin = new bsLANC_FIN(Origem.lanc_fin.db, Origem.lanc_fin.sa);
            if (Origem.lanc_fin != null) lanc_fin.Assign( Origem.lanc_fin ); else lanc_fin = null;
        }

        /// <summary>
        /// A new instance starts unselected, as Total and Credito, with zero codes and amounts and
        /// empty strings.
        /// </summary>
        public bool blnSelecionado = false;
        public enmTipoBaixa TipoBaixa = enmTipoBaixa.Total;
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
        public int IdPrevisoes = 0;
        public int IdLancContas = 0;
        public string NrTitulo = "";
        public string Historico = "";
        public enmTipoTrans TipoTrans = enmTipoTrans.Credito;
        public string Status = "";
        /// <summary>
        /// Each date initializer reads DateTime.Now in local time when the object is constructed.
        /// The six values are read one after another, so they can differ by a few ticks.
        /// </summary>
        public DateTime DtEntrada = DateTime.Now;
        public DateTime DtEmissao = DateTime.Now;
        public DateTime DtVenc = DateTime.Now;
        public DateTime DtVencInicial = DateTime.Now;
        public DateTime DtPgto = DateTime.Now;
        public DateTime DtCancel = DateTime.Now;
        public decimal VlrTitulo = 0;
        public decimal VlrPago = 0;
        public decimal VlrInicial = 0;
        public decimal VlrRestante = 0;
        public decimal PerJuros = 0;
        public decimal VlrJuros = 0;
        public decimal PerDesc = 0;
        public decimal VlrDesc = 0;
        public decimal PerAcres = 0;
        public decimal VlrAcres = 0;
        public decimal PercDescOrig = 0;
        public decimal ValorDescOrig = 0;
        public decimal ValorBaixaOrig = 0;
        public decimal ValorBaixa = 0;
        /// <summary>
        /// Null means no entry is attached, and Assign leaves this field null when the source has
        /// none.
        /// </summary>
        public bsLANC_FIN lanc_fin = null;
    }
}
