using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELRARIO {
    public class Progresso : System.Windows.Forms.Form {
        public ProgressBar pbPercent;
        private Label label1;
        private Panel pnFundo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public Progresso(){
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ){
            if( disposing ){
                if (components != null)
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
        private void InitializeComponent() {
            this.pnFundo = new System.Windows.Forms.Panel();
            this.pbPercent = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.pnFundo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFundo
            // 
            this.pnFundo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnFundo.Controls.Add(this.pbPercent);
            this.pnFundo.Controls.Add(this.label1);
            this.pnFundo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFundo.Location = new System.Drawing.Point(0, 0);
            this.pnFundo.Name = "pnFundo";
            this.pnFundo.Size = new System.Drawing.Size(360, 67);
            this.pnFundo.TabIndex = 0;
            // 
            // pbPercent
            // 
            this.pbPercent.Location = new System.Drawing.Point(6, 47);
            this.pbPercent.Name = "pbPercent";
            this.pbPercent.Size = new System.Drawing.Size(344, 12);
            this.pbPercent.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "Aguarde...";
            // 
            // Progresso
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(360, 67);
            this.ControlBox = false;
            this.Controls.Add(this.pnFundo);
            this.Enabled = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Progresso";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Carregando ...";
            this.TopMost = true;
            this.pnFundo.ResumeLayout(false);
            this.pnFundo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
