/*
 * Runs a Windows Forms dialog that moves an amount from one current account to another. The user
 * fills each code field by typing or through a search dialog, and leaving a field looks up its
 * description and, for accounts, its balance. ToConfirm, reached by the confirm button or F3,
 * checks the inputs through FaltaPreencher. It then writes a debit entry and a new balance for the
 * origin account, followed by a credit entry and a new balance for the destination. All database
 * writes go through the shared Dados.sa builder, one statement at a time.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Kcms.Dialog;
using static WELRARIO.Global;

using Kcms.Class;
using Kcms.Database;
using Kcms.Functions;
using Kcms.Models;

namespace WELRARIO.Contas
{
	public class TransferenciaConta : mdlBaseEdit
	{
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtCodContaOrigem;
		private System.Windows.Forms.Button btnContaOrigem;
		private System.Windows.Forms.Label lblContaOrigem;
		private System.Windows.Forms.TextBox txtCodContaDestino;
		private System.Windows.Forms.Button btnContaDestino;
		private System.Windows.Forms.Label lblContaDestino;
		private System.Windows.Forms.Label lblSaldoOrigem;
		private System.Windows.Forms.Label lblSaldoContaDestino;
		private System.Windows.Forms.TextBox txtCodFormaPGTO;
		private System.Windows.Forms.Button btnFormaPGTO;
		private System.Windows.Forms.Label lblFormaPGTO;
		private System.Windows.Forms.TextBox txtVlrTransferencia;
		private System.Windows.Forms.DateTimePicker dtPgto;
		private System.Windows.Forms.Label label2;
        private System.ComponentModel.Container components = null;

		public TransferenciaConta()
		{
			InitializeComponent();
		}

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

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferenciaConta));
            this.label10 = new System.Windows.Forms.Label();
            this.txtVlrTransferencia = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCodFormaPGTO = new System.Windows.Forms.TextBox();
            this.btnFormaPGTO = new System.Windows.Forms.Button();
            this.lblFormaPGTO = new System.Windows.Forms.Label();
            this.lblSaldoContaDestino = new System.Windows.Forms.Label();
            this.lblSaldoOrigem = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodContaDestino = new System.Windows.Forms.TextBox();
            this.btnContaDestino = new System.Windows.Forms.Button();
            this.lblContaDestino = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCodContaOrigem = new System.Windows.Forms.TextBox();
            this.btnContaOrigem = new System.Windows.Forms.Button();
            this.lblContaOrigem = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.dtPgto = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.dtPgto);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.txtVlrTransferencia);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtCodFormaPGTO);
            this.tbGeneral.Controls.Add(this.btnFormaPGTO);
            this.tbGeneral.Controls.Add(this.lblFormaPGTO);
            this.tbGeneral.Controls.Add(this.lblSaldoContaDestino);
            this.tbGeneral.Controls.Add(this.lblSaldoOrigem);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodContaDestino);
            this.tbGeneral.Controls.Add(this.btnContaDestino);
            this.tbGeneral.Controls.Add(this.lblContaDestino);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.txtCodContaOrigem);
            this.tbGeneral.Controls.Add(this.btnContaOrigem);
            this.tbGeneral.Controls.Add(this.lblContaOrigem);
            this.tbGeneral.Size = new System.Drawing.Size(603, 293);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(611, 319);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(514, 330);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(406, 330);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(464, 238);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.TabIndex = 19;
            this.label10.Text = "Valor a ser transferido";
            // 
            // txtVlrTransferencia
            // 
            this.txtVlrTransferencia.Location = new System.Drawing.Point(467, 259);
            this.txtVlrTransferencia.Name = "txtVlrTransferencia";
            this.txtVlrTransferencia.Size = new System.Drawing.Size(117, 20);
            this.txtVlrTransferencia.TabIndex = 20;
            this.txtVlrTransferencia.Text = "0,00";
            this.txtVlrTransferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrTransferencia.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtVlrTransferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtVlrTransferencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVlrTransferencia_KeyPress);
            this.txtVlrTransferencia.Leave += new System.EventHandler(this.LeaveGenerico);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Forma de Pagamento";
            // 
            // txtCodFormaPGTO
            // 
            this.txtCodFormaPGTO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFormaPGTO.Location = new System.Drawing.Point(16, 200);
            this.txtCodFormaPGTO.MaxLength = 5;
            this.txtCodFormaPGTO.Name = "txtCodFormaPGTO";
            this.txtCodFormaPGTO.Size = new System.Drawing.Size(37, 20);
            this.txtCodFormaPGTO.TabIndex = 14;
            this.txtCodFormaPGTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodFormaPGTO.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodFormaPGTO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtCodFormaPGTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCodFormaPGTO.Leave += new System.EventHandler(this.txtCodFormaPGTO_Leave);
            // 
            // btnFormaPGTO
            // 
            this.btnFormaPGTO.ForeColor = System.Drawing.Color.Transparent;
            this.btnFormaPGTO.Image = ((System.Drawing.Image)(resources.GetObject("btnFormaPGTO.Image")));
            this.btnFormaPGTO.Location = new System.Drawing.Point(56, 197);
            this.btnFormaPGTO.Name = "btnFormaPGTO";
            this.btnFormaPGTO.Size = new System.Drawing.Size(32, 23);
            this.btnFormaPGTO.TabIndex = 15;
            this.btnFormaPGTO.Click += new System.EventHandler(this.btnFormaPGTO_Click);
            // 
            // lblFormaPGTO
            // 
            this.lblFormaPGTO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFormaPGTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormaPGTO.Location = new System.Drawing.Point(96, 206);
            this.lblFormaPGTO.Name = "lblFormaPGTO";
            this.lblFormaPGTO.Size = new System.Drawing.Size(352, 14);
            this.lblFormaPGTO.TabIndex = 16;
            // 
            // lblSaldoContaDestino
            // 
            this.lblSaldoContaDestino.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSaldoContaDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoContaDestino.Location = new System.Drawing.Point(464, 144);
            this.lblSaldoContaDestino.Name = "lblSaldoContaDestino";
            this.lblSaldoContaDestino.Size = new System.Drawing.Size(120, 14);
            this.lblSaldoContaDestino.TabIndex = 12;
            // 
            // lblSaldoOrigem
            // 
            this.lblSaldoOrigem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSaldoOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoOrigem.Location = new System.Drawing.Point(464, 81);
            this.lblSaldoOrigem.Name = "lblSaldoOrigem";
            this.lblSaldoOrigem.Size = new System.Drawing.Size(120, 14);
            this.lblSaldoOrigem.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Contas";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(16, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(568, 8);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(472, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Saldo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Conta de Destino";
            // 
            // txtCodContaDestino
            // 
            this.txtCodContaDestino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodContaDestino.Location = new System.Drawing.Point(16, 138);
            this.txtCodContaDestino.MaxLength = 5;
            this.txtCodContaDestino.Name = "txtCodContaDestino";
            this.txtCodContaDestino.Size = new System.Drawing.Size(37, 20);
            this.txtCodContaDestino.TabIndex = 9;
            this.txtCodContaDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodContaDestino.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodContaDestino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtCodContaDestino.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCodContaDestino.Leave += new System.EventHandler(this.txtCodContaDestino_Leave);
            // 
            // btnContaDestino
            // 
            this.btnContaDestino.ForeColor = System.Drawing.Color.Transparent;
            this.btnContaDestino.Image = ((System.Drawing.Image)(resources.GetObject("btnContaDestino.Image")));
            this.btnContaDestino.Location = new System.Drawing.Point(56, 135);
            this.btnContaDestino.Name = "btnContaDestino";
            this.btnContaDestino.Size = new System.Drawing.Size(32, 23);
            this.btnContaDestino.TabIndex = 10;
            this.btnContaDestino.Click += new System.EventHandler(this.btnContaDestino_Click);
            // 
            // lblContaDestino
            // 
            this.lblContaDestino.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContaDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaDestino.Location = new System.Drawing.Point(96, 144);
            this.lblContaDestino.Name = "lblContaDestino";
            this.lblContaDestino.Size = new System.Drawing.Size(352, 14);
            this.lblContaDestino.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Conta de Origem";
            // 
            // txtCodContaOrigem
            // 
            this.txtCodContaOrigem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodContaOrigem.Location = new System.Drawing.Point(16, 75);
            this.txtCodContaOrigem.MaxLength = 5;
            this.txtCodContaOrigem.Name = "txtCodContaOrigem";
            this.txtCodContaOrigem.Size = new System.Drawing.Size(37, 20);
            this.txtCodContaOrigem.TabIndex = 4;
            this.txtCodContaOrigem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodContaOrigem.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodContaOrigem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtCodContaOrigem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCodContaOrigem.Leave += new System.EventHandler(this.txtCodContaOrigem_Leave);
            // 
            // btnContaOrigem
            // 
            this.btnContaOrigem.ForeColor = System.Drawing.Color.Transparent;
            this.btnContaOrigem.Image = ((System.Drawing.Image)(resources.GetObject("btnContaOrigem.Image")));
            this.btnContaOrigem.Location = new System.Drawing.Point(56, 72);
            this.btnContaOrigem.Name = "btnContaOrigem";
            this.btnContaOrigem.Size = new System.Drawing.Size(32, 23);
            this.btnContaOrigem.TabIndex = 5;
            this.btnContaOrigem.Click += new System.EventHandler(this.btnContaOrigem_Click);
            // 
            // lblContaOrigem
            // 
            this.lblContaOrigem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblContaOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaOrigem.Location = new System.Drawing.Point(96, 81);
            this.lblContaOrigem.Name = "lblContaOrigem";
            this.lblContaOrigem.Size = new System.Drawing.Size(352, 14);
            this.lblContaOrigem.TabIndex = 6;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Codigo";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Movimento";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Historico";
            this.columnHeader5.Width = 300;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Valor";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Estorno";
            this.columnHeader7.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Forma de Pagamento";
            this.columnHeader9.Width = 119;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Codigo";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Movimento";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Historico";
            this.columnHeader8.Width = 300;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Valor";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Estorno";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Forma de Pagamento";
            this.columnHeader12.Width = 119;
            // 
            // dtPgto
            // 
            this.dtPgto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPgto.Location = new System.Drawing.Point(333, 259);
            this.dtPgto.Name = "dtPgto";
            this.dtPgto.Size = new System.Drawing.Size(115, 20);
            this.dtPgto.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Data da transferência";
            // 
            // TransferenciaConta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(626, 361);
            this.KeyPreview = true;
            this.Name = "TransferenciaConta";
            this.Text = "Transferencia de Conta";
            this.Load += new System.EventHandler(this.TransferenciaConta_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion 

		
		#region Funções

		protected void EnterGenerico(object sender, System.EventArgs e)
		{
			if(sender is TextBox)
			{
				((TextBox)sender).SelectAll();
			}
		}

		protected void LeaveGenerico(object sender, System.EventArgs e)
		{
		}

		protected void KeyPressGenerico(object sender, KeyPressEventArgs e)
		{
			// Handled is set to the result of FNC.SomenteNumero for the typed character, and a
			// true value stops the key from reaching the box. This is shared by the three code
			// fields.
			e.Handled = FNC.SomenteNumero(e.KeyChar);
		}

		/// <summary>
		/// Enter is swallowed and turned into a Tab, so pressing Enter moves focus to the next
		/// control in tab order.
		/// </summary>
		protected void KeyDownGenerico(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Runs before the focused control sees the key. F4 cancels and F3 confirms from any field,
		/// and returning true keeps the key from going further. All other keys are passed to the
		/// base form.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			int Key = msg.WParam.ToInt32();

			if(Key == (int)Keys.F4)
			{
				ToCancel();
				return true;
			}
			else if(Key == (int)Keys.F3)
			{
				ToConfirm();
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#region Pesquisa
		/// <summary>
		/// Returns an empty description unless the code belongs to a payment form flagged
		/// MOVI_CONTA = 'S'. The Leave handler relies on that empty result to clear a code it does
		/// not accept.
		/// </summary>
		private string PesquisaFormaPgto(int CodFormaPgto)
		{
            return FNC.getSqlStr("SELECT DESCRICAO FROM CDFORMAPGTO WHERE MOVI_CONTA = 'S' AND CODFORMA = " + CodFormaPgto);
		}

		private string PesquisaConta(int CodConta)
		{
            return FNC.getSqlStr("SELECT DESCRICAO FROM CDCONTACORR WHERE CODCONTA = " + CodConta);
        }

		/// <summary>
		/// Only active accounts (INATIVO = 'N') are matched. The single SALDO value is converted
		/// with ToDecimal.
		/// </summary>
		private decimal PesquisaSaldo(int CodConta)
		{
            object DT = Dados.db.SQL("SELECT SALDO " +
								  "  FROM CDCONTACORR " + 
								  " WHERE INATIVO = 'N' " +
								  "   AND CODCONTA = " + CodConta);
			return DT.ToDecimal();
		}
		#endregion

		#endregion



		#region Eventos
		/// <summary>
		/// The description and balance are both looked up from the typed code before anything else
		/// changes. When no description comes back, the code box is cleared, so an unknown code
		/// never stays in the field. ToConfirm also calls this handler to refresh the labels after
		/// a transfer.
		/// </summary>
		private void txtCodContaOrigem_Leave(object sender, System.EventArgs e)
		{
			lblContaOrigem.Text = PesquisaConta(ConvertValue.ToInt(txtCodContaOrigem.Text));
			lblSaldoOrigem.Text = PesquisaSaldo(ConvertValue.ToInt(txtCodContaOrigem.Text)).ToString("#,##0.00");
			txtCodContaOrigem.Text = (lblContaOrigem.Text == "" ? "" : txtCodContaOrigem.Text);
		}

		private void txtCodContaDestino_Leave(object sender, System.EventArgs e)
		{
			lblContaDestino.Text = PesquisaConta(ConvertValue.ToInt(txtCodContaDestino.Text));
			lblSaldoContaDestino.Text = PesquisaSaldo(ConvertValue.ToInt(txtCodContaDestino.Text)).ToString("#,##0.00");
			txtCodContaDestino.Text = (lblContaDestino.Text == "" ? "" : txtCodContaDestino.Text);
		}

		private void txtCodFormaPGTO_Leave(object sender, System.EventArgs e)
		{
			lblFormaPGTO.Text = PesquisaFormaPgto(ConvertValue.ToInt(txtCodFormaPGTO.Text));
			txtCodFormaPGTO.Text = (lblFormaPGTO.Text == "" ? "" : txtCodFormaPGTO.Text);
		}

		/// <summary>
		/// Handled is set from FNC.SomenteNumero, which gets the box itself and 2 as well as the
		/// key. A true result drops the character.
		/// </summary>
		private void txtVlrTransferencia_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = FNC.SomenteNumero(txtVlrTransferencia, e.KeyChar, 2);
		}
	
		/// <summary>
		/// Opens the search dialog on CDCONTACORR. If the user confirms a row, the code,
		/// description and balance are filled from that row's ID, and focus moves on to the
		/// destination code.
		/// </summary>
		private void btnContaOrigem_Click(object sender, System.EventArgs e)
		{
			Kcms.Forms.AdvancedQuery aq = new Kcms.Forms.AdvancedQuery(Dados.db, this.Name, "ContaCorr");
			aq.Sql = "SELECT CODCONTA,DESCRICAO,SALDO FROM CDCONTACORR";
			aq.AddColumn("Código", "CODCONTA", 60, HorizontalAlignment.Right);		
			aq.AddColumn("Descricao", "DESCRICAO", 300);		
			aq.AddColumn("Saldo", "SALDO", 80, HorizontalAlignment.Right);		
			
			if(aq.Confirmed())
			{
				txtCodContaOrigem.Text = aq.ID.ToString();
				lblContaOrigem.Text = PesquisaConta(aq.ID.ToInt());
				lblSaldoOrigem.Text = PesquisaSaldo(aq.ID.ToInt()).ToString("#,##0.00");
				txtCodContaDestino.Select();
			}
		}

		/// <summary>
		/// Works the same way as the origin search, but fills the destination fields and then moves
		/// focus to the payment form code.
		/// </summary>
		private void btnContaDestino_Click(object sender, System.EventArgs e)
		{
			Kcms.Forms.AdvancedQuery aq = new Kcms.Forms.AdvancedQuery(Dados.db, this.Name, "ContaCorr");
			aq.Sql = "SELECT CODCONTA,DESCRICAO,SALDO FROM CDCONTACORR";
			aq.AddColumn("Código", "CODCONTA", 60, HorizontalAlignment.Right);		
			aq.AddColumn("Descricao", "DESCRICAO", 300);		
			aq.AddColumn("Saldo", "SALDO", 80, HorizontalAlignment.Right);		
			
			if(aq.Confirmed())
			{
				txtCodContaDestino.Text = aq.ID.ToString();
				lblContaDestino.Text = PesquisaConta(aq.ID.ToInt());
				lblSaldoContaDestino.Text = PesquisaSaldo(aq.ID.ToInt()).ToString("#,##0.00");
				txtCodFormaPGTO.Select();
			}
		}

		/// <summary>
		/// AditionalFilter narrows the list to payment forms flagged MOVI_CONTA = 'S', the same
		/// rule PesquisaFormaPgto applies. On confirm, focus moves on to the amount.
		/// </summary>
		private void btnFormaPGTO_Click(object sender, System.EventArgs e)
		{
			Kcms.Forms.AdvancedQuery aq = new Kcms.Forms.AdvancedQuery(Dados.db, this.Name, "FormaPGTO");
			aq.Sql = "SELECT CODFORMA,DESCRICAO FROM CDFORMAPGTO";
			aq.AditionalFilter = " MOVI_CONTA = 'S' ";
			aq.AddColumn("Código", "CODFORMA", 60, HorizontalAlignment.Right);		
			aq.AddColumn("Descricao", "DESCRICAO", 443);		
			
			if(aq.Confirmed())
			{
				txtCodFormaPGTO.Text = aq.ID.ToString();
				lblFormaPGTO.Text = PesquisaFormaPgto(aq.ID.ToInt());
				txtVlrTransferencia.Select();
			}
		}
		#endregion

		
		#region Metodos
		/// <summary>
		/// Inserts one entry into LANC_CONTAS for one side of the transfer, with TipoTrans 'D' or
		/// 'C'. Both date fields take the date chosen in dtPgto. The change stamp comes from the
		/// server clock. A failed insert only shows an error, and ToConfirm carries on with its
		/// next step either way.
		/// </summary>
		private void LancConta(int CodConta, int CodForma, char TipoTrans, string Historico, decimal Valor)
		{
            DateTime DtServer = Dados.db.DateTimeServer();

			// Dados.sa is also used by AtualizaSaldo, so each method calls Clear and sets Table
			// before adding its own fields.
			Dados.sa.Clear();
			Dados.sa.Table = "LANC_CONTAS";
			Dados.sa.AddField("CODCONTA", CodConta);			
			Dados.sa.AddField("CODFORMA", CodForma);			
			Dados.sa.AddField("DTMOVTO", enmTypeDateField.Date, dtPgto.Value);			
			Dados.sa.AddField("DTPGTO", enmTypeDateField.Date, dtPgto.Value);			
			Dados.sa.AddField("TIPOTRANS", TipoTrans);			
			Dados.sa.AddField("NRCHEQUE", null);			
			Dados.sa.AddField("BAIXADO", "S");			
			Dados.sa.AddField("HISTORICO", Historico);			
			Dados.sa.AddField("VLRTOTAL", Valor);			
			Dados.sa.AddField("ESTORNOS", "N");
			Dados.sa.AddField("DTALTER", enmTypeDateField.Date, DtServer);
			Dados.sa.AddField("HRALTER", enmTypeDateField.Time, DtServer);
			Dados.sa.AddField("ESTORNOS", "N");
			if(!Dados.sa.Insert("IDLANCCONTAS"))
			{
				Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
			}
		}

		/// <summary>
		/// Writes the given value as the account's new SALDO outright, instead of adding to the
		/// stored value, and stamps it with the server date and time. A failed update only shows an
		/// error.
		/// </summary>
		private void AtualizaSaldo(decimal Saldo, int CodConta)
		{
            DateTime DtServer = Dados.db.DateTimeServer();

			Dados.sa.Clear();
			Dados.sa.Table = "CDCONTACORR";
			Dados.sa.AddField("DTALTER", enmTypeDateField.Date, DtServer);
			Dados.sa.AddField("HRALTER", enmTypeDateField.Time, DtServer);
			Dados.sa.AddField("SALDO", Saldo);
			if(!Dados.sa.Update("WHERE CODCONTA = " + CodConta))
			{
				Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
			}
		}

		/// <summary>
		/// Returns true when the transfer must not go ahead. It shows its own message for two
		/// cases: equal origin and destination codes, which includes two empty boxes since both
		/// convert alike, and a low balance. The balance check reads the origin label, not the
		/// database. For example, a label of 100,00 and an amount of 150,00 fail it, and so does
		/// any balance of zero or less.
		/// </summary>
		private bool FaltaPreencher()
		{
			if(ConvertValue.ToInt(txtCodContaOrigem.Text) == ConvertValue.ToInt(txtCodContaDestino.Text))
			{
				Msg.Information("A conta destino e a conta origem deverão ser diferentes!");
				txtCodContaOrigem.Select();
				return true;
			}

			if((ConvertValue.ToDecimal(lblSaldoOrigem.Text) <= 0) || 
				(ConvertValue.ToDecimal(lblSaldoOrigem.Text) < ConvertValue.ToDecimal(txtVlrTransferencia.Text)))
			{
				Msg.Information("O saldo da conta de origem é insuficiente para realizar a transferência. \nFavor informar login de administrador para prosseguir ou escolher outra conta!");
				
				// Se o admin logar o sistema vai dar seguimento normalmente, se não ele vai para o campo de conta origem
				if(!Dados.lgAdm.Show())
				{
					txtCodContaOrigem.Select();
					return true;
				}

				return false;
			}

			return (txtCodContaDestino.Text == "" || 
				txtCodContaOrigem.Text == "" ||
				txtCodFormaPGTO.Text == "" ||
				(ConvertValue.ToDecimal(txtVlrTransferencia.Text) == 0) ||
				(dtPgto.Value < new DateTime(1900, 1, 1)));
		}

		public override void ToConfirm()
		{
			// FaltaPreencher has already shown its message for the same-account and balance cases.
			// In those cases none of these branches match, so only the missing-field cases get a
			// message here.
			if(FaltaPreencher())
			{
				if(txtCodContaOrigem.Text == "")
				{
					Msg.Information("Falta preencher a conta de origem! ");
					txtCodContaOrigem.Select();
				}
				else if(txtCodContaDestino.Text == "")
				{
					Msg.Information("Falta preencher a conta destino! ");
					txtCodContaDestino.Select();
				}
				else if(txtCodFormaPGTO.Text == "")
				{
					Msg.Information("Falta preencher a forma de pagamento! ");
					txtCodFormaPGTO.Select();
				}
				else if(ConvertValue.ToDecimal(txtVlrTransferencia.Text) == 0)
				{
					Msg.Information("O valor de transferência deverá ser maior que 0! ");
					txtVlrTransferencia.Select();
				}
				else if (dtPgto.Value < new DateTime(1900, 1, 1))
				{
					Msg.Information("A data da transferência não pode ser menor que '01-01-1900'.");
					txtVlrTransferencia.Select();
				}
			
				return;			
			}

			// The history text quotes both account descriptions and is cut to its first 200
			// characters when longer.
			string Historico = "Transferência de fundos da conta \"" + lblContaOrigem.Text + "\"" +
								" para a conta \"" + lblContaDestino.Text + "\"";
			if(Historico.Length > 200)
			{
				Historico = Historico.Substring(0, 200);
			}

			// Lança débito na conta origem
			LancConta(ConvertValue.ToInt(txtCodContaOrigem.Text),
					  ConvertValue.ToInt(txtCodFormaPGTO.Text),
					  'D',
					  Historico, 
					  ConvertValue.ToDecimal(txtVlrTransferencia.Text));
			
			// Atualiza saldo da conta de origem
			AtualizaSaldo(PesquisaSaldo(ConvertValue.ToInt(txtCodContaOrigem.Text)) - ConvertValue.ToDecimal(txtVlrTransferencia.Text), 
						  ConvertValue.ToInt(txtCodContaOrigem.Text));

			// Lança credito na conta destino
			LancConta(ConvertValue.ToInt(txtCodContaDestino.Text),
					  ConvertValue.ToInt(txtCodFormaPGTO.Text),
					  'C',
					  Historico,
					  ConvertValue.ToDecimal(txtVlrTransferencia.Text));
			
			// Atualiza saldo da conta destino
			AtualizaSaldo(PesquisaSaldo(ConvertValue.ToInt(txtCodContaDestino.Text)) + ConvertValue.ToDecimal(txtVlrTransferencia.Text), 
						  ConvertValue.ToInt(txtCodContaDestino.Text));

			// The Leave handlers are called again to reload the descriptions and the balances just
			// written. The amount and date are reset for the next transfer.
			txtCodContaOrigem_Leave(this, EventArgs.Empty);
			txtCodContaDestino_Leave(this, EventArgs.Empty);
			txtCodFormaPGTO_Leave(this, EventArgs.Empty);
			txtVlrTransferencia.Text = "0,00";
			dtPgto.Value = DateTime.Now;

			Msg.Information("Processo de transferência realizado com sucesso");
		}
		#endregion

		/// <summary>
		/// Starts the transfer date at the current local date and time, and puts focus on the
		/// origin account code.
		/// </summary>
		private void TransferenciaConta_Load(object sender, EventArgs e)
		{
			dtPgto.Value = DateTime.Now;
			txtCodContaOrigem.Select();
		}
	}
}
