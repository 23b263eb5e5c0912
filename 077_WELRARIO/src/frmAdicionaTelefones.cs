/*
 * Edits the phone held in Item. Load fills the type list from CDTELEFONETIPO and, when altering,
 * copies Item's contact, number and type into the fields. ToConfirm checks that a number and a
 * type are given, then copies the fields back into Item and its TipoTel before the base
 * confirmation runs. The type list can be rebuilt after a new type is registered through
 * CadTipoTelefone, and the new type is then selected.
 */
using System;
using System.Data;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Models;

namespace WELRARIO
{
    /// <summary>
    /// Edit dialog for one phone of a person (frmCadPessoas): contact, number and phone type
    /// (CDTELEFONETIPO). Confirming fills Item, phone type included; nothing is written here, as
    /// bsCDPESSOAS.Save writes the person's phones.
    /// </summary>
    public class frmAdicionaTelefones : mdlBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblContato;
        private System.Windows.Forms.Label lblNrTel;
        private System.Windows.Forms.Label lblTipo;
        private Kcms.Controls.kcmTextBox txtContato;
        private Kcms.Controls.kcmTextBox txtNrTel;
        private Kcms.Controls.kcmCombobox cmbTipo;
        private System.Windows.Forms.Button btnNovoTipo;

        public frmAdicionaTelefones()
        {
            InitializeComponent();
        }

        /// <summary>The phone being edited; the caller gives it before Confirmed().</summary>
        public bsCDTELEFONE Item { get; set; }

        private void frmAdicionaTelefones_Load(object sender, EventArgs e)
        {
            // The list is filled before the stored type is selected, because the selection can
            // only match an item already in the list.
            CarregaTipos();
            // When altering, the fields show Item's current values; otherwise they stay empty, as
            // the designer sets no text for them.
            if (StatusForm == enmStatusForm.Alterar)
            {
                this.Text = "Alterar Telefone";
                txtContato.Text = Item.Tab.CONTATO;
                txtNrTel.Text = Item.Tab.NRTEL;
                Global.SelectItemCmb(cmbTipo, Item.Tab.CODTELEFONETIPO);
            }
            else
            {
                this.Text = "Adicionar Telefone";
            }
            txtContato.Select();
        }

        /// <summary>Fills the type list from CDTELEFONETIPO.</summary>
        private void CarregaTipos()
        {
            DataSet tipos = Global.Dados.db.AsDataset("SELECT CODTELEFONETIPO, DESCRICAO FROM CDTELEFONETIPO ORDER BY DESCRICAO");
            cmbTipo.Items.Clear();
            if (tipos.Tables.Count != 0)
            {
                for (int i = 0; i < tipos.Tables[0].Rows.Count; i++)
                {
                    cmbTipo.Items.Add(new ItemCmb(ConvertValue.ToInt("CODTELEFONETIPO", i, tipos), ConvertValue.ToString("DESCRICAO", i, tipos)));
                }
            }
        }

