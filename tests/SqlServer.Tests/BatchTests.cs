// Runs T-SQL batches through SqlServerConnection (TSqlBatch on PostgreSQL) and checks SQL Server's result.
using System;
using System.Data;
using System.Linq;
using SqlServer;
using Xunit;

public class BatchTests : IDisposable
{
    private readonly SqlServerConnection connection = new SqlServerConnection("localhost", "welrario", "postgres", "postgres");

    public BatchTests()
    {
        connection.Open();
    }

    public void Dispose()
    {
        connection.Close();
    }

    /// <summary>The text 006_Reports (GetVendasPdv_SqlCommand) builds for 15/03/2024 to 15/03/2024, PDV 906 to 906.</summary>
    private const string VendasPorAdministradoras = @"IF OBJECT_ID('TEMPDB..#tabelatempadm') IS NOT NULL drop table #tabelatempadm
IF OBJECT_ID('TEMPDB..#tabelatempadm2') IS NOT NULL drop table #tabelatempadm2


create table #tabelatempadm
	(
	id int identity,
	idvda bigint,
	somavenda decimal(15,2),
	TOTACRES decimal (15,2),
	TOTDESC decimal(15,2),
	DTMOVTO datetime,
	codpdv int,
	forma varchar(60),
	CODADMINISTRADORA int,
	qtde int,
	adm varchar (60),
	perctaxaadm decimal (15,2),
	TOTTAXAADM decimal (15,2)
)
create table #tabelatempadm2
	(
	somavenda decimal(15,2),
	TOTACRES decimal (15,2),
	TOTDESC decimal(15,2),
	DTMOVTO datetime,
	codpdv int,
	forma varchar(60),
	CODADMINISTRADORA int,
	qtde int,
	adm varchar (60),
	perctaxaadm decimal (15,2),
	TOTTAXAADM decimal (15,2)
)

declare @count int
declare @idvda bigint

insert into #tabelatempadm
	SELECT
		vda.IDVDAPDV,
		SUM(VDAFORMA.VLRFORMAPGTO) AS SOMAVENDA,
		VDA.VLRACRES AS TOTACRES,
		vda.VLRDESC AS TOTDESC,
		VDA.DTMOVTO, VDA.CODPDV, 
		FORMAPGTO.DESCRICAO AS FORMA,
		VDAFORMA.CODADMINISTRADORA, COUNT(VDAFORMA.CODADMINISTRADORA) AS QTDE,
		ADMINIST.NOME AS ADM, ADMINIST.PERCTAXAADM,
		(SUM(VDAFORMA.VLRFORMAPGTO) * (ADMINIST.PERCTAXAADM / 100)) AS TOTTAXAADM
		FROM
		VDAFORMAPGTO VDAFORMA
	INNER JOIN VDAPDV VDA ON VDAFORMA.IDVDAPDV = VDA.IDVDAPDV
	INNER JOIN CDFORMAPGTO FORMAPGTO ON FORMAPGTO.CODFORMA = VDAFORMA.CODFORMA
	INNER JOIN CDADMINISTRADORAS ADMINIST ON ADMINIST.CODADMINISTRADORA = VDAFORMA.CODADMINISTRADORA
WHERE
 VDA.DTMOVTO >= '15/03/2024' and
   VDA.DTMOVTO <= '15/03/2024' and
   VDA.CODPDV >= '906' and
   VDA.CODPDV <= '906' and		
   VDA.CODMOVIMENTO = 100 and
   VDA.CANCELADO = 'N' 
GROUP BY
   VDA.DTMOVTO, FORMAPGTO.DESCRICAO, VDAFORMA.CODADMINISTRADORA, vda.IDVDAPDV,
   ADMINIST.NOME, ADMINIST.PERCTAXAADM, VDA.CODPDV, VDA.VLRACRES, vda.VLRDESC
order by IDVDAPDV

create table #tempID (idvda int)
insert into #tempID select idvda from #tabelatempadm group by idvda having count(idvda) > 1
set @count = @@ROWCOUNT 
drop table #tempID

declare cursor_vda CURSOR for
select idvda from #tabelatempadm group by idvda having count(idvda) > 1 order by idvda
open cursor_vda

WHILE @count > 0

begin
Fetch Next from cursor_vda into @idvda
--set @idvda = (select top 1 idvda from #tabelatempadm group by idvda having count(idvda) > 1 order by idvda)

update #tabelatempadm
	set TOTDESC = 0, TOTACRES = 0
where id in (select id from #tabelatempadm where idvda = @idvda) and not id in (select min(id) from #tabelatempadm where idvda = @idvda)

set @count = (@count - 1)
end

deallocate cursor_vda

insert into #tabelatempadm2
	SELECT
		sum( SOMAVENDA) as SOMAVENDA,
		SUM(TOTACRES) AS TOTACRES,
		SUM(TOTDESC) AS TOTDESC,
		DTMOVTO, CODPDV, 
		FORMA,
		CODADMINISTRADORA,  SUM(QTDE) AS QTDE,
		ADM, PERCTAXAADM,
		SUM(TOTTAXAADM) AS TOTTAXAADM
		FROM
		#tabelatempadm
		GROUP BY
		DTMOVTO, CODPDV, FORMA,CODADMINISTRADORA, 
   ADM,perctaxaadm

SELECT
	*
	FROM
	#tabelatempadm2
		";

    [Fact]
    public void VendasPorAdministradorasCountsTheDiscountOfASalePaidTwoWaysOnce()
    {
        connection.ExecuteNonQuery(@"INSERT INTO CDFORMAPGTO (CODFORMA, DESCRICAO) VALUES (90061, 'DINHEIRO'), (90062, 'CARTAO')
INSERT INTO CDADMINISTRADORAS (CODADMINISTRADORA, NOME, PERCTAXAADM) VALUES (90061, 'NENHUMA', 0), (90062, 'REDE', 2.50)
INSERT INTO VDAPDV (IDVDAPDV, CODPDV, CODMOVIMENTO, DTMOVTO, CANCELADO, VLRACRES, VLRDESC)
    VALUES (900601, 906, 100, '15/03/2024', 'N', 1.00, 5.00), (900602, 906, 100, '15/03/2024', 'N', 0, 2.00)
INSERT INTO VDAFORMAPGTO (IDVDAPDV, CODFORMA, CODADMINISTRADORA, VLRFORMAPGTO)
    VALUES (900601, 90061, 90061, 120.00), (900601, 90062, 90062, 80.00), (900602, 90062, 90062, 200.00)");
        try
        {
            DataSet result = connection.ExecuteDataSet(VendasPorAdministradoras);

            DataTable rows = Assert.Single(result.Tables.Cast<DataTable>());
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(7.00m, rows.Rows.Cast<DataRow>().Sum(row => (decimal)row["TOTDESC"]));
            Assert.Equal(1.00m, rows.Rows.Cast<DataRow>().Sum(row => (decimal)row["TOTACRES"]));
            DataRow cartao = rows.Rows.Cast<DataRow>().Single(row => (string)row["FORMA"] == "CARTAO");
            Assert.Equal(280.00m, (decimal)cartao["SOMAVENDA"]);
            Assert.Equal(7.00m, (decimal)cartao["TOTTAXAADM"]);
            Assert.Equal(2, Convert.ToInt32(cartao["QTDE"]));
        }
        finally
        {
            connection.ExecuteNonQuery(@"DELETE FROM VDAFORMAPGTO WHERE IDVDAPDV IN (900601, 900602)
DELETE FROM VDAPDV WHERE IDVDAPDV IN (900601, 900602)
DELETE FROM CDADMINISTRADORAS WHERE CODADMINISTRADORA IN (90061, 90062)
DELETE FROM CDFORMAPGTO WHERE CODFORMA IN (90061, 90062)");
        }
    }

    /// <summary>Each batch runs twice on the same connection, as a report run again does.</summary>
    [Theory]
    [InlineData(@"DECLARE @n INT, @total INT = 0
DECLARE c CURSOR LOCAL FOR SELECT n FROM (VALUES (1), (2), (3)) AS v(n)
OPEN c
FETCH NEXT FROM c INTO @n
WHILE @@FETCH_STATUS = 0
BEGIN
    SET @total = @total + @n
    FETCH NEXT FROM c INTO @n
END
CLOSE c
DEALLOCATE c
SELECT @total", 6)]
    [InlineData(@"DECLARE @d DATE, @fim DATE, @dias INT = 0
SET @d = '30/01/2024'
SET @fim = '02/02/2024'
WHILE (@d <= @fim)
BEGIN
    SET @dias = @dias + 1
    SET @d = DATEADD(DAY, 1, @d)
END
SELECT @dias", 4)]
    [InlineData(@"DECLARE @v INT = 7, @w INT = 0
SELECT @v = n FROM (VALUES (1), (2)) AS v(n) WHERE n > 5
SELECT @w = n FROM (VALUES (1), (3), (2)) AS v(n) ORDER BY n
SELECT @v * 10 + @w", 73)]
    public void BatchGivesSqlServerResult(string batch, int expected)
    {
        Assert.Equal(expected, Convert.ToInt32(connection.ExecuteScalar(batch)));
        Assert.Equal(expected, Convert.ToInt32(connection.ExecuteScalar(batch)));
    }
}
