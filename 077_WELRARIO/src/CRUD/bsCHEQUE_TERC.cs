/*
 * Loads and saves a third-party cheque together with the financial entry it belongs to and a list
 * of items naming the cheque's owner and the entry each item paid. Open runs one joined query and
 * fills the cheque header and LancamentoNovo from it, then builds one item per returned row,
 * loading each item's paid entry with a further query. Save either creates the entry through
 * bsLANC_FINANCEIRO and reads back the cheque id it produced, or updates LANC_FIN and LANC_CHEQUES
 * directly. After that it rewrites the stored items from the list. The three public properties
 * carry state from Open through the caller's edits into Save.
 */
using System.Collections.Generic;
using Kcms.Database;
using Kcms.Sql_Assistant;
using Kcms.Class;
using Kcms.Solus;
using Kcms.Solus.Cliente;
using Kcms.Solus.Financeiro.ML;
using Kcms.Solus.Financeiro.DO;
using Kcms.Solus.Financeiro.DAL;

namespace WELRARIO.CRUD
{
    class bsCHEQUE_TERC
    {

        /// <summary>
        /// Cheque header; on insert Save overwrites its IDLANCCHEQUES with the id read back after
        /// the financial launch.
        /// </summary>
        private LANC_CHEQUES _cheques = new LANC_CHEQUES();
        /// <summary>
        /// Entry whose value, due date, emission date and client or supplier code feed both
        /// lancaFinanceiro and the update path of Save.
        /// </summary>
        private LANC_FIN _lancamentoNovo = new LANC_FIN();

        /// <summary>
        /// Open appends to this list without clearing it, so calling Open twice on one instance
        /// doubles the items.
        /// </summary>
        private List<LANC_CHEQUES_ITEM> _lanc_cheque_item = new List<LANC_CHEQUES_ITEM>();
        private DatabaseConnection _db;

        public LANC_CHEQUES Lanc_cheques
        {
            get { return _cheques; }
            set { _cheques = value; }
        }

        public List<LANC_CHEQUES_ITEM> Lanc_cheque_item
        {
            get { return _lanc_cheque_item; }
            set { _lanc_cheque_item = value; }
        }

        public LANC_FIN LancamentoNovo
        {
            get { return _lancamentoNovo; }
            set { _lancamentoNovo = value; }
        }

        /// <summary>
        /// Replaced by a connected instance in lancaFinanceiro and at each step of Save before use.
        /// </summary>
        private SqlAssistant _sa = new SqlAssistant();

        public bsCHEQUE_TERC(DatabaseConnection _db)
        {
            this._db = _db;
        }

