namespace CertificateGenerator
{
	public partial class FormMain
	{
		
		protected CertificateGeneratorCore.CertificateParams CertificateParams;
		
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
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnGenerate = new System.Windows.Forms.Button();
			this.tbSurname = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.gbCustomData = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.cbEmailCheck = new System.Windows.Forms.CheckBox();
			this.cbOgrnCheck = new System.Windows.Forms.CheckBox();
			this.cbEmailOn = new System.Windows.Forms.CheckBox();
			this.cbKppCheck = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cbInnCheck = new System.Windows.Forms.CheckBox();
			this.txtInn = new System.Windows.Forms.TextBox();
			this.cbOrganizationCheck = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtOrganization = new System.Windows.Forms.TextBox();
			this.cbOgrnOn = new System.Windows.Forms.CheckBox();
			this.txtKpp = new System.Windows.Forms.TextBox();
			this.cbKppOn = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cbInnOn = new System.Windows.Forms.CheckBox();
			this.txtOgrn = new System.Windows.Forms.TextBox();
			this.cbOrganizationOn = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSnils = new System.Windows.Forms.TextBox();
			this.cbSnilsCheck = new System.Windows.Forms.CheckBox();
			this.cbSnilsOn = new System.Windows.Forms.CheckBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cbUseCustomData = new System.Windows.Forms.CheckBox();
			this.rbJuridicalPerson = new System.Windows.Forms.RadioButton();
			this.rbIpPerson = new System.Windows.Forms.RadioButton();
			this.rbFizPerson = new System.Windows.Forms.RadioButton();
			this.cbGoszakaz = new System.Windows.Forms.CheckBox();
			this.cbOption1 = new System.Windows.Forms.CheckBox();
			this.cbOption4 = new System.Windows.Forms.CheckBox();
			this.cbOption3 = new System.Windows.Forms.CheckBox();
			this.cbOption2 = new System.Windows.Forms.CheckBox();
			this.cbRSA = new System.Windows.Forms.CheckBox();
			this.cbNewFormat = new System.Windows.Forms.CheckBox();
			this.gbTradeMember = new System.Windows.Forms.GroupBox();
			this.cbOption82 = new System.Windows.Forms.CheckBox();
			this.cbOption81 = new System.Windows.Forms.CheckBox();
			this.cbOption8 = new System.Windows.Forms.CheckBox();
			this.cbOption72 = new System.Windows.Forms.CheckBox();
			this.cbOption71 = new System.Windows.Forms.CheckBox();
			this.cbOption7 = new System.Windows.Forms.CheckBox();
			this.cbOption63 = new System.Windows.Forms.CheckBox();
			this.cbOption62 = new System.Windows.Forms.CheckBox();
			this.cbOption61 = new System.Windows.Forms.CheckBox();
			this.cbOption6 = new System.Windows.Forms.CheckBox();
			this.gbSpecializedOrganization = new System.Windows.Forms.GroupBox();
			this.cbOption53 = new System.Windows.Forms.CheckBox();
			this.cbOption52 = new System.Windows.Forms.CheckBox();
			this.cbOption51 = new System.Windows.Forms.CheckBox();
			this.cbOption5 = new System.Windows.Forms.CheckBox();
			this.gbCustomer = new System.Windows.Forms.GroupBox();
			this.gbAuthorizedBody = new System.Windows.Forms.GroupBox();
			this.gbAuthorizedInstitution = new System.Windows.Forms.GroupBox();
			this.cbInstallRootCertificate = new System.Windows.Forms.CheckBox();
			this.gbOrganizationWithCustomerRights = new System.Windows.Forms.GroupBox();
			this.cbOption94 = new System.Windows.Forms.CheckBox();
			this.cbOption84 = new System.Windows.Forms.CheckBox();
			this.cbOption74 = new System.Windows.Forms.CheckBox();
			this.cbOption64 = new System.Windows.Forms.CheckBox();
			this.cbOption54 = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbGivenName = new System.Windows.Forms.TextBox();
			this.gbCustomData.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.gbTradeMember.SuspendLayout();
			this.gbSpecializedOrganization.SuspendLayout();
			this.gbCustomer.SuspendLayout();
			this.gbAuthorizedBody.SuspendLayout();
			this.gbAuthorizedInstitution.SuspendLayout();
			this.gbOrganizationWithCustomerRights.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnGenerate
			// 
			this.btnGenerate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnGenerate.Location = new System.Drawing.Point(101, 732);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(357, 35);
			this.btnGenerate.TabIndex = 1;
			this.btnGenerate.Text = "Генерировать сертификат";
			this.btnGenerate.UseVisualStyleBackColor = true;
			this.btnGenerate.Click += new System.EventHandler(this.BtnGenerateClick);
			// 
			// tbSurname
			// 
			this.tbSurname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbSurname.Location = new System.Drawing.Point(72, 12);
			this.tbSurname.Name = "tbSurname";
			this.tbSurname.Size = new System.Drawing.Size(123, 20);
			this.tbSurname.TabIndex = 0;
			this.tbSurname.Text = "Фамилия";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Фамилия";
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnHelp.Location = new System.Drawing.Point(464, 732);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(112, 35);
			this.btnHelp.TabIndex = 3;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// gbCustomData
			// 
			this.gbCustomData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbCustomData.Controls.Add(this.tableLayoutPanel1);
			this.gbCustomData.Location = new System.Drawing.Point(12, 548);
			this.gbCustomData.Name = "gbCustomData";
			this.gbCustomData.Size = new System.Drawing.Size(570, 178);
			this.gbCustomData.TabIndex = 5;
			this.gbCustomData.TabStop = false;
			this.gbCustomData.Text = "Значения сертификата";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
			this.tableLayoutPanel1.Controls.Add(this.cbEmailCheck, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.cbOgrnCheck, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.cbEmailOn, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.cbKppCheck, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.cbInnCheck, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtInn, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.cbOrganizationCheck, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtOrganization, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.cbOgrnOn, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.txtKpp, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.cbKppOn, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.cbInnOn, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtOgrn, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.cbOrganizationOn, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtSnils, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.cbSnilsCheck, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.cbSnilsOn, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtEmail, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(558, 153);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// cbEmailCheck
			// 
			this.cbEmailCheck.AutoSize = true;
			this.cbEmailCheck.Checked = true;
			this.cbEmailCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEmailCheck.Location = new System.Drawing.Point(420, 103);
			this.cbEmailCheck.Name = "cbEmailCheck";
			this.cbEmailCheck.Size = new System.Drawing.Size(131, 17);
			this.cbEmailCheck.TabIndex = 10;
			this.cbEmailCheck.Text = "Проверять значения";
			this.cbEmailCheck.UseVisualStyleBackColor = true;
			// 
			// cbOgrnCheck
			// 
			this.cbOgrnCheck.AutoSize = true;
			this.cbOgrnCheck.Checked = true;
			this.cbOgrnCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOgrnCheck.Location = new System.Drawing.Point(420, 78);
			this.cbOgrnCheck.Name = "cbOgrnCheck";
			this.cbOgrnCheck.Size = new System.Drawing.Size(131, 17);
			this.cbOgrnCheck.TabIndex = 8;
			this.cbOgrnCheck.Text = "Проверять значения";
			this.cbOgrnCheck.UseVisualStyleBackColor = true;
			// 
			// cbEmailOn
			// 
			this.cbEmailOn.AutoSize = true;
			this.cbEmailOn.Checked = true;
			this.cbEmailOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEmailOn.Location = new System.Drawing.Point(364, 103);
			this.cbEmailOn.Name = "cbEmailOn";
			this.cbEmailOn.Size = new System.Drawing.Size(48, 17);
			this.cbEmailOn.TabIndex = 9;
			this.cbEmailOn.Text = "Вкл.";
			this.cbEmailOn.UseVisualStyleBackColor = true;
			this.cbEmailOn.CheckedChanged += new System.EventHandler(this.cbEmailOn_CheckedChanged);
			// 
			// cbKppCheck
			// 
			this.cbKppCheck.AutoSize = true;
			this.cbKppCheck.Checked = true;
			this.cbKppCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbKppCheck.Location = new System.Drawing.Point(420, 53);
			this.cbKppCheck.Name = "cbKppCheck";
			this.cbKppCheck.Size = new System.Drawing.Size(131, 17);
			this.cbKppCheck.TabIndex = 7;
			this.cbKppCheck.Text = "Проверять значения";
			this.cbKppCheck.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 55);
			this.label4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(26, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Кпп";
			// 
			// cbInnCheck
			// 
			this.cbInnCheck.AutoSize = true;
			this.cbInnCheck.Checked = true;
			this.cbInnCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbInnCheck.Location = new System.Drawing.Point(420, 28);
			this.cbInnCheck.Name = "cbInnCheck";
			this.cbInnCheck.Size = new System.Drawing.Size(131, 17);
			this.cbInnCheck.TabIndex = 6;
			this.cbInnCheck.Text = "Проверять значения";
			this.cbInnCheck.UseVisualStyleBackColor = true;
			// 
			// txtInn
			// 
			this.txtInn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtInn.Location = new System.Drawing.Point(85, 28);
			this.txtInn.Name = "txtInn";
			this.txtInn.Size = new System.Drawing.Size(273, 20);
			this.txtInn.TabIndex = 3;
			// 
			// cbOrganizationCheck
			// 
			this.cbOrganizationCheck.AutoSize = true;
			this.cbOrganizationCheck.Checked = true;
			this.cbOrganizationCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOrganizationCheck.Location = new System.Drawing.Point(420, 3);
			this.cbOrganizationCheck.Name = "cbOrganizationCheck";
			this.cbOrganizationCheck.Size = new System.Drawing.Size(131, 17);
			this.cbOrganizationCheck.TabIndex = 5;
			this.cbOrganizationCheck.Text = "Проверять значения";
			this.cbOrganizationCheck.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 30);
			this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Инн";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 5);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Организация";
			// 
			// txtOrganization
			// 
			this.txtOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOrganization.Location = new System.Drawing.Point(85, 3);
			this.txtOrganization.Name = "txtOrganization";
			this.txtOrganization.Size = new System.Drawing.Size(273, 20);
			this.txtOrganization.TabIndex = 1;
			// 
			// cbOgrnOn
			// 
			this.cbOgrnOn.AutoSize = true;
			this.cbOgrnOn.Checked = true;
			this.cbOgrnOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOgrnOn.Location = new System.Drawing.Point(364, 78);
			this.cbOgrnOn.Name = "cbOgrnOn";
			this.cbOgrnOn.Size = new System.Drawing.Size(48, 17);
			this.cbOgrnOn.TabIndex = 4;
			this.cbOgrnOn.Text = "Вкл.";
			this.cbOgrnOn.UseVisualStyleBackColor = true;
			this.cbOgrnOn.CheckedChanged += new System.EventHandler(this.cbOgrnOn_CheckedChanged);
			// 
			// txtKpp
			// 
			this.txtKpp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKpp.Location = new System.Drawing.Point(85, 53);
			this.txtKpp.Name = "txtKpp";
			this.txtKpp.Size = new System.Drawing.Size(273, 20);
			this.txtKpp.TabIndex = 5;
			// 
			// cbKppOn
			// 
			this.cbKppOn.AutoSize = true;
			this.cbKppOn.Checked = true;
			this.cbKppOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbKppOn.Location = new System.Drawing.Point(364, 53);
			this.cbKppOn.Name = "cbKppOn";
			this.cbKppOn.Size = new System.Drawing.Size(48, 17);
			this.cbKppOn.TabIndex = 3;
			this.cbKppOn.Text = "Вкл.";
			this.cbKppOn.UseVisualStyleBackColor = true;
			this.cbKppOn.CheckedChanged += new System.EventHandler(this.cbKppOn_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 80);
			this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Огрн";
			// 
			// cbInnOn
			// 
			this.cbInnOn.AutoSize = true;
			this.cbInnOn.Checked = true;
			this.cbInnOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbInnOn.Location = new System.Drawing.Point(364, 28);
			this.cbInnOn.Name = "cbInnOn";
			this.cbInnOn.Size = new System.Drawing.Size(48, 17);
			this.cbInnOn.TabIndex = 2;
			this.cbInnOn.Text = "Вкл.";
			this.cbInnOn.UseVisualStyleBackColor = true;
			this.cbInnOn.CheckedChanged += new System.EventHandler(this.cbInnOn_CheckedChanged);
			// 
			// txtOgrn
			// 
			this.txtOgrn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOgrn.Location = new System.Drawing.Point(85, 78);
			this.txtOgrn.Name = "txtOgrn";
			this.txtOgrn.Size = new System.Drawing.Size(273, 20);
			this.txtOgrn.TabIndex = 7;
			// 
			// cbOrganizationOn
			// 
			this.cbOrganizationOn.AutoSize = true;
			this.cbOrganizationOn.Checked = true;
			this.cbOrganizationOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbOrganizationOn.Location = new System.Drawing.Point(364, 3);
			this.cbOrganizationOn.Name = "cbOrganizationOn";
			this.cbOrganizationOn.Size = new System.Drawing.Size(48, 17);
			this.cbOrganizationOn.TabIndex = 1;
			this.cbOrganizationOn.Text = "Вкл.";
			this.cbOrganizationOn.UseVisualStyleBackColor = true;
			this.cbOrganizationOn.CheckedChanged += new System.EventHandler(this.cbOrganizationOn_CheckedChanged);
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 132);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Снилс";
			// 
			// txtSnils
			// 
			this.txtSnils.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSnils.Location = new System.Drawing.Point(85, 128);
			this.txtSnils.Name = "txtSnils";
			this.txtSnils.Size = new System.Drawing.Size(273, 20);
			this.txtSnils.TabIndex = 9;
			// 
			// cbSnilsCheck
			// 
			this.cbSnilsCheck.AutoSize = true;
			this.cbSnilsCheck.Checked = true;
			this.cbSnilsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSnilsCheck.Location = new System.Drawing.Point(420, 128);
			this.cbSnilsCheck.Name = "cbSnilsCheck";
			this.cbSnilsCheck.Size = new System.Drawing.Size(131, 17);
			this.cbSnilsCheck.TabIndex = 10;
			this.cbSnilsCheck.Text = "Проверять значения";
			this.cbSnilsCheck.UseVisualStyleBackColor = true;
			// 
			// cbSnilsOn
			// 
			this.cbSnilsOn.AutoSize = true;
			this.cbSnilsOn.Checked = true;
			this.cbSnilsOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSnilsOn.Location = new System.Drawing.Point(364, 128);
			this.cbSnilsOn.Name = "cbSnilsOn";
			this.cbSnilsOn.Size = new System.Drawing.Size(48, 17);
			this.cbSnilsOn.TabIndex = 9;
			this.cbSnilsOn.Text = "Вкл.";
			this.cbSnilsOn.UseVisualStyleBackColor = true;
			this.cbSnilsOn.CheckedChanged += new System.EventHandler(this.cbSnilsOn_CheckedChanged);
			// 
			// txtEmail
			// 
			this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEmail.Location = new System.Drawing.Point(85, 103);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(273, 20);
			this.txtEmail.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 106);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(32, 13);
			this.label6.TabIndex = 8;
			this.label6.Text = "Email";
			// 
			// cbUseCustomData
			// 
			this.cbUseCustomData.AutoSize = true;
			this.cbUseCustomData.Location = new System.Drawing.Point(12, 525);
			this.cbUseCustomData.Name = "cbUseCustomData";
			this.cbUseCustomData.Size = new System.Drawing.Size(176, 17);
			this.cbUseCustomData.TabIndex = 6;
			this.cbUseCustomData.Text = "Использовать свои значения";
			this.cbUseCustomData.UseVisualStyleBackColor = true;
			this.cbUseCustomData.CheckedChanged += new System.EventHandler(this.cbUseCustomData_CheckedChanged);
			// 
			// rbJuridicalPerson
			// 
			this.rbJuridicalPerson.AutoSize = true;
			this.rbJuridicalPerson.Checked = true;
			this.rbJuridicalPerson.Location = new System.Drawing.Point(6, 19);
			this.rbJuridicalPerson.Name = "rbJuridicalPerson";
			this.rbJuridicalPerson.Size = new System.Drawing.Size(120, 17);
			this.rbJuridicalPerson.TabIndex = 7;
			this.rbJuridicalPerson.TabStop = true;
			this.rbJuridicalPerson.Text = "Юридическое лицо";
			this.rbJuridicalPerson.UseVisualStyleBackColor = true;
			this.rbJuridicalPerson.CheckedChanged += new System.EventHandler(this.cbJuridicalPerson_CheckedChanged);
			// 
			// rbIpPerson
			// 
			this.rbIpPerson.AutoSize = true;
			this.rbIpPerson.Location = new System.Drawing.Point(177, 19);
			this.rbIpPerson.Name = "rbIpPerson";
			this.rbIpPerson.Size = new System.Drawing.Size(206, 17);
			this.rbIpPerson.TabIndex = 8;
			this.rbIpPerson.Text = "Индивидуальный предприниматель";
			this.rbIpPerson.UseVisualStyleBackColor = true;
			this.rbIpPerson.CheckedChanged += new System.EventHandler(this.cbJuridicalPerson_CheckedChanged);
			// 
			// rbFizPerson
			// 
			this.rbFizPerson.AutoSize = true;
			this.rbFizPerson.Location = new System.Drawing.Point(448, 19);
			this.rbFizPerson.Name = "rbFizPerson";
			this.rbFizPerson.Size = new System.Drawing.Size(116, 17);
			this.rbFizPerson.TabIndex = 9;
			this.rbFizPerson.Text = "Физическое лицо";
			this.rbFizPerson.UseVisualStyleBackColor = true;
			this.rbFizPerson.CheckedChanged += new System.EventHandler(this.cbJuridicalPerson_CheckedChanged);
			// 
			// cbGoszakaz
			// 
			this.cbGoszakaz.AutoSize = true;
			this.cbGoszakaz.Location = new System.Drawing.Point(12, 61);
			this.cbGoszakaz.Name = "cbGoszakaz";
			this.cbGoszakaz.Size = new System.Drawing.Size(302, 17);
			this.cbGoszakaz.TabIndex = 10;
			this.cbGoszakaz.Text = "Использование на федеральных торговых площадках";
			this.cbGoszakaz.UseVisualStyleBackColor = true;
			this.cbGoszakaz.CheckedChanged += new System.EventHandler(this.cbGoszakaz_CheckedChanged);
			// 
			// cbOption1
			// 
			this.cbOption1.AutoSize = true;
			this.cbOption1.Enabled = false;
			this.cbOption1.Location = new System.Drawing.Point(6, 42);
			this.cbOption1.Name = "cbOption1";
			this.cbOption1.Size = new System.Drawing.Size(220, 17);
			this.cbOption1.TabIndex = 11;
			this.cbOption1.Text = "Полномочия организации «Участник»";
			this.cbOption1.UseVisualStyleBackColor = true;
			// 
			// cbOption4
			// 
			this.cbOption4.AutoSize = true;
			this.cbOption4.Enabled = false;
			this.cbOption4.Location = new System.Drawing.Point(251, 65);
			this.cbOption4.Name = "cbOption4";
			this.cbOption4.Size = new System.Drawing.Size(239, 17);
			this.cbOption4.TabIndex = 14;
			this.cbOption4.Text = "Специалист с правом подписи контракта ";
			this.cbOption4.UseVisualStyleBackColor = true;
			// 
			// cbOption3
			// 
			this.cbOption3.AutoSize = true;
			this.cbOption3.Enabled = false;
			this.cbOption3.Location = new System.Drawing.Point(6, 65);
			this.cbOption3.Name = "cbOption3";
			this.cbOption3.Size = new System.Drawing.Size(177, 17);
			this.cbOption3.TabIndex = 13;
			this.cbOption3.Text = "Уполномоченный специалист";
			this.cbOption3.UseVisualStyleBackColor = true;
			// 
			// cbOption2
			// 
			this.cbOption2.AutoSize = true;
			this.cbOption2.Enabled = false;
			this.cbOption2.Location = new System.Drawing.Point(251, 42);
			this.cbOption2.Name = "cbOption2";
			this.cbOption2.Size = new System.Drawing.Size(173, 17);
			this.cbOption2.TabIndex = 12;
			this.cbOption2.Text = "Администратор организации";
			this.cbOption2.UseVisualStyleBackColor = true;
			// 
			// cbRSA
			// 
			this.cbRSA.AutoSize = true;
			this.cbRSA.Location = new System.Drawing.Point(320, 61);
			this.cbRSA.Name = "cbRSA";
			this.cbRSA.Size = new System.Drawing.Size(114, 17);
			this.cbRSA.TabIndex = 13;
			this.cbRSA.Text = "RSA-сертификат ";
			this.cbRSA.UseVisualStyleBackColor = true;
			this.cbRSA.CheckedChanged += new System.EventHandler(this.cbRSA_CheckedChanged);
			// 
			// cbNewFormat
			// 
			this.cbNewFormat.AutoSize = true;
			this.cbNewFormat.Location = new System.Drawing.Point(12, 38);
			this.cbNewFormat.Name = "cbNewFormat";
			this.cbNewFormat.Size = new System.Drawing.Size(252, 17);
			this.cbNewFormat.TabIndex = 14;
			this.cbNewFormat.Text = "Сгенерировать сертификат нового формата";
			this.cbNewFormat.UseVisualStyleBackColor = true;
			this.cbNewFormat.CheckedChanged += new System.EventHandler(this.cbNewFormat_CheckedChanged);
			// 
			// gbTradeMember
			// 
			this.gbTradeMember.Controls.Add(this.cbOption2);
			this.gbTradeMember.Controls.Add(this.cbOption4);
			this.gbTradeMember.Controls.Add(this.cbOption1);
			this.gbTradeMember.Controls.Add(this.cbOption3);
			this.gbTradeMember.Controls.Add(this.rbFizPerson);
			this.gbTradeMember.Controls.Add(this.rbJuridicalPerson);
			this.gbTradeMember.Controls.Add(this.rbIpPerson);
			this.gbTradeMember.Location = new System.Drawing.Point(11, 84);
			this.gbTradeMember.Name = "gbTradeMember";
			this.gbTradeMember.Size = new System.Drawing.Size(570, 88);
			this.gbTradeMember.TabIndex = 16;
			this.gbTradeMember.TabStop = false;
			this.gbTradeMember.Text = "Участник закупки";
			// 
			// cbOption82
			// 
			this.cbOption82.AutoSize = true;
			this.cbOption82.Location = new System.Drawing.Point(251, 42);
			this.cbOption82.Name = "cbOption82";
			this.cbOption82.Size = new System.Drawing.Size(307, 17);
			this.cbOption82.TabIndex = 5;
			this.cbOption82.Text = "Специалист с правом направления шаблона контракта";
			this.cbOption82.UseVisualStyleBackColor = true;
			this.cbOption82.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption81
			// 
			this.cbOption81.AutoSize = true;
			this.cbOption81.Location = new System.Drawing.Point(251, 42);
			this.cbOption81.Name = "cbOption81";
			this.cbOption81.Size = new System.Drawing.Size(307, 17);
			this.cbOption81.TabIndex = 4;
			this.cbOption81.Text = "Специалист с правом направления шаблона контракта";
			this.cbOption81.UseVisualStyleBackColor = true;
			this.cbOption81.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption8
			// 
			this.cbOption8.AutoSize = true;
			this.cbOption8.Location = new System.Drawing.Point(251, 42);
			this.cbOption8.Name = "cbOption8";
			this.cbOption8.Size = new System.Drawing.Size(307, 17);
			this.cbOption8.TabIndex = 3;
			this.cbOption8.Text = "Специалист с правом направления шаблона контракта";
			this.cbOption8.UseVisualStyleBackColor = true;
			this.cbOption8.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption72
			// 
			this.cbOption72.AutoSize = true;
			this.cbOption72.Location = new System.Drawing.Point(251, 19);
			this.cbOption72.Name = "cbOption72";
			this.cbOption72.Size = new System.Drawing.Size(273, 17);
			this.cbOption72.TabIndex = 4;
			this.cbOption72.Text = "Должностное лицо с правом подписи контракта";
			this.cbOption72.UseVisualStyleBackColor = true;
			this.cbOption72.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption71
			// 
			this.cbOption71.AutoSize = true;
			this.cbOption71.Location = new System.Drawing.Point(251, 19);
			this.cbOption71.Name = "cbOption71";
			this.cbOption71.Size = new System.Drawing.Size(273, 17);
			this.cbOption71.TabIndex = 3;
			this.cbOption71.Text = "Должностное лицо с правом подписи контракта";
			this.cbOption71.UseVisualStyleBackColor = true;
			this.cbOption71.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption7
			// 
			this.cbOption7.AutoSize = true;
			this.cbOption7.Location = new System.Drawing.Point(251, 19);
			this.cbOption7.Name = "cbOption7";
			this.cbOption7.Size = new System.Drawing.Size(273, 17);
			this.cbOption7.TabIndex = 2;
			this.cbOption7.Text = "Должностное лицо с правом подписи контракта";
			this.cbOption7.UseVisualStyleBackColor = true;
			this.cbOption7.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption63
			// 
			this.cbOption63.AutoSize = true;
			this.cbOption63.Location = new System.Drawing.Point(251, 19);
			this.cbOption63.Name = "cbOption63";
			this.cbOption63.Size = new System.Drawing.Size(177, 17);
			this.cbOption63.TabIndex = 4;
			this.cbOption63.Text = "Уполномоченный специалист";
			this.cbOption63.UseVisualStyleBackColor = true;
			this.cbOption63.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption62
			// 
			this.cbOption62.AutoSize = true;
			this.cbOption62.Location = new System.Drawing.Point(6, 42);
			this.cbOption62.Name = "cbOption62";
			this.cbOption62.Size = new System.Drawing.Size(177, 17);
			this.cbOption62.TabIndex = 3;
			this.cbOption62.Text = "Уполномоченный специалист";
			this.cbOption62.UseVisualStyleBackColor = true;
			this.cbOption62.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption61
			// 
			this.cbOption61.AutoSize = true;
			this.cbOption61.Location = new System.Drawing.Point(6, 42);
			this.cbOption61.Name = "cbOption61";
			this.cbOption61.Size = new System.Drawing.Size(177, 17);
			this.cbOption61.TabIndex = 2;
			this.cbOption61.Text = "Уполномоченный специалист";
			this.cbOption61.UseVisualStyleBackColor = true;
			this.cbOption61.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption6
			// 
			this.cbOption6.AutoSize = true;
			this.cbOption6.Location = new System.Drawing.Point(6, 42);
			this.cbOption6.Name = "cbOption6";
			this.cbOption6.Size = new System.Drawing.Size(177, 17);
			this.cbOption6.TabIndex = 1;
			this.cbOption6.Text = "Уполномоченный специалист";
			this.cbOption6.UseVisualStyleBackColor = true;
			this.cbOption6.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// gbSpecializedOrganization
			// 
			this.gbSpecializedOrganization.BackColor = System.Drawing.SystemColors.Control;
			this.gbSpecializedOrganization.Controls.Add(this.cbOption63);
			this.gbSpecializedOrganization.Controls.Add(this.cbOption53);
			this.gbSpecializedOrganization.Enabled = false;
			this.gbSpecializedOrganization.Location = new System.Drawing.Point(11, 385);
			this.gbSpecializedOrganization.Name = "gbSpecializedOrganization";
			this.gbSpecializedOrganization.Size = new System.Drawing.Size(570, 43);
			this.gbSpecializedOrganization.TabIndex = 4;
			this.gbSpecializedOrganization.TabStop = false;
			this.gbSpecializedOrganization.Text = "Специализированная организация";
			// 
			// cbOption53
			// 
			this.cbOption53.AutoSize = true;
			this.cbOption53.Location = new System.Drawing.Point(6, 19);
			this.cbOption53.Name = "cbOption53";
			this.cbOption53.Size = new System.Drawing.Size(173, 17);
			this.cbOption53.TabIndex = 3;
			this.cbOption53.Text = "Администратор организации";
			this.cbOption53.UseVisualStyleBackColor = true;
			this.cbOption53.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption52
			// 
			this.cbOption52.AutoSize = true;
			this.cbOption52.Location = new System.Drawing.Point(6, 19);
			this.cbOption52.Name = "cbOption52";
			this.cbOption52.Size = new System.Drawing.Size(173, 17);
			this.cbOption52.TabIndex = 2;
			this.cbOption52.Text = "Администратор организации";
			this.cbOption52.UseVisualStyleBackColor = true;
			this.cbOption52.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption51
			// 
			this.cbOption51.AutoSize = true;
			this.cbOption51.Location = new System.Drawing.Point(6, 19);
			this.cbOption51.Name = "cbOption51";
			this.cbOption51.Size = new System.Drawing.Size(173, 17);
			this.cbOption51.TabIndex = 1;
			this.cbOption51.Text = "Администратор организации";
			this.cbOption51.UseVisualStyleBackColor = true;
			this.cbOption51.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// cbOption5
			// 
			this.cbOption5.AutoSize = true;
			this.cbOption5.Location = new System.Drawing.Point(6, 19);
			this.cbOption5.Name = "cbOption5";
			this.cbOption5.Size = new System.Drawing.Size(173, 17);
			this.cbOption5.TabIndex = 0;
			this.cbOption5.Text = "Администратор организации";
			this.cbOption5.UseVisualStyleBackColor = true;
			this.cbOption5.CheckedChanged += new System.EventHandler(this.customerOption_CheckedChanged);
			// 
			// gbCustomer
			// 
			this.gbCustomer.Controls.Add(this.cbOption5);
			this.gbCustomer.Controls.Add(this.cbOption6);
			this.gbCustomer.Controls.Add(this.cbOption8);
			this.gbCustomer.Controls.Add(this.cbOption7);
			this.gbCustomer.Enabled = false;
			this.gbCustomer.Location = new System.Drawing.Point(11, 174);
			this.gbCustomer.Name = "gbCustomer";
			this.gbCustomer.Size = new System.Drawing.Size(570, 64);
			this.gbCustomer.TabIndex = 17;
			this.gbCustomer.TabStop = false;
			this.gbCustomer.Text = "Заказчик";
			// 
			// gbAuthorizedBody
			// 
			this.gbAuthorizedBody.Controls.Add(this.cbOption51);
			this.gbAuthorizedBody.Controls.Add(this.cbOption81);
			this.gbAuthorizedBody.Controls.Add(this.cbOption71);
			this.gbAuthorizedBody.Controls.Add(this.cbOption61);
			this.gbAuthorizedBody.Enabled = false;
			this.gbAuthorizedBody.Location = new System.Drawing.Point(11, 244);
			this.gbAuthorizedBody.Name = "gbAuthorizedBody";
			this.gbAuthorizedBody.Size = new System.Drawing.Size(570, 65);
			this.gbAuthorizedBody.TabIndex = 18;
			this.gbAuthorizedBody.TabStop = false;
			this.gbAuthorizedBody.Text = "Уполномоченный орган";
			// 
			// gbAuthorizedInstitution
			// 
			this.gbAuthorizedInstitution.Controls.Add(this.cbOption82);
			this.gbAuthorizedInstitution.Controls.Add(this.cbOption72);
			this.gbAuthorizedInstitution.Controls.Add(this.cbOption52);
			this.gbAuthorizedInstitution.Controls.Add(this.cbOption62);
			this.gbAuthorizedInstitution.Enabled = false;
			this.gbAuthorizedInstitution.Location = new System.Drawing.Point(11, 315);
			this.gbAuthorizedInstitution.Name = "gbAuthorizedInstitution";
			this.gbAuthorizedInstitution.Size = new System.Drawing.Size(570, 64);
			this.gbAuthorizedInstitution.TabIndex = 19;
			this.gbAuthorizedInstitution.TabStop = false;
			this.gbAuthorizedInstitution.Text = "Уполномоченное учреждение";
			// 
			// cbInstallRootCertificate
			// 
			this.cbInstallRootCertificate.AutoSize = true;
			this.cbInstallRootCertificate.Location = new System.Drawing.Point(320, 38);
			this.cbInstallRootCertificate.Name = "cbInstallRootCertificate";
			this.cbInstallRootCertificate.Size = new System.Drawing.Size(200, 17);
			this.cbInstallRootCertificate.TabIndex = 20;
			this.cbInstallRootCertificate.Text = "Установить корневой сертификат";
			this.cbInstallRootCertificate.UseVisualStyleBackColor = true;
			// 
			// gbOrganizationWithCustomerRights
			// 
			this.gbOrganizationWithCustomerRights.Controls.Add(this.cbOption94);
			this.gbOrganizationWithCustomerRights.Controls.Add(this.cbOption84);
			this.gbOrganizationWithCustomerRights.Controls.Add(this.cbOption74);
			this.gbOrganizationWithCustomerRights.Controls.Add(this.cbOption64);
			this.gbOrganizationWithCustomerRights.Controls.Add(this.cbOption54);
			this.gbOrganizationWithCustomerRights.Enabled = false;
			this.gbOrganizationWithCustomerRights.Location = new System.Drawing.Point(12, 434);
			this.gbOrganizationWithCustomerRights.Name = "gbOrganizationWithCustomerRights";
			this.gbOrganizationWithCustomerRights.Size = new System.Drawing.Size(569, 85);
			this.gbOrganizationWithCustomerRights.TabIndex = 21;
			this.gbOrganizationWithCustomerRights.TabStop = false;
			this.gbOrganizationWithCustomerRights.Text = "Организация, осуществляющая полномочия заказчиков";
			// 
			// cbOption94
			// 
			this.cbOption94.AutoSize = true;
			this.cbOption94.Location = new System.Drawing.Point(250, 65);
			this.cbOption94.Name = "cbOption94";
			this.cbOption94.Size = new System.Drawing.Size(306, 17);
			this.cbOption94.TabIndex = 4;
			this.cbOption94.Text = "Должностное лицо с правом подписи копии контракта";
			this.cbOption94.UseVisualStyleBackColor = true;
			// 
			// cbOption84
			// 
			this.cbOption84.AutoSize = true;
			this.cbOption84.Location = new System.Drawing.Point(250, 42);
			this.cbOption84.Name = "cbOption84";
			this.cbOption84.Size = new System.Drawing.Size(307, 17);
			this.cbOption84.TabIndex = 3;
			this.cbOption84.Text = "Специалист с правом направления шаблона контракта";
			this.cbOption84.UseVisualStyleBackColor = true;
			// 
			// cbOption74
			// 
			this.cbOption74.AutoSize = true;
			this.cbOption74.Location = new System.Drawing.Point(250, 19);
			this.cbOption74.Name = "cbOption74";
			this.cbOption74.Size = new System.Drawing.Size(273, 17);
			this.cbOption74.TabIndex = 2;
			this.cbOption74.Text = "Должностное лицо с правом подписи контракта";
			this.cbOption74.UseVisualStyleBackColor = true;
			// 
			// cbOption64
			// 
			this.cbOption64.AutoSize = true;
			this.cbOption64.Location = new System.Drawing.Point(6, 42);
			this.cbOption64.Name = "cbOption64";
			this.cbOption64.Size = new System.Drawing.Size(177, 17);
			this.cbOption64.TabIndex = 1;
			this.cbOption64.Text = "Уполномоченный специалист";
			this.cbOption64.UseVisualStyleBackColor = true;
			// 
			// cbOption54
			// 
			this.cbOption54.AutoSize = true;
			this.cbOption54.Location = new System.Drawing.Point(6, 19);
			this.cbOption54.Name = "cbOption54";
			this.cbOption54.Size = new System.Drawing.Size(173, 17);
			this.cbOption54.TabIndex = 0;
			this.cbOption54.Text = "Администратор организации";
			this.cbOption54.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(213, 15);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 22;
			this.label8.Text = "Имя Отчество";
			// 
			// tbGivenName
			// 
			this.tbGivenName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbGivenName.Location = new System.Drawing.Point(298, 12);
			this.tbGivenName.Name = "tbGivenName";
			this.tbGivenName.Size = new System.Drawing.Size(283, 20);
			this.tbGivenName.TabIndex = 23;
			this.tbGivenName.Text = "Имя Отчество";
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(589, 779);
			this.Controls.Add(this.tbGivenName);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.gbOrganizationWithCustomerRights);
			this.Controls.Add(this.cbInstallRootCertificate);
			this.Controls.Add(this.gbAuthorizedInstitution);
			this.Controls.Add(this.gbAuthorizedBody);
			this.Controls.Add(this.gbCustomer);
			this.Controls.Add(this.gbTradeMember);
			this.Controls.Add(this.cbNewFormat);
			this.Controls.Add(this.gbSpecializedOrganization);
			this.Controls.Add(this.cbRSA);
			this.Controls.Add(this.cbGoszakaz);
			this.Controls.Add(this.cbUseCustomData);
			this.Controls.Add(this.gbCustomData);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbSurname);
			this.Controls.Add(this.btnGenerate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.Text = "Генератор сертификатов";
			this.gbCustomData.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.gbTradeMember.ResumeLayout(false);
			this.gbTradeMember.PerformLayout();
			this.gbSpecializedOrganization.ResumeLayout(false);
			this.gbSpecializedOrganization.PerformLayout();
			this.gbCustomer.ResumeLayout(false);
			this.gbCustomer.PerformLayout();
			this.gbAuthorizedBody.ResumeLayout(false);
			this.gbAuthorizedBody.PerformLayout();
			this.gbAuthorizedInstitution.ResumeLayout(false);
			this.gbAuthorizedInstitution.PerformLayout();
			this.gbOrganizationWithCustomerRights.ResumeLayout(false);
			this.gbOrganizationWithCustomerRights.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Button btnGenerate;
		private System.Windows.Forms.TextBox tbSurname;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.GroupBox gbCustomData;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox cbUseCustomData;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtInn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtOrganization;
		private System.Windows.Forms.TextBox txtKpp;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtOgrn;
		private System.Windows.Forms.RadioButton rbJuridicalPerson;
		private System.Windows.Forms.RadioButton rbIpPerson;
		private System.Windows.Forms.RadioButton rbFizPerson;
		private System.Windows.Forms.CheckBox cbGoszakaz;
		private System.Windows.Forms.CheckBox cbOption1;
		private System.Windows.Forms.CheckBox cbOption4;
		private System.Windows.Forms.CheckBox cbOption3;
		private System.Windows.Forms.CheckBox cbOption2;
		private System.Windows.Forms.CheckBox cbOgrnCheck;
		private System.Windows.Forms.CheckBox cbKppCheck;
		private System.Windows.Forms.CheckBox cbInnCheck;
		private System.Windows.Forms.CheckBox cbOrganizationCheck;
		private System.Windows.Forms.CheckBox cbOgrnOn;
		private System.Windows.Forms.CheckBox cbKppOn;
		private System.Windows.Forms.CheckBox cbInnOn;
		private System.Windows.Forms.CheckBox cbOrganizationOn;
		private System.Windows.Forms.CheckBox cbRSA;
		private System.Windows.Forms.CheckBox cbNewFormat;
		private System.Windows.Forms.CheckBox cbEmailCheck;
		private System.Windows.Forms.CheckBox cbEmailOn;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox gbTradeMember;
		private System.Windows.Forms.CheckBox cbOption8;
		private System.Windows.Forms.CheckBox cbOption7;
		private System.Windows.Forms.CheckBox cbOption6;
		private System.Windows.Forms.CheckBox cbOption5;
		private System.Windows.Forms.CheckBox cbOption82;
		private System.Windows.Forms.CheckBox cbOption81;
		private System.Windows.Forms.CheckBox cbOption72;
		private System.Windows.Forms.CheckBox cbOption71;
		private System.Windows.Forms.CheckBox cbOption63;
		private System.Windows.Forms.CheckBox cbOption62;
		private System.Windows.Forms.CheckBox cbOption61;
		private System.Windows.Forms.GroupBox gbSpecializedOrganization;
		private System.Windows.Forms.CheckBox cbOption53;
		private System.Windows.Forms.CheckBox cbOption52;
		private System.Windows.Forms.CheckBox cbOption51;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtSnils;
		private System.Windows.Forms.GroupBox gbCustomer;
		private System.Windows.Forms.GroupBox gbAuthorizedBody;
		private System.Windows.Forms.GroupBox gbAuthorizedInstitution;
		private System.Windows.Forms.CheckBox cbSnilsCheck;
		private System.Windows.Forms.CheckBox cbSnilsOn;
		private System.Windows.Forms.CheckBox cbInstallRootCertificate;
		private System.Windows.Forms.GroupBox gbOrganizationWithCustomerRights;
		private System.Windows.Forms.CheckBox cbOption94;
		private System.Windows.Forms.CheckBox cbOption84;
		private System.Windows.Forms.CheckBox cbOption74;
		private System.Windows.Forms.CheckBox cbOption64;
		private System.Windows.Forms.CheckBox cbOption54;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbGivenName;
	}
}