        /// <summary>A type missing from the list is added through its own register, then chosen.</summary>
        private void btnNovoTipo_Click(object sender, EventArgs e)
        {
            int Code;
            // A Code of 0 means no type was added, so the list and the current choice are left as
            // they are.
            CadTipoTelefone.Incluir(out Code);
            if (Code != 0)
            {
                // Reloading clears the items, so the new type can only be selected after the list
                // has been rebuilt.
                CarregaTipos();
                Global.SelectItemCmb(cmbTipo, Code);
            }
        }

        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                // FaltaPreencher has already ruled out an empty selection, and CarregaTipos adds
                // only ItemCmb entries, so this cast has an item to work on.
                ItemCmb tipo = (ItemCmb)cmbTipo.SelectedItem;
                Item.Tab.CONTATO = txtContato.Text;
                Item.Tab.NRTEL = txtNrTel.Text;
                Item.Tab.CODTELEFONETIPO = tipo.Codigo;
                // The person's phone list shows the type's description, so it comes along.
                Item.TipoTel.Tab.CODTELEFONETIPO = tipo.Codigo;
                Item.TipoTel.Tab.DESCRICAO = tipo.Descricao;
                base.ToConfirm();
            }
        }

        /// <summary>
        /// Returns true, after warning and focusing the first empty field, when the number or the
        /// type is missing.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Falta = "";
            if (txtNrTel.Text.Trim() == "")
            {
                txtNrTel.Select();
                Falta += " - O Número \n";
            }
            // Focus moves to the type only when the number is filled, so the user lands on the
            // first field that is missing.
            if (cmbTipo.SelectedIndex < 0)
            {
                if (Falta == "")
                    cmbTipo.Select();
                Falta += " - O Tipo \n";
            }
            if (Falta != "")
                Msg.Warning("Falta preencher : \n" + Falta);
            return Falta != "";
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the kcm text boxes and the combo box created with it in
            // InitializeComponent, so disposing it disposes them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblContato = new System.Windows.Forms.Label();
            this.lblNrTel = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.txtContato = new Kcms.Controls.kcmTextBox(this.components);
            this.txtNrTel = new Kcms.Controls.kcmTextBox(this.components);
            this.cmbTipo = new Kcms.Controls.kcmCombobox(this.components);
            this.btnNovoTipo = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblContato);
            this.tbGeneral.Controls.Add(this.txtContato);
            this.tbGeneral.Controls.Add(this.lblNrTel);
            this.tbGeneral.Controls.Add(this.txtNrTel);
            this.tbGeneral.Controls.Add(this.lblTipo);
            this.tbGeneral.Controls.Add(this.cmbTipo);
            this.tbGeneral.Controls.Add(this.btnNovoTipo);
            this.tbGeneral.Size = new System.Drawing.Size(422, 98);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(430, 124);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(343, 138);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(242, 138);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lblContato
            // 
            this.lblContato.AutoSize = true;
            this.lblContato.Location = new System.Drawing.Point(6, 13);
            this.lblContato.Name = "lblContato";
            this.lblContato.Text = "Contato";
            // 
            // txtContato
            // 
            this.txtContato.Location = new System.Drawing.Point(69, 10);
            this.txtContato.MaxLength = 60;
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(340, 20);
            this.txtContato.TabIndex = 0;
            // 
            // lblNrTel
            // 
            this.lblNrTel.AutoSize = true;
            this.lblNrTel.Location = new System.Drawing.Point(6, 39);
            this.lblNrTel.Name = "lblNrTel";
            this.lblNrTel.Text = "Número";
            // 
            // txtNrTel
            // 
            this.txtNrTel.Location = new System.Drawing.Point(69, 36);
            this.txtNrTel.MaxLength = 20;
            this.txtNrTel.Name = "txtNrTel";
            this.txtNrTel.Size = new System.Drawing.Size(150, 20);
            this.txtNrTel.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(6, 65);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(69, 62);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(200, 21);
            this.cmbTipo.TabIndex = 2;
            // 
            // btnNovoTipo
            // 
            this.btnNovoTipo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovoTipo.Location = new System.Drawing.Point(275, 62);
            this.btnNovoTipo.Name = "btnNovoTipo";
            this.btnNovoTipo.Size = new System.Drawing.Size(27, 21);
            this.btnNovoTipo.TabIndex = 3;
            this.btnNovoTipo.Text = "...";
            this.Hints.SetToolTip(this.btnNovoTipo, "Incluir tipo de telefone");
            this.btnNovoTipo.Click += new System.EventHandler(this.btnNovoTipo_Click);
            // 
            // frmAdicionaTelefones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 174);
            this.Name = "frmAdicionaTelefones";
            this.Text = "Telefone";
            this.Load += new System.EventHandler(this.frmAdicionaTelefones_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