        /// <summary>
        /// Because items are left-joined, a cheque with no items still returns one row, so the loop
        /// below adds one item built from that row's null item columns.
        /// </summary>
        public void Open(int Cod)
        {
            var ds = _db.AsDataset(" SELECT C.IDLANCCHEQUES, C.IDLANCFIN, C.CODBANCO, C.AGENCIA, C.CTACORRENTE, C.NRCHEQUE, C.DTALTER, C.HRALTER, " +
                                   " CI.IDLANC_CHEQUES_ITEM, CI. PROPRIETARIO, CI.CPF_CNPJ, CI.IDLANCFIN_PAGO,  " +
                                   " F.CODCLI, F.CODFORN, F.NRTITULO, F.DTEMISSAO, F.DTVENC, F.VLRTITULO, F.HISTORICO   " +
                                   " FROM LANC_CHEQUES C " +
                                   " LEFT OUTER JOIN LANC_CHEQUES_ITEM CI ON CI.IDLANCCHEQUES  = C.IDLANCCHEQUES " +
                                   " INNER JOIN LANC_FIN F ON F.IDLANCFIN = C.IDLANCFIN " +
                                   " WHERE C.IDLANCCHEQUES = " + Cod.ToString());

            // When the id matches nothing, no field is touched and the object keeps whatever it
            // held before.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                // Header and entry fields are read without a row index; the join repeats them on
                // every row.
                _cheques.AGENCIA = ConvertValue.ToString("AGENCIA", ds);
                _cheques.CODBANCO = ConvertValue.ToString("CODBANCO", ds);
                _cheques.CTACORRENTE = ConvertValue.ToString("CTACORRENTE", ds);
                _cheques.DTALTER = ConvertValue.ToDateTime("DTALTER", ds); ;
                _cheques.HRALTER = ConvertValue.ToDateTime("HRALTER", ds); ;
                _cheques.IDLANCCHEQUES = ConvertValue.ToInt("IDLANCCHEQUES", ds);
                _cheques.IDLANCFIN = ConvertValue.ToInt("IDLANCFIN", ds); ;
                _cheques.NRCHEQUE = ConvertValue.ToString("NRCHEQUE", ds);

                _lancamentoNovo.CODCLIENTE = ConvertValue.ToInt("CODCLI", ds);
                _lancamentoNovo.CODFORNECEDOR = ConvertValue.ToInt("CODFORN", ds);
                _lancamentoNovo.DTEMISSAO = ConvertValue.ToDateTime("DTEMISSAO", ds);
                _lancamentoNovo.DTVENC = ConvertValue.ToDateTime("DTVENC", ds);
                // Copied from the header rather than read again; the inner join makes the two ids
                // equal.
                _lancamentoNovo.IDLANCFIN = _cheques.IDLANCFIN;
                _lancamentoNovo.NRTITULO = ConvertValue.ToString("NRTITULO", ds);
                _lancamentoNovo.VLRTITULO = ConvertValue.ToDecimal("VLRTITULO", ds);

                // One item per joined row, in the order the query returns them.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    LANC_CHEQUES_ITEM lci = new LANC_CHEQUES_ITEM();
                    lci.cpf_cnpj = ConvertValue.ToString("CPF_CNPJ", i, ds);
                    lci.idlanc_cheques_item = ConvertValue.ToInt("IDLANC_CHEQUES_ITEM", i, ds);
                    lci.IDLANCCHEQUES = ConvertValue.ToInt("IDLANCCHEQUES", i, ds);
                    lci.IDLANCFIN_PAGO = ConvertValue.ToInt("IDLANCFIN_PAGO", i, ds);
                    lci.proprietario = ConvertValue.ToString("PROPRIETARIO", i, ds);

                    // When no LANC_FIN row matches IDLANCFIN_PAGO, lci.lanc_fin stays the fresh
                    // empty entry created on the next line.
                    var dsPgto = _db.AsDataset(" SELECT IDLANCFIN,CODCLI, CODFORN, NRTITULO, DTEMISSAO, DTVENC, VLRTITULO, HISTORICO FROM LANC_FIN WHERE IDLANCFIN = " + lci.IDLANCFIN_PAGO.ToString());
                    lci.lanc_fin = new LANC_FIN();
                    if (dsPgto.Tables.Count > 0 && dsPgto.Tables[0].Rows.Count > 0)
                    {
                        lci.lanc_fin.IDLANCFIN = ConvertValue.ToInt("IDLANCFIN", dsPgto);
                        lci.lanc_fin.CODCLIENTE = ConvertValue.ToInt("CODCLI", dsPgto);
                        lci.lanc_fin.CODFORNECEDOR = ConvertValue.ToInt("CODFORN", dsPgto);
                        // This lookup goes through Global.Dados.db rather than the _db passed to
                        // the constructor.
                        lci.lanc_fin.NOMEFORNECEDOR = Global.Dados.db.SQL(" SELECT RAZAOSOCIAL FROM CDFORNECEDOR WHERE CODFORN = " + lci.lanc_fin.CODFORNECEDOR.ToString()).ToString();
                        lci.lanc_fin.NRTITULO = ConvertValue.ToString("NRTITULO",dsPgto);
                        lci.lanc_fin.DTEMISSAO = ConvertValue.ToDateTime("DTEMISSAO",dsPgto);
                        lci.lanc_fin.DTVENC = ConvertValue.ToDateTime("DTVENC", dsPgto);
                        lci.lanc_fin.VLRTITULO = ConvertValue.ToDecimal("VLRTITULO", dsPgto);
                        lci.lanc_fin.HISTORICO = ConvertValue.ToString("HISTORICO", dsPgto);
                        // Entries loaded here are flagged as not removable.
                        lci.lanc_fin.PERMITEREMOVER = false;

                    }
                    _lanc_cheque_item.Add(lci);
                }

            }
            

        }

        /// <summary>
        /// Builds a Cheque from the header and entry, starts a cheque-origin launch for the full
        /// value, adds the cheque payment form with one condition, records it and returns the id
        /// that bsLANC_FINANCEIRO reports for the recorded launch.
        /// </summary>
        private int lancaFinanceiro()
        {
            Cheque DadosCheque = new Cheque();
            DadosCheque.Agencia = _cheques.AGENCIA;
            DadosCheque.CodBanco = ConvertValue.ToInt((object)_cheques.CODBANCO);
            DadosCheque.Conta = _cheques.CTACORRENTE;
            DadosCheque.NumCheque = _cheques.NRCHEQUE;
            DadosCheque.Valor = _lancamentoNovo.VLRTITULO;
            DadosCheque.Vencimento = _lancamentoNovo.DTVENC;
            _sa = new SqlAssistant(_db);
            bsLANC_FINANCEIRO oLancFin = new bsLANC_FINANCEIRO(_db, _sa, enmTipoPesquisaFinanceiro.Cheque);
            stcInicialLancaFinanceiro c = new stcInicialLancaFinanceiro();
            c.aOrigemLancamento = enmOrigemLancamento.Cheque;
            c.codLoja = ((CustomLogin)Global.Dados.lgAdm).Loja.Codigo;
            c.codUser = ((CustomLogin)Global.Dados.lgAdm).CodUsuario;
            c.dtEmissao = _lancamentoNovo.DTEMISSAO;
            c.idNumTitulo = "";
            c.idRef = 0;
            c.IndiceCondicaoPagamento = 0;
            // The client code wins whenever it is non-zero; e.g. CODCLIENTE 0 and CODFORNECEDOR 12
            // give 12, CODCLIENTE 5 gives 5 whatever the supplier is.
            c.oCodCliForn = _lancamentoNovo.CODCLIENTE !=0 ? _lancamentoNovo.CODCLIENTE : _lancamentoNovo.CODFORNECEDOR;
            c.oTipoLancamento = enmTipoLancamento.FormaPagamento;
            c.vlrTotal = _lancamentoNovo.VLRTITULO;

            oLancFin.iniciar(c);
                        
            // Takes the lowest-numbered condition linked to the cheque payment form.
            int CodCondicao = Global.Dados.db.SQL(" SELECT CODCOND FROM CDCONDFORMA WHERE CODFORMA = " + Global.Dados.par.Geral.CodFormaPgtoCheque.ToString() + " ORDER BY CODCOND ").ToInt();
            // Holds the cheque form code when that form is listed in CDADMINISTRADORAS, and is
            // passed as the third argument of addForma.
            int isCartao = Global.Dados.db.SQL(" SELECT CODFORMAPGTO FROM CDADMINISTRADORAS WHERE CODFORMAPGTO = " + Global.Dados.par.Geral.CodFormaPgtoCheque.ToString()).ToInt();
            // No linked condition (0) falls back to condition 1.
            CodCondicao = CodCondicao != 0 ? CodCondicao : 1;
            string outMsg;
            oLancFin.addForma(Global.Dados.par.Geral.CodFormaPgtoCheque,CodCondicao,isCartao,c.vlrTotal,0,0,DadosCheque,out outMsg);
            // Success is judged in Save only from the id returned below.
            oLancFin.gravarLancamento(0,out outMsg);

            return oLancFin.getIdLancGravado();
        }

        /// <summary>
        /// Returns true only when the header step and every item step report success.
        /// </summary>
        public bool Save(enmCrud tipoOperacao)
        {
            bool Ret = false;
            if (tipoOperacao == enmCrud.Insert)
            {
                int codLanc = this.lancaFinanceiro();
                // A positive id is the only success test for an insert.
                Ret = codLanc > 0;          
                // The LANC_CHEQUES row is read back by the new entry id rather than inserted here,
                // so the items below can be keyed to it.
                _cheques.IDLANCCHEQUES = Global.Dados.db.SQL("SELECT IDLANCCHEQUES FROM LANC_CHEQUES WHERE IDLANCFIN = " + codLanc.ToString()).ToInt();                                 
            }
            else
            {
                // The update path writes only CODCLI, the two dates and the value to the entry;
                // CODFORN is not written.
                _sa = new SqlAssistant(_db, "LANC_FIN");
                _sa.AddField("CODCLI", _lancamentoNovo.CODCLIENTE);
                _sa.AddField("DTEMISSAO", enmTypeDateField.Date, _lancamentoNovo.DTEMISSAO);
                _sa.AddField("DTVENC", enmTypeDateField.Date, _lancamentoNovo.DTVENC);
                _sa.AddField("VLRTITULO", _lancamentoNovo.VLRTITULO);
                Ret = _sa.Update(" WHERE IDLANCFIN = " + _lancamentoNovo.IDLANCFIN.ToString());

                _sa = new SqlAssistant(_db, "LANC_CHEQUES");

                _sa.AddField("AGENCIA", _cheques.AGENCIA);
                _sa.AddField("CODBANCO", _cheques.CODBANCO);
                _sa.AddField("CTACORRENTE", _cheques.CTACORRENTE);
                _sa.AddField("DTALTER", enmTypeDateField.Date, _cheques.DTALTER);
                _sa.AddField("HRALTER", enmTypeDateField.Hour, _cheques.HRALTER);
                // The id is also placed in the field list, with the same value the WHERE clause
                // uses.
                _sa.AddField("IDLANCCHEQUES", _cheques.IDLANCCHEQUES);
                _sa.AddField("NRCHEQUE", _cheques.NRCHEQUE);
                // Combined with &= so Ret stays true only if both updates succeeded.
                Ret &= _sa.Update(" WHERE IDLANCCHEQUES = " + _cheques.IDLANCCHEQUES.ToString());

            }
            if (Ret)
            {
                // An empty list leaves any stored items in place.
                if (Lanc_cheque_item.Count > 0)
                {
                    // Reuses whichever assistant _sa currently holds, pointed at the items table,
                    // to remove all of the cheque's items before they are written again.
                    _sa.Table = "LANC_CHEQUES_ITEM";
                    _sa.Delete(" WHERE IDLANCCHEQUES = " + _cheques.IDLANCCHEQUES.ToString());
                    for (int i = 0; i < Lanc_cheque_item.Count; i++)
                    {
                        _sa = new SqlAssistant(_db, "LANC_CHEQUES_ITEM");
                        _sa.AddField("cpf_cnpj", Lanc_cheque_item[i].cpf_cnpj);
                        // Each item is written with the cheque's id, which an insert has just read.
                        _sa.AddField("IDLANCCHEQUES", _cheques.IDLANCCHEQUES);
                        // A zero or negative paid id is left out of the field list instead of
                        // being written.
                        if (Lanc_cheque_item[i].IDLANCFIN_PAGO>0)
                        {
                            _sa.AddField("IDLANCFIN_PAGO", Lanc_cheque_item[i].IDLANCFIN_PAGO);
                        }
                        _sa.AddField("proprietario", Lanc_cheque_item[i].proprietario);
                        int Lan;
                        if (_sa.Insert(out Lan, "idlanc_cheques_item"))
                        {
                            // Each item that names a paid entry marks that entry with status BT
                            // after the item row is written.
                            if (Lanc_cheque_item[i].IDLANCFIN_PAGO > 0)
                            {
                                _sa = new SqlAssistant(_db, "LANC_FIN");
                                _sa.AddField("STATUS", "BT");
                                Ret &= _sa.Update(" WHERE IDLANCFIN = " + Lanc_cheque_item[i].IDLANCFIN_PAGO.ToString());
                            }
                        }
                        else
                        {
                            // A failed insert makes the result false but the loop still writes the
                            // remaining items.
                            Ret = false;
                        }
                    }
                }
            }
            return Ret;
        }
    }
}
