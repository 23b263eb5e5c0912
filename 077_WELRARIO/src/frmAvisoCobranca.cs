/*
 * Lists open financial entries that are past due and either have no notice date or a notice date
 * already past. Both limits are taken from the database server's clock. The rows are grouped by
 * client and colored by notice count. F9 or Alterar opens frmAlterDataAviso for the selected entry
 * and then rebuilds the list. F10 or Renegociar opens frmRenegociarTitulos. The constructor only
 * sets up the columns; the caller must call AvisoCobranca to fill the rows.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WELRARIO
{
    public class frmAvisoCobranca : Kcms.Models.mdlBaseEdit
    {
        private Kcms.Controls.kcmListview lstTitulos;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnRenegociar;
        private System.Windows.Forms.GroupBox gbxLegenda;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLegendaBxParcial;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAvisoCobranca()
        {
            InitializeComponent();
            this.CarregarLista();
        }

        /// <summary>
        /// Clears the list and defines its seven columns. VerificarTitulos relies on this order:
        /// subitem 0 holds the entry ID and subitem 5 holds the notice count.
        /// </summary>
        private void CarregarLista()
        {
            this.lstTitulos.Clear();
            this.lstTitulos.AddColumn("ID", "IDLANC", 50);
            this.lstTitulos.AddColumn("Nr. Título", "NRTITULO", 100);
            this.lstTitulos.AddColumn("Cliente", "CODPROMO", 250);
            this.lstTitulos.AddColumn("Data Venc.", "DTVENC", 90);
            this.lstTitulos.AddColumn("Data Aviso", "DTAVISO", 90);
            this.lstTitulos.AddColumn("Nr. Aviso", "NRAVISO", 90);
            this.lstTitulos.AddColumn("Histórico", "HISTORICO", 350);
        }

        /// <summary>
        /// Returns false only when the query yields a table with no rows, so the caller can tell
        /// that nothing is due. If no table comes back at all, it still returns true. Rows are
        /// appended, so CarregarLista should run first to avoid duplicates.
        /// </summary>
        public bool AvisoCobranca()
        {
            // The server's time, not the workstation's, is used to decide what is overdue. It is
            // formatted and quoted for the SQL text.
            DateTime servidorTime = Global.Dados.db.DateTimeServer();
            string DataServidor = Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(Kcms.Database.enmTypeDateField.DateTimeField, servidorTime));

            DataSet dsTitulos = Global.Dados.db.AsDataset("SELECT F.IDLANCFIN, F.NRTITULO, C.RAZAOSOCIAL, F.DTVENC, F.DTAVISO, F.NRAVISO, F.HISTORICO FROM LANC_FIN F INNER JOIN CDCLIENTES C ON (F.CODCLI=C.CODCLI) WHERE (F.STATUS = 'AB') AND ((F.DTVENC < " + DataServidor + " AND F.DTAVISO < " + DataServidor + ") OR (F.DTVENC < " + DataServidor + " AND F.DTAVISO IS NULL))");

            if (dsTitulos.Tables.Count != 0)
            {
                if (dsTitulos.Tables[0].Rows.Count == 0)
                    return false;

                for (int i = 0; i < dsTitulos.Tables[0].Rows.Count; i++)
                {
                    // A null notice date stays an empty string, so the Data Aviso column is blank
                    // instead of showing a converted default date.
                    string s = Kcms.Class.ConvertValue.ToString("DTAVISO", i, dsTitulos);
                    if (s != "")
                    {
                        s = Kcms.Class.ConvertValue.ToDateTime("DTAVISO", i, dsTitulos).ToString("dd/MM/yyyy");
                    }
                    // Each row is placed in a group named after the client's company name.
                    this.lstTitulos.AddGroup(Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", i, dsTitulos));
                    this.lstTitulos.AddItems(new string[] { 
                        Kcms.Class.ConvertValue.ToString("IDLANCFIN", i, dsTitulos), 
                        Kcms.Class.ConvertValue.ToString("NRTITULO", i, dsTitulos), 
                        Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", i, dsTitulos),
                        Kcms.Class.ConvertValue.ToDateTime("DTVENC", i, dsTitulos).ToString("dd/MM/yyyy"), 
                        s,
                        Kcms.Class.ConvertValue.ToString("NRAVISO", i, dsTitulos),
                        Kcms.Class.ConvertValue.ToString("HISTORICO", i, dsTitulos)
                    }, Kcms.Class.ConvertValue.ToString("RAZAOSOCIAL", i, dsTitulos));
                }
                VerificarTitulos();
            }
            return true;
        }

        /// <summary>
        /// Colors rows by the count in subitem 5. The later checks override the earlier ones: a
        /// count of 1 gives yellow, 2 or 3 give orange, and 4 or more give red. Rows with an empty
        /// count, or a count of 0, keep their existing color.
        /// </summary>
        private void VerificarTitulos()
        {
            for (int i = 0; i < this.lstTitulos.Items.Count; i++)
            {
                if (this.lstTitulos.Items[i].SubItems[5].Text != "")
                {
                    if (Kcms.Class.ConvertValue.ToInt(this.lstTitulos.Items[i].SubItems[5].Text) == 1)
                        this.lstTitulos.Items[i].ForeColor = System.Drawing.Color.Yellow;
                    if (Kcms.Class.ConvertValue.ToInt(this.lstTitulos.Items[i].SubItems[5].Text) > 1)
                        this.lstTitulos.Items[i].ForeColor = System.Drawing.Color.Orange;
                    if (Kcms.Class.ConvertValue.ToInt(this.lstTitulos.Items[i].SubItems[5].Text) > 3)
                        this.lstTitulos.Items[i].ForeColor = System.Drawing.Color.Red;
                }
            }
        }
        /// <summary>
        /// Passes the selected entry's ID to the edit form in Edit mode and waits for the dialog to
        /// close. It then resets the columns and reruns the query, because the new date or count
        /// may change the row's color or remove it from the list.
        /// </summary>
        private void AlterarDataAviso()
        {
            if (this.lstTitulos.SelectedItems.Count != 0)
            {
                frmAlterDataAviso frm = new frmAlterDataAviso();
                frm.ID.CentralObject = this.lstTitulos.SelectedItems[0].SubItems[0].Text;
                frm.StatusForm = Kcms.Models.enmStatusForm.Edit;
                frm.ShowDialog();
                this.CarregarLista();
                this.AvisoCobranca();

            }
        }
        private void Imprimir()
        {
        }

        private void Renegociar()
        {
            frmRenegociarTitulos Frm = new frmRenegociarTitulos();
            Frm.ShowDialog();
        }
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if(this.lstTitulos.SelectedItems.Count != 0)
                this.AlterarDataAviso();
        }

        private void btnRenegociar_Click(object sender, EventArgs e)
        {
            this.Renegociar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir();
    
        }

        /// <summary>
        /// The key is read from the message's WParam. Handled keys return true, so they are not
        /// passed to the base form or the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch ((Keys)(int)msg.WParam)
            {
                case Keys.F9:
                    this.AlterarDataAviso();
                    return true;
                case Keys.F10:
                    this.Renegociar();
                    return true;
                case Keys.F11:
                    this.Imprimir();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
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
            this.lstTitulos = new Kcms.Controls.kcmListview();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnRenegociar = new System.Windows.Forms.Button();
            this.gbxLegenda = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLegendaBxParcial = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gbxLegenda.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.AutoScroll = true;
            this.tbGeneral.Controls.Add(this.gbxLegenda);
            this.tbGeneral.Controls.Add(this.btnRenegociar);
            this.tbGeneral.Controls.Add(this.btnAlterar);
            this.tbGeneral.Controls.Add(this.lstTitulos);
            this.tbGeneral.Size = new System.Drawing.Size(720, 446);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(12, 12);
            this.tcEdit.Size = new System.Drawing.Size(728, 472);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(650, 489);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(554, 489);
            // 
            // lstTitulos
            // 
            this.lstTitulos.FullRowSelect = true;
            this.lstTitulos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lstTitulos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTitulos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTitulos.Location = new System.Drawing.Point(6, 6);
            this.lstTitulos.MultiSelect = false;
            this.lstTitulos.Name = "lstTitulos";
            this.lstTitulos.OwnerDraw = true;
            this.lstTitulos.Size = new System.Drawing.Size(604, 379);
            this.lstTitulos.TabIndex = 0;
            this.lstTitulos.UseCompatibleStateImageBehavior = false;
            // 
            // btnAlterar
            // 
            this.btnAlterar.Location = new System.Drawing.Point(616, 5);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(98, 24);
            this.btnAlterar.TabIndex = 1;
            this.btnAlterar.Text = "Alterar F9";
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnRenegociar
            // 
            this.btnRenegociar.Location = new System.Drawing.Point(616, 35);
            this.btnRenegociar.Name = "btnRenegociar";
            this.btnRenegociar.Size = new System.Drawing.Size(98, 27);
            this.btnRenegociar.TabIndex = 2;
            this.btnRenegociar.Text = "Renegociar F10";
            this.btnRenegociar.UseVisualStyleBackColor = true;
            this.btnRenegociar.Click += new System.EventHandler(this.btnRenegociar_Click);
            // 
            // gbxLegenda
            // 
            this.gbxLegenda.Controls.Add(this.textBox3);
            this.gbxLegenda.Controls.Add(this.label3);
            this.gbxLegenda.Controls.Add(this.textBox2);
            this.gbxLegenda.Controls.Add(this.label2);
            this.gbxLegenda.Controls.Add(this.textBox1);
            this.gbxLegenda.Controls.Add(this.label1);
            this.gbxLegenda.Controls.Add(this.txtLegendaBxParcial);
            this.gbxLegenda.Controls.Add(this.label7);
            this.gbxLegenda.Location = new System.Drawing.Point(5, 391);
            this.gbxLegenda.Name = "gbxLegenda";
            this.gbxLegenda.Size = new System.Drawing.Size(709, 49);
            this.gbxLegenda.TabIndex = 3;
            this.gbxLegenda.TabStop = false;
            this.gbxLegenda.Text = "Legenda";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.Black;
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(70, 23);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(14, 14);
            this.textBox3.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Sem Aviso";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Red;
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(419, 23);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 14);
            this.textBox2.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(326, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Mais de 3 Avisos";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Orange;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(297, 23);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(14, 14);
            this.textBox1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Mais de 1 Aviso";
            // 
            // txtLegendaBxParcial
            // 
            this.txtLegendaBxParcial.BackColor = System.Drawing.Color.Yellow;
            this.txtLegendaBxParcial.Enabled = false;
            this.txtLegendaBxParcial.Location = new System.Drawing.Point(179, 23);
            this.txtLegendaBxParcial.Multiline = true;
            this.txtLegendaBxParcial.Name = "txtLegendaBxParcial";
            this.txtLegendaBxParcial.Size = new System.Drawing.Size(14, 14);
            this.txtLegendaBxParcial.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(100, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Primeiro Aviso";
            // 
            // frmAvisoCobranca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 516);
            this.Name = "frmAvisoCobranca";
            this.Text = "Aviso de Cobrança";
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gbxLegenda.ResumeLayout(false);
            this.gbxLegenda.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

      
    }
}
