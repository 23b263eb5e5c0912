/*
 * Declares the client register's table, key and columns for RegistroSolus, and hands the list,
 * edit and query calls to it. getCodErrosCadastro reads one client through the shared connection
 * and checks its name and documents.
 */
using System.Collections.Generic;
using System.Data;
using Kcms.Class;
using Kcms.Functions;

namespace Kcms.Solus
{
    /// <summary>The clients' register (CDCLIENTES).</summary>
    public static class CadCliente
    {
        /// <summary>
        /// Width 0 keeps RG, IE, SEXO and the other zero-width columns out of the list's columns
        /// and out of its SELECT. RAZAOSOCIAL is the only column marked required.
        /// </summary>
        internal static readonly RegistroSolus Registro = new RegistroSolus("CDCLIENTES", "CODCLI", "Clientes")
            .Campo("RAZAOSOCIAL", "Razão Social", TipoCampo.Texto, 100, 240, true)
            .Campo("FANTASIA", "Fantasia", TipoCampo.Texto, 100, 200)
            .Campo("CPF", "CPF", TipoCampo.Texto, 14, 110)
            .Campo("RG", "RG", TipoCampo.Texto, 20, 0)
            .Campo("CNPJ", "CNPJ", TipoCampo.Texto, 18, 130)
            .Campo("IE", "IE", TipoCampo.Texto, 20, 0)
            .Campo("SEXO", "Sexo (M/F)", TipoCampo.Texto, 1, 0)
            .Campo("TIPOCLI", "Tipo de Cliente", TipoCampo.Inteiro, 9, 0)
            .Campo("NRCARTAO", "Núm. Cartão", TipoCampo.Texto, 20, 90)
            .Campo("LIMITECRED", "Limite de Crédito", TipoCampo.Valor, 15, 0)
            .Campo("PERMITEBARRAR", "Bloquear automaticamente quando em atraso", TipoCampo.Marca, 1, 0)
            .Campo("BLOQCLI", "Cliente bloqueado", TipoCampo.Marca, 1, 0)
            .Campo("MOTBLOQCLI", "Motivo do bloqueio", TipoCampo.Texto, 100, 0)
            .Campo("BLOQCARTAO", "Cartão bloqueado", TipoCampo.Marca, 1, 0)
            .Campo("MOTBLOQCARD", "Motivo do bloqueio do cartão", TipoCampo.Texto, 100, 0)
            .Campo("INATIVO", "Inativo", TipoCampo.Marca, 1, 0);

        /// <summary>The list of clients. The store and the user are those logged; no column of CDCLIENTES keeps them.</summary>
        public static void Cadastrar(int CodLoja, int CodUsuario)
        {
            // Registro.Cadastrar builds its SELECT without a WHERE, so every row of CDCLIENTES is
            // listed whatever CodLoja and CodUsuario hold.
            Registro.Cadastrar();
        }

        public static void Alterar(ref int Codigo)
        {
            // Codigo becomes the saved key when the form is confirmed and keeps its value when
            // cancelled; a zero code only shows a warning.
            Registro.Alterar(ref Codigo);
        }

        public static void Consultar(ref int Codigo)
        {
            // Consultar discards the edit form's result, so Codigo comes back unchanged.
            Registro.Consultar(ref Codigo);
        }

        /// <summary>
        /// What is wrong with the client's register, 0 when nothing (or no such client):
        /// 1 no Razão Social, 2 neither CPF nor CNPJ, 3 a CPF or CNPJ whose check digits are wrong.
        /// </summary>
        public static int getCodErrosCadastro(int CodCli)
        {
            // CodCli goes in as the @CODCLI parameter rather than as text joined into the SQL.
            DataSet ds = RegistroSolus.Conexao.AsDataset("SELECT RAZAOSOCIAL, CPF, CNPJ FROM CDCLIENTES WHERE CODCLI = @CODCLI",
                new Dictionary<string, object> { { "@CODCLI", CodCli } });
            // A missing client returns the same 0 as a correct register, so a caller cannot tell
            // the two apart.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return 0;
            // Trim makes a value of blanks only count as empty in the checks below.
            string cpf = ConvertValue.ToString("CPF", ds).Trim();
            string cnpj = ConvertValue.ToString("CNPJ", ds).Trim();
            // The checks run in order and the first that fails decides: a client with neither a
            // name nor a CPF or CNPJ returns 1, not 2.
            if (ConvertValue.ToString("RAZAOSOCIAL", ds).Trim() == "")
                return 1;
            if (cpf == "" && cnpj == "")
                return 2;
            // && binds tighter than ||, so each document is validated only when filled: a wrong
            // CPF with a blank CNPJ gives 3.
            if (cpf != "" && !Utils.ValidCPF(cpf) || cnpj != "" && !Utils.ValidCNPJ(cnpj))
                return 3;
            return 0;
        }
    }
}
