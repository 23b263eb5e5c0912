/*
 * Seeds one supplier, payment form, financial operation, two expense accounts, three titles and
 * their split lines, then runs Fin_TitPagos_PlanoContas with every filter range narrowed to these
 * rows. Titles are tied to accounts by LANC_FIN_RATEIOS rows, one per title and account; the test
 * checks the account headers, each account's total and the grand total.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report004TitulosPagosPlanoContasSumsThePaidSplitLinesOfEachAccount()
    {
        Row("INSERT INTO CDFORNECEDOR (CODFORN, RAZAOSOCIAL, FANTASIA, INATIVO) VALUES (9041, 'FORNECEDOR 004', 'FORN 004', 'N')", "DELETE FROM CDFORNECEDOR WHERE CODFORN = 9041");
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9041, 'FORMA 004')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9041");
        Row("INSERT INTO CDOPERACAOFIN (CODOPERACAO, DESCRICAO) VALUES (9041, 'OPERACAO 004')", "DELETE FROM CDOPERACAOFIN WHERE CODOPERACAO = 9041");
        Row("INSERT INTO PLANO_CONTAS (IDPLANOCONTAS, CODPLANOCONTAS, DESCRICAO, TIPO_DC, INATIVO) VALUES " +
            "(904001, '9.04.01', 'DESPESA 004 A', 'D', 'N'), (904002, '9.04.02', 'DESPESA 004 B', 'D', 'N')",
            "DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS IN (904001, 904002)");
        // Title 904001 is 'BT' with 100,00 paid and 904002 'BP' with 50,00, both on 2031-08-04;
        // 904003 is still 'AB', and its 999 would show up in any sum that took it in.
        Row("INSERT INTO LANC_FIN (IDLANCFIN, CODFORN, CODFORMA, CODOPERACAO, DTPGTO, STATUS, TIPOTRANS, NRTITULO, VLRPAGO) VALUES " +
            "(904001, 9041, 9041, 9041, '2031-08-04', 'BT', 'D', 'T904001', 100), (904002, 9041, 9041, 9041, '2031-08-04', 'BP', 'D', 'T904002', 50), " +
            "(904003, 9041, 9041, 9041, '2031-08-04', 'AB', 'D', 'T904003', 999)",
            "DELETE FROM LANC_FIN WHERE IDLANCFIN IN (904001, 904002, 904003)");
        // 904001 splits 60,00 to account A and 40,00 to B, 904002 puts its 50,00 on A, and the
        // open title's 999 split goes to A.
        Row("INSERT INTO LANC_FIN_RATEIOS (IDLANCFIN, IDPLANOCONTAS, VLRRATEIO) VALUES (904001, 904001, 60), (904001, 904002, 40), (904002, 904001, 50), (904003, 904001, 999)",
            "DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN IN (904001, 904002, 904003)");

        StiReport report = Reports.Load("Fin_TitPagos_PlanoContas.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 4));
        Set(report, "DataFinal", new DateTime(2031, 8, 4));
        Set(report, "CodFornDe", "9041");
        Set(report, "CodFornAte", "9041");
        // The account range is given by CODPLANOCONTAS codes, not by the IDPLANOCONTAS keys.
        Set(report, "CodPlanoContaDe", "9.04.01");
        Set(report, "CodPlanoContaAte", "9.04.02");
        Set(report, "FormaDe", "9041");
        Set(report, "FormaAte", "9041");
        Set(report, "OpeFinDe", "9041");
        Set(report, "OpeFinAte", "9041");
        Ok(report, "ButtonControl1");

        // The open title (AB) stays out; each account adds up its own split lines.
        Assert.Equal(new[] { "904001  -  9.04.01 - DESPESA 004 A", "904002  -  9.04.02 - DESPESA 004 B" }, Printed(report, "Text42"));
        // Account A: 60,00 + 50,00 = 110,00; account B: 40,00.
        Assert.Equal(new[] { "110,00", "40,00" }, Printed(report, "Text39"));
        // The grand total equals both the paid titles' 100,00 + 50,00 and the split sums' 110,00 +
        // 40,00.
        Assert.Equal(new[] { "150,00" }, Printed(report, "Text17"));
    }
}
