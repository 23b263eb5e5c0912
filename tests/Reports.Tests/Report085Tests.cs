/*
 * Checks the received-titles-by-account report. Two settled receivables are split over two
 * accounts in LANC_FIN_RATEIOS, the dialog is shown and its OK pressed as the menu would do it,
 * and the printed account headings, per-account sums and overall total are compared.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report085TitulosRecebidosPlanoContasSumsTheReceivedSplitLinesOfEachAccount()
    {
        Row("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (9851, 'CLIENTE 085', 'CLI 085', 'N')", "DELETE FROM CDCLIENTES WHERE CODCLI = 9851");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9851, 'FORMA 085')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9851");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9851, 'OPERACAO 085')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9851");
        Row("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, TIPO_DC, INATIVO) VALUES " +
            "(985001, '9.85.01', 'RECEITA 085 A', 'C', 'N'), (985002, '9.85.02', 'RECEITA 085 B', 'C', 'N')",
            "DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS IN (985001, 985002)");
        // Two settled receivables split over two accounts; an open one and a payable stay out.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODCLI, CODFORMA, CODOPERACAO, DTPGTO, STATUS, TIPOTRANS, NRTITULO, VLRPAGO) VALUES " +
            "(985001, 9851, 9851, 9851, '2033-04-04', 'BT', 'C', 'T985001', 100), (985002, 9851, 9851, 9851, '2033-04-04', 'BP', 'C', 'T985002', 50), " +
            "(985003, 9851, 9851, 9851, '2033-04-04', 'AB', 'C', 'T985003', 999), (985004, 9851, 9851, 9851, '2033-04-04', 'BT', 'D', 'T985004', 999)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN BETWEEN 985001 AND 985004");
        Row("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (985001, 985001, 60), (985001, 985002, 40), (985002, 985001, 50), (985003, 985001, 999), (985004, 985001, 999)",
            "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN BETWEEN 985001 AND 985004");

        StiReport report = Reports.Load("Titulos_Recebidos_por_Plano_Contas.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2033, 4, 4));
        Set(report, "DataFinal", new DateTime(2033, 4, 4));
        Set(report, "CodCliDe", "9851");
        Set(report, "CodCliAte", "9851");
        // The account range is given in the IDPLANOCONTAS values, not in the dotted CODPLANOCONTAS
        // codes.
        Set(report, "CodPlanoContaDe", "985001");
        Set(report, "CodPlanoContaAte", "985002");
        Set(report, "FormaDe", "9851");
        Set(report, "FormaAte", "9851");
        Set(report, "OpeFinDe", "9851");
        Set(report, "OpeFinAte", "9851");
        // throughDialog shows Form1 modally and presses the button there. The call fails unless
        // the dialog closes with OK.
        Ok(report, "ButtonControl1", throughDialog: true);

        // Each heading joins IDPLANOCONTAS, CODPLANOCONTAS and DESCRICAO with " - ".
        Assert.Equal(new[] { "985001 - 9.85.01 - RECEITA 085 A", "985002 - 9.85.02 - RECEITA 085 B" }, Printed(report, "Text3"));
        // Account 985001 sums the splits 60 (from title 985001) and 50 (from title 985002) to
        // 110,00. Account 985002 holds only the 40 from title 985001. The 999 splits of titles
        // 985003 and 985004 are absent.
        Assert.Equal(new[] { "110,00", "40,00" }, Printed(report, "Text8"));
        // 150,00 = 110,00 + 40,00, which also equals the VLRPAGO of the two settled titles, 100 +
        // 50.
        Assert.Equal(new[] { "150,00" }, Printed(report, "Text9"));
    }
}
