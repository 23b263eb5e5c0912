/*
 * Checks the program's basic helpers: CPF and CNPJ check digits, password hashing, app settings
 * and the error log. The last test also needs the PostgreSQL server on localhost, since the form
 * it drives writes its answer to the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Functions;
using Kcms.Help;
using Kcms.LogEvents;
using Kcms.Security;
using Xunit;

public class BasicsTests
{
    /// <summary>
    /// Under the usual CPF rule, 529.982.247 gives check digit 2: the weights 10 to 2 sum to 295,
    /// 295 mod 11 is 9, and 11 - 9 = 2. The second digit is 5, because the weights 11 to 2 sum to
    /// 347, with remainder 6. So -24 breaks only the second digit. 111.111.111-11 passes both
    /// digits, yet it must be refused for repeating one digit.
    /// </summary>
    [Theory]
    [InlineData("529.982.247-25", true)]
    [InlineData("529.982.247-24", false)]
    [InlineData("111.111.111-11", false)]
    [InlineData("529.982.   -  ", false)]
    public void ValidCPFChecksBothDigits(string cpf, bool valid)
    {
        Assert.Equal(valid, Utils.ValidCPF(cpf));
    }

    /// <summary>
    /// The all-zero number also gets zero check digits from the weighted sums, so its row expects a
    /// repeated-digit number to be refused. The -18 row swaps the valid digits.
    /// </summary>
    [Theory]
    [InlineData("11.222.333/0001-81", true)]
    [InlineData("11.222.333/0001-18", false)]
    [InlineData("00.000.000/0000-00", false)]
    public void ValidCNPJChecksBothDigits(string cnpj, bool valid)
    {
        Assert.Equal(valid, Utils.ValidCNPJ(cnpj));
    }

    [Fact]
    public void CryptoGivesTheSameHashOnlyForTheSamePassword()
    {
        string stored = Criptografy.Crypto("senha123");
        Assert.Equal(stored, Criptografy.Crypto("senha123"));
        Assert.NotEqual(stored, Criptografy.Crypto("senha124"));
        Assert.DoesNotContain("senha123", stored);
    }

    [Fact]
    public void GetAppConfigReadsAppSettings()
    {
        Assert.Equal(3, Utils.GetAppConfig("DualVias").ToInt());
        Assert.Equal("", Utils.GetAppConfig("DualPorta").ToString());
    }

    [Fact]
    public void LogEventsAppendsToTheLogBesideTheProgram()
    {
        // A fresh Guid stops lines left in the log by earlier runs from satisfying the checks.
        string mark = Guid.NewGuid().ToString();
        new Kcms.Log_Events.LogEvents().Save("Erro " + mark, new InvalidOperationException("falha " + mark));
        string log = File.ReadAllText(LogFile.FileName);
        Assert.Contains("Erro " + mark, log);
        Assert.Contains("falha " + mark, log);
    }

    [Fact]
    public void AutorizacaoRecordsTheAnswerInParamAdmin()
    {
        DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");
        try
        {
            using (frmAutorizacao form = new frmAutorizacao(db))
            {
                form.Show();
                form.Controls.OfType<Button>().First(b => b.Text == "Autorizo").PerformClick();
                Assert.True(form.IsDisposed);
            }
            // Joining both columns lets one query check that the click set each of them to 'S'.
            Assert.Equal("SS", db.SQL("SELECT INFORMADO_TERMOS || COLETA_DADOS FROM PARAM_ADMIN").ToString());
        }
        finally
        {
            // Resets both flags to 'N', so the next run finds the question unanswered.
            db.ToModify("UPDATE PARAM_ADMIN SET INFORMADO_TERMOS = 'N', COLETA_DADOS = 'N'");
        }
    }
}
