/*
 * Blocks, as a batch, clients who have open financial titles overdue by more than a chosen number
 * of days. Consultar computes a cutoff from the database server's clock and fills a checkbox list
 * with the matching clients. The two marking buttons check or uncheck every row. Confirming sends
 * one update per checked client and reports progress in the bar and status label.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Kcms.Database;
using Kcms.Dialog;
using Kcms.Controls;
using static WELRARIO.Global;

namespace WELRARIO
{
	/// <summary>
	/// Summary description for frmBloqAutoCli.
	/// </summary>
	public class frmBloqAutoCli : Kcms.Models.mdlBaseEdit
	{
		private Kcms.Controls.kcmTextBox txtDias;
		private Kcms.Controls.kcmListview lstClientes;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnConsultar;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ProgressBar prgBloq;
		private System.Windows.Forms.Label lblStatus;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmBloqAutoCli()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Override Confirmar
		
		/// <summary>
		/// Declining the first question returns at once, and the finally block re-enables the
		/// button on that path too. The bar advances on every row, checked or not, so it ends at
		/// Maximum. If an update fails, the user can stop, which leaves earlier clients blocked, or
		/// go on.
		/// </summary>
		public override void ToConfirm()
		{
			try
			{
				btnConfirmar.Enabled = false;

				if (!Msg.Question("Tem certeza que deseja bloquear os clientes selecionados ? "))
					return;

				prgBloq.Maximum = lstClientes.Items.Count;
				prgBloq.Value = 0;

				for(int i=0; i < lstClientes.Items.Count; i++)
				{
					prgBloq.Value = i+1;

					if (lstClientes.Items[i].Checked )
					{
						lblStatus.Text = "Bloqueando : " + lstClientes.getField("RAZAOSOCIAL", i).ToString();
						lblStatus.Update();

	
						int CodCli = lstClientes.getField("CODCLI",i).ToInt();

						if (!Dados.db.ToModify(" update cdclientes set bloqcli = 'S', motbloqcli = 'BLOQUEIO AUTOMATICO PELO SISTEMA' where codcli = " + CodCli.ToString()))
						{
							if (!Msg.Question("Não foi possível bloquear o cliente : " + lstClientes.getField("RAZAOSOCIAL", i).ToString() + ". Deseja continuar nesta operação ? "))
								return;
						}
					}
				}

				prgBloq.Value = 0;
				Msg.Information("Clientes bloqueados com sucesso!");
				lblStatus.Text = "Concluido.";
				lblStatus.Update();
			}
			finally
			{
				btnConfirmar.Enabled = true;
			}
		}

		#endregion

		#region Marca e desmarca todos os itens da lista
		
		/// <summary>
		/// ToConfirm only acts on checked rows, so this decides which clients will be blocked.
		/// </summary>
		private void MarcaItensLista(bool Valor)
		{
			for(int i=0; i < lstClientes.Items.Count; i++)
			{
				lstClientes.Items[i].Checked = Valor;
			}
		}

		#endregion

		#region Load do form

		private void frmBloqAutoCli_Load(object sender, System.EventArgs e)
		{
			btnConfirmar.Text = "Bloquear F3";
			txtDias.Select();
		}

		#endregion

		#region Marca todos os itens da lista
		
		private void button1_Click(object sender, System.EventArgs e)
		{
			MarcaItensLista(true);
		}

		#endregion

		#region Desmarca todos os itens da lista
		
		private void button2_Click(object sender, System.EventArgs e)
		{
			MarcaItensLista(false);
		}

		#endregion

		#region Consulta clientes com titulos em atraso...
	
		private void button3_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Example: with txtDias at 30 and server day 31 of a month, the cutoff is day 1 of
				// that month. With 0 days, the cutoff is the server date itself.
				DateTime Data = Dados.db.DateTimeServer();
				Data = Data.AddDays(-(txtDias.AsInt)); 
			
				btnConsultar.Enabled = false;
				lblStatus.Text = "Consultando dados aguarde ... " ;
				lblStatus.Update();

				// DISTINCT keeps one row per client even when that client has several overdue
				// titles. Clients already blocked, or without permitebarrar 'S', are left out.
				System.Data.DataSet Ds = Dados.db.AsDataset(" select distinct c.codcli, c.razaosocial from lanc_fin f inner join cdclientes c on c.codcli = f.codcli and c.bloqcli <> 'S' and c.permitebarrar = 'S'  where f.status = 'AB' and f.dtvenc < (" + Dados.dbu.QuotedStr(Dados.db.getDbDateValue(enmTypeDateField.Abs, Data)) + ")" );

				lblStatus.Text = "Exibindo informações aguarde ... " ;
				lblStatus.Update();

				lstClientes.Clear();
				// The keys CODCLI and RAZAOSOCIAL must match both the query's column names and the
				// names ToConfirm reads through getField.
				lstClientes.AddColumn("Código", "CODCLI",                 90);
				lstClientes.AddColumn("Razão Social", "RAZAOSOCIAL",	 360);

				lstClientes.AddItems(Ds);

				lblStatus.Text = "Concluído.";
				lblStatus.Update();
			}
			finally
			{
				btnConsultar.Enabled = true;
			}
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			   this.components = new System.ComponentModel.Container();
			   this.label1 = new System.Windows.Forms.Label();
			   this.button1 = new System.Windows.Forms.Button();
			   this.button2 = new System.Windows.Forms.Button();
			   this.btnConsultar = new System.Windows.Forms.Button();
			   this.lstClientes = new Kcms.Controls.kcmListview();
			   this.txtDias = new Kcms.Controls.kcmTextBox(this.components);
			   this.lblStatus = new System.Windows.Forms.Label();
			   this.prgBloq = new System.Windows.Forms.ProgressBar();
			   this.tbGeneral.SuspendLayout();
			   this.tcEdit.SuspendLayout();
			   this.SuspendLayout();
			   // 
			   // tbGeneral
			   // 
			   this.tbGeneral.Controls.Add(this.prgBloq);
			   this.tbGeneral.Controls.Add(this.lblStatus);
			   this.tbGeneral.Controls.Add(this.btnConsultar);
			   this.tbGeneral.Controls.Add(this.button2);
			   this.tbGeneral.Controls.Add(this.button1);
			   this.tbGeneral.Controls.Add(this.lstClientes);
			   this.tbGeneral.Controls.Add(this.label1);
			   this.tbGeneral.Controls.Add(this.txtDias);
			   this.tbGeneral.Size = new System.Drawing.Size(503, 342);
			   // 
			   // tcEdit
			   // 
			   this.tcEdit.Size = new System.Drawing.Size(511, 368);
			   this.tcEdit.TabIndex = 0;
			   // 
			   // btnCancelar
			   // 
			   this.btnCancelar.Location = new System.Drawing.Point(431, 379);
			   this.btnCancelar.TabIndex = 2;
			   // 
			   // btnConfirmar
			   // 
			   this.btnConfirmar.Location = new System.Drawing.Point(337, 379);
			   this.btnConfirmar.TabIndex = 1;
			   // 
			   // label1
			   // 
			   this.label1.AutoSize = true;
			   this.label1.Location = new System.Drawing.Point(6, 9);
			   this.label1.Name = "label1";
			   this.label1.Size = new System.Drawing.Size(313, 13);
			   this.label1.TabIndex = 0;
			   this.label1.Text = "Exibir clientes com titulos em atraso com mais de quantos dias ? :";
			   // 
			   // button1
			   // 
			   this.button1.Location = new System.Drawing.Point(6, 32);
			   this.button1.Name = "button1";
			   this.button1.Size = new System.Drawing.Size(124, 23);
			   this.button1.TabIndex = 3;
			   this.button1.Text = "Marcar todos";
			   this.button1.UseVisualStyleBackColor = true;
			   this.button1.Click += new System.EventHandler(this.button1_Click);
			   // 
			   // button2
			   // 
			   this.button2.Location = new System.Drawing.Point(136, 32);
			   this.button2.Name = "button2";
			   this.button2.Size = new System.Drawing.Size(124, 23);
			   this.button2.TabIndex = 4;
			   this.button2.Text = "Desmarcar todos";
			   this.button2.UseVisualStyleBackColor = true;
			   this.button2.Click += new System.EventHandler(this.button2_Click);
			   // 
			   // btnConsultar
			   // 
			   this.btnConsultar.Location = new System.Drawing.Point(367, 6);
			   this.btnConsultar.Name = "btnConsultar";
			   this.btnConsultar.Size = new System.Drawing.Size(130, 20);
			   this.btnConsultar.TabIndex = 2;
			   this.btnConsultar.Text = "Consultar";
			   this.btnConsultar.UseVisualStyleBackColor = true;
			   this.btnConsultar.Click += new System.EventHandler(this.button3_Click);
			   // 
			   // lstClientes
			   // 
			   this.lstClientes.CheckBoxes = true;
			   this.lstClientes.FullRowSelect = true;
			   this.lstClientes.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
			   this.lstClientes.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
			   this.lstClientes.Location = new System.Drawing.Point(6, 61);
			   this.lstClientes.Name = "lstClientes";
			   this.lstClientes.OwnerDraw = true;
			   this.lstClientes.Size = new System.Drawing.Size(491, 230);
			   this.lstClientes.TabIndex = 5;
			   this.lstClientes.UseCompatibleStateImageBehavior = false;
			   // 
			   // txtDias
			   // 
			   this.txtDias.AsDateTime = new System.DateTime(2008, 4, 25, 9, 14, 5, 859);
			   this.txtDias.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			   this.txtDias.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Inteiro;
			   this.txtDias.Location = new System.Drawing.Point(325, 6);
			   this.txtDias.Name = "txtDias";
			   this.txtDias.SelectedColor = System.Drawing.SystemColors.Info;
			   this.txtDias.Size = new System.Drawing.Size(36, 20);
			   this.txtDias.TabIndex = 1;
			   this.txtDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			   this.txtDias.UnSelectedColor = System.Drawing.SystemColors.Window;
			   // 
			   // lblStatus
			   // 
			   this.lblStatus.AutoSize = true;
			   this.lblStatus.Location = new System.Drawing.Point(6, 294);
			   this.lblStatus.Name = "lblStatus";
			   this.lblStatus.Size = new System.Drawing.Size(0, 13);
			   this.lblStatus.TabIndex = 6;
			   // 
			   // prgBloq
			   // 
			   this.prgBloq.Location = new System.Drawing.Point(6, 310);
			   this.prgBloq.Name = "prgBloq";
			   this.prgBloq.Size = new System.Drawing.Size(491, 23);
			   this.prgBloq.TabIndex = 7;
			   // 
			   // frmBloqAutoCli
			   // 
			   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			   this.ClientSize = new System.Drawing.Size(526, 408);
			   this.Name = "frmBloqAutoCli";
			   this.Text = "Bloqueio de clientes em lote";
			   this.Load += new System.EventHandler(this.frmBloqAutoCli_Load);
			   this.tbGeneral.ResumeLayout(false);
			   this.tbGeneral.PerformLayout();
			   this.tcEdit.ResumeLayout(false);
			   this.ResumeLayout(false);

		}
		#endregion
	}

}
