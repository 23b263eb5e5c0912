using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace WELRARIO.Contas.Baixas.Receber
{
	public class PagarTerceiros : Kcms.Models.mdlBaseEdit
	{
		private System.Windows.Forms.TextBox txtTotalRestante;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtTotalLanc;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ListView lstTitulos;
		private System.Windows.Forms.Button btnPesquisar;
		private System.Windows.Forms.Button btnCriaContaCorrente;
		private System.Windows.Forms.ComboBox cbContaCorrente;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox gbOpcoes;
		private System.Windows.Forms.TextBox txtValorLancado;
		private System.Windows.Forms.Label label3;
		///<summary>
		/// Variável de designer necessária.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		public bool Confirmou = false;		
		public int yCodConta = 0;
		public decimal ValorLancamento = 0;
		public decimal ValorLancado = 0;
		public decimal ValorRestante = 0;
		public DataSet dsTitulos = new DataSet();
		public DataSet dsPesqCtaCorrente = new DataSet();	
		public System.Collections.ArrayList TitulosSelecionados = new System.Collections.ArrayList();

		public PagarTerceiros()
		{
			//
			// Necessário para suporte ao Windows Form Designer
			//
			InitializeComponent();
		}

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Método necessário para suporte ao Designer - não use o editor de código para modificar
		/// o conteúdo deste método.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PagarTerceiros));
			this.lstTitulos = new System.Windows.Forms.ListView();
			this.txtTotalRestante = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtTotalLanc = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnPesquisar = new System.Windows.Forms.Button();
			this.gbOpcoes = new System.Windows.Forms.GroupBox();
			this.btnCriaContaCorrente = new System.Windows.Forms.Button();
			this.cbContaCorrente = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtValorLancado = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tcEdit.SuspendLayout();
			this.tbGeneral.SuspendLayout();
			this.gbOpcoes.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcEdit
			// 
			this.tcEdit.Location = new System.Drawing.Point(8, 60);
			this.tcEdit.Size = new System.Drawing.Size(744, 250);
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Location = new System.Drawing.Point(539, 362);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Text = "Confirmar F3";
			this.Hints.SetToolTip(this.btnConfirmar, "Confirmar");
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(647, 362);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Text = "Cancelar F4";
			this.Hints.SetToolTip(this.btnCancelar, "Cancelar");
			// 
			// tbGeneral
			// 
			this.tbGeneral.Controls.Add(this.lstTitulos);
			this.tbGeneral.Location = new System.Drawing.Point(4, 22);
			this.tbGeneral.Name = "tbGeral";
			this.tbGeneral.Size = new System.Drawing.Size(736, 224);
			this.tbGeneral.TabIndex = 0;
			this.tbGeneral.Text = "Geral";
			// 
			// lstTitulos
			// 
			this.lstTitulos.BackColor = System.Drawing.SystemColors.Control;
			this.lstTitulos.CheckBoxes = true;
			this.lstTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstTitulos.FullRowSelect = true;
			this.lstTitulos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstTitulos.Location = new System.Drawing.Point(0, 0);
			this.lstTitulos.MultiSelect = false;
			this.lstTitulos.Name = "lstTitulos";
			this.lstTitulos.Size = new System.Drawing.Size(736, 224);
			this.lstTitulos.TabIndex = 0;
			this.lstTitulos.View = System.Windows.Forms.View.Details;
			this.lstTitulos.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstTitulos_ItemCheck);
			// 
			// txtTotalRestante
			// 
			this.txtTotalRestante.BackColor = System.Drawing.SystemColors.Control;
			this.txtTotalRestante.Enabled = false;
			this.txtTotalRestante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.txtTotalRestante.Location = new System.Drawing.Point(652, 8);
			this.txtTotalRestante.Name = "txtTotalRestante";
			this.txtTotalRestante.TabIndex = 95;
			this.txtTotalRestante.Text = "";
			this.txtTotalRestante.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(604, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(50, 16);
			this.label7.TabIndex = 97;
			this.label7.Text = "Restante";
			// 
			// txtTotalLanc
			// 
			this.txtTotalLanc.BackColor = System.Drawing.Color.Yellow;
			this.txtTotalLanc.Enabled = false;
			this.txtTotalLanc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.txtTotalLanc.Location = new System.Drawing.Point(101, 8);
			this.txtTotalLanc.Name = "txtTotalLanc";
			this.txtTotalLanc.TabIndex = 94;
			this.txtTotalLanc.Text = "";
			this.txtTotalLanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(95, 16);
			this.label6.TabIndex = 96;
			this.label6.Text = "Total Lançamento";
			// 
			// btnPesquisar
			// 
			this.btnPesquisar.Location = new System.Drawing.Point(8, 34);
			this.btnPesquisar.Name = "btnPesquisar";
			this.btnPesquisar.Size = new System.Drawing.Size(192, 23);
			this.btnPesquisar.TabIndex = 98;
			this.btnPesquisar.Text = "Pesquisar Cheques  F7";
			this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
			// 
			// gbOpcoes
			// 
			this.gbOpcoes.Controls.Add(this.btnCriaContaCorrente);
			this.gbOpcoes.Controls.Add(this.cbContaCorrente);
			this.gbOpcoes.Controls.Add(this.label1);
			this.gbOpcoes.Location = new System.Drawing.Point(8, 312);
			this.gbOpcoes.Name = "gbOpcoes";
			this.gbOpcoes.Size = new System.Drawing.Size(246, 78);
			this.gbOpcoes.TabIndex = 99;
			this.gbOpcoes.TabStop = false;
			this.gbOpcoes.Text = "Opções";
			// 
			// btnCriaContaCorrente
			// 
			this.btnCriaContaCorrente.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaContaCorrente.Image")));
			this.btnCriaContaCorrente.Location = new System.Drawing.Point(206, 36);
			this.btnCriaContaCorrente.Name = "btnCriaContaCorrente";
			this.btnCriaContaCorrente.Size = new System.Drawing.Size(32, 21);
			this.btnCriaContaCorrente.TabIndex = 4;
			this.btnCriaContaCorrente.Click += new System.EventHandler(this.btnCriaContaCorrente_Click);
			// 
			// cbContaCorrente
			// 
			this.cbContaCorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbContaCorrente.Location = new System.Drawing.Point(10, 36);
			this.cbContaCorrente.Name = "cbContaCorrente";
			this.cbContaCorrente.Size = new System.Drawing.Size(197, 21);
			this.cbContaCorrente.TabIndex = 3;
			this.cbContaCorrente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbContaCorrente_KeyDown);
			this.cbContaCorrente.Validated += new System.EventHandler(this.cbContaCorrente_Validated);
			this.cbContaCorrente.SelectedValueChanged += new System.EventHandler(this.cbContaCorrente_SelectedValueChanged);
			this.cbContaCorrente.Leave += new System.EventHandler(this.LeaveGenerico);
			this.cbContaCorrente.Enter += new System.EventHandler(this.EnterGenerico);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(197, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Conta de Débito / Crédito para a baixa";
			// 
			// txtValorLancado
			// 
			this.txtValorLancado.BackColor = System.Drawing.Color.Beige;
			this.txtValorLancado.Enabled = false;
			this.txtValorLancado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.txtValorLancado.Location = new System.Drawing.Point(401, 8);
			this.txtValorLancado.Name = "txtValorLancado";
			this.txtValorLancado.TabIndex = 100;
			this.txtValorLancado.Text = "";
			this.txtValorLancado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(321, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 16);
			this.label3.TabIndex = 101;
			this.label3.Text = "Total Lançado";
			// 
			// PagarTerceiros
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(759, 393);
			this.Controls.Add(this.txtValorLancado);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.gbOpcoes);
			this.Controls.Add(this.btnPesquisar);
			this.Controls.Add(this.txtTotalRestante);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtTotalLanc);
			this.Controls.Add(this.label6);
			this.Name = "PagarTerceiros";
			this.Text = "Pagamento com Cheque de Terceiros";
			this.Load += new System.EventHandler(this.PagarTerceiros_Load);
			this.Controls.SetChildIndex(this.btnConfirmar, 0);
			this.Controls.SetChildIndex(this.btnCancelar, 0);
			this.Controls.SetChildIndex(this.tcEdit, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.txtTotalLanc, 0);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.txtTotalRestante, 0);
			this.Controls.SetChildIndex(this.btnPesquisar, 0);
			this.Controls.SetChildIndex(this.gbOpcoes, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.txtValorLancado, 0);
			this.tcEdit.ResumeLayout(false);
			this.tbGeneral.ResumeLayout(false);
			this.gbOpcoes.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Geral
		private void PagarTerceiros_Load(object sender, System.EventArgs e)
		{	
			txtTotalLanc.Text = ValorLancamento.ToString(Msk.mskValorRelacional);
			txtValorLancado.Text = ValorLancado.ToString(Msk.mskValorRelacional);
			txtTotalRestante.Text = ValorRestante.ToString(Msk.mskValorRelacional);
			CarregaCtaCorrente();
		}

		private void AtualizaListview(ListView lv)
		{
			AtualizaListview(lv, true);
		}

		private void AtualizaListview(ListView lv, bool UsaCheckBox)
		{

			if(lv.View == System.Windows.Forms.View.LargeIcon)
			{
				lv.View = System.Windows.Forms.View.Details;
			}
			lv.Items.Clear();
			lv.Columns.Clear();
			
			lv.CheckBoxes = UsaCheckBox;
			
			lv.Columns.Add("Nr. Título",120,HorizontalAlignment.Right);
			lv.Columns.Add("Emissão",80,HorizontalAlignment.Center);
			lv.Columns.Add("Venc.",80,HorizontalAlignment.Center);
			lv.Columns.Add("Vlr Título",105,HorizontalAlignment.Right);
			lv.Columns.Add("Cliente",300,HorizontalAlignment.Left);
			lv.Columns.Add("Histórico",300,HorizontalAlignment.Left);
			lv.Columns.Add("ID",0,HorizontalAlignment.Left);
			
			int i=1;

			Progresso Progresso = new Progresso();
			try
			{
				Progresso.pbPercent.Maximum = dsTitulos.Tables[0].Rows.Count;
				Progresso.pbPercent.Value = 0;
				Progresso.Show();
				
				if(dsTitulos.Tables.Count > 0)
				{
				    if(dsTitulos.Tables[0].Rows.Count > 0)
					{
						for(int j=0; j<=dsTitulos.Tables[0].Rows.Count-1;j++)
						{
							string[] arr = null;
							arr = new string[6];
							arr[0] = DateTime.Parse(dsTitulos.Tables[0].Rows[j]["DTEMISSAO"].ToString()).ToString("dd/MM/yyyy");
							arr[1] = DateTime.Parse(dsTitulos.Tables[0].Rows[j]["DTVENC"].ToString()).ToString("dd/MM/yyyy");
							arr[2] = Kcms.Class.ConvertValue.ToDecimal(dsTitulos.Tables[0].Rows[j]["VLRTITULO"].ToString()).ToString("#,##0.00");
							arr[3] = dsTitulos.Tables[0].Rows[j]["RAZAOSOCIAL"].ToString();
							arr[4] = dsTitulos.Tables[0].Rows[j]["HISTORICO"].ToString();
							arr[5] = dsTitulos.Tables[0].Rows[j]["IDLANCFIN"].ToString();

							Progresso.pbPercent.Value++;
							Progresso.Update();

							ListViewItem item = null;
							item = new ListViewItem(dsTitulos.Tables[0].Rows[j]["NRTITULO"].ToString());
							item.UseItemStyleForSubItems = false;
							item.SubItems.AddRange(arr);
							
							//Código para mudar cor do background da row
							i = i + 1;
							double resto = i % 2;
							if(resto < 0)
							{
								resto = resto * (-1);
							}

							if(resto == 0)
							{
								for(int w=0;w <= item.SubItems.Count-1; w++)
								{
									item.SubItems[w].BackColor = Color.FromArgb(190,205,213);
								}
							}
							else
							{
								for(int w=0;w <= item.SubItems.Count-1; w++)
								{
									item.SubItems[w].BackColor = Color.FromArgb(232,232,232);
								}
							}

							lv.Items.Add(item);
						}
					}
				}
			}
			finally
			{
				Progresso.Dispose();
			}
		}

		void CarregaCtaCorrente()
		{
			dsPesqCtaCorrente.Clear();
			yCodConta = 0;
			cbContaCorrente.Items.Clear();
			
			string Sql = "";
			Sql = "SELECT CODCONTA, DESCRICAO, SALDO ";
			Sql = Sql + "FROM CDCONTACORR WHERE INATIVO = 'N' ";
			Sql = Sql + "ORDER BY DESCRICAO";
			
			dsPesqCtaCorrente = Global.Dados.db.AsDataset(Sql, "CODCONTA");
			if(dsPesqCtaCorrente.Tables[0].Rows.Count > 0)
			{	
				for(int i=0; i<=dsPesqCtaCorrente.Tables[0].Rows.Count-1; i++)
				{	
					cbContaCorrente.Items.Add(new ContasCorrentes(
						Kcms.Class.ConvertValue.ToInt(dsPesqCtaCorrente.Tables[0].Rows[i]["CODCONTA"].ToString()), 
						dsPesqCtaCorrente.Tables[0].Rows[i]["DESCRICAO"].ToString()));
				}
			}
        }

		private void btnCriaContaCorrente_Click(object sender, System.EventArgs e)
		{
			// Cria a Conta-Corrente no Cadastro de Operações Financeiras
			mdfCadContaCorrente Dialog = new mdfCadContaCorrente();
			try
			{
				Dialog.StatusForm = Kcms.Models.enmStatusForm.Insert;
				Dialog.ShowDialog();
				if(Dialog.ID.ToInt() != 0)
				{
					CarregaCtaCorrente();
					for(int i=0; i<=cbContaCorrente.Items.Count-1; i++)
					{
						if (((ContasCorrentes)cbContaCorrente.Items[i]).CodConta == Dialog.ID.ToInt())
						{
							cbContaCorrente.SelectedIndex = i;
							break;
						}
					}
				}
			}
			finally
			{
				Dialog.Dispose();
			}
		}

 		#endregion

		#region Eventos de Tela
		protected void EnterGenerico(object sender, System.EventArgs e)
		{
			if (sender is TextBox)
			{
				((TextBox)sender).SelectAll();
			}
		}

		protected void LeaveGenerico(object sender, System.EventArgs e)
		{
		}

		protected void KeyPressGenerico(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = FNC.SomenteNumero(e.KeyChar);
		}

		protected void KeyDownGenerico(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
			}
		}

		#endregion

		private void btnPesquisar_Click(object sender, System.EventArgs e)
		{
			if (btnPesquisar.Enabled)
			{
				btnPesquisar.Enabled = false;
				
				string Sql = "";
				
				Sql = "SELECT F.IDLANCFIN, F.IDREF, F.IDLANCTELAS, F.IDLANCPREVISOES, F.IDLANCCONTAS, F.CODLOJA, ";
				Sql += "F.CODFORN, F.CODVENDEDOR, F.CODCLI, F.CODOPERACAO, F.CODFORMA, F.NRSEQPARC, F.NRTITULO, ";
				Sql += "F.HISTORICO, F.TIPOTRANS, F.STATUS, F.DTENTRADA, F.DTEMISSAO, F.DTVENC_INICIAL, F.DTVENC, ";
				Sql += "F.DTPGTO, F.DTCANCEL, F.VLRTITULO, F.VLRINICIAL, F.VLRPAGO, F.PERJUROS, F.VLRJUROS, ";
				Sql += "C.NRCHEQUE, C.AGENCIA, C.CODBANCO, CL.RAZAOSOCIAL ";
				Sql += "FROM LANC_FIN F INNER JOIN LANC_CHEQUES C ON(F.IDLANCFIN = C.IDLANCFIN) ";
				Sql += "LEFT OUTER JOIN CDCLIENTES CL ON(F.CODCLI = CL.CODCLI) ";
				Sql += "WHERE F.TIPOTRANS = 'C' AND F.STATUS = 'AB' AND F.DTEMISSAO IS NOT NULL ";
				Sql += "AND F.VLRTITULO <= " + ValorLancamento.ToString("0.00").Replace(",",".");
				
				dsTitulos = Global.Dados.db.AsDataset(Sql, "LANC_FIN");
	
				AtualizaListview(lstTitulos, true);

				lstTitulos.Select();
				
			}
		}
		
		//Override para Keydown
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// F7 Pesquisar
			if(msg.WParam.ToInt32()== 118)
			{
				btnPesquisar_Click(this, new System.EventArgs());
				return true;
			}
			else if(msg.WParam.ToInt32()== 115)
			{
				ToCancel();
				return true;
			}
			else if(msg.WParam.ToInt32()== 114)
			{
				btnConfirmar_Click(this, new System.EventArgs());
				return true;
			}

			// Padrão
			return base.ProcessCmdKey (ref msg, keyData);
		}

		private bool VerificarValorRestante()
		{
			bool valor;
			if (ValorRestante >= 0)
				valor = true;
			else
				valor = false;
			return valor;
		}

		private void lstTitulos_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if (!lstTitulos.Focused)
			{
				lstTitulos.Items[0].Focused = true;
				lstTitulos.Items[0].Selected = true;
			}
			if (lstTitulos.SelectedItems.Count == 0)
			{
				lstTitulos.Items[0].Focused = true;
				lstTitulos.Items[0].Selected = true;
			}
			lstTitulos.Items[e.Index].Focused = true;		
			lstTitulos.Items[e.Index].Selected = true;

			string Sinal = "";
			decimal ValorItem = Kcms.Class.ConvertValue.ToDecimal(lstTitulos.Items[e.Index].SubItems[3].Text);

			ValorLancado = 0;
			for(int i=0; i <= lstTitulos.CheckedItems.Count-1 ; i++)
			{
				ValorLancado += Kcms.Class.ConvertValue.ToDecimal(lstTitulos.CheckedItems[i].SubItems[3].Text);
			}

			if (e.NewValue == CheckState.Checked)
			{
				Sinal = "+";
			}
			else if (e.NewValue == CheckState.Unchecked)
			{
				Sinal = "-";
			}
			else if (e.NewValue == CheckState.Indeterminate)
			{
				Sinal = "";
			}
			
			if (Sinal != "")
			{
				if (Sinal == "+")
				{
					ValorLancado += ValorItem;
					ValorRestante -= ValorItem;
				}
				else if (Sinal == "-")
				{
					ValorLancado -= ValorItem;
					ValorRestante += ValorItem;
				}
			}
			
			txtValorLancado.Text = ValorLancado.ToString(Msk.mskValorRelacional);
			txtTotalRestante.Text = ValorRestante.ToString(Msk.mskValorRelacional);
		}

		private void btnConfirmar_Click(object sender, System.EventArgs e)
		{
			if(VerificarValorRestante()==false)
			{
				string msgErro = "O valor restante está com valor negativo, favor verificar!";
				Kcms.Dialog.Msg.Information(msgErro);
			}
			else if (lstTitulos.CheckedItems.Count == 0)
			{
				string msgErro = "Selecione pelo menos um título para poder iniciar o processo!";
				Kcms.Dialog.Msg.Information(msgErro);
			}
			else if (cbContaCorrente.Text == "")
			{
				string msgErro = "Informe uma Conta Corrente para ser utilizada na baixa dos títulos!";
				Kcms.Dialog.Msg.Information(msgErro);
			}
			else if (ValorRestante > 0){
				string TextoDialog = "Foi selecionado " + ValorLancado.ToString(Msk.mskValorRelacional) +
					" e ainda falta " + ValorRestante.ToString(Msk.mskValorRelacional) + 
					" para completar o valor do lançamento." + 
					"\n\n" + 
					"Os títulos selecionados serão baixados e será gerado um " +
					"lançamento com valor igual à " + 
					"diferença encontrada para completar o valor do lançamento" + "\n" + 
					"Confirma o pagamento com os cheques selecionados?";
				Confirmou = Kcms.Dialog.Msg.Question(TextoDialog);
			}
			else if (ValorRestante == 0)
			{
				Confirmou = true;
			}

			if (Confirmou)
			{
				for(int i=0; i <= lstTitulos.CheckedItems.Count-1 ; i++)
				{
					TitulosSelecionados.Add(lstTitulos.CheckedItems[i].SubItems[6].Text);
				}

				Close();
			}
		}

		private void cbContaCorrente_Validated(object sender, System.EventArgs e)
		{
			if (cbContaCorrente.Text != "")
			{
				yCodConta = ((ContasCorrentes)cbContaCorrente.SelectedItem).CodConta;
			}
		}

		private void cbContaCorrente_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (cbContaCorrente.SelectedIndex >= 0)
				if(!cbContaCorrente.DroppedDown)
					yCodConta = ((ContasCorrentes)cbContaCorrente.SelectedItem).CodConta;
		}

		private void cbContaCorrente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				e.Handled = true;
				btnConfirmar.Select();
			}
		}
	}
	
	public class ContasCorrentes
	{
		public int CodConta;
		public string Descricao;
		public decimal Saldo;

		public ContasCorrentes(int aCodConta, string aDescricao)
		{
			this.CodConta = aCodConta;
			this.Descricao = aDescricao;
		}

		public override string ToString()
		{
			return this.Descricao;
		}
	}
}
