/*
 * Seeds a payment method, three card administrators (two flagged TEF) and three sales, one of them
 * cancelled, with their payments. It runs PDV_Vda_Administradoras for one date and PDV, then
 * checks the gross and net value of each administrator and the period total.
 */
using System;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report067VendasAdministradorasTotalsTheTefPaymentsOfEachAdministrator()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9671, 'CARTAO 067')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA = 9671");
        Row("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, TEF) VALUES (9671, 'REDE 067', 'S'), (9672, 'POS 067', 'N'), (9673, 'CIELO 067', 'S')",
            "DELETE FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA IN (9671, 9672, 9673)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, COO, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRACRES, VLRDESC) VALUES " +
            "(967001, 67, 6701, 100, '2031-08-07', 'N', 1, 5), (967002, 67, 6702, 100, '2031-08-07', 'N', 0, 2), (967003, 67, 6703, 100, '2031-08-07', 'S', 0, 0)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (967001, 967002, 967003)");
        // Sale 967001 is split between TEF administrator 9671 (120) and non-TEF 9672 (30); the 999
        // belongs to the cancelled sale.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, CODADMINISTRADORA, VLRFORMAPGTO) VALUES " +
            "(967001, 9671, 9671, 120), (967001, 9671, 9672, 30), (967002, 9671, 9673, 200), (967003, 9671, 9671, 999)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (967001, 967002, 967003)");

        StiReport report = Reports.Load("PDV_Vda_Administradoras.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 8, 7));
        Set(report, "DataFinal", new DateTime(2031, 8, 7));
        Set(report, "PdvInicial", "67");
        Set(report, "PdvFinal", "67");
        Ok(report, "ButtonControl1");

        // The non-TEF administrator's payment and the cancelled sale are left out. Gross is payments plus discounts,
        // net is payments minus surcharges: per administrator, then for the period.
        Assert.Equal(new[] { "125,00", "202,00" }, Printed(report, "Text3"));
        // 119,00 is 120 − 1 and 200,00 is 200 − 0.
        Assert.Equal(new[] { "119,00", "200,00" }, Printed(report, "Text14"));
        // 319,00 sums the net values 119 + 200.
        Assert.Equal(new[] { "319,00" }, Printed(report, "Text29"));
        Assert.Equal(new[] { "Nr. de Registros: 2" }, Printed(report, "Text12"));
    }
}
