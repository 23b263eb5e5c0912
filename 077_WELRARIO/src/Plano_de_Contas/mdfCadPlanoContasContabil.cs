/*
 * Edits one PLANO_CTA_CONTABIL record held in bs, on top of the mdlBaseEdit dialog. On load,
 * StatusForm picks the path: for INC, lblCodigo shows the value from GeneratorID and a code is
 * suggested from bs.Tab; for ALT, the record is opened by ID and copied into the controls.
 * ToConfirm runs three checks in order: required fields, the code starts with the parent's code,
 * and no other record has the same code. Then it copies the controls into bs.Tab, stamps server
 * time, saves as insert or update, and calls base.ToConfirm only when the save succeeds. The code
 * box accepts only digits, dots and backspace.
 */
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace WELRARIO.Plano_de_Contas
{
    public class mdfCadPlanoContasContabil : Kcms.Models.mdlBaseEdit
    {
        private Kcms.Controls.kcmTextBox txtDescricao;
        private Label label5;
        private CheckBox cbGeraMovto;
        private CheckBox cbInativo;
        private Label label2;
        public Kcms.Controls.kcmTextBox txtCodigoPlanoConta;
        private Label label1;
        /// <summary>
        /// Holds the record's ID as text; FaltaPreencher and CodPlanoContasExiste splice it into
        /// SQL as a number.
        /// </summary>
        private Label lblCodigo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Record holder: CarregaDados and SugereCodPlanocontas read bs.Tab, and ToConfirm writes
        /// it back before Save.
        /// </summary>
        public bsPLANO_CTA_CONTABIL bs =
                        new bsPLANO_CTA_CONTABIL(Global.Dados.db, Global.Dados.sa);
        public mdfCadPlanoContasContabil()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodigoPlanoConta = new Kcms.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cbInativo = new System.Windows.Forms.CheckBox();
            this.cbGeraMovto = new System.Windows.Forms.CheckBox();
            this.txtDescricao = new Kcms.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtCodigoPlanoConta);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.cbInativo);
            this.tbGeneral.Controls.Add(this.cbGeraMovto);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.lblCodigo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(440, 142);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(448, 168);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(354, 181);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(246, 181);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtCodigoPlanoConta
            // 
            this.txtCodigoPlanoConta.AsDateTime = new System.DateTime(2017, 12, 21, 11, 2, 32, 607);
            this.txtCodigoPlanoConta.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodigoPlanoConta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoPlanoConta.Location = new System.Drawing.Point(120, 58);
            this.txtCodigoPlanoConta.MaxLength = 20;
            this.txtCodigoPlanoConta.Name = "txtCodigoPlanoConta";
            this.txtCodigoPlanoConta.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodigoPlanoConta.Size = new System.Drawing.Size(154, 20);
            this.txtCodigoPlanoConta.TabIndex = 5;
            this.txtCodigoPlanoConta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodigoPlanoConta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoPlanoConta_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Código Plano Conta";
            // 
            // cbInativo
            // 
            this.cbInativo.Location = new System.Drawing.Point(120, 107);
            this.cbInativo.Name = "cbInativo";
            this.cbInativo.Size = new System.Drawing.Size(104, 17);
            this.cbInativo.TabIndex = 7;
            this.cbInativo.Text = "Inativo";
            this.cbInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbInativo_KeyDown);
            // 
            // cbGeraMovto
            // 
            this.cbGeraMovto.Location = new System.Drawing.Point(120, 84);
            this.cbGeraMovto.Name = "cbGeraMovto";
            this.cbGeraMovto.Size = new System.Drawing.Size(304, 17);
            this.cbGeraMovto.TabIndex = 6;
            this.cbGeraMovto.Text = "Esta conta gera registro de movimentação financeira";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2017, 12, 21, 11, 2, 32, 620);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.Location = new System.Drawing.Point(120, 32);
            this.txtDescricao.MaxLength = 60;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(304, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Descrição";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCodigo.Location = new System.Drawing.Point(120, 8);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(44, 14);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "00000";
            this.lblCodigo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // mdfCadPlanoContasContabil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(466, 212);
            this.Name = "mdfCadPlanoContasContabil";
            this.Text = "Incluir Plano de Contas";
            this.Load += new System.EventHandler(this.mdfCadPlanoContas_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Used only on the ALT path; opens the record for ID and copies each stored field into its
        /// control.
        /// </summary>
        void CarregaDados()
        {
            this.bs.Open(ID.ToInt());
            this.lblCodigo.Text = this.bs.Tab.IDPLANO_CTA_CONTABIL.ToString();
            this.txtDescricao.Text = this.bs.Tab.DESCRICAO;
            this.cbInativo.Checked = this.bs.Tab.INATIVO;
            this.txtCodigoPlanoConta.Text = this.bs.Tab.CODPLANOCONTAS;
            this.cbGeraMovto.Checked = this.bs.Tab.GERA_MOVTO;
        }
        /// <summary>
        /// Suggests the base code, a dot when the base is non-empty, and the count of rows whose
        /// code starts with the base. With base "1.2" and 3 matching rows the result is "1.2.3";
        /// with an empty base and 5 rows in the table it is "5".
        /// </summary>
        string SugereCodPlanocontas()
        {
            return this.bs.Tab.CODPLANOCONTAS + 
                    (this.bs.Tab.CODPLANOCONTAS != "" ? "." : "") + 
                    Global.Dados.db.SQL(" SELECT COUNT(*) FROM PLANO_CTA_CONTABIL " +
                                     " WHERE CODPLANOCONTAS LIKE " + 
                                     Global.Dados.dbu.QuotedStr(this.bs.Tab.CODPLANOCONTAS + "%")).ToInt().ToString();
        }

        /// <summary>
        /// Returns true when the description or the code is blank after trimming. The description
        /// is checked first, and only the first missing field gets a message and focus.
        /// </summary>
        bool FaltaPreencher()
        {
            bool bErro = false;
            bool IdentificadorExist;
            IdentificadorExist = 
                FNC.getSqlStr("SELECT DESCRICAO FROM PLANO_CTA_CONTABIL" +
                                " WHERE IDSUP = " + lblCodigo.Text) != "";

            bErro = this.txtDescricao.Text.Trim() == "" || this.txtCodigoPlanoConta.Text.Trim() == "";

            if (bErro)
            {
                if (this.txtDescricao.Text.Trim() == "")
                {
                    Msg.Information("A Descrição deve ser preencida!");
                    this.txtDescricao.Select();

                }else if(this.txtCodigoPlanoConta.Text.Trim() == ""){
                    Msg.Information("A Código do Plano de Contas deve ser preencida!");
                    this.txtCodigoPlanoConta.Select();
                }
            }
            return bErro;

        }
        
        /// <summary>
        /// Looks up the parent's code through bs.Tab.IDSUP and requires the typed code to begin
        /// with it: with parent "1.2", "1.2.5" passes and "1.3.1" fails. Any exception is logged
        /// and counts as failure, with no message shown.
        /// </summary>
        bool CodPlanoContasCorreto()
        {
            string CodPlanoContas;
            bool CodPlanoContasCorreto;
            try
            {
                CodPlanoContas = Global.Dados.db.SQL(" SELECT CODPLANOCONTAS FROM PLANO_CTA_CONTABIL " +
                                      " WHERE IDPLANO_CTA_CONTABIL = " + bs.Tab.IDSUP.ToString()).ToString();
                
                CodPlanoContasCorreto = this.txtCodigoPlanoConta.Text.StartsWith(CodPlanoContas);
            }
            catch (Exception ex)
            {
                FNC.Log.Save(ex);
                CodPlanoContasCorreto = false; 
               
            }
            return CodPlanoContasCorreto;
        }
        /// <summary>
        /// Reports a duplicate when another row has the same code. Excluding this record's own ID
        /// lets an update keep its unchanged code.
        /// </summary>
        bool CodPlanoContasExiste()
        {
            if (FNC.getSqlStr(" SELECT CODPLANOCONTAS FROM PLANO_CTA_CONTABIL " +
                                " WHERE CODPLANOCONTAS = " + Global.Dados.dbu.QuotedStr(this.txtCodigoPlanoConta.Text) +
                                " AND IDPLANO_CTA_CONTABIL <> " + this.lblCodigo.Text) != "")
            {
                Msg.Information("Já existe outro plano de contas com este código!");
                return true;
            }
            else
            {
                return false;
            }

        }

        public override void ToConfirm()
        {
            // The && chain short-circuits, so later checks do not run once one fails, and the user
            // sees only the first problem.
            if (!this.FaltaPreencher() && this.CodPlanoContasCorreto() && !CodPlanoContasExiste())
            {
               

                DateTime DataServer;
                // A single server timestamp feeds every date field, so they all match and do not
                // depend on the local clock.
                DataServer = Global.Dados.db.DateTimeServer();

               
                this.bs.Tab.CODPLANOCONTAS = this.txtCodigoPlanoConta.Text;
                this.bs.Tab.DESCRICAO = this.txtDescricao.Text;
                // DHCADAST is set only on insert; an update keeps the stored creation time.
                if (StatusForm == Kcms.Models.enmStatusForm.INC)
                    this.bs.Tab.DHCADAST = DataServer;
                this.bs.Tab.DTALTER = DataServer;
                this.bs.Tab.HRALTER = DataServer;
                this.bs.Tab.GERA_MOVTO = this.cbGeraMovto.Checked;
                this.bs.Tab.INATIVO = this.cbInativo.Checked;
                bool flag = false;
                if (StatusForm == Kcms.Models.enmStatusForm.INC)
                {
                    flag = this.bs.Save(Kcms.Sql_Assistant.enmCrud.INC);
                }
                else
                {
                    flag = this.bs.Save(Kcms.Sql_Assistant.enmCrud.UPD);
                }
                // Exposes the record's ID through ID once Save has run.
                this.ID.CentralObject = this.bs.Tab.IDPLANO_CTA_CONTABIL;
                if (flag)
                {
                    // The base confirmation runs only when Save returns true, so a failed save
                    // leaves the dialog open.
                    base.ToConfirm();
                }
            }

        }

        private void mdfCadPlanoContas_Load(object sender, EventArgs e)
        {
            if (StatusForm == Kcms.Models.enmStatusForm.INC)
            {
                this.Text = "Incluir Plano de Contas";
                this.lblCodigo.Text = ConvertValue.ToString(Global.Dados.dbu.GeneratorID("PLANO_CTA_CONTABIL",
                                "IDPLANO_CTA_CONTABIL"));

                // The suggestion is built from whatever bs.Tab currently holds, because this path
                // does not open a record first.
                this.txtCodigoPlanoConta.Text = this.SugereCodPlanocontas();
            }
            else if (StatusForm == Kcms.Models.enmStatusForm.ALT)
            {
                this.Text = "Alterar Plano de Contas";
                this.CarregaDados();

            }
            // Focus lands on the description with its text selected on both paths, ready to
            // overwrite.
            this.txtDescricao.Select();
            this.txtDescricao.SelectAll();
        }

        /// <summary>
        /// Enter on the Inativo box moves focus to Confirm instead of keeping the default key
        /// handling.
        /// </summary>
        private void cbInativo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnConfirmar.Select();
            }
        }

        /// <summary>
        /// Leaving Handled false lets digits, '.' and backspace reach the box; setting Handled true
        /// in the default case drops every other typed character.
        /// </summary>
        private void txtCodigoPlanoConta_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '0':
                    e.Handled = false;
                    break;
                case '1':
                    e.Handled = false;
                    break;
                case '2':
                    e.Handled = false;
                    break;
                case '3':
                    e.Handled = false;
                    break;
                case '4':
                    e.Handled = false;
                    break;
                case '5':
                    e.Handled = false;
                    break;
                case '6':
                    e.Handled = false;
                    break;
                case '7':
                    e.Handled = false;
                    break;
                case '8':
                    e.Handled = false;
                    break;
                case '9':
                    e.Handled = false;
                    break;
                case '.':
                    e.Handled = false;
                    break;
                case '\b':
                    e.Handled = false;
                    break;
                default:
                    e.Handled = true;
                    break;
            }

        }

    }
}
