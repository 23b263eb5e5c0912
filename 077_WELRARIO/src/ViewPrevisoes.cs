/*
 * Shows a list of generated financial forecasts in a dialog so the user can accept or reject them.
 * The caller fills aPrevisoes with FinancPrev objects before the form loads, and the Load handler
 * then builds one list row per record. Confirmar or F3 sets blnConfirmou to true before closing.
 * Cancelar, F4 or any other way of closing leaves it false, so the caller reads that flag once the
 * dialog returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Kcms.Database;
using Kcms.Dialog;
using Kcms.Controls;
using static WELRARIO.Global;

using Modelos.Forms_Base;


namespace WELRARIO
{
	public class FinancPrev
	{
		public FinancPrev()
		{ 
		}

		/// <summary>
		/// Copies the fields of Origem one by one. Numbers are copied by value, and strings share
		/// immutable instances, so later edits to either object leave the other unchanged. A null
		/// Origem throws NullReferenceException on the first read.
		/// </summary>
		public void Assign(FinancPrev Origem)
		{
			//inicializa variáveis
			idLancFin		= Origem.idLancFin;	
			idRef			= Origem.idRef;			
			idLancTelas		= Origem.idLancTelas;	
			CodLoja			= Origem.CodLoja;			
			CodForn			= Origem.CodForn;		
			CodVendedor		= Origem.CodVendedor;	
			CodCli			= Origem.CodCli;			
			CodOperacao		= Origem.CodOperacao;	
			CodForma		= Origem.CodForma;		
			NrSeqParc		= Origem.NrSeqParc;		
			NrTitulo		= Origem.NrTitulo;		
			Historico		= Origem.Historico;		
			TipoTrans		= Origem.TipoTrans;		
			Status			= Origem.Status;			
			DtEntrada		= Origem.DtEntrada;		
			DtEmissao		= Origem.DtEmissao;		
			DtVenc			= Origem.DtVenc;			
			DtPgto			= Origem.DtPgto;			
			DtCancel		= Origem.DtCancel;		
			VlrTitulo		= Origem.VlrTitulo;		
			VlrPago			= Origem.VlrPago;		
			VlrInicial		= Origem.VlrInicial;		
			VlrRestante		= Origem.VlrRestante;	
			PerJuros		= Origem.PerJuros;		
			VlrJuros		= Origem.VlrJuros;		
			PerDesc			= Origem.PerDesc	;		
			VlrDesc			= Origem.VlrDesc;		
		}

		public int			idLancFin	= 0;	
		public int			idRef		= 0;			
		public string		idLancTelas	= "";	
		public int			CodLoja		= 0;			
		public int			CodForn		= 0;		
		public int			CodVendedor	= 0;	
		public int			CodCli		= 0;			
		public int			CodOperacao	= 0;	
		public int			CodForma	= 0;		
		public int			NrSeqParc	= 0;		
		public string		NrTitulo	= "";		
		public string		Historico	= "";		
		public string		TipoTrans	= "";		
		public string		Status		= "";			
		public string		DtEntrada	= "";		
		public string		DtEmissao	= "";		
		public string		DtVenc		= "";			
		public string		DtPgto		= "";			
		public string		DtCancel	= "";		
		public decimal		VlrTitulo	= 0;		
		public decimal		VlrPago		= 0;		
		public decimal		VlrInicial	= 0;		
		public decimal		VlrRestante	= 0;	
		public decimal		PerJuros	= 0;		
		public decimal		VlrJuros	= 0;		
		public decimal		PerDesc		= 0	;		
		public decimal		VlrDesc		= 0;		
	}
	
	public class ViewPrevisoes : BaseDialogo
	{
		private System.Windows.Forms.ListView lstPrevisoes;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only btnConfirmar_Click sets this, so it stays false on every other way of closing the
		/// dialog.
		/// </summary>
		public		bool		blnConfirmou = false;
		/// <summary>
		/// The foreach in AtualizaListview casts each element to FinancPrev, so any other type in
		/// this list throws InvalidCastException there.
		/// </summary>
		public		ArrayList	aPrevisoes   = new ArrayList();

		public ViewPrevisoes() 
		{
			InitializeComponent();
		}
		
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lstPrevisoes = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Location = new System.Drawing.Point(273, 280);
			this.btnConfirmar.Name = "btnConfirmar";
			this.btnConfirmar.Size = new System.Drawing.Size(80, 23);
			this.btnConfirmar.Text = "Confirmar F3";
			this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(353, 280);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(80, 23);
			this.btnCancelar.Text = "Cancelar F4";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// lstPrevisoes
			// 
			this.lstPrevisoes.BackColor = System.Drawing.SystemColors.Control;
			this.lstPrevisoes.FullRowSelect = true;
			this.lstPrevisoes.Location = new System.Drawing.Point(8, 8);
			this.lstPrevisoes.Name = "lstPrevisoes";
			this.lstPrevisoes.Size = new System.Drawing.Size(424, 268);
			this.lstPrevisoes.TabIndex = 2;
			// 
			// ViewPrevisoes
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(442, 311);
			this.Controls.Add(this.lstPrevisoes);
			this.Name = "ViewPrevisoes";
			this.Text = "Visualização das Previsões Geradas";
			this.Load += new System.EventHandler(this.ViewPrevisoes_Load);
			this.Controls.SetChildIndex(this.lstPrevisoes, 0);
			this.Controls.SetChildIndex(this.btnCancelar, 0);
			this.Controls.SetChildIndex(this.btnConfirmar, 0);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Clears both rows and columns before re-adding them, so calling it again after aPrevisoes
		/// changes replaces the list rather than appending to it.
		/// </summary>
		private void AtualizaListview()
		{
			// Column headers and sub-items are only drawn in Details view.
			if (lstPrevisoes.View == View.LargeIcon) lstPrevisoes.View = View.Details;
			lstPrevisoes.Items.Clear();
			lstPrevisoes.Columns.Clear();

			lstPrevisoes.Columns.Add("Nr. Título"	,150 ,HorizontalAlignment.Right);
			lstPrevisoes.Columns.Add("Tipo"			,70	 ,HorizontalAlignment.Center);
			lstPrevisoes.Columns.Add("Dt. Venc."	,70	 ,HorizontalAlignment.Center);
			lstPrevisoes.Columns.Add("Valor"		,100 ,HorizontalAlignment.Right);

			int intCont = 1;

			foreach (FinancPrev aux in aPrevisoes)
			{
				string[] itens = new string[3];
				// Type "D" shows as "Pagar". Any other value, including an empty string, shows as
				// "Receber".
				itens[0] = aux.TipoTrans == "D" ? "Pagar" : "Receber";
				itens[1] = aux.DtVenc;
				itens[2] = aux.VlrTitulo.ToString(Msk.mskValorRelacional);

				ListViewItem item1 = new ListViewItem (aux.NrTitulo);
				// Without this, the per-sub-item BackColor set below would be ignored in favour of
				// the item's own color.
				item1.UseItemStyleForSubItems = false;
				item1.SubItems.AddRange(itens);
				item1.SubItems.AddRange(itens);

				// Colors rows by position. intCont starts at 1, so row 1 gives 1 % 2 = 1 and is
				// painted light gray (232,232,232). Row 2 gives 0 and is painted blue-gray
				// (190,205,213).
				double intVal = intCont % 2;
				if (intVal < 0) intVal = intVal * -1;
				if (intVal == 0)
				{
					for (int i = 0; i <= item1.SubItems.Count - 1; i++)
					{
						item1.SubItems[i].BackColor = Color.FromArgb(190, 205, 213);
					}
				}
				else
				{
					for (int i = 0; i <= item1.SubItems.Count - 1; i++)
					{
						item1.SubItems[i].BackColor = Color.FromArgb(232, 232, 232);
					}
				}
				intCont++;
				lstPrevisoes.Items.Add(item1);
			}
		}

		#region Eventos de controle gerais

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnConfirmar_Click(object sender, System.EventArgs e)
		{
			blnConfirmou = true;
			Close();
		}

		#endregion

		#region Carregamento do Formulario

		private void ViewPrevisoes_Load(object sender, System.EventArgs e)
		{
			btnCancelar.Text = "Cancelar F4";
			btnConfirmar.Text = "Confirmar F3";

			AtualizaListview();
		}

		#endregion

		#region Teclas de atalho F3 = Confirmar; F4 = Cancelar

		/// <summary>
		/// Compares the raw key code in WParam rather than keyData, so F3 and F4 trigger with or
		/// without modifier keys. Returning true marks the key as handled, and every other key goes
		/// to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			//Clicou no F4
			if(msg.WParam.ToInt32() == (int)Keys.F4)
			{
				btnCancelar_Click(this, new System.EventArgs());
				return true;
			}
			if(msg.WParam.ToInt32() == (int)Keys.F3)
			{
				btnConfirmar_Click(this, new System.EventArgs());
				return true;
			}
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

	}
}
