/*
 * Shared helpers for a WinForms financial module, built around the static class FNC. Its routines
 * query and update the database through Global.Dados: db runs reads and raw statements, and sa is
 * a reusable field-by-field update builder. They post accounting entries, compute settlement
 * values, print receipts on a printer reached through a configured port, block overdue customers
 * in batch, and filter keystrokes in decimal text boxes. The keystroke filters are layered: the
 * char-only check accepts digits, separators and backspace, the text-aware overload adds the
 * single-comma rule, and the TextBox overload limits decimal places by caret position, while
 * FormataNumero pads or trims a value's decimal part. Msk holds fixed button captions, shortcut
 * labels and a numeric mask, and cls_Registro reads, writes and deletes per-user registry values
 * under a module key, opening and closing the key around every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Collections.Generic;
using Kcms.Functions;
using Kcms.Database;
using Kcms.Sql_Assistant;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Controls;
using Kcms.Forms;
using System.Drawing.Printing;
using Kcms.Solus;
using Kcms.Models;


using Kcms.Help;
using Kcms.Solus.Data;
using Kcms.Solus.Param;
using RelatorioPlanoContas;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Kcms.Solus.Financeiro.UI;
using Kcms.Solus.Financeiro.DO;
using Kcms.Log_Events;

namespace WELRARIO
{
    /// <summary>
    /// Every member is static, so instances carry no state of their own.
    /// </summary>
    public class FNC
    {
        /// <summary>
        /// Process-wide header and footer texts, empty until some caller assigns them; every user
        /// of FNC reads and writes the same two strings.
        /// </summary>
        public static class _VarParam
        {
            public static string CabecalhoNF = "";
            public static string RodapeNF = "";
        }

        public FNC()
        {
        }

        /// <summary>
        /// Opens the accounting plan picker for receivable transactions and returns the chosen id.
        /// It returns 0 when the dialog ends with anything other than OK, so callers treat 0 as
        /// nothing chosen.
        /// </summary>
        public static int getIdPlanoContabil()
        {
            frmRetPlanoContasContabil f = new frmRetPlanoContasContabil(TipoTransEnum.Receber, true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                return f.RetIdPlanoContas();
            }
            else
                return 0;
        }

        /// <summary>
        /// The plan code goes through QuotedStr so it is compared as a text literal, and the query
        /// result is turned into a string with ToString.
        /// </summary>
        public static string getDescricaoPlanoContabil(string CodPlanoContabil)
        {
            return Global.Dados.db.SQL("SELECT DESCRICAO FROM PLANO_CTA_CONTABIL WHERE CODPLANOCONTAS = " +
                Global.Dados.dbu.QuotedStr(CodPlanoContabil)).ToString();
        }

        /// <summary>
        /// Taken once from the local machine clock when FNC is first used, and never refreshed by
        /// this class. CalculaValorBaixa measures overdue days against it, so a long session keeps
        /// its start time unless a caller assigns a new value.
        /// </summary>
        public static DateTime DataServidor = DateTime.Now;

        /// <summary>
        /// Translates a financial plan account into its linked debit and credit accounting accounts
        /// and posts the value under origin 'F'. When either linked id is 0 the inner overload does
        /// nothing, so a financial account with no accounting link posts no entry.
        /// </summary>
        public static void LancPlanoContabil(int IdRef, int IdPlanoContasFin, decimal Valor)
        {
            DataSet dsPlano = Global.Dados.db.AsDataset(
                " SELECT " +
                "  IDPLANOCTA_CONTABILDEB, " +
                "  IDPLANOCTA_CONTABILCRED  " +
                " FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " + IdPlanoContasFin.ToString()
            );

            int IdPlanoDeb = ConvertValue.ToInt("IDPLANOCTA_CONTABILDEB", dsPlano);
            int IdPlanoCred = ConvertValue.ToInt("IDPLANOCTA_CONTABILCRED", dsPlano);

            LancPlanoContabil('F', IdRef, IdPlanoDeb, IdPlanoCred, Valor);
            
        }

        /// <summary>
        /// Replaces rather than adds: any entry with the same origin, reference, debit and credit
        /// accounts is deleted first, then a new row is inserted. Calling twice for the same
        /// document therefore leaves one row with the latest value. Nothing happens when any
        /// argument is zero, a zero value included, so such a call also leaves the earlier entry in
        /// place.
        /// </summary>
        public static void LancPlanoContabil(char CodOrigem, int IdRef, int IdPlanoDeb, int IdPlanoCred, decimal Valor)
        {
            /// Procura se o lancamento existe para excluir....

            if (CodOrigem != 0 && IdRef != 0 && IdPlanoCred != 0 && IdPlanoDeb != 0 && Valor != decimal.Zero)
            {
                Global.Dados.db.ToModify(" DELETE FROM LANC_CTA_CONTABIL " +
                  " WHERE CODORIGEM = " + Global.Dados.dbu.QuotedStr(CodOrigem.ToString()) +
                  " AND  IDREF = " + IdRef.ToString() +
                  " AND  IDPLANOCTA_CONTABILDEB = " + IdPlanoDeb.ToString() +
                  " AND  IDPLANOCTA_CONTABILCRED = " + IdPlanoCred.ToString()
                );

                // Emission time comes from the database server clock, not the workstation.
                DateTime PDateHour = Global.Dados.db.DateTimeServer();

                bsLANC_CTA_CONTABIL lctabil = new bsLANC_CTA_CONTABIL(Global.Dados.db, Global.Dados.sa);
                lctabil.Tab.CODORIGEM = CodOrigem;
                lctabil.Tab.IDREF = IdRef;
                lctabil.Tab.IDPLANOCTA_CONTABILCRED = IdPlanoCred;
                lctabil.Tab.IDPLANOCTA_CONTABILDEB = IdPlanoDeb;
                // The account codes are stored next to their ids, so each id is resolved to its
                // CODPLANOCONTAS with a separate query.
                lctabil.Tab.CODPLANOCTA_CONTABILCRED = Global.Dados.db.SQL("SELECT CODPLANOCONTAS " +
                 " FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = " + IdPlanoCred.ToString()).ToString();
                lctabil.Tab.CODPLANOCTA_CONTABILDEB = Global.Dados.db.SQL("SELECT CODPLANOCONTAS " +
                 " FROM PLANO_CTA_CONTABIL WHERE IDPLANO_CTA_CONTABIL = " + IdPlanoDeb.ToString()).ToString();
                lctabil.Tab.VALOR = Valor;
                lctabil.Tab.DHEMISSAO = PDateHour;
                lctabil.Save(enmCrud.Insert);
            }
        }

        /// <summary>
        /// Retorna um string em branco caso der algum erro na execucao do sql
        /// </summary>
        /// <param name="xSql">Sql de retorno:</param>
        public static string getSqlStr(string xSql)
        {
            try {
                return Global.Dados.db.SQL(xSql).ToString();
            }
            catch  { 
                return "";
            }
        }

        /// <summary>
        /// Funcao publica
        /// Grava mensagem de erro, em log file armazenado na pasta corrente
        /// </summary>
        public static void GravaLogErro(string xMsgErro)
        {
            // Arquivo Log
            Files.Write(Directory.GetCurrentDirectory() + "\\log.log", DateTime.Now.ToString("dd/MM/yyyy hh:mm") + " : " + xMsgErro + "\r\n");
        }

        /// <summary>
        /// Funcao publica
        /// Grava mensagem de erro em log file
        /// </summary>
        public static void ExibeErro(string xMsgErro)
        {
            // The one-argument form supplies "Atenção" as title; both forms end in GravaLogErro,
            // which writes to log.log in the current working directory, not necessarily the
            // executable's folder.
            ExibeErro("Atenção", xMsgErro);
        }
        public static void ExibeErro(string xMsgTitulo, string xMsgErro)
        {
            // Arquivo Log
            GravaLogErro(xMsgErro);

        }


        /// <summary>
        /// Funcao publica
        /// calcula os valores de juros, desconto e retorna o valor calculado
        /// </summary>
        /// <param name="ValorTitulo">Recebe o Valor do Titulo</param>
        /// <param name="Perc_Desc">Recebe o percentual de desconto</param>
        /// <param name="Perc_Juros">Recebe o percetual de juros</param>
        /// <param name="Vencimento">Recebe a data de vencimento</param>
        /// <param name="TotalValorJuros">Variavel para receber o valor total de juros</param>
        /// <param name="TotalValorDesconto">Variavel para receber o valor total de desconto</param>
        public static decimal CalculaValorBaixa(decimal ValorTitulo, decimal Perc_Desc, decimal Perc_Juros, DateTime Vencimento, ref decimal TotalValorJuros, ref decimal TotalValorDesconto, string TipoTransacao)
        {
            // Any exception, such as an overflow when the double power result is converted back to
            // decimal, returns 0 instead of a total, so callers cannot tell a failure from a zero
            // value.
            try
            {
                TotalValorDesconto = 0;
                TotalValorJuros = 0;

                // A configured interest percentage of zero switches interest off whatever rate is
                // passed; when it is nonzero, the caller's rate is used as given.
                if (Global.Dados.par.Financeiro.PercentualJuros != 0)
                {
                     if (Perc_Juros == 0)
                    {
                        Perc_Juros = 0;
                        TotalValorJuros = 0;
                    }
                }
                else
                {
                    Perc_Juros = 0;
                    TotalValorJuros = 0;
                }

                // Same switch for discounts: a zero configured percentage forces Perc_Desc to 0,
                // otherwise the caller's rate stands.
                if (Global.Dados.par.Financeiro.PercentualDesconto != 0)
                {
                    if (Perc_Desc == 0)
                    {
                        Perc_Desc = 0;
                        TotalValorDesconto = 0;
                    }
                }
                else
                {
                    Perc_Desc = 0;
                    TotalValorDesconto = 0;
                }

                TimeSpan diferenca;
                
                // The difference is taken in whichever direction is positive, so intQtdDias is the
                // absolute number of whole days between the due date and DataServidor.
                if (DataServidor < Vencimento)
                     diferenca = Vencimento.Subtract(DataServidor);
                else  
                    diferenca = DataServidor.Subtract(Vencimento);
                
                // Truncates rather than rounds: 10.7 days gives 10.
                int intQtdDias = ConvertValue.ToInt(decimal.Truncate(Convert.ToDecimal(diferenca.TotalDays)).ToString());

                // "D" selects the payable grace period; any other value uses the receivable one.
                int DiasCarencia = (TipoTransacao == "D") ? Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosPagar : Global.Dados.par.Financeiro.DiasCarenciaCobrarJurosReceber;   

                // Grace days only decide whether interest applies; once they are passed, the
                // exponent is the full day count since the due date. Example: ValorTitulo 100,
                // Perc_Juros 1, due 10 days before DataServidor, grace 3: 100 × 1.01^10 ≈ 110.46,
                // so TotalValorJuros ≈ 10.46.
                if (Vencimento.AddDays(DiasCarencia) < DataServidor)
                {
                    if (Perc_Juros != 0)
                    {
                        // Interest compounds daily: one plus the per-day rate is raised to the day
                        // count in double arithmetic, then converted back to decimal.
                        decimal Calc = ValorTitulo *
                             Convert.ToDecimal(Math.Pow(Convert.ToDouble((1 + (Perc_Juros / 100))), intQtdDias));
                        TotalValorJuros = Calc - ValorTitulo;
                    }
                }

                if (Perc_Desc != 0)
                {
                    // The discount is Perc_Desc percent of the title: 5 percent on 100 gives 105 −
                    // 100 = 5.
                    decimal Calc = ValorTitulo * (1 + (Perc_Desc / 100));
                    TotalValorDesconto = Calc - ValorTitulo;
                }

                // With the figures above: 100 + (10.46 − 5) = 105.46.
                decimal TotalTit = ValorTitulo + (TotalValorJuros - TotalValorDesconto);

                // Formatting to two places and parsing back with the current culture rounds the
                // result to cents; the group separators written by "#,##0.00" are accepted again
                // by Decimal.Parse.
                return Decimal.Parse(TotalTit.ToString("#,##0.00"));
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Runs EvvitoReport.exe from the application folder. The quoted report path is the first
        /// argument and data_args is appended verbatim, so the caller must quote any argument that
        /// contains spaces. The calling thread blocks until the viewer process exits.
        /// </summary>
        public static void ImprimeAwr(string ReportName, string data_args)
        {
            string program_path = Application.StartupPath + "\\EvvitoReport.exe";
            string report_path = "\"" + Application.StartupPath + "\\Reports\\" + ReportName + "\"";
            string the_args = report_path + " " + data_args;

            // Launch the process and wait for it to finish.
            Process viewer = new Process();
            viewer.StartInfo = new System.Diagnostics.ProcessStartInfo(program_path, the_args);
            viewer.Start();
            viewer.WaitForExit();
        }

        /// <summary>
        /// Prints a payment receipt only when the DualPorta setting is non-empty and bsLancs has
        /// entries; otherwise it returns with no output. Any exception is swallowed, so the caller
        /// gets no sign that printing failed.
        /// </summary>
        public static void ImprimeRecibo(string Via, List<bsLANC_FIN> bsLancs, int CodCli)
        {
            try {
                string StrBuffer = "";
                if (Utils.GetAppConfig("DualPorta").ToString() != "")
                {
                    if (bsLancs.Count != 0)
                    {
                        frmMensagem.Texto("Imprimindo ...");
                        int Avanco = Utils.GetAppConfig("DualAvanca").ToInt();
                        // A configured advance of 0 falls back to 7.
                        if (Avanco == 0)
                        {
                            Avanco = 7;
                        }
                        // The timer is a static setting of the printer class, assigned before the
                        // instance is created and the port opened.
                        IT_ABS.DLL_NF.DualTimer = Utils.GetAppConfig("DualTimer").ToInt();
                        IT_ABS.DLL_NF Dual = new IT_ABS.DLL_NF();
                        Dual.NrAvanco = Avanco;
                        Dual.AbrirPorta(Utils.GetAppConfig("DualPorta").ToString());
                        Dual.Titulo("Comprovante de Pagamento");
                        Dual.LinhaAberta(" ");
                        // The copy label in Via is centred in a 40-character field.
                        Dual.LinhaAberta(ConvertValue.ToString(Via, 40, HorizontalAlignment.Center));
                        Dual.LinhaAberta(Global.Dados.db.SQL("SELECT CABECALHO_NAO_FISCAL FROM PARAM_PDV_GERAL").ToString());
                        Dual.Traco();
                        DataSet dsClientes = new DataSet();
                        dsClientes = Global.Dados.db.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + CodCli.ToString(), "SQL");
                        // The customer block shows code, name and stored balance, followed by the
                        // emission time from the local clock.
                        StrBuffer = "Cliente        : " + ConvertValue.ToInt("CODCLI", dsClientes).ToString() + " - " + ConvertValue.ToString("RAZAOSOCIAL", dsClientes) + "\n";
                        StrBuffer = StrBuffer + "Saldo          : " + ConvertValue.ToDecimal("SALDO", dsClientes).ToString("#,##0.00") + "\n";
                        StrBuffer = StrBuffer + "Dt. Emissao    : " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "\n";
                        Dual.LinhaAberta(StrBuffer);
                        Dual.Traco();
                        decimal Total = 0;

                        Total = 0;
                        // Only entries flagged Selecionado are printed and added up. The receipt
                        // total sums VLRPAGO, not title plus interest.
                        for (var i = 0; i < bsLancs.Count; i++)
                        {
                            if (bsLancs[i].Selecionado)
                            {
                                StrBuffer = "Nr. Titulo     : " + bsLancs[i].Tab.NRTITULO + "\n";
                                StrBuffer = StrBuffer + "Dt. Compra     : " + bsLancs[i].Tab.DTEMISSAO.ToString("dd/MM/yyyy") + "\n";
                                StrBuffer = StrBuffer + "Dt. Vencimento : " + bsLancs[i].Tab.DTVENC.ToString("dd/MM/yyyy") + "\n";
                                StrBuffer = StrBuffer + "Valor Titulo   : " + bsLancs[i].Tab.VLRTITULO.ToString("#,##0.00") + "\n";
                                StrBuffer = StrBuffer + "Valor Juros    : " + bsLancs[i].Tab.VLRJUROS.ToString("#,##0.00") + "\n";
                                // "Valor Total" is title plus interest, with no discount taken
                                // off: a title of 100 with 2 of interest prints 102.
                                StrBuffer = StrBuffer + "Valor Total    : " + (bsLancs[i].Tab.VLRTITULO + bsLancs[i].Tab.VLRJUROS).ToString("#,##0.00") + "\n";
                                StrBuffer = StrBuffer + "Valor Desconto : " + bsLancs[i].Tab.VLRDESC.ToString("#,##0.00") + "\n";
                                Total += bsLancs[i].Tab.VLRPAGO;
                                StrBuffer = StrBuffer + "Valor Pago     : " + bsLancs[i].Tab.VLRPAGO.ToString("#,##0.00") + "\n";
                                StrBuffer += " ";
                                Dual.LinhaAberta(StrBuffer);
                            }
                        }
                        Dual.Totaliza(Total, false);
                        Dual.Avanca();
                        // Clears the "Imprimindo ..." status message set at the start.
                        frmMensagem.Texto("");
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// After confirmation, blocks every customer with an open receivable overdue by more than
        /// NrDiasBloqClienteAtrazo days. The selection needs bloqcli other than 'S', permitebarrar
        /// 'S' and codcli above 0, so customers already blocked or exempt are skipped, and a second
        /// run skips those blocked by the first.
        /// </summary>
        public static void BloqueioClienteLote()
        {
            if (Kcms.Dialog.Msg.Question("Confirma o bloqueio automático de clientes pelo sistema ?"))
            {
                // Server date, used both for the cutoff and for the change stamp written on each
                // customer.
                DateTime Hoje = Global.Dados.db.DateTimeServer();
                DateTime DataBloqueio = Hoje;

                Kcms.Forms.Progress xf = new Kcms.Forms.Progress(2);
                xf.Show();

                // With 30 configured, the cutoff is today minus 30; since dtvenc is compared with
                // "<", only titles due 31 or more days ago qualify.
                int DiasBloqMemorial = Global.Dados.par.Financeiro.NrDiasBloqClienteAtrazo;

                /// Toda parcela inferior a data de vencimento será bloqueada (CLIENTE COM ATRASO) ....
                DataBloqueio = DataBloqueio.AddDays(-DiasBloqMemorial);

                // DISTINCT returns each customer once even when several titles are overdue, and
                // f.status 'AB' limits the match to open titles. The cutoff is formatted by the
                // database helper and quoted as a literal.
                string strSQL = " select distinct c.codcli from lanc_fin f inner join cdclientes c on c.codcli = f.codcli and c.bloqcli <> 'S' and  c.permitebarrar = 'S' and c.codcli > 0 and tipotrans = 'C' " +
                 " where " +
                 " f.status = 'AB' and " +
                 " f.dtvenc < (" + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataBloqueio)) + ")";
                DataSet dsBarrar = Global.Dados.db.AsDataset(strSQL);
                xf.Close();
                if (dsBarrar.Tables.Count != 0)
                {
                    // A new progress window sized to the number of customers replaces the two-step
                    // one used during the query.
                    xf = new Kcms.Forms.Progress(dsBarrar.Tables[0].Rows.Count);
                    for (int y = 0; y < dsBarrar.Tables[0].Rows.Count; y++)
                    {
                        xf.Show();
                        int codcli = ConvertValue.ToInt("codcli", y, dsBarrar);

                        // Clear empties the shared builder before each customer, so each update
                        // starts from only the four fields added here.
                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "cdclientes";
                        Global.Dados.sa.AddField("bloqcli", "S");
                        Global.Dados.sa.AddField("motbloqcli", "BLOQUEIO AUTOMATICO PELO SISTEMA");
                        Global.Dados.sa.AddField("dtalter", enmTypeDateField.TypeDate, Hoje);
                        Global.Dados.sa.AddField("hralter", enmTypeDateField.TypeTime, Hoje);
                        // Updates the row matching codcli; date and time are stamped separately
                        // from the same server moment.
                        Global.Dados.sa.Update(" where codcli = " + codcli.ToString());
                    }
                    xf.Close();
                }
            }
        }

        /// <summary>
        /// Selects customers the same way as BloqueioClienteLote, including the bloqcli filter, but
        /// sets the card block flag and its reason instead. A customer whose card is already
        /// blocked while the account is not is selected and updated again.
        /// </summary>
        public static void BloqueioCartaoClienteLote()
        {
            if (Kcms.Dialog.Msg.Question("Confirma o bloqueio automático de cartões de clientes pelo sistema ?"))
            {
                DateTime Hoje = Global.Dados.db.DateTimeServer();
                DateTime DataBloqueio = Hoje;

                Kcms.Forms.Progress xf = new Kcms.Forms.Progress(2);
                xf.Show();

                int DiasBloqMemorial = Global.Dados.par.Financeiro.NrDiasBloqClienteAtrazo;

                /// Toda parcela inferior a data de vencimento será bloqueada (CLIENTE COM ATRASO) ....
                DataBloqueio = DataBloqueio.AddDays(-DiasBloqMemorial);

                string strSQL = " select distinct c.codcli from lanc_fin f inner join cdclientes c on c.codcli = f.codcli and c.bloqcli <> 'S' and  c.permitebarrar = 'S' and c.codcli > 0 and tipotrans = 'C' " +
                 " where " +
                 " f.status = 'AB' and " +
                 " f.dtvenc < (" + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataBloqueio)) + ")";
                DataSet dsBarrar = Global.Dados.db.AsDataset(strSQL);
                xf.Close();
                if (dsBarrar.Tables.Count != 0)
                {
                    xf = new Kcms.Forms.Progress(dsBarrar.Tables[0].Rows.Count);
                    for (int y = 0; y < dsBarrar.Tables[0].Rows.Count; y++)
                    {
                        xf.Show();
                        int codcli = ConvertValue.ToInt("codcli", y, dsBarrar);

                        Global.Dados.sa.Clear();
                        Global.Dados.sa.Table = "cdclientes";
                        Global.Dados.sa.AddField("BLOQCARTAO", "S");
                        Global.Dados.sa.AddField("MOTBLOQCARD", "BLOQUEIO AUTOMATICO PELO SISTEMA");
                        Global.Dados.sa.AddField("dtalter", enmTypeDateField.TypeDate, Hoje);
                        Global.Dados.sa.AddField("hralter", enmTypeDateField.TypeTime, Hoje);
                        Global.Dados.sa.Update(" where codcli = " + codcli.ToString());
                    }
                    xf.Close();
                }
            }
        }

        #region "  Funcoes Validacao do tecla em campos Valor  "

        /// <summary>
        /// Returns true when the key must be rejected. Digits 0–9 are accepted, '.' and ',' are
        /// accepted only with ProcessaFrac, and backspace (char 8) is always accepted. Example: 'a'
        /// gives true; ',' gives true unless ProcessaFrac is set.
        /// </summary>
        private static bool SomenteNumero(char Valor, bool ProcessaFrac)
        {
            bool Cancelar = false;

            int tecla = System.Convert.ToInt32(Valor);

            switch (Valor)
            {
                case '0':
                    Cancelar = false;
                    break;
                case '1':
                    Cancelar = false;
                    break;
                case '2':
                    Cancelar = false;
                    break;
                case '3':
                    Cancelar = false;
                    break;
                case '4':
                    Cancelar = false;
                    break;
                case '5':
                    Cancelar = false;
                    break;
                case '6':
                    Cancelar = false;
                    break;
                case '7':
                    Cancelar = false;
                    break;
                case '8':
                    Cancelar = false;
                    break;
                case '9':
                    Cancelar = false;
                    break;
                default:
                    Cancelar = true;
                    break;
            }

            // Runs after the digit switch so it can reopen the separators that the default branch
            // rejected.
            if (ProcessaFrac)
            {
                switch (Valor)
                {
                    case (','):
                        Cancelar = false;
                        break;
                    case ('.'):
                        Cancelar = false;
                        break;
                }
            }

            // Para valores das teclas nao visiveis, habilitar
            if (tecla == 8)
            {
                Cancelar = false;
            }

            return Cancelar;
        }

        /// <summary>
        /// Funcao Publica
        /// So habilita caracteres 0 a 9
        /// </summary>
        public static bool SomenteNumero(char Valor)
        {
            // Digits and backspace only; both separators are rejected.
            return FNC.SomenteNumero(Valor, false);
        }

        /// <summary>
        /// Verifica digitos e processa o caracter virgula e ponto
        /// </summary>
        public static bool SomenteNumero(string Texto, char Valor, bool ProcessaFrac)
        {
            int PosPonto = 0;

            // Adds the one-comma rule to the character check; true still means reject. A '.' is
            // always rejected, and a ',' is sent in its place through SendKeys, reaching the
            // focused control as a new key press. A ',' is rejected when Texto already holds one.
            // Example: Texto "12,5" with ',' gives true.
            bool Cancelar = FNC.SomenteNumero(Valor, ProcessaFrac);

            if (!Cancelar)
            {
                /// Processa se tiver mais de uma virgula no campo, cancela
                if (Valor == '.')
                {
                    Cancelar = true;
                    System.Windows.Forms.SendKeys.Send(",");
                }
                else if (Valor == ',')
                {
                    PosPonto = Texto.IndexOf(Valor.ToString());
                    if (PosPonto >= 0)
                    {
                        Cancelar = true;
                    }
                }
            }

            return Cancelar;
        }
        /// <summary>
        /// Adds a limit on decimal places on top of the text rule; true means reject. With a
        /// selection, ',' is allowed even if a comma exists, because typing replaces the selected
        /// text. Once the decimal part has QtdDigitos characters, keys after the comma are rejected
        /// unless they replace a selection, while keys before it still go in. Example: "12,34" with
        /// 2 and the caret at 5 (past comma 2) gives true; caret at 1 gives false.
        /// </summary>
        public static bool SomenteNumero(TextBox Txt, char Valor, int QtdDigitos)
        {
            int PosVirgula = 0;
            int PosCursor = 0;
            string msgaux;

            // So pegar o virgula, caso exista
            bool Cancelar = FNC.SomenteNumero(Txt.Text, Valor, true);

            // Verificar a caso de selecao
            if (0 < Txt.SelectionLength)
            {
                // Cancelar deve ser falso
                if (Valor == ',')
                {
                    Cancelar = false;
                }
            }
            /// O cancelar pelo metodo SomenteNumero somente define se é virgula ou um caractere válido

            if (!Cancelar)
            {
                PosVirgula = Txt.Text.IndexOf(",");
                if (0 <= PosVirgula)
                {
                    msgaux = Txt.Text.Substring(PosVirgula + 1);
                    if (msgaux.Length < QtdDigitos)
                    {
                        Cancelar = false;
                    }
                    else
                    {
                        PosCursor = Txt.SelectionStart;
                        if (PosVirgula < PosCursor)
                        {
                            // Verificar caso de selecao
                            if (0 < Txt.SelectionLength)
                            {
                                Cancelar = false;
                            }
                            else
                            {
                                Cancelar = true;
                            }
                        }
                        else
                        {
                            Cancelar = false;
                        }
                    }
                }
                else
                {
                    Cancelar = false;
                }
            }

            // Verificar BackSpace
            int tecla = System.Convert.ToInt32(Valor);
            // Backspace is always allowed, even when the decimal limit rejects other keys.
            if (tecla == 8)
            {
                Cancelar = false;
            }
            return Cancelar;
        }
        #endregion

        ///<summary>
        /// Funcao ira preencher o textbox com zeros a direita para completar a quantidade de digitos necessarios. ex.: 88,8   torna 88,80 caso sejam 2 digitos.
        ///</summary>
        public static void FormataNumero(TextBox aTextBox, int QtdDigitos)
        {
            // Changes the given box in place. Examples with QtdDigitos 2: "88,8" becomes "88,80",
            // "1,2345" becomes "1,23" (truncated, not rounded), "88," becomes "88" and ",5"
            // becomes "0,50". Text without a comma, and empty text, are left as they are.
            TextBox Text = new TextBox();

            Text = aTextBox;

            string Msg;
            int PosVirgula;

            if (Text.Text != "")
            {
                PosVirgula = Text.Text.IndexOf(",");

                if (0 <= PosVirgula)
                {
                    Msg = Text.Text.Substring(Text.Text.IndexOf(",") + 1);

                    if (Msg == "")
                    {
                        Msg = Text.Text.Substring(0, Text.Text.IndexOf(","));
                        Text.Text = Msg;
                    }
                    else
                    {
                        string adto = "";

                        if (Msg.Length > QtdDigitos)
                        {
                            // Keeps everything up to and including the comma; adto then collects
                            // the first QtdDigitos decimals, so the extra ones are dropped.
                            Text.Text = Text.Text.Substring(0, Text.Text.IndexOf(",") + 1);
                            for (int y = 0; y <= QtdDigitos - 1; y++)
                            { adto = adto + Msg[y].ToString(); }
                        }
                        else
                        {
                            if (Msg.Length < QtdDigitos)
                            {
                                // adto holds only the zeros to append; the existing decimals stay
                                // in the text.
                                while (Msg.Length + adto.Length < QtdDigitos)
                                { 
                                    adto = adto + "0"; 
                                }
                            }
                        }

                        Text.Text = (Text.Text + adto);

                        // Adds a leading zero to values typed as ",5".
                        if (Text.Text[0] == ',')
                        {
                            Text.Text = "0" + Text.Text;
                        }
                    }
                }
            }
        }

        ///<summary>
        ///Funcao ira preencher o textbox com zeros a direita para completar a quantidade de digitos necessarios. ex.: 88   torna 88,00 caso sejam 2 digitos.
        ///Esta funcao complementa a anterior e ira acrescentar a virgula caso o texto nao a possua.
        ///</summary>
        public static void FormataNumero(TextBox aTextBox, int QtdDigitos, bool ForceFinal)
        {
            // The decimal step runs first, so "88," is already "88" here. With ForceFinal and no
            // comma, QtdDigitos zeros are added: "88" becomes "88,00" and empty text becomes
            // "0,00". With QtdDigitos 0 the result ends in a bare comma, as in "88,".
            FormataNumero(aTextBox, QtdDigitos);

            if (ForceFinal)
            {
                if (aTextBox.Text.IndexOf(",") == -1)
                {
                    string adto = "";

                    while (adto.Length < QtdDigitos)
                    {
                        adto = adto + "0";
                    }

                    if (aTextBox.Text != "")
                    {
                        aTextBox.Text = aTextBox.Text + "," + adto;
                    }
                    else
                    {
                        aTextBox.Text = aTextBox.Text + "0," + adto;
                    }
                }
            }
        }

        /// <summary>
        /// Absolute difference in whole days, truncated. Argument order does not matter, equal
        /// values give 0 and 1.95 days gives 1. Time of day counts, so two values on consecutive
        /// calendar days that are less than 24 hours apart give 0.
        /// </summary>
        public static int QtdeDiasEntre(DateTime Data1, DateTime Data2)
        {
            TimeSpan Diferenca;
            int QtdeDias = 0;

            if (Data1 < Data2)
                Diferenca = Data2.Subtract(Data1);
            else
                if (Data1 > Data2)
                    Diferenca = Data1.Subtract(Data2);
                else
                    Diferenca = Data1.Subtract(Data2);

            QtdeDias = ConvertValue.ToInt(Decimal.Truncate(Convert.ToDecimal(Diferenca.TotalDays)).ToString());

            return QtdeDias;
        }

        // Conta Corrente
        public static decimal valoresContaCorrente(int idConta, enmTipoInfoContaCorrente oTipoInfo, DateTime aDataInformacao)
        {
            // Uses the same date as both bounds, so the range cases cover that single day.
            return FNC.valoresContaCorrente(idConta, oTipoInfo, aDataInformacao, aDataInformacao);
        }
        /// <summary>
        /// Returns one figure for an account. DEBITOS and CREDITOS sum settled entries (BAIXADO
        /// 'S') of that type whose payment date lies in the inclusive range, VLRBLOQUEADO sums
        /// unsettled debits in the same range, and SALDOATUAL reads the stored balance of an active
        /// account, ignoring the dates. Any exception returns 0.
        /// </summary>
        public static decimal valoresContaCorrente(int idConta, enmTipoInfoContaCorrente oTipoInfo, DateTime DataDe, DateTime DataAte)
        {
            try
            {
                string xsql = "";
                switch (oTipoInfo)
                {
                    case enmTipoInfoContaCorrente.DEBITOS:
                        xsql = " SELECT SUM(VLRTOTAL) FROM LANC_CONTAS "
                             + " WHERE CODCONTA = " + idConta.ToString() + " AND TIPOTRANS = 'D' AND BAIXADO = 'S'"
                             + " AND DTPGTO BETWEEN '" + Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataDe)
                             + "' AND '" + Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataAte) + "'";
                        break;
                    case enmTipoInfoContaCorrente.CREDITOS:
                        xsql = " SELECT SUM(VLRTOTAL) FROM LANC_CONTAS "
                             + " WHERE CODCONTA = " + idConta.ToString() + " AND TIPOTRANS = 'C' AND BAIXADO = 'S'"
                             + " AND DTPGTO BETWEEN '" + Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataDe)
                             + "' AND '" + Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataAte) + "'";
                        break;
                    case enmTipoInfoContaCorrente.VLRBLOQUEADO:
                        xsql = " SELECT SUM(VLRTOTAL) FROM LANC_CONTAS "
                             + " WHERE CODCONTA = " + idConta.ToString() + " AND TIPOTRANS = 'D' AND BAIXADO = 'N' "
                             + " AND DTPGTO BETWEEN '" + Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataDe)
                             + "' AND '" + Global.Dados.db.getDbDateValue(enmTypeDateField.TypeDate, DataAte) + "'";
                        break;
                    case enmTipoInfoContaCorrente.SALDOATUAL:
                        xsql = "SELECT SALDO FROM CDCONTACORR WHERE INATIVO = 'N' AND CODCONTA = " + idConta.ToString();
                        break;
                    default:
                        xsql = "";
                        break;
                }
                return Global.Dados.db.SQL(xsql).ToDecimal();
            }
            catch
            {
                return decimal.Zero;
            }
        }
        
        /// <summary>
        /// Funcao que obtem o vendedor a ser utilizado na venda e atualiza a variável código do vendedor recebida. Retorna verdadeiro caso o código do vendedor seja válido.
        /// </summary>
        /// <param name="cod">Código do vendedor.</param>
        /// <param name="vendedorSenha">Classe na qual a parametrização foi utilizada.</param>
        public static bool retornaVendedor(ref int cod, out frmPedeVendedorSenha vendedorSenha)
        {
            // The picker is shown only when cod is 0 or names an active seller, and cod then
            // becomes the ID chosen in the dialog. When cod names an inactive seller, the dialog
            // is skipped and cod comes back as passed. The result is true whenever the final code
            // is nonzero.
            vendedorSenha = new frmPedeVendedorSenha();
            vendedorSenha = new frmPedeVendedorSenha(cod);
            // Verificar se o vendedor esta ativo.
            if (vendedorSenha.vendedorAtivo(cod) || (cod == 0))
            {
                vendedorSenha.ShowDialog();
                cod = vendedorSenha.ID.ToInt();
            }
            return cod != 0;
        }

        /// <summary>
        /// Process-wide event logger shared by every user of FNC.
        /// </summary>
        public static LogEvents Log = new LogEvents();
    }

    /// <summary>
    /// Fixed captions and shortcut labels for the standard record buttons, paired by suffix
    /// (Incluir with F2, Alterar with F6 and so on), plus one numeric format string.
    /// </summary>
    public static class Msk
    {
        /// <summary>
        /// As a .NET custom format, "0.00##" shows at least one integer digit, two decimals always
        /// and up to four when present, with the culture's decimal separator: 1.5 shows as 1.50 and
        /// 1.23456 as 1.2346.
        /// </summary>
        public readonly static string mskValorRelacional = "0.00##";

        public readonly static string txtBtnIncluir = "Incluir";
        public readonly static string txtBtnAlterar = "Alterar";
        public readonly static string txtBtnGravar = "Confirmar";
        public readonly static string txtBtnCancelar = "Cancelar";
        public readonly static string txtBtnExcluir = "Excluir";
        public readonly static string txtBtnBuscar = "Pesquisar";
        public readonly static string txtBtnSair = "Sair";

        public readonly static string txtAtalhoIncluir = "F2";
        public readonly static string txtAtalhoAlterar = "F6";
        public readonly static string txtAtalhoGravar = "F3";
        public readonly static string txtAtalhoCancelar = "F4";
        public readonly static string txtAtalhoExcluir = "F5";
        public readonly static string txtAtalhoBuscar = "F7";
        public readonly static string txtAtalhoSair = "Esc";
    }

    /// <summary>
    /// Per-user registry store under HKEY_CURRENT_USER\Software\ plus the module name. Each public
    /// call opens the key for writing, creating it when missing, performs one operation and closes
    /// it in a finally block, so no handle stays open between calls.
    /// </summary>
    public class cls_Registro
    {
        private RegistryKey _Reg = null;
        private string _Modulo = "";

        public cls_Registro(string aModulo)
        {
            _Modulo = aModulo;
        }
        private void AbrirRegistro(string Modulo)
        {
            // OpenSubKey returns null when the key does not exist; CreateSubKey then creates it
            // and returns it open for writing.
            _Reg = Registry.CurrentUser.OpenSubKey(@"Software\" + Modulo, true);
            if (_Reg == null)
            {
                _Reg = Registry.CurrentUser.CreateSubKey(@"Software\" + Modulo);
            }
        }
        private void FecharRegistro()
        {
            if (_Reg != null)
            {
                // Nulling _Reg after Close makes the next call open the key afresh.
                _Reg.Close();
                _Reg = null;
            }
        }

        /// <summary>
        /// Returns null when no value with that name exists.
        /// </summary>
        public object LerRegistro(string Nome)
        {
            object Valor = null;

            AbrirRegistro(_Modulo);
            try
            {
                Valor = _Reg.GetValue(Nome);
            }
            finally
            {
                FecharRegistro();
            }
            return Valor;
        }

        /// <summary>
        /// SetValue picks the registry kind from the object's type: a string is stored as a string
        /// value and an int as a DWORD.
        /// </summary>
        public void EscreverRegistro(string Nome, object Valor)
        {
            AbrirRegistro(_Modulo);
            try
            {
                _Reg.SetValue(Nome, Valor);
            }
            finally
            {
                FecharRegistro();
            }
        }

        /// <summary>
        /// DeleteValue with a name that does not exist throws ArgumentException; the finally block
        /// still closes the key.
        /// </summary>
        public void ExcluirValor(string Nome)
        {
            AbrirRegistro(_Modulo);
            try
            {
                _Reg.DeleteValue(Nome);
            }
            finally
            {
                FecharRegistro();
            }
        }


    }

}
