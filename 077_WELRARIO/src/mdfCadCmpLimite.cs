/*
 * Edits one PEDCOMPRALMT row holding a start date, an end date and a decimal purchase limit. On
 * load, insert mode reserves an ID from GeneratorID and update mode fills the boxes from the row
 * matching ID. The date buttons fill a box from DateWizard and move focus onward. ToConfirm
 * validates with FaltaPreencher, writes through the shared Global.Dados.sa builder as an insert or
 * an update keyed by ID, and calls the base ToConfirm only when the write succeeds.
 */
using System;
using System.Windows.Forms;

using Kcms.Controls;
using Kcms.Class;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Forms;
using Kcms.Report;
using Kcms.Functions;
using Kcms.Help;
using Kcms.Models;
using Kcms.Solus.Data;
using Kcms.Sql_Assistant;

namespace WELRARIO
{
    public class mdfCadCmpLimite : mdlBaseEdit
    {
        private Button btnPesqDataAte;
        private Button btnPesqDataDe;
        private Label label3;
        private Label label2;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        private kcmTextBox txtDataDe;
        private kcmTextBox txtDataAte;
        private kcmTextBox txtVlrLimite;

        public mdfCadCmpLimite()
        {
            InitializeComponent();            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPesqDataAte = new System.Windows.Forms.Button();
            this.btnPesqDataDe = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVlrLimite = new Kcms.Controls.kcmTextBox(this.components);
            this.txtDataAte = new Kcms.Controls.kcmTextBox(this.components);
            this.txtDataDe = new Kcms.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtDataDe);
            this.tbGeneral.Controls.Add(this.txtDataAte);
            this.tbGeneral.Controls.Add(this.txtVlrLimite);
            this.tbGeneral.Controls.Add(this.btnPesqDataAte);
            this.tbGeneral.Controls.Add(this.btnPesqDataDe);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(529, 38);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(537, 64);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(440, 80);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(332, 80);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnPesqDataAte
            // 
            this.btnPesqDataAte.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqDataAte.Location = new System.Drawing.Point(294, 9);
            this.btnPesqDataAte.Name = "btnPesqDataAte";
            this.btnPesqDataAte.Size = new System.Drawing.Size(27, 20);
            this.btnPesqDataAte.TabIndex = 5;
            this.btnPesqDataAte.Text = "...";
            this.btnPesqDataAte.Click += new System.EventHandler(this.btnPesqDataAte_Click);
            // 
            // btnPesqDataDe
            // 
            this.btnPesqDataDe.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqDataDe.Location = new System.Drawing.Point(128, 9);
            this.btnPesqDataDe.Name = "btnPesqDataDe";
            this.btnPesqDataDe.Size = new System.Drawing.Size(27, 20);
            this.btnPesqDataDe.TabIndex = 2;
            this.btnPesqDataDe.Text = "...";
            this.btnPesqDataDe.Click += new System.EventHandler(this.btnPesqDataDe_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(323, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "..........:  $";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "até a data";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Da data";
            // 
            // txtVlrLimite
            // 
            this.txtVlrLimite.AsDateTime = new System.DateTime(2007, 10, 15, 10, 34, 38, 769);
            this.txtVlrLimite.AsDecimal = ((decimal)(new decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     131072})));
            this.txtVlrLimite.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Decimal2Spaces;
            this.txtVlrLimite.Location = new System.Drawing.Point(381, 9);
            this.txtVlrLimite.Name = "txtVlrLimite";
            this.txtVlrLimite.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrLimite.Size = new System.Drawing.Size(142, 20);
            this.txtVlrLimite.TabIndex = 7;
            this.txtVlrLimite.Text = "0,00";
            this.txtVlrLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrLimite.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDataAte
            // 
            this.txtDataAte.AsDateTime = new System.DateTime(2007, 10, 15, 10, 34, 38, 754);
            this.txtDataAte.AsDecimal = ((decimal)(new decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0})));
            this.txtDataAte.Location = new System.Drawing.Point(224, 9);
            this.txtDataAte.Name = "txtDataAte";
            this.txtDataAte.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDataAte.Size = new System.Drawing.Size(64, 20);
            this.txtDataAte.TabIndex = 4;
            this.txtDataAte.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtDataDe
            // 
            this.txtDataDe.AsDateTime = new System.DateTime(2007, 10, 15, 10, 34, 38, 722);
            this.txtDataDe.AsDecimal = ((decimal)(new decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0})));
            this.txtDataDe.Location = new System.Drawing.Point(57, 9);
            this.txtDataDe.Name = "txtDataDe";
            this.txtDataDe.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDataDe.Size = new System.Drawing.Size(65, 20);
            this.txtDataDe.TabIndex = 1;
            this.txtDataDe.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // mdfCadCmpLimite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(552, 111);
            this.Name = "mdfCadCmpLimite";
            this.Text = "Incluir Limite de Compra";
            this.Load += new System.EventHandler(this.mdfCadCmpLimite_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// After a date is placed in the start box, focus moves on to the end date box.
        /// </summary>
        private void btnPesqDataDe_Click(object sender, EventArgs e)
        {
            txtDataDe.Text = DateWizard.SelectDate().ToString();

            if (txtDataDe.Text != "")
                txtDataAte.Select();
        }

        private void btnPesqDataAte_Click(object sender, EventArgs e)
        {
            txtDataAte.Text = DateWizard.SelectDate().ToString();

            if (txtDataAte.Text != "")
            {
                // Selecting all of the limit text lets the next keystrokes replace the default
                // 0,00.
                txtVlrLimite.Select();
                txtVlrLimite.SelectAll();
            }
        }

        /// <summary>
        /// Reads the row for the current ID; if the query returns no table or no row, the boxes
        /// keep their designer defaults.
        /// </summary>
        private void CarregaValoresAlteracao()
        {
            System.Data.DataSet dsGeral = Global.Dados.db.AsDataset("SELECT * FROM PEDCOMPRALMT WHERE IDPEDCOMPRALMT = " + ID.ToInt().ToString());

            if (dsGeral.Tables.Count > 0)
                if (dsGeral.Tables[0].Rows.Count > 0)
                {
                    txtDataDe.Text = ConvertValue.ToDateTime("DATADE", dsGeral).ToString("dd/MM/yyyy");
                    txtDataAte.Text = ConvertValue.ToDateTime("DATAATE", dsGeral).ToString("dd/MM/yyyy");
                    txtVlrLimite.Text = ConvertValue.ToDecimal("VLRLIMITE", dsGeral).ToString("#,##0.00");
                }
        }

        /// <summary>
        /// Consult mode matches neither branch, so it only sets focus.
        /// </summary>
        private void mdfCadCmpLimite_Load(object sender, EventArgs e)
        {
            if (StatusForm == enmStatusForm.Insert)
                ID.CentralObject = Global.Dados.dbu.GeneratorID("PEDCOMPRALMT", "IDPEDCOMPRALMT");
            else if (StatusForm == enmStatusForm.Update)
                CarregaValoresAlteracao();

            txtDataDe.Select();
        }

        /// <summary>
        /// Returns true and shows one warning listing every failed check. Focus goes only to the
        /// first failure, because Falta is still empty only then. With a zero limit and a start
        /// date of yesterday, focus lands on the limit box and the message has two lines.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Falta = "";

            if (txtVlrLimite.AsDecimal == 0)
            {
                if (Falta == "")
                    txtVlrLimite.Select();

                Falta += " - O Valor do limite \n";
            }

            // Only the date parts are compared, so a start date of today passes whatever the time.
            if (txtDataDe.AsDateTime.Date < DateTime.Now.Date)
            {
                if (Falta == "")
                    txtDataDe.Select();

                Falta += " - A data \"de\" não pode ser menor que a data atual \n";
            }

            // Equal start and end dates are accepted.
            if (txtDataDe.AsDateTime.Date > txtDataAte.AsDateTime.Date)
            {
                if (Falta == "")
                    txtDataDe.Select();

                Falta += " - A data \"de\" tem que ser menor ou igual a data \"ate\" \n";
            }

            if (Falta != "")
            {
                Msg.Warning("Falta preencher : \n" + Falta);
                return true;
            }
            else
                return false;
        }

        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                // The builder is shared through Global.Dados, so it is cleared first to drop any
                // table or fields left from an earlier use.
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "PEDCOMPRALMT";

                Global.Dados.sa.AddField("DATADE", enmTypeDateField.date, txtDataDe.AsDateTime);
                Global.Dados.sa.AddField("DATAATE", enmTypeDateField.date, txtDataAte.AsDateTime);
                Global.Dados.sa.AddField("VLRLIMITE", txtVlrLimite.AsDecimal);

                bool Ok = false;

                if (StatusForm == enmStatusForm.Insert)
                {
                    int Generator = 0;
                    // The key produced by the insert replaces the ID reserved in the Load handler.
                    Ok = Global.Dados.sa.Insert(out Generator, "IDPEDCOMPRALMT");
                    ID.CentralObject = Generator;
                }
                else if (StatusForm == enmStatusForm.Update)
                {
                    Ok = Global.Dados.sa.Update(" WHERE IDPEDCOMPRALMT = " + ID.ToInt().ToString());
                }

                // When the save fails, the form stays open and base.ToConfirm is not called.
                if (Ok)
                    base.ToConfirm();
            }
        }

        private void txtVlrLimite_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
