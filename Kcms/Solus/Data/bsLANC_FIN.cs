using System;
using System.Collections.Generic;
using System.Data;
using Kcms.Class;
using Kcms.Database;
using Kcms.Sql_Assistant;

namespace Kcms.Solus.Data
{
    /// <summary>
    /// One title of LANC_FIN and its settlement (baixa): Open reads the row into Tab, CalcBaixa
    /// works out the interest, discount and surcharge as of a date and the amount due (VlrPagar),
    /// BaixaLancamento writes the settlement.
    /// </summary>
    public class bsLANC_FIN : mdlCrud
    {
        /// <summary>C: a title to receive (Receber); D: a title to pay (Pagar). The code spells each in several ways.</summary>
        public enum enmTipoTrans
        {
            C = 0,
            Receber = C,
            eTransReceber = C,
            D = 1,
            Pagar = D,
            eTransPagar = D
        }

        public LANC_FIN Tab { get; private set; } = new LANC_FIN();

        /// <summary>What settling the title costs as of the last CalcBaixa: title + interest + surcharge - discount.</summary>
        public decimal VlrPagar { get; private set; }

        /// <summary>Set by the caller to the result of BaixaLancamento: the receipt lists only these titles.</summary>
        public bool Selecionado { get; set; }

        public bsLANC_FIN(DatabaseConnection db, SqlAssistant sa)
            : base(db, sa)
        {
        }

        public override void Open(int id)
        {
            DataSet ds = db.AsDataset("SELECT L.*, C.RAZAOSOCIAL FROM LANC_FIN L LEFT JOIN CDCLIENTES C ON C.CODCLI = L.CODCLI WHERE L.IDLANCFIN = @IDLANCFIN",
                                      new Dictionary<string, object> { { "@IDLANCFIN", id } });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            Tab.IDLANCFIN = ConvertValue.ToInt("IDLANCFIN", ds);
            Tab.NRTITULO = ConvertValue.ToString("NRTITULO", ds);
            Tab.HISTORICO = ConvertValue.ToString("HISTORICO", ds);
            Tab.STATUS = ConvertValue.ToString("STATUS", ds);
            Tab.IDLANCTELAS = ConvertValue.ToString("IDLANCTELAS", ds);
            Tab.IDREF = ConvertValue.ToInt("IDREF", ds);
            Tab.IDLANCCONTAS = ConvertValue.ToInt("IDLANCCONTAS", ds);
            Tab.CODCLIENTE = ConvertValue.ToInt("CODCLI", ds);
            Tab.CODFORNECEDOR = ConvertValue.ToInt("CODFORN", ds);
            Tab.CLIENTE = ConvertValue.ToString("RAZAOSOCIAL", ds);
            Tab.DTEMISSAO = ConvertValue.ToDateTime("DTEMISSAO", ds);
            Tab.DTVENC = ConvertValue.ToDateTime("DTVENC", ds);
            Tab.DTPGTO = ConvertValue.ToDateTime("DTPGTO", ds);
            Tab.VLRINICIAL = ConvertValue.ToDecimal("VLRINICIAL", ds);
            Tab.VLRTITULO = ConvertValue.ToDecimal("VLRTITULO", ds);
            Tab.VLRPAGO = ConvertValue.ToDecimal("VLRPAGO", ds);
            Tab.PERJUROS = ConvertValue.ToDecimal("PERJUROS", ds);
            Tab.VLRJUROS = ConvertValue.ToDecimal("VLRJUROS", ds);
            Tab.PERCDESC = ConvertValue.ToDecimal("PERCDESC", ds);
            Tab.VLRDESC = ConvertValue.ToDecimal("VLRDESC", ds);
            Tab.PERCACRES = ConvertValue.ToDecimal("PERCACRES", ds);
            Tab.VLRACRES = ConvertValue.ToDecimal("VLRACRES", ds);
        }

        /// <summary>Copies the other title's values; each keeps its own Tab.</summary>
        public void Assign(bsLANC_FIN origem)
        {
            Tab = origem.Tab.Copy();
            VlrPagar = origem.VlrPagar;
            Selecionado = origem.Selecionado;
        }

        /// <summary>CalcBaixa as of the server's date.</summary>
        public void CalcBaixa(int diasCarenciaPagar, int diasCarenciaReceber, enmTipoTrans tipo)
        {
            CalcBaixa(diasCarenciaPagar, diasCarenciaReceber, tipo, db.DateTimeServer());
        }

        /// <summary>
        /// The amounts as of the payment date. Interest is compounded per day at PERJUROS over the
        /// days past the due date, once the grace days of the title's side (pagar or receber) are
        /// over: due on the 10th with 2 grace days, the 12th pays none and the 13th pays 3 days.
        /// Discount and surcharge are PERCDESC and PERCACRES of the title plus its interest.
        /// </summary>
        public void CalcBaixa(int diasCarenciaPagar, int diasCarenciaReceber, enmTipoTrans tipo, DateTime dataPagamento)
        {
            int carencia = tipo == enmTipoTrans.Pagar ? diasCarenciaPagar : diasCarenciaReceber;
            int dias = (dataPagamento.Date - Tab.DTVENC.Date).Days;
            Tab.VLRJUROS = 0;
            if (dias > carencia && Tab.PERJUROS != 0)
                Tab.VLRJUROS = Math.Round(Tab.VLRTITULO * ((decimal)Math.Pow((double)(1 + Tab.PERJUROS / 100), dias) - 1), 2);
            decimal devido = Tab.VLRTITULO + Tab.VLRJUROS;
            Tab.VLRDESC = Math.Round(devido * Tab.PERCDESC / 100, 2);
            Tab.VLRACRES = Math.Round(devido * Tab.PERCACRES / 100, 2);
            VlrPagar = devido + Tab.VLRACRES - Tab.VLRDESC;
        }

