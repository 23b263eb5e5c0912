/*
 * Edits the notice date and notes of one financial entry, chosen by the form's ID. On load in Edit
 * mode the entry is read from LANC_FIN joined with CDCLIENTES, and its notice count is kept in
 * NumAviso. On confirm the date is checked, then the date, notes and a count one higher are
 * written back to that same row.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WELRARIO
{
    public class frmAlterDataAviso : Kcms.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label lblIDLancFin;
        private Kcms.Controls.kcmTextBox txtIDLancFin;
        private Kcms.Controls.kcmTextBox txtHistorico;
        private System.Windows.Forms.Label lblHistorico;
        private Kcms.Controls.kcmTextBox txtDtaAviso;
        private System.Windows.Forms.Label lblDtaAviso;
        private Kcms.Controls.kcmTextBox txtDtaVenc;
        private System.Windows.Forms.Label lblDtaVenc;
        private Kcms.Controls.kcmTextBox txtNrTitulo;
        private System.Windows.Forms.Label lblNrTitulo;
        private Kcms.Controls.kcmTextBox txtCliente;
        private System.Windows.Forms.Label lblCliente;
        /// <summary>
        /// Notice count read by CarregarDados; ToConfirm adds one to it before saving.
        /// </summary>
        private int NumAviso;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAlterDataAviso()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the entry whose IDLANCFIN equals this.ID. Dates are shown as dd/MM/yyyy. If no
        /// table or no row comes back, the controls and NumAviso keep their values.
        /// </summary>
        private void CarregarDados()
        {
            string Sql = "";
            Sql = "SELECT F.IDLANCFIN, F.NRTITULO, C.RAZAOSOCIAL, F.DTVENC, F.DTAVISO, F.NRAVISO, F.HISTORICO FROM LANC_FIN F INNER JOIN CDCLIENTES C ON (F.CODCLI=C.CODCLI)";
            Sql += " WHERE F.IDLANCFIN = " + this.ID.ToString();
            DataSet dsDados = Global.Dados.db.AsDataset(Sql);
            if (dsDados.Tables.Count != 0)
                if (dsDados.Tables[0].Rows.Count != 0)
                {
                    this.txtIDLancFin.AsInt = Kcms.Class.ConvertValue.ToInt("IDLANCFIN", dsDados);
                    this.txtNrTitulo.Text = Kcms.Class.ConvertValue.ToString("NRTITULO", dsDados);
                    this.txtDtaVenc.Text = Kcms.Class.ConvertValue.ToDateTime("DTVENC" ,dsDados) .ToString("dd/MM/yyyy");
                    this.txtDtaAviso.Text = Kcms.Class.ConvertValue.ToDateTime("DTAVISO", dsDados).ToString("dd/MM/yyyy");
                    this.txtCliente.Text = Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", dsDados);
                    this.txtHistorico.Text = Kcms.Class.ConvertValue.ToString("HISTORICO", dsDados);
                    NumAviso = Kcms.Class.ConvertValue.ToInt("NRAVISO", dsDados);

                }
        }
        /// <summary>
        /// Returns true when the notice date box is empty, after showing a warning and putting
        /// focus on that box. The Msg check lets only the first missing field take focus.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Msg = "";
            if (this.txtDtaAviso.Text == "")
            {
                if (Msg == "")
                    this.txtDtaAviso.Select();

                Msg += " - Data de Aviso \n";
            }
            if (Msg != "")
                Kcms.Dialog.Msg.Warning("Falta preencher : \n" + Msg);
            return (Msg != "");
        }
        /// <summary>
        /// Accepts only a notice date later than the current local time. An equal or earlier date
        /// shows a warning, refocuses the box and returns false.
        /// </summary>
        private bool ValidarData()
        {
            DateTime Data = Kcms.Class.ConvertValue.ToDateTime(this.txtDtaAviso.Text);
            if (Data <= DateTime.Now)
            {
                Kcms.Dialog.Msg.Warning("Data Inválida. A data deverá ser superior a data atual.");
                this.txtDtaAviso.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Data is loaded only when the caller set StatusForm to Edit before showing the form.
        /// </summary>
        private void frmAlterDataAviso_Load(object sender, EventArgs e)
        {
            if (this.StatusForm == Kcms.Models.enmStatusForm.Edit)
            {
                this.CarregarDados();
                this.txtDtaAviso.Select();
            }
        }

        public override void ToConfirm()
        {
            // Because of short-circuit evaluation, ValidarData runs only when nothing is missing,
            // so the user never gets two warnings at once.
            if (!this.FaltaPreencher() && ValidarData())
            {
                // Each save counts as one more notice: a stored count of 2 is saved as 3.
                NumAviso++;
                // Global.Dados.sa is shared. Clearing it first stops fields left from an earlier
                // statement from being written here.
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "LANC_FIN";
                Global.Dados.sa.AddField("DTAVISO", Kcms.Database.enmTypeDateField.DateTimeField, this.txtDtaAviso.AsDateTime);
                Global.Dados.sa.AddField("HISTORICO", this.txtHistorico.Text);
                Global.Dados.sa.AddField("NRAVISO", this.NumAviso);
                Global.Dados.sa.Update("where IDLANCFIN=" + this.ID.ToString());
                // The base confirm runs only after the update, so a failed check leaves the form
                // open.
                base.ToConfirm();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblIDLancFin = new System.Windows.Forms.Label();
            this.txtIDLancFin = new Kcms.Controls.kcmTextBox(this.components);
            this.txtNrTitulo = new Kcms.Controls.kcmTextBox(this.components);
            this.lblNrTitulo = new System.Windows.Forms.Label();
            this.txtDtaVenc = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDtaVenc = new System.Windows.Forms.Label();
            this.txtDtaAviso = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDtaAviso = new System.Windows.Forms.Label();
            this.txtHistorico = new Kcms.Controls.kcmTextBox(this.components);
            this.lblHistorico = new System.Windows.Forms.Label();
            this.txtCliente = new Kcms.Controls.kcmTextBox(this.components);
            this.lblCliente = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtCliente);
            this.tbGeneral.Controls.Add(this.lblCliente);
            this.tbGeneral.Controls.Add(this.txtHistorico);
            this.tbGeneral.Controls.Add(this.lblHistorico);
            this.tbGeneral.Controls.Add(this.txtDtaAviso);
            this.tbGeneral.Controls.Add(this.lblDtaAviso);
            this.tbGeneral.Controls.Add(this.txtDtaVenc);
            this.tbGeneral.Controls.Add(this.lblDtaVenc);
            this.tbGeneral.Controls.Add(this.txtNrTitulo);
            this.tbGeneral.Controls.Add(this.lblNrTitulo);
            this.tbGeneral.Controls.Add(this.txtIDLancFin);
            this.tbGeneral.Controls.Add(this.lblIDLancFin);
            this.tbGeneral.Size = new System.Drawing.Size(357, 191);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(365, 217);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(290, 226);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(194, 226);
            // 
            // lblIDLancFin
            // 
            this.lblIDLancFin.AutoSize = true;
            this.lblIDLancFin.Location = new System.Drawing.Point(6, 17);
            this.lblIDLancFin.Name = "lblIDLancFin";
            this.lblIDLancFin.Size = new System.Drawing.Size(18, 13);
            this.lblIDLancFin.TabIndex = 0;
            this.lblIDLancFin.Text = "ID";
            // 
            // txtIDLancFin
            // 
            this.txtIDLancFin.AsDateTime = new System.DateTime(2009, 9, 30, 13, 57, 4, 825);
            this.txtIDLancFin.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtIDLancFin.DestacaValorNegativo = false;
            this.txtIDLancFin.Enabled = false;
            this.txtIDLancFin.Location = new System.Drawing.Point(6, 33);
            this.txtIDLancFin.Name = "txtIDLancFin";
            this.txtIDLancFin.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIDLancFin.Size = new System.Drawing.Size(45, 20);
            this.txtIDLancFin.TabIndex = 1;
            this.txtIDLancFin.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtNrTitulo
            // 
            this.txtNrTitulo.AsDateTime = new System.DateTime(2009, 9, 30, 13, 57, 4, 809);
            this.txtNrTitulo.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNrTitulo.DestacaValorNegativo = false;
            this.txtNrTitulo.Enabled = false;
            this.txtNrTitulo.Location = new System.Drawing.Point(57, 33);
            this.txtNrTitulo.Name = "txtNrTitulo";
            this.txtNrTitulo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrTitulo.Size = new System.Drawing.Size(100, 20);
            this.txtNrTitulo.TabIndex = 3;
            this.txtNrTitulo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblNrTitulo
            // 
            this.lblNrTitulo.AutoSize = true;
            this.lblNrTitulo.Location = new System.Drawing.Point(57, 17);
            this.lblNrTitulo.Name = "lblNrTitulo";
            this.lblNrTitulo.Size = new System.Drawing.Size(52, 13);
            this.lblNrTitulo.TabIndex = 2;
            this.lblNrTitulo.Text = "Nr. Título";
            // 
            // txtDtaVenc
            // 
            this.txtDtaVenc.AsDateTime = new System.DateTime(2009, 9, 30, 13, 57, 4, 793);
            this.txtDtaVenc.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDtaVenc.DestacaValorNegativo = false;
            this.txtDtaVenc.Enabled = false;
            this.txtDtaVenc.Location = new System.Drawing.Point(163, 33);
            this.txtDtaVenc.Name = "txtDtaVenc";
            this.txtDtaVenc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtaVenc.Size = new System.Drawing.Size(90, 20);
            this.txtDtaVenc.TabIndex = 5;
            this.txtDtaVenc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDtaVenc
            // 
            this.lblDtaVenc.AutoSize = true;
            this.lblDtaVenc.Location = new System.Drawing.Point(160, 17);
            this.lblDtaVenc.Name = "lblDtaVenc";
            this.lblDtaVenc.Size = new System.Drawing.Size(61, 13);
            this.lblDtaVenc.TabIndex = 4;
            this.lblDtaVenc.Text = "Data Venc.";
            // 
            // txtDtaAviso
            // 
            this.txtDtaAviso.AsDateTime = new System.DateTime(2009, 9, 30, 13, 57, 4, 793);
            this.txtDtaAviso.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDtaAviso.DestacaValorNegativo = false;
            this.txtDtaAviso.Location = new System.Drawing.Point(259, 33);
            this.txtDtaAviso.MaxLength = 10;
            this.txtDtaAviso.Name = "txtDtaAviso";
            this.txtDtaAviso.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtaAviso.Size = new System.Drawing.Size(90, 20);
            this.txtDtaAviso.TabIndex = 7;
            this.txtDtaAviso.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDtaAviso
            // 
            this.lblDtaAviso.AutoSize = true;
            this.lblDtaAviso.Location = new System.Drawing.Point(256, 17);
            this.lblDtaAviso.Name = "lblDtaAviso";
            this.lblDtaAviso.Size = new System.Drawing.Size(59, 13);
            this.lblDtaAviso.TabIndex = 6;
            this.lblDtaAviso.Text = "Data Aviso";
            // 
            // txtHistorico
            // 
            this.txtHistorico.AsDateTime = new System.DateTime(2009, 9, 30, 13, 57, 4, 778);
            this.txtHistorico.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtHistorico.DestacaValorNegativo = false;
            this.txtHistorico.Location = new System.Drawing.Point(6, 113);
            this.txtHistorico.MaxLength = 200;
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtHistorico.Size = new System.Drawing.Size(343, 72);
            this.txtHistorico.TabIndex = 9;
            this.txtHistorico.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblHistorico
            // 
            this.lblHistorico.AutoSize = true;
            this.lblHistorico.Location = new System.Drawing.Point(6, 97);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 8;
            this.lblHistorico.Text = "Histórico";
            // 
            // txtCliente
            // 
            this.txtCliente.AsDateTime = new System.DateTime(2009, 9, 30, 13, 57, 4, 700);
            this.txtCliente.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCliente.DestacaValorNegativo = false;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(6, 74);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCliente.Size = new System.Drawing.Size(343, 20);
            this.txtCliente.TabIndex = 11;
            this.txtCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(3, 58);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(39, 13);
            this.lblCliente.TabIndex = 10;
            this.lblCliente.Text = "Cliente";
            // 
            // frmAlterDataAviso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 254);
            this.Name = "frmAlterDataAviso";
            this.Text = "Alteração - Data de Aviso";
            this.Load += new System.EventHandler(this.frmAlterDataAviso_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
