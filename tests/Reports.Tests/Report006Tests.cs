/*
 * Seeds two payment forms with their card administrators and two PDV sales of one day, one paid
 * two ways and one paid one way. It runs PDV_Vda_AdministradorasResumoData for that day and PDV
 * 906, then checks the discount total, the net total and each administrator's share.
 */
using System;
using System.Linq;
using Kcms.Report;
using Stimulsoft.Report;
using Xunit;

public partial class ReportsTests
{
    [Fact]
    public void Report006VendasAdministradorasResumoDataCountsTheDiscountOfASalePaidTwoWaysOnce()
    {
        Row("INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (9061, 'DINHEIRO 006'), (9062, 'CARTAO 006')", "DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (9061, 9062)");
        Row("INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, PERCTAXAADM) VALUES (9061, 'NENHUMA 006', 0), (9062, 'REDE 006', 2.5)",
            "DELETE FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA IN (9061, 9062)");
        Row("INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRACRES, VLRDESC) VALUES " +
            "(906001, 906, 100, '2031-07-06', 'N', 1, 5), (906002, 906, 100, '2031-07-06', 'N', 0, 2)",
            "DELETE FROM VDAPDV WHERE IDVDAPDV IN (906001, 906002)");
        // Payments add up to 400,00: 120,00 on administrator 9061 and 80,00 + 200,00 = 280,00 on
        // 9062, so the shares are 120 / 400 = 30% and 280 / 400 = 70%.
        Row("INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, CODADMINISTRADORA, VLRFORMAPGTO) VALUES " +
            "(906001, 9061, 9061, 120), (906001, 9062, 9062, 80), (906002, 9062, 9062, 200)",
            "DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (906001, 906002)");

        StiReport report = Reports.Load("PDV_Vda_AdministradorasResumoData.dll", new string[0], new object[0]);
        Set(report, "DataInicial", new DateTime(2031, 7, 6));
        Set(report, "DataFinal", new DateTime(2031, 7, 6));
        Set(report, "PdvInicial", "906");
        Set(report, "PdvFinal", "906");
        Ok(report, "ButtonControl1");

        // The sale paid two ways gives its 5,00 discount to one of its rows only: 5,00 + 2,00.
        Assert.Equal(new[] { "7,00" }, Printed(report, "Text31"));
        // 400,00 paid less the 7,00 discount; the 1,00 surcharge of sale 906001 does not show in
        // it. The shares below are sorted before comparing, so the check does not depend on the
        // order the administrators print in.
        Assert.Equal(new[] { "393,00" }, Printed(report, "Text27"));
        // Each administrator's share of the day's 400,00.
        Assert.Equal(new[] { "30,00", "70,00" }, Printed(report, "Text46").OrderBy(share => share));
    }
}
