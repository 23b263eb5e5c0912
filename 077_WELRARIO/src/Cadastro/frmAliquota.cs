/*
 * Edit form for one CDALIQUOTA record (description, ECF code, percentage, inactive flag), plus a
 * static launcher that opens it from a list window. On load, StatusForm decides between insert and
 * update. Insert shows a generated code. Update loads the record whose key is in ID. ToConfirm
 * checks the required fields, copies the controls and the server time into bsAliq.Tab, and saves
 * with the mode chosen at load. Load must therefore run before confirmation.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Kcms.Sql_Assistant;
using Kcms.Forms;
using Kcms.Controls;
using Kcms.Models;
using Kcms.Security;
using Kcms.LogEvents;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Solus;

namespace WELRARIO.Cadastro
{
    public partial class frmAliquota : mdlBaseEdit
    {
      

        /// <summary>
        /// Set in Form1_Load from StatusForm and passed to Save in ToConfirm; the Insert default
        /// holds only until load runs.
        /// </summary>
        enmCrud tipo = enmCrud.Insert;

        /// <summary>
        /// Tab is replaced with a fresh CDALIQUOTA on load, then filled either by Open on update or
        /// by ToConfirm before saving.
        /// </summary>
        bsCDALIQUOTA bsAliq = new bsCDALIQUOTA(Global.Dados.db, Global.Dados.sa);

        private Label lblpercen;
        private Label lblecf;
        private Label lbldescr;
        private CheckBox chkInativo;
        private talsatorTextBox txtPerc;
        private talsatorTextBox txtDescrEcf;
        private talsatorTextBox txtDescrCad;
        private Label lblcod;
        private Label label4;

        public frmAliquota()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when any of the three text boxes is exactly empty, after one warning
        /// listing every missing field; an empty description and ECF give a two-line list.
        /// Whitespace-only text counts as filled.
        /// </summary>
        private bool FaltaPreencher()
        {
            string msg = "";
            if (txtDescrCad.Text == "")
            { lbldescr.Select(); msg += "- Descrição \n"; };

            if (txtDescrEcf.Text == "")
            { lblecf.Select();msg += "- ECF \n"; }


            if (txtPerc.Text == "")
            { lblpercen.Select(); msg += "- Percentual \n"; }

            if (msg != "") Msg.Warning("Falta Preencher : \n" + msg);

            return (msg != "");
        }

        /// <summary>
        /// Reads the record keyed by ID, then copies its columns into the controls; INATIVO goes
        /// through ToBool before setting the check box.
        /// </summary>
        private void carregaValoresAlteracao()
        {
            bsAliq.Open(ID.ToInt ());

            txtDescrCad.Text = bsAliq.Tab.DESCRCAD;
            txtDescrEcf.Text = bsAliq.Tab.DESCRECF;
            chkInativo.Checked = bsAliq.Tab.INATIVO.ToBool();
            txtPerc.AsDecimal = bsAliq.Tab.PERCENTUAL;

        }

        /// <summary>
        /// Server time is read once, so DTALTER and HRALTER get the same instant. Nothing is
        /// written when a field is missing. A failed Save shows an error and leaves the form open.
        /// </summary>
        public override void ToConfirm()
        {
            DateTime dataServ = Global.Dados.db.DateTimeServer();
            

            if (!FaltaPreencher())
            {
                bsAliq.Tab.DESCRCAD = txtDescrCad.Text;
                bsAliq.Tab.DESCRECF = txtDescrEcf.Text;
                bsAliq.Tab.DTALTER = dataServ;
                bsAliq.Tab.HRALTER = dataServ;
                bsAliq.Tab.INATIVO = chkInativo.Checked;
                bsAliq.Tab.PERCENTUAL = txtPerc.AsDecimal;
                if (bsAliq.Save(tipo)) 
                {
                    // The key is read back from Tab after Save, so the caller receives the stored
                    // code, not the label text.
                    ID.CentralObject = bsAliq.Tab.CODALIQ;
                    base.ToConfirm();
                }
                else
                    Msg.Error("Não foi possível gravar no banco de dados");
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            txtDescrCad.Select();
           
            
            // Resetting Tab before branching means an insert starts from an empty record.
            bsAliq.Tab = new CDALIQUOTA();

            Global.Dados.sa.Table = "CDALIQUOTA";

            if (StatusForm == enmStatusForm.Inserting )
            {
                tipo = enmCrud.Insert;
                // Display only: the generated value goes to the label and is never copied into
                // Tab.
                lblcod.Text = Global.Dados.dbu.GeneratorID("CDALIQUOTA",
                    "CODALIQ").ToString();               
                this.Text = "Cadastro de Aliquotas";
            }
            else
            {
                tipo = enmCrud.Update;
                lblcod.Text = base.ID.ToString();
                carregaValoresAlteracao();
                this.Text = "Alteração de Aliquotas";
            }
            
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the check box moves focus to the confirm button instead of confirming.
        /// </summary>
        private void chkInativo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnConfirmar.Select();
        }
    }
    /// <summary>
    /// Static field S is shared by both handlers, replaced by a new form on each call and disposed
    /// afterwards.
    /// </summary>
    public static class CadAliquota
    {
        static frmAliquota S;
        /// <summary>
        /// Code travels by ref into Global.TelaDados together with a prompt text and the form.
        /// </summary>
        static void Rg_OnUpdate(ref int Code)
        {
            S = new frmAliquota();
            Global.TelaDados(ref  Code, "Primeiro selecione uma classificação para alterar", S); S.Dispose();
        }

        /// <summary>
        /// Code is whatever Global.Run returns for the form.
        /// </summary>
        public static void Rg_OnInsert(out int Code)
        {
            S = new frmAliquota();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register rg = new Register(Global.Dados.db);
            rg.AddColumn("Código", "CODALIQ", 90, HorizontalAlignment.Right);
            rg.AddColumn("Descrição", "DESCRCAD", 210);
            rg.AddColumn("ECF", "DESCRECF" , 65);
            rg.AddColumn("Percentual", "PERCENTUAL", 65);
            rg.AddColumn("Inativo", "INATIVO", 65, HorizontalAlignment.Center);
            // The selected columns match the five AddColumn field names, and CODALIQ is the same
            // key the form writes into ID.
            rg.SQL = "SELECT CODALIQ,DESCRCAD,DESCRECF,PERCENTUAL,INATIVO FROM CDALIQUOTA";
            rg.PrimaryKey = "CODALIQ" ;
            rg.Text = "Cadastro de aliquotas";
            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.Show();
        }

    }
}
