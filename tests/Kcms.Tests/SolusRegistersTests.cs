/*
 * Drives the generic register edit form and some register helpers against the database. It covers
 * inserting and altering a dependent type, the three-digit bank code with its duplicate check,
 * client error codes for name, CPF and CNPJ combinations, and the loyalty-point update. Abrir
 * opens a form as a register would, but non-modally. The test can then set boxes found by column
 * name through Caixa and call ToConfirm or Recusa itself. Each test removes its rows in a finally
 * block.
 */
using System;
using System.Windows.Forms;
using Kcms.Class;
using Kcms.Database;
using Kcms.Models;
using Kcms.Solus;
using Kcms.Sql_Assistant;
using Modelos.Forms_Base;
using Xunit;

public class SolusRegistersTests
{
    private readonly DatabaseConnection db = new DatabaseConnection("localhost", "welrario", "postgres", "postgres");

    public SolusRegistersTests()
    {
        // What Sls.Inicialize gives the registers at start.
        BaseCadastro.Conexao = db;
    }

    /// <summary>The edit form as the register opens it (without a modal window).</summary>
    private frmCadastroSolus Abrir(RegistroSolus registro, int codigo, enmStatusForm status)
    {
        // ID and status are set before Show; the Update case expects the row's stored values in
        // the boxes once the form is shown.
        frmCadastroSolus form = new frmCadastroSolus(db, registro);
        form.ID.CentralObject = codigo;
        form.StatusForm = status;
        form.Show();
        return form;
    }

    private static Control Caixa(Form form, string coluna)
    {
        // Searches child controls recursively for one named after the column and takes the first.
        // A missing column throws instead of returning null.
        return form.Controls.Find(coluna, true)[0];
    }

    [Fact]
    public void EditFormInsertsAndAltersTheRow()
    {
        int codigo;
        using (frmCadastroSolus form = Abrir(CadTipoDependente.Registro, 0, enmStatusForm.Insert))
        {
            Control caixa;
            // An empty description is refused with this message, together with the control to
            // focus.
            Assert.Equal("Informe Descrição.", form.Recusa(out caixa));
            Caixa(form, "DESCRICAO").Text = "FILHO";
            form.ToConfirm();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // After an insert, the form's ID holds the new row's key, which later steps and the
            // cleanup use.
            codigo = form.ID.ToInt();
        }
        try
        {
            // INATIVO is written as N when the checkbox was never touched.
            Assert.Equal("N", db.SQL("SELECT INATIVO FROM CDTIPODEPENDENTE WHERE CODTIPODEPENDENTE = " + codigo).ToString());
            using (frmCadastroSolus form = Abrir(CadTipoDependente.Registro, codigo, enmStatusForm.Update))
            {
                Assert.Equal("FILHO", Caixa(form, "DESCRICAO").Text);
                Caixa(form, "DESCRICAO").Text = "NETO";
                ((CheckBox)Caixa(form, "INATIVO")).Checked = true;
                form.ToConfirm();
                Assert.Equal(codigo, form.ID.ToInt());
            }
            Assert.Equal("NETO S", db.SQL("SELECT DESCRICAO + ' ' + INATIVO FROM CDTIPODEPENDENTE WHERE CODTIPODEPENDENTE = " + codigo).ToString());
        }
        finally
        {
            db.ToModify("DELETE FROM CDTIPODEPENDENTE WHERE CODTIPODEPENDENTE = " + codigo);
        }
    }

    [Fact]
    public void BankCodeIsWrittenWithThreeDigitsAndOnlyOnce()
    {
        db.ToModify("DELETE FROM CDBANCOS WHERE CODBANCO = '097'");
        try
        {
            using (frmCadastroSolus form = Abrir(CadBancos.Registro, 0, enmStatusForm.Insert))
            {
                // Typed as 97, stored as 097, while the ID keeps the numeric 97.
                Caixa(form, "CODBANCO").Text = "97";
                Caixa(form, "DESCRICAO").Text = "BANCO TESTE";
                form.ToConfirm();
                Assert.Equal(97, form.ID.ToInt());
            }
            Assert.Equal("BANCO TESTE", db.SQL("SELECT DESCRICAO FROM CDBANCOS WHERE CODBANCO = '097'").ToString());
            using (frmCadastroSolus form = Abrir(CadBancos.Registro, 0, enmStatusForm.Insert))
            {
                Caixa(form, "CODBANCO").Text = "097";
                Caixa(form, "DESCRICAO").Text = "OUTRO";
                Control caixa;
                // Typing 097 again must be refused as already registered.
                Assert.Equal("Código já cadastrado.", form.Recusa(out caixa));
            }
        }
        finally
        {
            db.ToModify("DELETE FROM CDBANCOS WHERE CODBANCO = '097'");
        }
    }

    [Theory]
    [InlineData("CLIENTE", "529.982.247-25", "", 0)]
    [InlineData("", "529.982.247-25", "", 1)]
    [InlineData("CLIENTE", "", "", 2)]
    [InlineData("CLIENTE", "", "11.222.333/0001-18", 3)]
    public void ClientRegisterErrorCode(string razaoSocial, string cpf, string cnpj, int erro)
    {
        SqlAssistant sa = new SqlAssistant(db, "CDCLIENTES");
        sa.AddField("CODCLI", 770001);
        sa.AddField("RAZAOSOCIAL", razaoSocial);
        sa.AddField("CPF", cpf);
        sa.AddField("CNPJ", cnpj);
        try
        {
            // The row is inserted straight through SqlAssistant, so getCodErrosCadastro judges the
            // stored row and not form input.
            Assert.True(sa.Insert(), db.LastError);
            Assert.Equal(erro, CadCliente.getCodErrosCadastro(770001));
        }
        finally
        {
            db.ToModify("DELETE FROM CDCLIENTES WHERE CODCLI = 770001");
        }
    }

    [Fact]
    public void LoyaltyPointsCountWholeValuesOfTheClientsSalesInThePeriod()
    {
        db.ToModify("INSERT INTO CDCLIENTES (CODCLI, RAZAOSOCIAL) VALUES (770002, 'CLIENTE PONTOS')");
        // Two valid sales inside the period (25 and 14.99, the second on its last day), one
        // cancelled sale and one after the period.
        db.ToModify("INSERT INTO VDAPDV (IDVDAPDV, CODCLI, DTMOVTO, CANCELADO, VLRTOTAL) VALUES " +
                    "(770001, 770002, '2026-03-10', 'N', 25), (770002, 770002, '2026-03-31', 'N', 14.99), " +
                    "(770003, 770002, '2026-03-15', 'S', 100), (770004, 770002, '2026-04-01', 'N', 30)");
        try
        {
            Assert.True(new frmAtualizaPontosCliente(db).Atualizar(10m, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)), db.LastError);
            // (25 + 14.99) / 10 = 3.999, kept as 3 whole points; the cancelled and out-of-period
            // sales add nothing.
            Assert.Equal(3, db.SQL("SELECT PONTOS FROM CDCLIENTES WHERE CODCLI = 770002").ToInt());
        }
        finally
        {
            db.ToModify("DELETE FROM VDAPDV WHERE IDVDAPDV BETWEEN 770001 AND 770004");
            db.ToModify("DELETE FROM CDCLIENTES WHERE CODCLI = 770002");
        }
    }
}
