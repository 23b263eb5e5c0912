/*
 * Builds a fixed-size about dialog whose designer layout places the icon and three labels; the
 * constructor then fills the caption and the labels from a single AssemblyInfo read, so the text
 * shown comes from the assembly's own attributes rather than from the designer.
 */
using System.Windows.Forms;

namespace WELRARIO
{
    /// <summary>
    /// Ajuda › Sobre: the program's icon, product, version and title, as AssemblyInfo reads them.
    /// </summary>
    public class frmAbout : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox picIcone;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Button btnOK;

        public frmAbout()
        {
            InitializeComponent();
            // InitializeComponent must run first, because the labels set below are created there.
            AssemblyInfo ai = new AssemblyInfo();
            this.Text = "Sobre " + ai.Product;
            this.lblProduto.Text = ai.Product;
            this.lblVersao.Text = "Versão " + ai.Version;
            this.lblTitulo.Text = ai.Title;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picIcone = new System.Windows.Forms.PictureBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcone
            // 
            this.picIcone.Image = global::WELRARIO.Properties.Resources.WELRARIO.ToBitmap();
            this.picIcone.Location = new System.Drawing.Point(12, 12);
            this.picIcone.Name = "picIcone";
            this.picIcone.Size = new System.Drawing.Size(32, 32);
            this.picIcone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picIcone.TabIndex = 0;
            this.picIcone.TabStop = false;
            // 
            // lblProduto
            // 
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblProduto.Location = new System.Drawing.Point(56, 12);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(276, 22);
            this.lblProduto.TabIndex = 1;
            // 
            // lblVersao
            // 
            this.lblVersao.Location = new System.Drawing.Point(56, 38);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(276, 18);
            this.lblVersao.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(56, 60);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(276, 18);
            this.lblTitulo.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(257, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(344, 127);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.picIcone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::WELRARIO.Properties.Resources.WELRARIO;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picIcone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
