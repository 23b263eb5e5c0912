/*
 * Inserts or updates one currency. On load, the StatusForm set by the caller picks insert, which
 * shows a freshly generated code, or update, which loads the row named by ID. On confirm, the
 * fields are checked, copied into the single bsCDMOEDA instance and saved with the mode chosen at
 * load; on success, ID is set to the currency code for the caller.
 */
using System;
using Kcms.Class;
using Kcms.Dialog;
using Kcms.Models;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    /// <summary>
    /// Edit form for one currency of CDMOEDA (through bsCDMOEDA): description, symbol, value and
    /// the inactive flag.
    /// </summary>
    public class frmCadMoeda : mdlBaseEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDescCod;
        private System.Windows.Forms.Label lblNrCod;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label lblCifrao;
        private System.Windows.Forms.Label lblVlrMoeda;
        private Kcms.Controls.kcmTextBox txtDescricao;
        private Kcms.Controls.kcmTextBox txtCifrao;
        private Kcms.Controls.kcmTextBox txtVlrMoeda;
        private System.Windows.Forms.CheckBox chkInativo;
        /// <summary>
        /// One instance serves both loading and saving, so an update writes back the record that
        /// CarregaDados opened.
        /// </summary>
        private bsCDMOEDA bs = new bsCDMOEDA(Global.Dados.db, Global.Dados.sa);
        /// <summary>
        /// Stays Insert unless Load finds StatusForm set to Update.
        /// </summary>
        private enmCrud CrudTipo = enmCrud.Insert;

        public frmCadMoeda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Insert shows the code the new row will get (bsCDMOEDA.Save numbers it the same way);
        /// update loads the row ID.
        /// </summary>
        private void frmCadMoeda_Load(object sender, EventArgs e)
        {
            if (StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Incluir Moeda";
                CrudTipo = enmCrud.Insert;
                lblNrCod.Text = Global.Dados.dbu.GeneratorID("CDMOEDA", "CODMOEDA").ToString();
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                this.Text = "Alterar Moeda";
                CrudTipo = enmCrud.Update;
                CarregaDados();
            }
            // Focus starts on the description in both modes.
            txtDescricao.Select();
        }

        private void CarregaDados()
        {
            // ID is the key the caller passed through the base edit form.
            bs.Open(ID.ToInt());
            lblNrCod.Text = bs.Tab.CODMOEDA.ToString();
            txtDescricao.Text = bs.Tab.DESCRICAO;
            txtCifrao.Text = bs.Tab.CIFRAOMOEDA;
            txtVlrMoeda.AsDecimal = bs.Tab.VLRMOEDA;
            chkInativo.Checked = bs.Tab.INATIVO;
        }

        public override void ToConfirm()
        {
            // FaltaPreencher returns true when something is missing, and it has already warned the
            // user by then.
            if (!FaltaPreencher())
            {
                // The code is read back from the label: the generated number on insert, or the
                // loaded code on update.
                bs.Tab.CODMOEDA = ConvertValue.ToInt(lblNrCod.Text);
                bs.Tab.DESCRICAO = txtDescricao.Text;
                bs.Tab.CIFRAOMOEDA = txtCifrao.Text;
                bs.Tab.VLRMOEDA = txtVlrMoeda.AsDecimal;
                bs.Tab.INATIVO = chkInativo.Checked;
                if (bs.Save(CrudTipo))
                {
                    // ID is set only on success, so the caller sees the code that was actually
                    // saved.
                    ID.CentralObject = bs.Tab.CODMOEDA;
                    base.ToConfirm();
                }
                else
                {
                    // On failure the form stays open with the data as typed.
                    Msg.Error("Não foi possivel gravar no banco de dados ");
                }
            }
        }

        /// <summary>
        /// Returns true, after warning and focusing the first empty field, when the description or
        /// the symbol is empty.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Falta = "";
            // Trim makes a field holding only spaces count as empty.
            if (txtDescricao.Text.Trim() == "")
            {
                txtDescricao.Select();
                Falta += " - A Descrição \n";
            }
            if (txtCifrao.Text.Trim() == "")
            {
                // Focus moves to the symbol only when the description was filled. With both fields
                // empty, the message lists both and focus stays on the description.
                if (Falta == "")
                    txtCifrao.Select();
                Falta += " - O Cifrão \n";
            }
            if (Falta != "")
                Msg.Warning("Falta preencher : \n" + Falta);
            return Falta != "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The description is upper-cased and limited to 60 characters, the symbol to 10, and the
        /// value takes 4 decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDescCod = new System.Windows.Forms.Label();
            this.lblNrCod = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblCifrao = new System.Windows.Forms.Label();
            this.lblVlrMoeda = new System.Windows.Forms.Label();
            this.txtDescricao = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCifrao = new Kcms.Controls.kcmTextBox(this.components);
            this.txtVlrMoeda = new Kcms.Controls.kcmTextBox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblDescCod);
            this.tbGeneral.Controls.Add(this.lblNrCod);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.lblCifrao);
            this.tbGeneral.Controls.Add(this.txtCifrao);
            this.tbGeneral.Controls.Add(this.lblVlrMoeda);
            this.tbGeneral.Controls.Add(this.txtVlrMoeda);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Size = new System.Drawing.Size(422, 128);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(430, 154);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(343, 168);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(242, 168);
            this.btnConfirmar.TabIndex = 1;
            // 
            // lblDescCod
            // 
            this.lblDescCod.AutoSize = true;
            this.lblDescCod.Location = new System.Drawing.Point(6, 12);
            this.lblDescCod.Name = "lblDescCod";
            this.lblDescCod.Text = "Codigo";
            // 
            // lblNrCod
            // 
            this.lblNrCod.AutoSize = true;
            this.lblNrCod.Location = new System.Drawing.Point(69, 12);
            this.lblNrCod.Name = "lblNrCod";
            this.lblNrCod.Text = "x";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(6, 39);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(69, 36);
            this.txtDescricao.MaxLength = 60;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(340, 20);
            this.txtDescricao.TabIndex = 0;
            // 
            // lblCifrao
            // 
            this.lblCifrao.AutoSize = true;
            this.lblCifrao.Location = new System.Drawing.Point(6, 65);
            this.lblCifrao.Name = "lblCifrao";
            this.lblCifrao.Text = "Cifrão";
            // 
            // txtCifrao
            // 
            this.txtCifrao.Location = new System.Drawing.Point(69, 62);
            this.txtCifrao.MaxLength = 10;
            this.txtCifrao.Name = "txtCifrao";
            this.txtCifrao.Size = new System.Drawing.Size(80, 20);
            this.txtCifrao.TabIndex = 1;
            // 
            // lblVlrMoeda
            // 
            this.lblVlrMoeda.AutoSize = true;
            this.lblVlrMoeda.Location = new System.Drawing.Point(6, 91);
            this.lblVlrMoeda.Name = "lblVlrMoeda";
            this.lblVlrMoeda.Text = "Valor";
            // 
            // txtVlrMoeda
            // 
            this.txtVlrMoeda.AmountOfDecimals = 4;
            this.txtVlrMoeda.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrMoeda.Location = new System.Drawing.Point(69, 88);
            this.txtVlrMoeda.Name = "txtVlrMoeda";
            this.txtVlrMoeda.Size = new System.Drawing.Size(120, 20);
            this.txtVlrMoeda.TabIndex = 2;
            this.txtVlrMoeda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(220, 90);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.TabIndex = 3;
            this.chkInativo.Text = "Inativo";
            // 
            // frmCadMoeda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 204);
            this.Name = "frmCadMoeda";
            this.Text = "Cadastro de Moedas";
            this.Load += new System.EventHandler(this.frmCadMoeda_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
