/*
 * Edit dialog for a single phone type, built on mdlBaseEdit, whose StatusForm, ID and ToConfirm it
 * uses. On Load it clears the description and sets CrudTipo from StatusForm. For an insert it gets
 * the next CODTELEFONETIPO from the database helper, and for an update it loads the row whose key
 * is in ID. ToConfirm checks that a description was typed, copies both fields into bs.Tab, saves
 * with CrudTipo and writes the key back to ID.CentralObject. Only after a successful save does it
 * call the base ToConfirm. A failed save or an exception shows an error instead.
 */
using System;
using Kcms.Forms;

namespace WELRARIO
{
    public class frmCadTipoTelefone : Kcms.Models.mdlBaseEdit 
    {
        private Kcms.Controls.kcmTextBox txtDescricao;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label lblNrCod;
        private System.Windows.Forms.Label lblDescCod;
        /// <summary>
        /// Table wrapper built from the shared connection objects. CarregaDados fills its Tab row
        /// and ToConfirm saves through it.
        /// </summary>
        private bsCDTELEFONETIPO bs = new bsCDTELEFONETIPO(Global.Dados.db,Global.Dados.sa);
        /// <summary>
        /// Starts as insert. Load replaces it for Insert and Update, so any other status saves in
        /// insert mode.
        /// </summary>
        private Kcms.Sql_Assistant.enmCrud CrudTipo = Kcms.Sql_Assistant.enmCrud.CrudInsert;

        public frmCadTipoTelefone()
        {
            InitializeComponent();
        }

        private void CadTipoTelefone_Load(object sender, EventArgs e)
        {
            txtDescricao.Clear();

            // A status that is neither Insert nor Update runs neither branch, so the description
            // stays empty and lblNrCod keeps its designer text "x".
            if (this.StatusForm == Kcms.Models.enmStatusForm.Insert)
            {
              this.Text = "Incluir Tipo de Telefone";
              CrudTipo = Kcms.Sql_Assistant.enmCrud.CrudInsert;
              // The new key lives only in this label's text until ToConfirm parses it back into
              // bs.Tab.
              lblNrCod.Text = Global.Dados.dbu.GeneratorID("CDTELEFONETIPO", "CODTELEFONETIPO", Kcms.Database.enmTypeGenerator.Output).ToString();
            }

            else if (this.StatusForm == Kcms.Models.enmStatusForm.Update)
            {
              this.Text = "Alterar Tipo de Telefone";
              CrudTipo = Kcms.Sql_Assistant.enmCrud.CrudUpdate;
              CarregaDados();
            }
            txtDescricao.Select();
        }

        private void CarregaDados()
        {
            // ID holds the key of the record chosen in the register; after Open, bs.Tab is read as
            // that row.
            bs.Open(ID.ToInt());
            txtDescricao.Text = bs.Tab.DESCRICAO;
            lblNrCod.Text = bs.Tab.CODTELEFONETIPO.ToString();
        }

        public override void ToConfirm()
        {
            try
            {
                if (!FaltaPreencher() )
                {
                    bs.Tab.DESCRICAO = txtDescricao.Text;
                    // Parses the label, so the saved key is whatever Load displayed, either the
                    // generated code or the loaded one.
                    bs.Tab.CODTELEFONETIPO = Kcms.Class.ConvertValue.ToInt(lblNrCod.Text);
                    bool save = bs.Save(CrudTipo);
                    // This is set before save is checked, so ID holds the key even when Save
                    // returned false.
                    this.ID.CentralObject = bs.Tab.CODTELEFONETIPO;
                    if (save)
                    {
                        base.ToConfirm();
                    }
                    else
                    {
                        Kcms.Dialog.Msg.Error("Não foi possivel gravar no banco de dados ");
                    }
                }
        

            }
            catch (Exception ex)
            {
                Kcms.Dialog.Msg.Error("Não foi possivel gravar no banco de dados " + ex.Message);
            }
        }

        private bool FaltaPreencher()
        {
            // ss builds up the names of the missing fields. Focus goes only to the first missing
            // field, which is why Select runs only while ss is still empty.
            string ss = "";
            if (txtDescricao.Text == "")
            {
                if (ss == "")
                {
                    txtDescricao.Select();
                }
                ss = ss + " _a Descrição";
            }

            if (ss != "")
            {
                Kcms.Dialog.Msg.Warning("Falta Preencher " + ss);
            }

            // True means a field is missing, and ToConfirm saves only when this returns false.
            return ss != "";
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Codigo gerado pelo Windows Form Designer
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescricao = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblDescCod = new System.Windows.Forms.Label();
            this.lblNrCod = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblNrCod);
            this.tbGeneral.Controls.Add(this.lblDescCod);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Size = new System.Drawing.Size(622, 98);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(630, 124);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(547, 135);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(453, 135);
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2009, 3, 25, 7, 44, 47, 718);
            this.txtDescricao.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Location = new System.Drawing.Point(69, 48);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(547, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(6, 53);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 1;
            this.lblDescricao.Text = "Descrição";
            // 
            // lblDescCod
            // 
            this.lblDescCod.AutoSize = true;
            this.lblDescCod.Location = new System.Drawing.Point(6, 19);
            this.lblDescCod.Name = "lblDescCod";
            this.lblDescCod.Size = new System.Drawing.Size(40, 13);
            this.lblDescCod.TabIndex = 2;
            this.lblDescCod.Text = "Codigo";
            // 
            // lblNrCod
            // 
            this.lblNrCod.AutoSize = true;
            this.lblNrCod.Location = new System.Drawing.Point(66, 19);
            this.lblNrCod.Name = "lblNrCod";
            this.lblNrCod.Size = new System.Drawing.Size(12, 13);
            this.lblNrCod.TabIndex = 3;
            this.lblNrCod.Text = "x";
            // 
            // frmCadTipoTelefone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 164);
            this.Name = "frmCadTipoTelefone";
            this.Text = "CadTipoTelefone";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CadTipoTelefone_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