        /// <summary>Settles the open title in full for VlrPagar (status BT). False when it is not open or the write fails.</summary>
        public bool BaixaLancamento()
        {
            if (Tab.STATUS != "AB")
                return false;
            Tab.VLRPAGO = VlrPagar;
            if (!Grava("BT"))
                return false;
            Tab.STATUS = "BT";
            return true;
        }

        /// <summary>
        /// Settles the open title for the amount paid. Paying less than the title's own value,
        /// with no discount or surcharge given, settles that part only: this title keeps the part
        /// paid (status BP, no interest) and a copy of it stays open for the rest, due as before.
        /// Otherwise the title is settled in full for the amount, the difference from VlrPagar
        /// counting as discount (paid less) or surcharge (paid more).
        /// </summary>
        public bool BaixaLancamento(decimal valorPago)
        {
            if (Tab.STATUS != "AB")
                return false;
            if (valorPago < Tab.VLRTITULO && Tab.PERCDESC == 0 && Tab.PERCACRES == 0)
                return BaixaParcial(valorPago);
            if (valorPago < VlrPagar)
                Tab.VLRDESC += VlrPagar - valorPago;
            else
                Tab.VLRACRES += valorPago - VlrPagar;
            VlrPagar = valorPago;
            return BaixaLancamento();
        }

        private bool BaixaParcial(decimal valorPago)
        {
            DataSet ds = db.AsDataset("SELECT * FROM LANC_FIN WHERE IDLANCFIN = @IDLANCFIN",
                                      new Dictionary<string, object> { { "@IDLANCFIN", Tab.IDLANCFIN } });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return false;
            var colunas = new List<string>();
            var valores = new List<string>();
            foreach (DataColumn coluna in ds.Tables[0].Columns)
            {
                colunas.Add(coluna.ColumnName);
                valores.Add(string.Equals(coluna.ColumnName, "IDLANCFIN", StringComparison.OrdinalIgnoreCase) ? "@NOVO" : coluna.ColumnName);
            }
            int novo = new dbUtils(db).GeneratorID("LANC_FIN", "IDLANCFIN");
            // The rest stays open as a copy of the title, taken before the title itself changes.
            if (!db.ToModify("INSERT INTO LANC_FIN (" + string.Join(", ", colunas) + ") SELECT " + string.Join(", ", valores) +
                             " FROM LANC_FIN WHERE IDLANCFIN = @IDLANCFIN",
                             new Dictionary<string, object> { { "@NOVO", novo }, { "@IDLANCFIN", Tab.IDLANCFIN } }))
                return false;
            sa.Clear();
            sa.Table = "LANC_FIN";
            sa.AddField("IDLANCFIN", novo);
            sa.AddField("VLRTITULO", Tab.VLRTITULO - valorPago);
            if (!sa.Update("WHERE IDLANCFIN = @IDLANCFIN"))
                return false;

            Tab.VLRTITULO = valorPago;
            Tab.VLRJUROS = 0;
            Tab.VLRDESC = 0;
            Tab.VLRACRES = 0;
            Tab.VLRPAGO = valorPago;
            VlrPagar = valorPago;
            if (!Grava("BP"))
                return false;
            Tab.STATUS = "BP";
            return true;
        }

        private bool Grava(string status)
        {
            DateTime agora = db.DateTimeServer();
            sa.Clear();
            sa.Table = "LANC_FIN";
            sa.AddField("IDLANCFIN", Tab.IDLANCFIN);
            sa.AddField("STATUS", status);
            sa.AddField("DTPGTO", enmTypeDateField.Date, Tab.DTPGTO);
            sa.AddField("VLRTITULO", Tab.VLRTITULO);
            sa.AddField("VLRPAGO", Tab.VLRPAGO);
            sa.AddField("VLRJUROS", Tab.VLRJUROS);
            sa.AddField("PERCDESC", Tab.PERCDESC);
            sa.AddField("VLRDESC", Tab.VLRDESC);
            sa.AddField("PERCACRES", Tab.PERCACRES);
            sa.AddField("VLRACRES", Tab.VLRACRES);
            if (Tab.IDLANCCONTAS != 0)
                sa.AddField("IDLANCCONTAS", Tab.IDLANCCONTAS);
            sa.AddField("CODUSUARIO", Tab.CODUSER);
            sa.AddField("DTALTER", enmTypeDateField.Date, agora);
            sa.AddField("HRALTER", enmTypeDateField.Time, agora);
            return sa.Update("WHERE IDLANCFIN = @IDLANCFIN");
        }
    }
}
