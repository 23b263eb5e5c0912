// Runs T-SQL batches through SqlServerConnection (TSqlBatch on PostgreSQL) and checks SQL Server's result.
using System;
using SqlServer;
using Xunit;

/// <summary>
/// xUnit builds a new instance for every test case, so each case gets its own connection, opened in
/// the constructor and closed in Dispose.
/// </summary>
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
        // Worked results: the cursor adds 1+2+3 = 6. The date loop counts both ends of a four-day
        // span across a month end. In the third batch the filtered SELECT finds no row, so @v
        // keeps 7, and @w takes the last ordered row, 3, giving 7*10+3 = 73.
        Assert.Equal(expected, Convert.ToInt32(connection.ExecuteScalar(batch)));
        // The repeat shows whether state left by the first run, such as cursor c, changes the
        // outcome.
        Assert.Equal(expected, Convert.ToInt32(connection.ExecuteScalar(batch)));
    }
}
