namespace WELRARIO
{
    partial class frmCadPessoas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.cmbTipoCliente = new Kcms.Controls.kcmCombobox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtObs = new Kcms.Controls.kcmTextBox(this.components);
            this.lblWebSite = new System.Windows.Forms.Label();
            this.txtWebSite = new Kcms.Controls.kcmTextBox(this.components);
            this.txtcpf = new Kcms.Controls.kcmMaskedTextBox(this.components);
            this.txtEstado = new Kcms.Controls.kcmTextBox(this.components);
            this.txtCEP = new Kcms.Controls.kcmMaskedTextBox(this.components);
            this.txtCNPJ = new Kcms.Controls.kcmMaskedTextBox(this.components);
            this.lblRg = new System.Windows.Forms.Label();
            this.lblCfp = new System.Windows.Forms.Label();
            this.lblIe = new System.Windows.Forms.Label();
            this.lblCnpj = new System.Windows.Forms.Label();
            this.txtRG = new Kcms.Controls.kcmTextBox(this.components);
            this.txtIE = new Kcms.Controls.kcmTextBox(this.components);
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new Kcms.Controls.kcmTextBox(this.components);
            this.lblUf = new System.Windows.Forms.Label();
            this.lblCidade = new System.Windows.Forms.Label();
            this.txtCidade = new Kcms.Controls.kcmTextBox(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new Kcms.Controls.kcmTextBox(this.components);
            this.lblDataNasc = new System.Windows.Forms.Label();
            this.lblFantasia = new System.Windows.Forms.Label();
            this.txtFantasia = new Kcms.Controls.kcmTextBox(this.components);
            this.txtRazaoSocial = new Kcms.Controls.kcmTextBox(this.components);
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.txtDtNasc = new Kcms.Controls.kcmTextBox(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstTelefone = new Kcms.Controls.kcmListview();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAlterar = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.cbPessoa = new Kcms.Controls.kcmCombobox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtNrCasa = new Kcms.Controls.kcmTextBox(this.components);
            this.lblNrCasa = new System.Windows.Forms.Label();
            this.lblCaixaPostal = new System.Windows.Forms.Label();
            this.txtCaixaPostal = new Kcms.Controls.kcmTextBox(this.components);
            this.lblComplemento = new System.Windows.Forms.Label();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtComplemento = new Kcms.Controls.kcmTextBox(this.components);
            this.txtBairro = new Kcms.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblCaixaPostal);
            this.tbGeneral.Controls.Add(this.txtCaixaPostal);
            this.tbGeneral.Controls.Add(this.lblComplemento);
            this.tbGeneral.Controls.Add(this.lblBairro);
            this.tbGeneral.Controls.Add(this.txtComplemento);
            this.tbGeneral.Controls.Add(this.txtBairro);
            this.tbGeneral.Controls.Add(this.txtNrCasa);
            this.tbGeneral.Controls.Add(this.lblNrCasa);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.cbPessoa);
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.label25);
            this.tbGeneral.Controls.Add(this.txtObs);
            this.tbGeneral.Controls.Add(this.lblWebSite);
            this.tbGeneral.Controls.Add(this.txtWebSite);
            this.tbGeneral.Controls.Add(this.txtDtNasc);
            this.tbGeneral.Controls.Add(this.txtcpf);
            this.tbGeneral.Controls.Add(this.txtEstado);
            this.tbGeneral.Controls.Add(this.txtCEP);
            this.tbGeneral.Controls.Add(this.txtCNPJ);
            this.tbGeneral.Controls.Add(this.lblRg);
            this.tbGeneral.Controls.Add(this.lblCfp);
            this.tbGeneral.Controls.Add(this.lblIe);
            this.tbGeneral.Controls.Add(this.lblCnpj);
            this.tbGeneral.Controls.Add(this.txtRG);
            this.tbGeneral.Controls.Add(this.txtIE);
            this.tbGeneral.Controls.Add(this.lblEmail);
            this.tbGeneral.Controls.Add(this.txtEmail);
            this.tbGeneral.Controls.Add(this.lblUf);
            this.tbGeneral.Controls.Add(this.lblCidade);
            this.tbGeneral.Controls.Add(this.txtCidade);
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.lblEndereco);
            this.tbGeneral.Controls.Add(this.txtEndereco);
            this.tbGeneral.Controls.Add(this.lblDataNasc);
            this.tbGeneral.Controls.Add(this.lblFantasia);
            this.tbGeneral.Controls.Add(this.txtFantasia);
            this.tbGeneral.Controls.Add(this.txtRazaoSocial);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Size = new System.Drawing.Size(712, 465);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(12, 8);
            this.tcEdit.Size = new System.Drawing.Size(720, 491);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(637, 506);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(543, 506);
            this.btnConfirmar.TabIndex = 1;
            // 
            // cmbTipoCliente
            // 
            this.cmbTipoCliente.BackColor = System.Drawing.SystemColors.Info;
            this.cmbTipoCliente.FormattingEnabled = true;
            this.cmbTipoCliente.Location = new System.Drawing.Point(295, -38);
            this.cmbTipoCliente.Name = "cmbTipoCliente";
            this.cmbTipoCliente.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbTipoCliente.Size = new System.Drawing.Size(157, 21);
            this.cmbTipoCliente.TabIndex = 91;
            this.cmbTipoCliente.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(21, 439);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 20;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(18, 361);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 13);
            this.label25.TabIndex = 34;
            this.label25.Text = "Obs";
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 265);
            this.txtObs.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObs.DestacaValorNegativo = false;
            this.txtObs.Location = new System.Drawing.Point(20, 377);
            this.txtObs.MaxLength = 400;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtObs.Size = new System.Drawing.Size(350, 58);
            this.txtObs.TabIndex = 19;
            this.txtObs.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblWebSite
            // 
            this.lblWebSite.AutoSize = true;
            this.lblWebSite.Location = new System.Drawing.Point(17, 318);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(51, 13);
            this.lblWebSite.TabIndex = 32;
            this.lblWebSite.Text = "Web-Site";
            // 
            // txtWebSite
            // 
            this.txtWebSite.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 281);
            this.txtWebSite.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtWebSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtWebSite.DestacaValorNegativo = false;
            this.txtWebSite.Location = new System.Drawing.Point(21, 334);
            this.txtWebSite.MaxLength = 60;
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtWebSite.Size = new System.Drawing.Size(351, 20);
            this.txtWebSite.TabIndex = 18;
            this.txtWebSite.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtcpf
            // 
            this.txtcpf.Location = new System.Drawing.Point(473, 104);
            this.txtcpf.Mask = "###,###,###-##";
            this.txtcpf.Name = "txtcpf";
            this.txtcpf.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtcpf.Size = new System.Drawing.Size(116, 20);
            this.txtcpf.TabIndex = 5;
            this.txtcpf.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtcpf.Leave += new System.EventHandler(this.txtcpf_Leave);
            // 
            // txtEstado
            // 
            this.txtEstado.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 296);
            this.txtEstado.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtEstado.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.StateBrasil;
            this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstado.DestacaValorNegativo = false;
            this.txtEstado.Location = new System.Drawing.Point(541, 258);
            this.txtEstado.MaxLength = 2;
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEstado.Size = new System.Drawing.Size(83, 20);
            this.txtEstado.TabIndex = 15;
            this.txtEstado.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(630, 258);
            this.txtCEP.Mask = "#####-###";
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCEP.Size = new System.Drawing.Size(76, 20);
            this.txtCEP.TabIndex = 16;
            this.txtCEP.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Location = new System.Drawing.Point(21, 104);
            this.txtCNPJ.Mask = "##,###,###/####-##";
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCNPJ.Size = new System.Drawing.Size(128, 20);
            this.txtCNPJ.TabIndex = 3;
            this.txtCNPJ.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCNPJ.Leave += new System.EventHandler(this.txtCNPJ_Leave);
            // 
            // lblRg
            // 
            this.lblRg.AutoSize = true;
            this.lblRg.Location = new System.Drawing.Point(596, 88);
            this.lblRg.Name = "lblRg";
            this.lblRg.Size = new System.Drawing.Size(23, 13);
            this.lblRg.TabIndex = 10;
            this.lblRg.Text = "RG";
            // 
            // lblCfp
            // 
            this.lblCfp.AutoSize = true;
            this.lblCfp.Location = new System.Drawing.Point(470, 88);
            this.lblCfp.Name = "lblCfp";
            this.lblCfp.Size = new System.Drawing.Size(27, 13);
            this.lblCfp.TabIndex = 8;
            this.lblCfp.Text = "CPF";
            // 
            // lblIe
            // 
            this.lblIe.AutoSize = true;
            this.lblIe.Location = new System.Drawing.Point(155, 88);
            this.lblIe.Name = "lblIe";
            this.lblIe.Size = new System.Drawing.Size(17, 13);
            this.lblIe.TabIndex = 6;
            this.lblIe.Text = "IE";
            // 
            // lblCnpj
            // 
            this.lblCnpj.AutoSize = true;
            this.lblCnpj.Location = new System.Drawing.Point(18, 88);
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.Size = new System.Drawing.Size(34, 13);
            this.lblCnpj.TabIndex = 4;
            this.lblCnpj.Text = "CNPJ";
            // 
            // txtRG
            // 
            this.txtRG.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 343);
            this.txtRG.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtRG.AutoFormat = false;
            this.txtRG.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Alphanumeric;
            this.txtRG.DestacaValorNegativo = false;
            this.txtRG.Location = new System.Drawing.Point(595, 104);
            this.txtRG.MaxLength = 20;
            this.txtRG.Name = "txtRG";
            this.txtRG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRG.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRG.Size = new System.Drawing.Size(111, 20);
            this.txtRG.TabIndex = 6;
            this.txtRG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRG.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtIE
            // 
            this.txtIE.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 359);
            this.txtIE.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtIE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIE.DestacaValorNegativo = false;
            this.txtIE.Location = new System.Drawing.Point(158, 104);
            this.txtIE.MaxLength = 20;
            this.txtIE.Name = "txtIE";
            this.txtIE.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIE.Size = new System.Drawing.Size(127, 20);
            this.txtIE.TabIndex = 4;
            this.txtIE.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(18, 281);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 30;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 359);
            this.txtEmail.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail.DestacaValorNegativo = false;
            this.txtEmail.Location = new System.Drawing.Point(20, 295);
            this.txtEmail.MaxLength = 60;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEmail.Size = new System.Drawing.Size(352, 20);
            this.txtEmail.TabIndex = 17;
            this.txtEmail.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblUf
            // 
            this.lblUf.AutoSize = true;
            this.lblUf.Location = new System.Drawing.Point(538, 242);
            this.lblUf.Name = "lblUf";
            this.lblUf.Size = new System.Drawing.Size(21, 13);
            this.lblUf.TabIndex = 20;
            this.lblUf.Text = "UF";
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(17, 242);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 18;
            this.lblCidade.Text = "Cidade";
            // 
            // txtCidade
            // 
            this.txtCidade.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 390);
            this.txtCidade.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtCidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCidade.DestacaValorNegativo = false;
            this.txtCidade.Location = new System.Drawing.Point(20, 258);
            this.txtCidade.MaxLength = 25;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCidade.Size = new System.Drawing.Size(515, 20);
            this.txtCidade.TabIndex = 14;
            this.txtCidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(627, 241);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "CEP";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(17, 164);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(53, 13);
            this.lblEndereco.TabIndex = 16;
            this.lblEndereco.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 406);
            this.txtEndereco.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.DestacaValorNegativo = false;
            this.txtEndereco.Location = new System.Drawing.Point(20, 181);
            this.txtEndereco.MaxLength = 60;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEndereco.Size = new System.Drawing.Size(569, 20);
            this.txtEndereco.TabIndex = 9;
            this.txtEndereco.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDataNasc
            // 
            this.lblDataNasc.AutoSize = true;
            this.lblDataNasc.Location = new System.Drawing.Point(596, 127);
            this.lblDataNasc.Name = "lblDataNasc";
            this.lblDataNasc.Size = new System.Drawing.Size(58, 13);
            this.lblDataNasc.TabIndex = 14;
            this.lblDataNasc.Text = "Data Nasc";
            // 
            // lblFantasia
            // 
            this.lblFantasia.AutoSize = true;
            this.lblFantasia.Location = new System.Drawing.Point(17, 126);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(47, 13);
            this.lblFantasia.TabIndex = 12;
            this.lblFantasia.Text = "Fantasia";
            // 
            // txtFantasia
            // 
            this.txtFantasia.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 421);
            this.txtFantasia.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtFantasia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFantasia.DestacaValorNegativo = false;
            this.txtFantasia.Location = new System.Drawing.Point(20, 142);
            this.txtFantasia.MaxLength = 60;
            this.txtFantasia.Name = "txtFantasia";
            this.txtFantasia.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtFantasia.Size = new System.Drawing.Size(569, 20);
            this.txtFantasia.TabIndex = 7;
            this.txtFantasia.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 421);
            this.txtRazaoSocial.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazaoSocial.DestacaValorNegativo = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point(20, 59);
            this.txtRazaoSocial.MaxLength = 60;
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRazaoSocial.Size = new System.Drawing.Size(686, 20);
            this.txtRazaoSocial.TabIndex = 2;
            this.txtRazaoSocial.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtRazaoSocial.Leave += new System.EventHandler(this.txtRazaoSocial_Leave);
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.Location = new System.Drawing.Point(18, 42);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(35, 13);
            this.lblRazaoSocial.TabIndex = 2;
            this.lblRazaoSocial.Text = "Nome";
            // 
            // txtDtNasc
            // 
            this.txtDtNasc.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 281);
            this.txtDtNasc.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtDtNasc.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Date;
            this.txtDtNasc.DestacaValorNegativo = false;
            this.txtDtNasc.Location = new System.Drawing.Point(595, 142);
            this.txtDtNasc.Name = "txtDtNasc";
            this.txtDtNasc.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtNasc.Size = new System.Drawing.Size(111, 20);
            this.txtDtNasc.TabIndex = 8;
            this.txtDtNasc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtNasc.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstTelefone);
            this.groupBox1.Controls.Add(this.btnRemover);
            this.groupBox1.Controls.Add(this.btnAlterar);
            this.groupBox1.Controls.Add(this.btnAdicionar);
            this.groupBox1.Location = new System.Drawing.Point(378, 295);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 138);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Telefones";
            // 
            // lstTelefone
            // 
            this.lstTelefone.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstTelefone.FullRowSelect = true;
            this.lstTelefone.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstTelefone.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstTelefone.Location = new System.Drawing.Point(3, 16);
            this.lstTelefone.Name = "lstTelefone";
            this.lstTelefone.OwnerDraw = true;
            this.lstTelefone.Size = new System.Drawing.Size(322, 87);
            this.lstTelefone.TabIndex = 0;
            this.lstTelefone.UseCompatibleStateImageBehavior = false;
            this.lstTelefone.DoubleClick += new System.EventHandler(this.lstTelefone_DoubleClick);
            // 
            // btnRemover
            // 
            this.btnRemover.Location = new System.Drawing.Point(247, 110);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(75, 23);
            this.btnRemover.TabIndex = 3;
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Location = new System.Drawing.Point(171, 110);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(75, 23);
            this.btnAlterar.TabIndex = 2;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(95, 110);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionar.TabIndex = 1;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // cbPessoa
            // 
            this.cbPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPessoa.FormattingEnabled = true;
            this.cbPessoa.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.cbPessoa.Location = new System.Drawing.Point(20, 20);
            this.cbPessoa.Name = "cbPessoa";
            this.cbPessoa.SelectedColor = System.Drawing.SystemColors.Info;
            this.cbPessoa.Size = new System.Drawing.Size(121, 21);
            this.cbPessoa.TabIndex = 0;
            this.cbPessoa.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.cbPessoa.SelectedIndexChanged += new System.EventHandler(this.cbPessoa_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo de Pessoa";
            // 
            // txtNrCasa
            // 
            this.txtNrCasa.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 171);
            this.txtNrCasa.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtNrCasa.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Alphanumeric;
            this.txtNrCasa.DestacaValorNegativo = false;
            this.txtNrCasa.Location = new System.Drawing.Point(595, 181);
            this.txtNrCasa.Name = "txtNrCasa";
            this.txtNrCasa.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrCasa.Size = new System.Drawing.Size(111, 20);
            this.txtNrCasa.TabIndex = 10;
            this.txtNrCasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrCasa.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblNrCasa
            // 
            this.lblNrCasa.AutoSize = true;
            this.lblNrCasa.Location = new System.Drawing.Point(596, 166);
            this.lblNrCasa.Name = "lblNrCasa";
            this.lblNrCasa.Size = new System.Drawing.Size(44, 13);
            this.lblNrCasa.TabIndex = 38;
            this.lblNrCasa.Text = "Número";
            // 
            // lblCaixaPostal
            // 
            this.lblCaixaPostal.AutoSize = true;
            this.lblCaixaPostal.Location = new System.Drawing.Point(451, 204);
            this.lblCaixaPostal.Name = "lblCaixaPostal";
            this.lblCaixaPostal.Size = new System.Drawing.Size(62, 13);
            this.lblCaixaPostal.TabIndex = 42;
            this.lblCaixaPostal.Text = "CaixaPostal";
            // 
            // txtCaixaPostal
            // 
            this.txtCaixaPostal.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 140);
            this.txtCaixaPostal.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtCaixaPostal.AutoFormat = false;
            this.txtCaixaPostal.AutoTypeValue = Kcms.Controls.enmAutoTypeValue.Alphanumeric;
            this.txtCaixaPostal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCaixaPostal.DestacaValorNegativo = false;
            this.txtCaixaPostal.Location = new System.Drawing.Point(454, 219);
            this.txtCaixaPostal.MaxLength = 20;
            this.txtCaixaPostal.Name = "txtCaixaPostal";
            this.txtCaixaPostal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCaixaPostal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCaixaPostal.Size = new System.Drawing.Size(81, 20);
            this.txtCaixaPostal.TabIndex = 12;
            this.txtCaixaPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCaixaPostal.UnSelectedColor = System.Drawing.SystemColors.Window;

            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(538, 203);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(71, 13);
            this.lblComplemento.TabIndex = 44;
            this.lblComplemento.Text = "Complemento";
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(18, 203);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(34, 13);
            this.lblBairro.TabIndex = 40;
            this.lblBairro.Text = "Bairro";
            // 
            // txtComplemento
            // 
            this.txtComplemento.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 171);
            this.txtComplemento.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtComplemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.DestacaValorNegativo = false;
            this.txtComplemento.Location = new System.Drawing.Point(541, 219);
            this.txtComplemento.MaxLength = 60;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtComplemento.Size = new System.Drawing.Size(165, 20);
            this.txtComplemento.TabIndex = 13;
            this.txtComplemento.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtBairro
            // 
            this.txtBairro.AsDateTime = new System.DateTime(2009, 11, 23, 9, 42, 19, 171);
            this.txtBairro.AsDecimal = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txtBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.DestacaValorNegativo = false;
            this.txtBairro.Location = new System.Drawing.Point(20, 219);
            this.txtBairro.MaxLength = 60;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBairro.Size = new System.Drawing.Size(428, 20);
            this.txtBairro.TabIndex = 11;
            this.txtBairro.UnSelectedColor = System.Drawing.SystemColors.Window;

            // 
            // frmCadPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 535);
            this.Controls.Add(this.cmbTipoCliente);
            this.Name = "frmCadPessoas";
            this.Text = "frmCadPessoas";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCadPessoas_Load);
            this.Controls.SetChildIndex(this.cmbTipoCliente, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Kcms.Controls.kcmCombobox cmbTipoCliente;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label label25;
        private Kcms.Controls.kcmTextBox txtObs;
        private System.Windows.Forms.Label lblWebSite;
        private Kcms.Controls.kcmTextBox txtWebSite;
        private Kcms.Controls.kcmMaskedTextBox txtcpf;
        private Kcms.Controls.kcmTextBox txtEstado;
        private Kcms.Controls.kcmMaskedTextBox txtCEP;
        private Kcms.Controls.kcmMaskedTextBox txtCNPJ;
        private System.Windows.Forms.Label lblRg;
        private System.Windows.Forms.Label lblCfp;
        private System.Windows.Forms.Label lblIe;
        private System.Windows.Forms.Label lblCnpj;
        private Kcms.Controls.kcmTextBox txtRG;
        private Kcms.Controls.kcmTextBox txtIE;
        private System.Windows.Forms.Label lblEmail;
        private Kcms.Controls.kcmTextBox txtEmail;
        private System.Windows.Forms.Label lblUf;
        private System.Windows.Forms.Label lblCidade;
        private Kcms.Controls.kcmTextBox txtCidade;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblEndereco;
        private Kcms.Controls.kcmTextBox txtEndereco;
        private System.Windows.Forms.Label lblDataNasc;
        private System.Windows.Forms.Label lblFantasia;
        private Kcms.Controls.kcmTextBox txtFantasia;
        private Kcms.Controls.kcmTextBox txtRazaoSocial;
        private System.Windows.Forms.Label lblRazaoSocial;
        private Kcms.Controls.kcmTextBox txtDtNasc;
        private System.Windows.Forms.GroupBox groupBox1;
        private Kcms.Controls.kcmListview lstTelefone;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAlterar;
        private System.Windows.Forms.Button btnAdicionar;
        private Kcms.Controls.kcmCombobox cbPessoa;

        private System.Windows.Forms.Label label3;
        private Kcms.Controls.kcmTextBox txtNrCasa;
        private System.Windows.Forms.Label lblNrCasa;
        private System.Windows.Forms.Label lblCaixaPostal;
        private Kcms.Controls.kcmTextBox txtCaixaPostal;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.Label lblBairro;
        private Kcms.Controls.kcmTextBox txtComplemento;
        private Kcms.Controls.kcmTextBox txtBairro;
    }
}
