/*
 * Shows the PLANO_CONTAS chart of accounts as a tree and lets the user create, edit and delete
 * accounts from it. On load or refresh, MontaTreeView clears the tree and, starting from the rows
 * with a null SUP_ID, calls MontaItemTreeView, which adds a node and recursively queries the rows
 * whose SUP_ID equals that node's ID. Each node's Tag holds the IDPLANOCONTAS, and its text is the
 * PLANO column with " *" appended when GERA_MOVTO is set. Context-menu items, function keys, Enter
 * and double-click all reach the same handlers, which open mdfCadPlanoContas and then patch only
 * the affected node. The handlers read the selection, which tvPlanosContas_MouseDown sets to the
 * node under the pointer.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Kcms.Class;
using Kcms.Dialog;

namespace WELRARIO.Plano_de_Contas
{
    public class CadPlano_Contas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Context-menu entries; each Click is wired in InitializeComponent to the same handler
        /// that its function key reaches through ProcessCmdKey.
        /// </summary>
        private System.Windows.Forms.MenuItem ToolStripMenuItem1;
        private System.Windows.Forms.MenuItem ToolStripMenuItem2;
        private System.Windows.Forms.MenuItem ToolStripMenuItem3;
        private System.Windows.Forms.MenuItem ToolStripMenuItem4;
        private System.Windows.Forms.MenuItem ToolStripMenuItem5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Every node's Tag is set to an int IDPLANOCONTAS, and the handlers read it back with
        /// Tag.ToString().ToInt().
        /// </summary>
        private System.Windows.Forms.TreeView tvPlanosContas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenu ctmPlano;
        private System.Windows.Forms.MenuItem ToolStripMenuItem6;
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CadPlano_Contas()
        {
            //
            // Required para suporte ao Windows Form Designer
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
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadPlano_Contas));
            this.ctmPlano = new System.Windows.Forms.ContextMenu();
            this.ToolStripMenuItem1 = new System.Windows.Forms.MenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.MenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.MenuItem();
            this.ToolStripMenuItem6 = new System.Windows.Forms.MenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.MenuItem();
            this.ToolStripMenuItem5 = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvPlanosContas = new System.Windows.Forms.TreeView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctmPlano
            // 
            this.ctmPlano.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem3,
            this.ToolStripMenuItem6,
            this.ToolStripMenuItem4,
            this.ToolStripMenuItem5});
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Index = 0;
            this.ToolStripMenuItem1.Text = "Iniciar Árvore F8";
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Index = 1;
            this.ToolStripMenuItem2.Text = "Incluir             F2";
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Index = 2;
            this.ToolStripMenuItem3.Text = "Alterar           F6";
            this.ToolStripMenuItem3.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Index = 3;
            this.ToolStripMenuItem6.Text = "Atualizar        F11";
            this.ToolStripMenuItem6.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Index = 4;
            this.ToolStripMenuItem4.Text = "Excluir            F5";
            this.ToolStripMenuItem4.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Index = 5;
            this.ToolStripMenuItem5.Text = "Sair                Esc";
            this.ToolStripMenuItem5.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 16);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(648, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Clique com o botão direito do mouse para editar o plano de contas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvPlanosContas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(648, 421);
            this.panel2.TabIndex = 4;
            // 
            // tvPlanosContas
            // 
            this.tvPlanosContas.ContextMenu = this.ctmPlano;
            this.tvPlanosContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPlanosContas.Location = new System.Drawing.Point(0, 0);
            this.tvPlanosContas.Name = "tvPlanosContas";
            this.tvPlanosContas.Size = new System.Drawing.Size(648, 421);
            this.tvPlanosContas.TabIndex = 3;
            this.tvPlanosContas.DoubleClick += new System.EventHandler(this.tvPlanosContas_DoubleClick);
            this.tvPlanosContas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvPlanosContas_MouseDown);
            // 
            // CadPlano_Contas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(648, 437);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadPlano_Contas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Plano de Contas";
            this.Load += new System.EventHandler(this.CadPlano_Contas_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Builds one subtree depth-first, running one query per node: it adds the node, then
        /// queries the rows whose SUP_ID is CodID and recurses into the new node's Nodes for each
        /// row, so a row with no children ends the recursion.
        /// </summary>
        private void MontaItemTreeView(TreeNodeCollection NodePai, string NovoItem,int CodID, bool GeraMov)
        {
            // The " *" suffix marks an account whose GERA_MOVTO is true, for example "1.1-CAIXA
            // *"; the three methods that refresh or add single nodes build the same text.
            NodePai.Add(NovoItem + (GeraMov?" *":""));
            // The node just added is the last one in the collection, so Count - 1 addresses it for
            // the Tag.
            NodePai[NodePai.Count - 1].Tag = CodID;
            DataSet ds = new DataSet();

            // PLANO is the alias of the column expression built from CODPLANOCONTAS, a '-' literal
            // and DESCRICAO, and the ConvertValue calls read it back by that name.
            string Plano = Global.Dados.db.getFieldJoin(new string[] { "CODPLANOCONTAS", " '-' ", "DESCRICAO" }, "PLANO");
            
            string sql = "SELECT GERA_MOVTO,IDPLANOCONTAS as ID, " + 
                         Plano + 
                         " FROM PLANO_CONTAS WHERE SUP_ID = " + 
                         CodID.ToString() + " ORDER BY CODPLANOCONTAS";

            ds = Global.Dados.db.AsDataset(sql);


            // An empty result means a leaf, so no recursion happens and the DataSet is not
            // disposed on this path.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i=0;i < ds.Tables[0].Rows.Count;i++)
                {
                    // Passing the new node's Nodes makes each child row a child of the node added
                    // above.
                    MontaItemTreeView(NodePai[NodePai.Count - 1].Nodes, ConvertValue.ToString("PLANO", i, ds), ConvertValue.ToInt("ID", i, ds), ConvertValue.ToBool("GERA_MOVTO", i, ds));
                }
                ds.Dispose();
            }
        }


        /// <summary>
        /// Rebuilds the whole tree from the root rows, the ones with SUP_ID IS NULL. Clearing first
        /// keeps a refresh from appending a second copy of every node.
        /// </summary>
        private void MontaTreeView(TreeView T)
        {
            T.Nodes.Clear();

            DataSet ds = new DataSet();

            string Plano = Global.Dados.db.getFieldJoin(new string[] { "CODPLANOCONTAS", " '-' ", "DESCRICAO" }, "PLANO");

            string sql = "SELECT GERA_MOVTO,IDPLANOCONTAS as ID, " +
                         Plano +
                         " FROM PLANO_CONTAS WHERE SUP_ID IS NULL ORDER BY CODPLANOCONTAS";

            ds = Global.Dados.db.AsDataset(sql);


            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int i=0;i < ds.Tables[0].Rows.Count;i++)
                {
                    MontaItemTreeView(T.Nodes, ConvertValue.ToString("PLANO", i, ds), ConvertValue.ToInt("ID", i, ds), ConvertValue.ToBool("GERA_MOVTO", i, ds));
                }

                ds.Dispose();
            }
        }

        /// <summary>
        /// Re-reads the selected account's row and rewrites only that node's text, leaving its
        /// position and children as they are. It needs a selected node, and its caller runs it
        /// inside a try.
        /// </summary>
        private void AlteraNodeSelecionado()
        {
            DataSet ds = new DataSet();

            string Plano = Global.Dados.db.getFieldJoin(new string[] { "CODPLANOCONTAS", " '-' ", "DESCRICAO" }, "PLANO");

            string sql = "SELECT GERA_MOVTO, " +
                         Plano +
                         " FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " +
                         tvPlanosContas.SelectedNode.Tag.ToString().ToInt().ToString();
            ds = Global.Dados.db.AsDataset(sql);

            tvPlanosContas.SelectedNode.Text = ConvertValue.ToString("PLANO", ds) +  (ConvertValue.ToBool("GERA_MOVTO", ds)?" *":"");
        }


        /// <summary>
        /// Appends a new top-level node for CodID at the end of the root list, not in code order; a
        /// refresh restores the ordering.
        /// </summary>
        private void InserirNoTreeView(int CodID)
        {
            DataSet ds = new DataSet();

            string Plano = Global.Dados.db.getFieldJoin(new string[] { "CODPLANOCONTAS", " '-' ", "DESCRICAO" },
                                                     "PLANO");

            string sql = "SELECT GERA_MOVTO, " +
                         Plano +
                         " FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " +
                         CodID.ToString();

            ds = Global.Dados.db.AsDataset(sql);
            string strPlano = ConvertValue.ToString("PLANO", ds) + (ConvertValue.ToBool("GERA_MOVTO", ds)?" *":"");
            tvPlanosContas.Nodes.Add(strPlano);
            tvPlanosContas.Nodes[tvPlanosContas.Nodes.Count - 1].Tag = CodID;
        }

        /// <summary>
        /// Same as InserirNoTreeView, but appends the node under the selected node.
        /// btnIncluir_Click calls it after creating a child of that node.
        /// </summary>
        private void InserirNode(int CodID)
        {
            DataSet ds = new DataSet();
            string Plano = Global.Dados.db.getFieldJoin(new string[] { "CODPLANOCONTAS", " '-' ", "DESCRICAO" },
                                                     "PLANO");
            string sql = "SELECT GERA_MOVTO, " +
                         Plano +
                         " FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " +
                         CodID.ToString();
            ds = Global.Dados.db.AsDataset(sql);
            tvPlanosContas.SelectedNode.Nodes.Add(ConvertValue.ToString("PLANO", ds) + (ConvertValue.ToBool("GERA_MOVTO", ds)?" *":""));
            tvPlanosContas.SelectedNode.Nodes[tvPlanosContas.SelectedNode.Nodes.Count - 1].Tag = CodID;

        }

        /// <summary>
        /// Routes keys to the menu handlers, taking the key from the message's WParam. F5 and F11
        /// return true so the key is consumed; the other cases fall through to base processing
        /// after their handler runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
                     
           switch (msg.WParam.ToInt32())
            {
                case (int)Keys.F8:
                    this.btnNew_Click(this, new EventArgs());
                    break;
                case (int)Keys.F2:
                    this.btnIncluir_Click(this, new EventArgs());
                    break;
                case (int)Keys.F6:
                    this.btnAlterar_Click(this, new EventArgs());
                    break;
                case (int)Keys.F5:
                    this.btnExcluir_Click(this, new EventArgs());
                    return true;
                case (int)Keys.F11:
                    this.btnAtualizar_Click(this, new EventArgs());
                    return true;
                // Enter opens the edit dialog, just as a double-click does.
                case (int)Keys.Enter:
                    this.btnAlterar_Click(this, new EventArgs());
                    break;
                case (int)Keys.Escape:
                    this.btnSair_Click(this, new EventArgs());
                    break;
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Creates a top-level account at level 1 with Sup_ID 0. The suggested code is one more
        /// than the highest root code, so if it is 3 the dialog proposes "4".
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            using (mdfCadPlanoContas frm = new mdfCadPlanoContas())
            {
                frm.Nivel = 1;
                frm.Sup_ID = 0;
                frm.StatusForm = Kcms.Models.enmStatusForm.INC;
                frm.CodPlanoContas = (FNC.getSqlStr("SELECT MAX(CODPLANOCONTAS) FROM PLANO_CONTAS WHERE SUP_ID IS NULL").ToInt() + 1).ToString();
                frm.ShowDialog();

                // A node is added only when the dialog leaves a nonzero ID.
                if (frm.ID.ToInt() != 0)
                    InserirNoTreeView(frm.ID.ToInt());
            }
        }

        /// <summary>
        /// Creates a child of the selected account. Any exception inside the try, including a null
        /// SelectedNode when nothing is selected, falls to the catch, which opens the top-level
        /// dialog instead.
        /// </summary>
        private void btnIncluir_Click(object sender, EventArgs e)
        {
            using (mdfCadPlanoContas frm = new mdfCadPlanoContas())
            {
                frm.PlanoModificado = 0;
                try
                {
                    frm.Sup_ID = tvPlanosContas.SelectedNode.Tag.ToString().ToInt();
                    int codPlanoSup = frm.Sup_ID;

                    DataSet ds = new DataSet();
                    ds = Global.Dados.db.AsDataset("SELECT NIVEL,CODPLANOCONTAS,GERA_MOVTO,TIPO_DC FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " + codPlanoSup.ToString(),"IDPLANOCONTAS");
                    //Seta do RadioButton
                    frm.rbCredito.Checked = (ds.Tables[0].Rows[0]["TIPO_DC"].ToString() == "C");
                    frm.rbDebito.Checked = (ds.Tables[0].Rows[0]["TIPO_DC"].ToString() == "D");

                    // An account whose GERA_MOVTO is "S" cannot have sub-accounts, so the dialog
                    // is not opened for it.
                    if (ds.Tables[0].Rows[0]["GERA_MOVTO"].ToString() != "S")
                    {
                        // The child's level is the parent's level plus one; the dialog then
                        // receives the parent's code as a base.
                        frm.Nivel = ds.Tables[0].Rows[0]["NIVEL"].ToString().ToInt() + 1;
                        frm.CodPlanoContas = ds.Tables[0].Rows[0]["CODPLANOCONTAS"].ToString();

                        string codSupCodPlano;
                        string PlanoToConv;

                        //Pega o código do plano de contas no ultimo nivel da conta
                        codSupCodPlano = FNC.getSqlStr("SELECT MAX(INDPLANOCONTAS) FROM PLANO_CONTAS WHERE CODPLANOCONTAS LIKE " +
                                             Global.Dados.dbu.QuotedStr(frm.CodPlanoContas + ".%") +
                                             " AND NIVEL = " + frm.Nivel.ToString());
                        // The loop resets on every '.', so PlanoToConv ends up holding only the
                        // last segment of the highest sibling code; "1.2.7" yields "7".
                        PlanoToConv = "";
                        // The suggestion appends that segment plus one to the parent's code. With
                        // parent "1.2" and highest child "1.2.7", the dialog proposes "1.2.8".
                        for (int i = 0; i < codSupCodPlano.Length; i++)
                        {
                            if (codSupCodPlano[i] == '.')
                                PlanoToConv = "";
                            else
                                PlanoToConv = PlanoToConv + codSupCodPlano[i].ToString();
                        }

                        //Sugere o código do plano de contas
                        frm.CodPlanoContas = ds.Tables[0].Rows[0]["CODPLANOCONTAS"].ToString() +
                                "." + (PlanoToConv.ToInt() + 1).ToString();

                        frm.StatusForm = Kcms.Models.enmStatusForm.INC;
                        frm.ShowDialog();

                        if (frm.ID.ToInt() != 0)
                            InserirNode(frm.ID.ToInt());
                    }
                    else
                        Msg.Information("Não é permitido criar um sub plano de contas para um plano que gera movimento!");
                }
                catch
                {
                    // With nothing selected, or when any step above throws, F2 behaves like F8.
                    this.btnNew_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Edits the selected account. Level-1 accounts get their code box disabled, and after the
        /// dialog closes a nonzero PlanoModificado refreshes the node's text. The catch also sends
        /// a missing selection to btnNew_Click, so Enter or a double-click on empty space opens the
        /// top-level dialog.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            using (mdfCadPlanoContas frm = new mdfCadPlanoContas())
            {
                try
                {
                    frm.PlanoModificado = tvPlanosContas.SelectedNode.Tag.ToString().ToInt();
                    frm.StatusForm = Kcms.Models.enmStatusForm.ALT;
                    string nivelPlano;
                    nivelPlano = FNC.getSqlStr("SELECT NIVEL FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " +
                                         frm.PlanoModificado.ToString());
                    // NIVEL is compared as the text returned by the query.
                    if (nivelPlano == "1")
                        frm.txtCodigoPlanoConta.Enabled = false;

                    frm.ShowDialog();

                    if (frm.PlanoModificado != 0)
                        AlteraNodeSelecionado();
                }
                catch
                {
                    this.btnNew_Click(sender, e);
                }
            }

        }

        private void CadPlano_Contas_Load(object sender, EventArgs e)
        {
            MontaTreeView(this.tvPlanosContas);
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            MontaTreeView(this.tvPlanosContas);
        }

        /// <summary>
        /// Deletes the selected account only when no row names it as SUP_ID, then removes its node.
        /// A node with any deeper descendant also has a direct child, so this single check covers
        /// the whole subtree. Any exception, such as a missing selection, shows the not-found
        /// message.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Msg.Question("Tem certeza que deseja excluir este plano de contas ?"))
                {

                    int CodSupPlano;
                    CodSupPlano = tvPlanosContas.SelectedNode.Tag.ToString().ToInt();

                    // The code treats an empty string from the query as "no children".
                    if (FNC.getSqlStr("SELECT DESCRICAO FROM PLANO_CONTAS WHERE SUP_ID = " +
                                  CodSupPlano.ToString()) == "")
                    {
                        Global.Dados.db.ToModify("DELETE FROM PLANO_CONTAS WHERE IDPLANOCONTAS = " +
                                        CodSupPlano.ToString());
                        tvPlanosContas.SelectedNode.Remove();
                    }
                    else
                        Msg.Information("Não é permitido excluir um plano de contas que possui sub planos de contas");
                }
            }
            catch
            {
                Msg.Information("O sistema não encontrou um registro para ser excluido!");
            }
        }

        private void tvPlanosContas_DoubleClick(object sender, EventArgs e)
        {
            this.btnAlterar_Click(sender, e);
        }

        /// <summary>
        /// Selects the node under the pointer on any button press, so a right-click opens the menu
        /// for the clicked node. Pressing over empty space makes GetNodeAt return null, which
        /// clears the selection, and the handlers then take their catch paths.
        /// </summary>
        private void tvPlanosContas_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                tvPlanosContas.SelectedNode = tvPlanosContas.GetNodeAt(e.X, e.Y);
            }
            catch
            {
                // Reassigning the current node keeps the selection as it was if the lookup throws.
                tvPlanosContas.SelectedNode = tvPlanosContas.SelectedNode;
            }
        }

    }
}
