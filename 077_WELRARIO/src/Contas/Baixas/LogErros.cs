/*
 * Shows a fixed-size dialog, centered on screen, with a caption label across the top, a read-only
 * multi-line text box filling the middle and an Ok button that closes it. Callers fill the public
 * lblLegenda and txtHistorico before showing it; the form itself writes no text to them after
 * construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Kcms.Functions;
using Kcms.Models;
using Kcms.Dialog;

namespace WELRARIO.Contas.Baixas
{
	public class LogErros : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnTop;
		private System.Windows.Forms.Panel pnBottom;
		private System.Windows.Forms.Panel pnFill;
		private System.Windows.Forms.Button btnConfirmar;
		/// <summary>
		/// Public so a caller can set the text to display; ReadOnly blocks typing but still allows
		/// selecting and copying.
		/// </summary>
		public System.Windows.Forms.TextBox txtHistorico;
		public System.Windows.Forms.Label lblLegenda;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LogErros()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
            this.pnTop = new System.Windows.Forms.Panel();
            this.lblLegenda = new System.Windows.Forms.Label();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.pnFill = new System.Windows.Forms.Panel();
            this.txtHistorico = new System.Windows.Forms.TextBox();
            this.pnTop.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnTop.Controls.Add(this.lblLegenda);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(414, 48);
            this.pnTop.TabIndex = 0;
            // 
            // lblLegenda
            // 
            this.lblLegenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLegenda.Location = new System.Drawing.Point(0, 0);
            this.lblLegenda.Name = "lblLegenda";
            this.lblLegenda.Size = new System.Drawing.Size(410, 44);
            this.lblLegenda.TabIndex = 0;
            this.lblLegenda.Text = "label1";
            this.lblLegenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnBottom
            // 
            this.pnBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnBottom.Controls.Add(this.btnConfirmar);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Location = new System.Drawing.Point(0, 195);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(414, 40);
            this.pnBottom.TabIndex = 1;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(168, 8);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Text = "Ok";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // pnFill
            // 
            this.pnFill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnFill.Controls.Add(this.txtHistorico);
            this.pnFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFill.Location = new System.Drawing.Point(0, 48);
            this.pnFill.Name = "pnFill";
            this.pnFill.Size = new System.Drawing.Size(414, 147);
            this.pnFill.TabIndex = 2;
            // 
            // txtHistorico
            // 
            this.txtHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHistorico.Location = new System.Drawing.Point(0, 0);
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.ReadOnly = true;
            this.txtHistorico.Size = new System.Drawing.Size(410, 143);
            this.txtHistorico.TabIndex = 0;
            this.txtHistorico.Text = "";
            // 
            // LogErros
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(414, 235);
            this.Controls.Add(this.pnFill);
            this.Controls.Add(this.pnBottom);
            this.Controls.Add(this.pnTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogErros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log de Erros";
            this.pnTop.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnFill.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
