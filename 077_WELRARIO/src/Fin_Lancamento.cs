/*
 * Opens a browse screen of financial entries from LANC_FIN and wires its insert, update and
 * consult events to the handlers here. Insert and Update each build an edit form in the shared
 * field S, pass it to a Global helper, then dispose it. Cancel runs on the consult event. When the
 * entry's status is "AB" and the user confirms, it marks the entry "CA" with server-time stamps
 * and recalculates that client's balance. Lancar must be called first; the other methods run only
 * from the register's events.
 */
namespace WELRARIO
{
    public class Fin_Lancamento
    {
        /// <summary>
        /// Holds the form most recently opened by Insert or Update; each call replaces it and
        /// disposes it once the helper returns.
        /// </summary>
        public static mdfLancFin S;

        public static void Update(ref int Code)
        {
            S = new mdfLancFin();
            Global.TelaDados(ref Code, "Primeiro selecione um titulo para alterar", S);
            S.Dispose();
        }

        //Cancela um lançamento financeiro.
        public static void Cancel(ref int Code)
        {
            // Server time is read once, so DTALTER, HRALTER and DTCANCEL all record the same
            // instant, whatever the local clock says.
            System.DateTime dtModific = Global.Dados.db.DateTimeServer();
            //Somente títulos com status abertos são permitidos o cancelamento.
            string strStatusTitulo = FNC.getSqlStr("SELECT STATUS FROM LANC_FIN WHERE IDLANCFIN = " + Code.ToString());
            // The client code is read before the update so the balance of that client can be
            // recalculated afterwards.
            int iCodCli = Global.Dados.db.SQL("SELECT CODCLI FROM LANC_FIN WHERE IDLANCFIN = " + Code.ToString()).ToInt();

            // Any other status, including the result for a code with no matching row, goes to the
            // else branch.
            if(strStatusTitulo == "AB")
            {
                if (Kcms.Dialog.Msg.Question("Confirma cancelar o título selecionado ?") == true)
                {
                    // sa is shared, so Clear drops fields left from earlier use before this update
                    // is built.
                    Global.Dados.sa.Clear();
                    Global.Dados.sa.Table = "LANC_FIN";
                    Global.Dados.sa.AddField("DTALTER", Kcms.Database.enmTypeDateField.Date, dtModific);
                    Global.Dados.sa.AddField("HRALTER", Kcms.Database.enmTypeDateField.Time, dtModific);
                    Global.Dados.sa.AddField("STATUS", "CA");
                    Global.Dados.sa.AddField("DTCANCEL", Kcms.Database.enmTypeDateField.Date, dtModific);
                    Global.Dados.sa.Update(" WHERE IDLANCFIN = " + Code.ToString());
                    //Atualiza Saldo do cliente
                    Kcms.Solus.Financeiro.FinanceiroBL.Atualiza_Saldo_Cliente(Global.Dados.db, iCodCli);
                }
            }
            else
            {
                Kcms.Dialog.Msg.Information("Só é permitido o cancelamento de títulos abertos. Operação cancelada!");
            }

        }

        private static void Insert(out int Code)
        {
            S = new mdfLancFin();
            // Global.Run returns the key, which is handed back through the out parameter.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Lancar()
        {
            LancFin F = new LancFin(Global.Dados.db);

            Kcms.Forms.Register SReg = new Kcms.Forms.Register(Global.Dados.db);
            SReg.FormConsult = F;
            SReg.PrimaryKey = "IDLANCFIN";
            SReg.Text = "Lançamento Financeiro";
            // Left joins keep entries with no client, supplier or title situation. Both joined
            // tables have RAZAOSOCIAL, so the columns below use the table-qualified names.
            SReg.SQL = " SELECT " +
                       "  L.IDLANCFIN, " +
                       "  L.CODCLI, C.RAZAOSOCIAL, " +
                       "  L.CODFORN, F.RAZAOSOCIAL, " +
                       "  L.NRTITULO, L.HISTORICO, L.TIPOTRANS, L.STATUS, S.DESCRICAO, " +
                       "  L.DTENTRADA, L.DTEMISSAO, L.DTVENC, L.VLRTITULO, C.NRCARTAO " +
                       "FROM LANC_FIN L " +
                       "LEFT OUTER JOIN CDCLIENTES C ON C.CODCLI = L.CODCLI " +
                       "LEFT OUTER JOIN CDFORNECEDOR F ON F.CODFORN = L.CODFORN " +
                       "LEFT OUTER JOIN CDSIT_TITULO S ON S.CODSIT_TITULO = L.CODSIT_TITULO";
            SReg.AddColumn("Código", "L.IDLANCFIN", 90);
            SReg.AddColumn("Cód. Cli.", "L.CODCLI", 90);
            SReg.AddColumn("Cliente", "C.RAZAOSOCIAL", 240);
            SReg.AddColumn("Cód. Forn.", "L.CODFORN", 90);
            SReg.AddColumn("Fornecedor", "F.RAZAOSOCIAL", 240);
            SReg.AddColumn("Título", "L.NRTITULO", 120);
            SReg.AddColumn("Histórico", "L.HISTORICO", 240);
            SReg.AddColumn("Trans.", "L.TIPOTRANS", 60);
            SReg.AddColumn("Status", "L.STATUS", 60);
            SReg.AddColumn("Situação do Título", "S.DESCRICAO", 120);
            SReg.AddColumn("Dt. Entrada", "L.DTENTRADA", 90);
            SReg.AddColumn("Dt. Emissão", "L.DTEMISSAO", 90);
            SReg.AddColumn("Dt. Venc.", "L.DTVENC", 90);
            // Shown right-aligned with two decimals and a thousands separator, so 1234.5 appears
            // as 1,234.50 under an English culture.
            SReg.AddColumn("Valor", "L.VLRTITULO", 90, System.Windows.Forms.HorizontalAlignment.Right, "#,##0.00");
            SReg.AddColumn("Núm. Cartão", "C.NRCARTAO", 90);
            SReg.OnInsert += Insert;
            SReg.OnUpdate += Update;
            // The consult action cancels the selected title rather than opening it.
            SReg.OnToConsult += Cancel;
            SReg.Show();
        }

    }
}
