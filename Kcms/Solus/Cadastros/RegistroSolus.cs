using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Models;
using Modelos.Forms_Base;

[assembly: InternalsVisibleTo("Kcms.Tests")]
[assembly: InternalsVisibleTo("WELRARIO")]
[assembly: InternalsVisibleTo("RelatorioPlanoContas")]

namespace Kcms.Solus
{
    /// <summary>How a register's column is typed in its edit form and written to its table.</summary>
    internal enum TipoCampo
    {
        Texto,
        Inteiro,
        Valor,
        /// <summary>A check box written as 'S' / 'N'.</summary>
        Marca
    }

    /// <summary>A column of a register's table: caption, type, length, width in the list (0: not listed).</summary>
    internal class CampoRegistro
    {
        public string Coluna;
        public string Titulo;
        public TipoCampo Tipo;
        public int Tamanho;
        public int Largura;
        public bool Obrigatorio;
    }

    /// <summary>
    /// One Solus register: its table, key and columns. Cadastrar lists the rows in a Register
    /// window whose Incluir, Alterar and Consultar open frmCadastroSolus over the chosen row. The
    /// key is numbered by the register (MAX + 1), or, when DigitosChave is set, typed by the user
    /// and written as text of that many digits (CDBANCOS.CODBANCO '001', as a CMC7 line gives it).
    /// The connection is the one Sls.Inicialize gives at start (BaseCadastro.Conexao).
    /// </summary>
    internal class RegistroSolus
    {
        public readonly string Tabela;
        public readonly string Chave;
        public readonly string Titulo;
        public int DigitosChave;
        public readonly List<CampoRegistro> Campos = new List<CampoRegistro>();

        public RegistroSolus(string tabela, string chave, string titulo)
        {
            Tabela = tabela;
            Chave = chave;
            Titulo = titulo;
        }

        public RegistroSolus Campo(string coluna, string titulo, TipoCampo tipo, int tamanho, int largura, bool obrigatorio = false)
        {
            Campos.Add(new CampoRegistro { Coluna = coluna, Titulo = titulo, Tipo = tipo, Tamanho = tamanho, Largura = largura, Obrigatorio = obrigatorio });
            return this;
        }

        public static DatabaseConnection Conexao
        {
            get { return BaseCadastro.Conexao; }
        }

        /// <summary>The key as its column holds it: the number, or its text of DigitosChave digits.</summary>
        public object ValorChave(int codigo)
        {
            return DigitosChave > 0 ? (object)codigo.ToString(new string('0', DigitosChave)) : codigo;
        }

        public void Cadastrar()
        {
            Register rg = new Register(Conexao);
            rg.AddColumn("Código", Chave, 70);
            string sql = "SELECT " + Chave;
            foreach (CampoRegistro campo in Campos)
            {
                if (campo.Largura == 0)
                    continue;
                if (campo.Tipo == TipoCampo.Valor)
                    rg.AddColumn(campo.Titulo, campo.Coluna, campo.Largura, HorizontalAlignment.Right, "#,##0.00");
                else
                    rg.AddColumn(campo.Titulo, campo.Coluna, campo.Largura);
                sql += ", " + campo.Coluna;
            }
            rg.SQL = sql + " FROM " + Tabela;
            rg.PrimaryKey = Chave;
            rg.Text = "Cadastro de " + Titulo;
            rg.OnInsert += new InsertEventHandler(Incluir);
            rg.OnUpdate += new UpdateConsultEventHandler(Alterar);
            rg.OnToConsult += new UpdateConsultEventHandler(Consultar);
            rg.Show();
        }

        /// <summary>Opens the edit form for a new row; Codigo is its key, 0 when cancelled.</summary>
        public void Incluir(out int Codigo)
        {
            Codigo = Editar(0, enmStatusForm.Insert, false);
        }

        /// <summary>Opens the edit form over the row Codigo; a zero code only warns.</summary>
        public void Alterar(ref int Codigo)
        {
            if (Codigo == 0)
                Msg.Warning("Primeiro selecione um registro para alterar.");
            else
                Codigo = Editar(Codigo, enmStatusForm.Update, false);
        }

        /// <summary>Shows the row Codigo without letting it change; a zero code only warns.</summary>
        public void Consultar(ref int Codigo)
        {
            if (Codigo == 0)
                Msg.Warning("Primeiro selecione um registro para consultar.");
            else
                Editar(Codigo, enmStatusForm.Update, true);
        }

        /// <summary>The saved row's key when confirmed; else the key given.</summary>
        private int Editar(int codigo, enmStatusForm status, bool consulta)
        {
            using (frmCadastroSolus form = new frmCadastroSolus(Conexao, this))
            {
                form.ID.CentralObject = codigo;
                form.StatusForm = status;
                form.Consulta = consulta;
                return form.Confirmed() ? form.ID.ToInt() : codigo;
            }
        }
    }
}
