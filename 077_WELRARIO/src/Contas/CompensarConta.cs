/*
 * Lists the unsettled entries of one kind (Pagar or Receber) for a current account, lets the user
 * tick which ones to settle, and on confirmation marks each ticked entry as settled and moves the
 * account balance by its value. A search builds one SQL query from the filter controls and fills
 * lstBaixa and the static ListaCompensarConta together, one entry per row at the same index.
 * Ticking a row makes lstBaixa_ItemCheck add its value to VlrTotalCompensar. Confirming walks
 * ListaCompensarConta, settles the entries whose Compensar flag is set, then runs the search again
 * so the settled entries drop out of the list.
 */
namespace WELRARIO.Contas
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using System.Collections;
    using Kcms.Models;
    using Kcms.Functions;
    using Kcms.Forms;
    using Kcms.Class;
    using Kcms.Dialog;
    using Kcms.Database;

    /// <summary>
    /// Edit form built on mdlBaseEdit. The tab control tcEdit, the page tbGeneral and the Confirmar
    /// and Cancelar buttons come from the base class and are only placed and wired here.
    /// </summary>
    public class CompensarConta : mdlBaseEdit
    {
        private Label label9;
        private TextBox txtCodFormaPGTO;
        private Button btnFormaPGTO;
        private Label lblFormaPGTO;
        private System.Windows.Forms.ListView lstBaixa;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private Label label1;
        private Button btnPesquisar;
        private GroupBox gbTipoLancamento;
        private RadioButton rbCredito;
        private RadioButton rbDebito;
        private GroupBox gbTotalAPagar;
        private TextBox txtTotalAPagar;
        private TextBox txtCodConta;
        private Button btnConta;
        private Label lblConta;
        private System.Windows.Forms.DateTimePicker dtTermino;
        private System.Windows.Forms.DateTimePicker dtInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDesmarcarTodos;
        private System.Windows.Forms.Button btnMarcarTodos;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Sum of Valor over the ticked rows, kept by lstBaixa_ItemCheck. It is reset to zero
        /// before each list fill, and btnConfirmar_Click does nothing unless it is above zero.
        /// </summary>
        private decimal VlrTotalCompensar = 0;

        public CompensarConta()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. lstBaixa starts with one blank item and no checkboxes, and
        /// btnPesquisar_Click turns CheckBoxes on only when a search returns rows. Pagar (rbDebito)
        /// is the default type.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CompensarConta));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            this.btnDesmarcarTodos = new System.Windows.Forms.Button();
            this.btnMarcarTodos = new System.Windows.Forms.Button();
            this.dtTermino = new System.Windows.Forms.DateTimePicker();
            this.dtInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.gbTotalAPagar = new System.Windows.Forms.GroupBox();
            this.txtTotalAPagar = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.gbTipoLancamento = new System.Windows.Forms.GroupBox();
            this.rbCredito = new System.Windows.Forms.RadioButton();
            this.rbDebito = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodConta = new System.Windows.Forms.TextBox();
            this.btnConta = new System.Windows.Forms.Button();
            this.lblConta = new System.Windows.Forms.Label();
            this.lstBaixa = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCodFormaPGTO = new System.Windows.Forms.TextBox();
            this.btnFormaPGTO = new System.Windows.Forms.Button();
            this.lblFormaPGTO = new System.Windows.Forms.Label();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.gbTotalAPagar.SuspendLayout();
            this.gbTipoLancamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(720, 403);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(518, 416);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Confirmar F3";
            this.Hints.SetToolTip(this.btnConfirmar, "Confirmar");
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(626, 416);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar F4";
            this.Hints.SetToolTip(this.btnCancelar, "Cancelar");
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnDesmarcarTodos);
            this.tbGeneral.Controls.Add(this.btnMarcarTodos);
            this.tbGeneral.Controls.Add(this.dtTermino);
            this.tbGeneral.Controls.Add(this.dtInicio);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.gbTotalAPagar);
            this.tbGeneral.Controls.Add(this.btnPesquisar);
            this.tbGeneral.Controls.Add(this.gbTipoLancamento);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodConta);
            this.tbGeneral.Controls.Add(this.btnConta);
            this.tbGeneral.Controls.Add(this.lblConta);
            this.tbGeneral.Controls.Add(this.lstBaixa);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.txtCodFormaPGTO);
            this.tbGeneral.Controls.Add(this.btnFormaPGTO);
            this.tbGeneral.Controls.Add(this.lblFormaPGTO);
            this.tbGeneral.Location = new System.Drawing.Point(4, 22);
            this.tbGeneral.Name = "tabPage1";
            this.tbGeneral.Size = new System.Drawing.Size(712, 377);
            this.tbGeneral.TabIndex = 0;
            this.tbGeneral.Text = "Geral";
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(160, 120);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(136, 24);
            this.btnDesmarcarTodos.TabIndex = 15;
            this.btnDesmarcarTodos.Text = "&Desmarcar Todos";
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Location = new System.Drawing.Point(16, 120);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(136, 24);
            this.btnMarcarTodos.TabIndex = 14;
            this.btnMarcarTodos.Text = "&Marcar Todos";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // dtTermino
            // 
            this.dtTermino.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTermino.Location = new System.Drawing.Point(512, 91);
            this.dtTermino.Name = "dtTermino";
            this.dtTermino.Size = new System.Drawing.Size(88, 20);
            this.dtTermino.TabIndex = 12;
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(392, 91);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(88, 20);
            this.dtInicio.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Venc. de                                         até";
            // 
            // gbTotalAPagar
            // 
            this.gbTotalAPagar.Controls.Add(this.txtTotalAPagar);
            this.gbTotalAPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gbTotalAPagar.Location = new System.Drawing.Point(560, 16);
            this.gbTotalAPagar.Name = "gbTotalAPagar";
            this.gbTotalAPagar.Size = new System.Drawing.Size(136, 56);
            this.gbTotalAPagar.TabIndex = 5;
            this.gbTotalAPagar.TabStop = false;
            this.gbTotalAPagar.Text = "Total a Compensar";
            // 
            // txtTotalAPagar
            // 
            this.txtTotalAPagar.BackColor = System.Drawing.Color.Cornsilk;
            this.txtTotalAPagar.Enabled = false;
            this.txtTotalAPagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtTotalAPagar.Location = new System.Drawing.Point(24, 24);
            this.txtTotalAPagar.Name = "txtTotalAPagar";
            this.txtTotalAPagar.Size = new System.Drawing.Size(102, 27);
            this.txtTotalAPagar.TabIndex = 0;
            this.txtTotalAPagar.Text = "0,00";
            this.txtTotalAPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(616, 88);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.TabIndex = 13;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // gbTipoLancamento
            // 
            this.gbTipoLancamento.Controls.Add(this.rbCredito);
            this.gbTipoLancamento.Controls.Add(this.rbDebito);
            this.gbTipoLancamento.Location = new System.Drawing.Point(384, 16);
            this.gbTipoLancamento.Name = "gbTipoLancamento";
            this.gbTipoLancamento.Size = new System.Drawing.Size(149, 56);
            this.gbTipoLancamento.TabIndex = 4;
            this.gbTipoLancamento.TabStop = false;
            this.gbTipoLancamento.Text = "Tipo de Lançamento";
            // 
            // rbCredito
            // 
            this.rbCredito.Location = new System.Drawing.Point(80, 24);
            this.rbCredito.Name = "rbCredito";
            this.rbCredito.Size = new System.Drawing.Size(65, 24);
            this.rbCredito.TabIndex = 1;
            this.rbCredito.Text = "Receber";
            this.rbCredito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // rbDebito
            // 
            this.rbDebito.Checked = true;
            this.rbDebito.Location = new System.Drawing.Point(13, 24);
            this.rbDebito.Name = "rbDebito";
            this.rbDebito.Size = new System.Drawing.Size(52, 24);
            this.rbDebito.TabIndex = 0;
            this.rbDebito.TabStop = true;
            this.rbDebito.Text = "Pagar";
            this.rbDebito.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Conta";
            // 
            // txtCodConta
            // 
            this.txtCodConta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodConta.Location = new System.Drawing.Point(16, 35);
            this.txtCodConta.MaxLength = 5;
            this.txtCodConta.Name = "txtCodConta";
            this.txtCodConta.Size = new System.Drawing.Size(37, 20);
            this.txtCodConta.TabIndex = 1;
            this.txtCodConta.Text = "";
            this.txtCodConta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodConta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtCodConta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCodConta.Leave += new System.EventHandler(this.txtCodConta_Leave);
            this.txtCodConta.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // btnConta
            // 
            this.btnConta.ForeColor = System.Drawing.Color.Transparent;
            this.btnConta.Image = ((System.Drawing.Image)(resources.GetObject("btnConta.Image")));
            this.btnConta.Location = new System.Drawing.Point(56, 32);
            this.btnConta.Name = "btnConta";
            this.btnConta.Size = new System.Drawing.Size(32, 23);
            this.btnConta.TabIndex = 2;
            this.btnConta.Click += new System.EventHandler(this.btnConta_Click);
            // 
            // lblConta
            // 
            this.lblConta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblConta.Location = new System.Drawing.Point(96, 41);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(272, 14);
            this.lblConta.TabIndex = 3;
            // 
            // lstBaixa
            // 
            this.lstBaixa.BackColor = System.Drawing.SystemColors.Control;
            this.lstBaixa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.columnHeader1,
                                                                                       this.columnHeader3,
                                                                                       this.columnHeader5,
                                                                                       this.columnHeader6,
                                                                                       this.columnHeader7,
                                                                                       this.columnHeader9});
            this.lstBaixa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstBaixa.FullRowSelect = true;
            this.lstBaixa.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            listViewItem1.StateImageIndex = 0;
            this.lstBaixa.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                                     listViewItem1});
            this.lstBaixa.Location = new System.Drawing.Point(0, 153);
            this.lstBaixa.MultiSelect = false;
            this.lstBaixa.Name = "lstBaixa";
            this.lstBaixa.Size = new System.Drawing.Size(712, 224);
            this.lstBaixa.TabIndex = 16;
            this.lstBaixa.View = System.Windows.Forms.View.Details;
            this.lstBaixa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.lstBaixa.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstBaixa_ItemCheck);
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
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Forma de Pagamento";
            // 
            // txtCodFormaPGTO
            // 
            this.txtCodFormaPGTO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFormaPGTO.Location = new System.Drawing.Point(16, 91);
            this.txtCodFormaPGTO.MaxLength = 5;
            this.txtCodFormaPGTO.Name = "txtCodFormaPGTO";
            this.txtCodFormaPGTO.Size = new System.Drawing.Size(37, 20);
            this.txtCodFormaPGTO.TabIndex = 7;
            this.txtCodFormaPGTO.Text = "";
            this.txtCodFormaPGTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodFormaPGTO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownGenerico);
            this.txtCodFormaPGTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCodFormaPGTO.Leave += new System.EventHandler(this.txtCodFormaPGTO_Leave);
            this.txtCodFormaPGTO.Enter += new System.EventHandler(this.EnterGenerico);
            // 
            // btnFormaPGTO
            // 
            this.btnFormaPGTO.ForeColor = System.Drawing.Color.Transparent;
            this.btnFormaPGTO.Image = ((System.Drawing.Image)(resources.GetObject("btnFormaPGTO.Image")));
            this.btnFormaPGTO.Location = new System.Drawing.Point(56, 88);
            this.btnFormaPGTO.Name = "btnFormaPGTO";
            this.btnFormaPGTO.Size = new System.Drawing.Size(32, 23);
            this.btnFormaPGTO.TabIndex = 8;
            this.btnFormaPGTO.Click += new System.EventHandler(this.btnFormaPGTO_Click);
            // 
            // lblFormaPGTO
            // 
            this.lblFormaPGTO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFormaPGTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFormaPGTO.Location = new System.Drawing.Point(96, 97);
            this.lblFormaPGTO.Name = "lblFormaPGTO";
            this.lblFormaPGTO.Size = new System.Drawing.Size(200, 14);
            this.lblFormaPGTO.TabIndex = 9;
            // 
            // __Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(738, 447);
            this.Name = "CompensarConta";
            this.Text = "Compensação de Conta";
            this.Load += new System.EventHandler(this.CompensarConta_Load);
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.gbTotalAPagar.ResumeLayout(false);
            this.gbTipoLancamento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Selecting the whole text on entry lets a typed code replace the old one.
        /// </summary>
        protected void EnterGenerico(object sender, System.EventArgs e)
        {
            if (sender is System.Windows.Forms.TextBox)
            {
                ((TextBox) sender).SelectAll();
            }
        }

        protected void LeaveGenerico(object sender, System.EventArgs e)
        {
        }

        protected void KeyPressGenerico(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The key is swallowed whenever FNC.SomenteNumero returns true for it. Both code boxes
            // use this handler.
            e.Handled = FNC.SomenteNumero(e.KeyChar);
        }

        protected void KeyDownGenerico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter acts as Tab: it is marked handled and a Tab keystroke is sent, so focus moves
            // to the next control.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // F4 closes and F3 confirms, matching the button captions.
            if (msg.WParam.ToInt32() == (int)Keys.F4)
            {
                this.Close();
                // Returning true stops the key from reaching the focused control.
                return true;
            }
            else if (msg.WParam.ToInt32() == (int)Keys.F3)
            {
                btnConfirmar_Click(this, new System.EventArgs());
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Rebuilds LV and ListaCompensarConta from the first table of D, one _CompensarConta per
        /// row at the same index as its list item. Columns are matched by name, so their order in
        /// the query does not matter. The total is zeroed here and rebuilt by ItemCheck as each
        /// item is ticked, which needs lstBaixa.CheckBoxes set to true beforehand.
        /// </summary>
        private void PreencheListView(ref System.Windows.Forms.ListView LV, DataSet D)
        {
            LV.BeginUpdate();
            LV.Items.Clear();

            ListaCompensarConta.Clear();
            VlrTotalCompensar = 0;
            for (int l = 0; l < D.Tables[0].Rows.Count; l++)
            {
                String[] Desc = new String[9];
                _CompensarConta Linha = new _CompensarConta();
                Linha.idLancConta = 0;
                Linha.Compensar = true;
                Linha.Valor = 0;
                // idConta starts from the typed code and is replaced by the row's CODCONTA.
                // tipoTrans follows the radio buttons, so it is the same for every row of one
                // search.
                Linha.idConta = Kcms.Class.ConvertValue.ToInt(txtCodConta.Text);
                Linha.tipoTrans = ((rbCredito.Checked == true) ? "C" : "D");

                for (int c = 0; c < D.Tables[0].Columns.Count; c++)
                {
                    switch (D.Tables[0].Columns[c].ColumnName)
                    {
                        case "IDLANCCONTAS":
                            Linha.idLancConta = Kcms.Class.ConvertValue.ToInt(D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString());
                            Desc[0] = Linha.idLancConta.ToString();
                            break;
                        case "CODCONTA":
                            Linha.idConta = Kcms.Class.ConvertValue.ToInt(D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString());
                            break;
                        case "DTMOVTO":
                            Desc[1] = Kcms.Class.ConvertValue.ToDateTime(D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString()).ToString("dd/MM/yy");
                            break;
                        case "HISTORICO":
                            Desc[2] = D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString();
                            break;
                        case "VLRTOTAL":
                            Linha.Valor = Kcms.Class.ConvertValue.ToDecimal(D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString());
                            Desc[3] = Linha.Valor.ToString("#,##0.00");
                            break;
                        case "ESTORNOS":
                            Desc[4] = D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString().ToString();
                            break;
                        case "FORMAPGTO":
                            Desc[5] = D.Tables[0].Rows[l][D.Tables[0].Columns[c].ColumnName].ToString().ToString();
                            break;
                    }
                }

                // The entry must be added before its item is ticked: ItemCheck only counts an
                // index that already exists in ListaCompensarConta, so in the other order the tick
                // would not be added to the total.
                ListaCompensarConta.Add(Linha);
                System.Windows.Forms.ListViewItem lv = new System.Windows.Forms.ListViewItem(Desc);
                // Even rows get light grey and odd rows blue-grey.
                if ((l % 2) == 0)
                {
                    lv.BackColor = Color.FromArgb(232, 232, 232);
                }
                else
                {
                    lv.BackColor = Color.FromArgb(190, 205, 213);
                }

                // The movement date is read back from column 1 and compared with DateTime.Now,
                // which includes the time of day. Earlier entries show in red and the rest in
                // blue.
                if (Kcms.Class.ConvertValue.ToDateTime(lv.SubItems[1].Text) < DateTime.Now)
                {
                    lv.ForeColor = Color.Red;
                }
                else
                {
                    lv.ForeColor = Color.Blue;
                }

                LV.Items.Add(lv);
                // Ticked once in the list, so that ItemCheck counts the entry in the total.
                lv.Checked = true;
            }
            LV.EndUpdate();
        }

        private String PesquisaFormaPgto(int CodFormaPgto)
        {
            // Returns the description of a payment form by code. The Leave handlers take an empty
            // result to mean an unknown code.
            return FNC.getSqlStr("SELECT DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = " + CodFormaPgto.ToString());
        }

        private String PesquisaConta(int CodConta)
        {
            return FNC.getSqlStr("SELECT DESCRICAO FROM CDCONTACORR WHERE CODCONTA = " + CodConta.ToString());
        }

        /// <summary>
        /// Builds the query from the filters: the entry type from the radio buttons, the payment
        /// form (when its code is not zero) as an extra condition of the inner join, and the
        /// account (when its code is not zero). The same base query is used twice in a UNION ALL.
        /// Example: with server date the 10th and a range of the 1st to the 20th, an entry of the
        /// 5th comes from the first half, one of the 15th from the second half, and one of the 25th
        /// from neither.
        /// </summary>
        private void btnPesquisar_Click(object sender, System.EventArgs e)
        {
            String Qry = " SELECT L.IDLANCCONTAS," +
                        " L.CODCONTA," +
                        " L.DTMOVTO," +
                        " L.HISTORICO," +
                        " L.VLRTOTAL," +
                        " L.ESTORNOS," +
                        " F.DESCRICAO AS FORMAPGTO " +
                        " FROM LANC_CONTAS L INNER JOIN CDFORMAPGTO F ON F.CODFORMA = L.CODFORMA " +
                        ((Kcms.Class.ConvertValue.ToInt(txtCodFormaPGTO.Text) != 0) ? " AND F.CODFORMA = " + Kcms.Class.ConvertValue.ToInt(txtCodFormaPGTO.Text).ToString() : "") +
                        " WHERE L.BAIXADO = 'N'" +
                        " AND L.TIPOTRANS = " + ((rbCredito.Checked == true) ? "'C'" : "'D'");
            
            // An empty or zero account code lists entries of every account. Each row's idConta is
            // the entry's own CODCONTA.
            if (Kcms.Class.ConvertValue.ToInt(txtCodConta.Text) != 0)
            {
                Qry = Qry + " AND L.CODCONTA = " + Kcms.Class.ConvertValue.ToInt(txtCodConta.Text).ToString();
            }

            // The server's date, not the local clock, splits the two halves. The first half takes
            // every entry up to that date with no range, and the second takes only later entries
            // inside dtInicio to dtTermino.
            DateTime DataHoraServidor = Global.Dados.db.DateTimeServer();
            Qry = Qry + 
                        " AND L.DTMOVTO <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.DateOnly, DataHoraServidor)) +
                
                        " UNION ALL " +
                        
                        Qry +
                        " AND L.DTMOVTO > " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.DateOnly, DataHoraServidor)) +
                        "  AND L.DTMOVTO >= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.DateOnly, dtInicio.Value)) + 
                        "  AND L.DTMOVTO <= " + Global.Dados.dbu.QuotedStr(Global.Dados.db.getDbDateValue(enmTypeDateField.DateOnly, dtTermino.Value)) + " ";
            
            DataSet ds = new DataSet();
            try
            {
                // If the query throws, it is logged and ds stays an empty DataSet, so the list is
                // cleared below as it would be for no rows.
                ds = Global.Dados.db.AsDataset(Qry, "IDLANCCONTAS");
            }
            catch
            {
                FNC.GravaLogErro(Qry);
            }

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // CheckBoxes must be on before the fill so that the ticks in PreencheListView
                // raise ItemCheck and build the total.
                lstBaixa.CheckBoxes = true;
                PreencheListView(ref lstBaixa, ds);
                lstBaixa.Select();
            }
            else
            {
                lstBaixa.CheckBoxes = false;
                lstBaixa.Items.Clear();
                // Nothing is left to settle: the entries and total of the last search go too.
                ListaCompensarConta.Clear();
                VlrTotalCompensar = 0;
                txtTotalAPagar.Text = VlrTotalCompensar.ToString("#,##0.00");
            }
        }

        private void lstBaixa_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // The index is checked against ListaCompensarConta, so items with no matching entry
            // change nothing. NewValue is the state the item is about to take. Example: rows of
            // 100,00 and 50,00 ticked give 150,00, and unticking the second gives 100,00.
            if (ListaCompensarConta.Count >= (e.Index + 1))
            {
                if (e.NewValue == CheckState.Checked)
                {
                    VlrTotalCompensar += ((_CompensarConta)ListaCompensarConta[e.Index]).Valor;
                    ((_CompensarConta)ListaCompensarConta[e.Index]).Compensar = true;
                }
                else
                {
                    VlrTotalCompensar -= ((_CompensarConta)ListaCompensarConta[e.Index]).Valor;
                    ((_CompensarConta)ListaCompensarConta[e.Index]).Compensar = false;
                }
                txtTotalAPagar.Text = VlrTotalCompensar.ToString("#,##0.00");
            }
        }

        /// <summary>
        /// Shows the account's description and blanks the code when none is found, so an unknown
        /// code leaves the search unfiltered by account.
        /// </summary>
        private void txtCodConta_Leave(object sender, System.EventArgs e)
        {
            lblConta.Text = PesquisaConta(Kcms.Class.ConvertValue.ToInt(txtCodConta.Text));
            txtCodConta.Text = (lblConta.Text == "" ? "" : txtCodConta.Text);
        }

        /// <summary>
        /// Same as for the account: an unknown payment form code is blanked.
        /// </summary>
        private void txtCodFormaPGTO_Leave(object sender, System.EventArgs e)
        {
            lblFormaPGTO.Text = PesquisaFormaPgto(Kcms.Class.ConvertValue.ToInt(txtCodFormaPGTO.Text));
            txtCodFormaPGTO.Text = (lblFormaPGTO.Text == "" ? "" : txtCodFormaPGTO.Text);
        }

        private void btnConta_Click(object sender, System.EventArgs e)
        {
            // Opens a lookup over all accounts. On confirmation the chosen code fills the box and
            // its description is read again from the table.
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "ContaCorr");
            fq.Sql = "SELECT CODCONTA,DESCRICAO FROM CDCONTACORR";
            fq.AddColumn("Código", "CODCONTA", 60, HorizontalAlignment.Right);
            fq.AddColumn("Descricao", "DESCRICAO", 443);
            if (fq.Confirmed())
            {
                txtCodConta.Text = fq.ID.ToString();
                lblConta.Text = PesquisaConta(fq.ID.ToInt());
            }
        }

        private void btnFormaPGTO_Click(object sender, System.EventArgs e)
        {
            AdvancedQuery fq = new AdvancedQuery(Global.Dados.db, this.Name, "FormaPGTO");
            fq.Sql = "SELECT CODFORMA,DESCRICAO FROM CDFORMAPGTO";
            fq.AddColumn("Código", "CODFORMA", 60, HorizontalAlignment.Right);
            fq.AddColumn("Descricao", "DESCRICAO", 443);
            if (fq.Confirmed())
            {
                txtCodFormaPGTO.Text = fq.ID.ToString();
                lblFormaPGTO.Text = PesquisaFormaPgto(fq.ID.ToInt());
            }
        }

        /// <summary>
        /// Writes the new balance and the alteration date and time to the account row. An exception
        /// or a failed Update returns false, and the caller only shows an error.
        /// </summary>
        private bool AtualizaSaldo(int IdConta, decimal saldoAtualizado)
        {
            try
            {
                DateTime DataHoraServidor = Global.Dados.db.DateTimeServer();
                Global.Dados.sa.Clear();
                Global.Dados.sa.Table = "CDCONTACORR";
                // ! atualiza a data de alteração do registro
                Global.Dados.sa.AddField("DTALTER", enmTypeDateField.DateOnly, DataHoraServidor);
                // ! atualiza a hora de alteração do registro
                Global.Dados.sa.AddField("HRALTER", enmTypeDateField.TimeOnly, DataHoraServidor);
                // ! Atualiza o saldo da conta
                Global.Dados.sa.AddField("SALDO", saldoAtualizado);
                return Global.Dados.sa.Update(" WHERE CODCONTA = " + IdConta.ToString());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Settles one entry: it marks the entry BAIXADO = 'S', stores on it the account balance
        /// after the entry, then writes that balance to the account. The balance is read fresh each
        /// time, so in a batch each entry builds on the one settled before it.
        /// </summary>
        private void CompensarLancamento(_CompensarConta bx)
        {
            DateTime DataHoraServidor = Global.Dados.db.DateTimeServer();
            // sa is one shared builder, so it is cleared first. The entry's update must run before
            // AtualizaSaldo, which clears the builder again for the account row.
            Global.Dados.sa.Clear();
            Global.Dados.sa.Table = "LANC_CONTAS";
            // ! atualiza a data de alteração do registro
            Global.Dados.sa.AddField("DTALTER", enmTypeDateField.DateOnly, DataHoraServidor);
            // ! atualiza a hora de alteração do registro
            Global.Dados.sa.AddField("HRALTER", enmTypeDateField.TimeOnly, DataHoraServidor);
            // ! marca que foi baixado
            Global.Dados.sa.AddField("BAIXADO", "S");
            // ! coloca o valor correto no saldo
            decimal VlrSaldo = Global.Dados.db.SQL("SELECT SALDO FROM CDCONTACORR WHERE CODCONTA = " + bx.idConta.ToString()).ToDecimal();
            decimal ValorTran = bx.Valor;
            // A positive debit lowers the balance, while credits and debits stored as zero or
            // negative are added as they are. Example: from a balance of 1000,00, a debit of
            // 200,00 gives 800,00 and a credit of 200,00 gives 1200,00.
            if (bx.Valor > 0 && bx.tipoTrans == "D")
            {
                ValorTran = ValorTran * -1;
            }
            VlrSaldo = VlrSaldo + ValorTran;
            Global.Dados.sa.AddField("SALDO", VlrSaldo);
            // ! grava as alterações
            if (!Global.Dados.sa.Update("WHERE IDLANCCONTAS = " + bx.idLancConta.ToString()))
            {
                Msg.Error("Ocorreu um erro enquanto o sistema tentava gravar no banco");
            }
            // This runs even when the entry's update failed, and each failure only shows its own
            // message.
            if (!AtualizaSaldo(bx.idConta, VlrSaldo))
            {
                Msg.Error("Ocorreu um erro ao atualizar o saldo da conta");
            }
        }

        /// <summary>
        /// Runs from the button and from F3. Nothing happens unless the ticked total is above zero
        /// and the user agrees. Then every entry with Compensar set is settled in list order, and
        /// the search is rerun, which rebuilds the list and the total.
        /// </summary>
        private void btnConfirmar_Click(object sender, System.EventArgs e)
        {
            if (VlrTotalCompensar > 0)
            {
                if (Msg.Question("Tem certeza que deseja realizar uma baixa em lote no valor de R$ " + VlrTotalCompensar.ToString("#,##0.00")))
                {
                    foreach (_CompensarConta bx in ListaCompensarConta)
                    {
                        if (bx.Compensar == true)
                        {
                            CompensarLancamento(bx);
                        }
                    }
                    btnPesquisar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Confirmar settles through its own handler (btnConfirmar_Click, as F3 does) and the form
        /// stays open on the new search, so the base's closing is not run.
        /// </summary>
        public override void ToConfirm()
        {
        }

        private void CompensarConta_Load(object sender, System.EventArgs e)
        {
            // Focus starts on the account code.
            txtCodConta.Select();
        }

        /// <summary>
        /// Entries of the current list, in lstBaixa order, each a _CompensarConta. Being static,
        /// this one list is shared by every open instance of the form.
        /// </summary>
        private static System.Collections.ArrayList ListaCompensarConta = new System.Collections.ArrayList();

        private void btnDesmarcarTodos_Click(object sender, System.EventArgs e)
        {
            // Each change of Checked goes through ItemCheck, which keeps the total and the
            // Compensar flags in step.
            for (int c = 0; c <= lstBaixa.Items.Count - 1; c++)
            {
                lstBaixa.Items[c].Checked = false;
            }
            lstBaixa.Select();

            if (lstBaixa.Items.Count > 0)
            {
                // Focuses and selects the first row so that keyboard use starts from the top of
                // the list.
                lstBaixa.Items[0].Focused = true;
                lstBaixa.Items[0].Selected = true;
            }
        }

        private void btnMarcarTodos_Click(object sender, System.EventArgs e)
        {
            // As in btnDesmarcarTodos_Click, ItemCheck adds each newly ticked value to the total.
            for (int c = 0; c <= lstBaixa.Items.Count - 1; c++)
            {
                lstBaixa.Items[c].Checked = true;
            }
            lstBaixa.Select();

            if (lstBaixa.Items.Count > 0)
            {
                lstBaixa.Items[0].Focused = true;
                lstBaixa.Items[0].Selected = true;
            }
        }
    }
}
