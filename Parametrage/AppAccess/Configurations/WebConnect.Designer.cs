namespace Parametrage.AppAccess.Configurations
{
	partial class WebConnect
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur de composants

		private void InitializeComponent()
		{
			this.vGroupBoxMagasins = new VegaControl.VGroupBox();
			this.vAllMags = new VegaControl.VCheckBox();
			this.browseMagasins = new AvControl.AvMultiMag();
			this.vGroupBox2 = new VegaControl.VGroupBox();
			this.vCheckBoxUseSite = new VegaControl.VCheckBox();
			this.vCBOnlyPublicated = new VegaControl.VCheckBox();
			this.avRechFileSiteInternet = new AvTextBox.AvRechFile();
			this.vLabel2 = new VegaControl.VLabel();
			this.avMagReference = new AvTextBox.AvRechFile();
			this.groupBoxWebConnectOnly = new VegaControl.VGroupBox();
			this.vCheckBoxExportPA = new VegaControl.VCheckBox();
			this.vCheckBoxImportVentes = new VegaControl.VCheckBox();
			this.vCheckBoxExportResa = new VegaControl.VCheckBox();
			this.vCheckBoxImportResa = new VegaControl.VCheckBox();
			this.vCheckBoxImportTransfert = new VegaControl.VCheckBox();
			this.vTextBoxCodeVendeur = new VegaControl.VTextBox();
			this.vTextBoxCodeCaisse = new VegaControl.VTextBox();
			this.vLabel6 = new VegaControl.VLabel();
			this.vLabel5 = new VegaControl.VLabel();
			this.vLabel4 = new VegaControl.VLabel();
			this.vCheckBoxChangeClients = new VegaControl.VCheckBox();
			this.vLabel1 = new VegaControl.VLabel();
			this.vCheckBoxExportBons = new VegaControl.VCheckBox();
			this.vCheckBoxImportBons = new VegaControl.VCheckBox();
			this.textBoxPrefix = new VegaControl.VTextBox();
			this.vLabel3 = new VegaControl.VLabel();
			this.vCheckBoxExportClients = new VegaControl.VCheckBox();
			this.vCheckBoxImportClients = new VegaControl.VCheckBox();
			this.vCheckBoxImportVenteEnGros = new VegaControl.VCheckBox();
			this.vGroupBoxMagasins.SuspendLayout();
			this.vGroupBox2.SuspendLayout();
			this.groupBoxWebConnectOnly.SuspendLayout();
			this.SuspendLayout();
			// 
			// vGroupBoxMagasins
			// 
			this.vGroupBoxMagasins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vGroupBoxMagasins.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBoxMagasins.Controls.Add(this.vAllMags);
			this.vGroupBoxMagasins.Controls.Add(this.browseMagasins);
			this.vGroupBoxMagasins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vGroupBoxMagasins.Location = new System.Drawing.Point(294, 3);
			this.vGroupBoxMagasins.Name = "vGroupBoxMagasins";
			this.vGroupBoxMagasins.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.vGroupBoxMagasins.Size = new System.Drawing.Size(292, 458);
			this.vGroupBoxMagasins.TabIndex = 8;
			this.vGroupBoxMagasins.TabStop = false;
			this.vGroupBoxMagasins.Text = "Magasins exposés";
			// 
			// vAllMags
			// 
			this.vAllMags.AutoSize = true;
			this.vAllMags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vAllMags.ImageFromIconPack = null;
			this.vAllMags.Location = new System.Drawing.Point(9, 21);
			this.vAllMags.Name = "vAllMags";
			this.vAllMags.Size = new System.Drawing.Size(150, 17);
			this.vAllMags.TabIndex = 3;
			this.vAllMags.Text = "Exposer tous les magasins";
			this.vAllMags.UseVisualStyleBackColor = false;
			this.vAllMags.CheckedChanged += new System.EventHandler(this.vAllMags_CheckedChanged);
			// 
			// browseMagasins
			// 
			this.browseMagasins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.browseMagasins.BackColor = System.Drawing.SystemColors.Control;
			this.browseMagasins.LiaisonFiltre = null;
			this.browseMagasins.Location = new System.Drawing.Point(9, 41);
			this.browseMagasins.Name = "browseMagasins";
			this.browseMagasins.Size = new System.Drawing.Size(274, 407);
			this.browseMagasins.TabIndex = 2;
			// 
			// vGroupBox2
			// 
			this.vGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.vGroupBox2.Controls.Add(this.vCheckBoxUseSite);
			this.vGroupBox2.Controls.Add(this.vCBOnlyPublicated);
			this.vGroupBox2.Controls.Add(this.avRechFileSiteInternet);
			this.vGroupBox2.Controls.Add(this.vLabel2);
			this.vGroupBox2.Controls.Add(this.avMagReference);
			this.vGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vGroupBox2.Location = new System.Drawing.Point(3, 3);
			this.vGroupBox2.Name = "vGroupBox2";
			this.vGroupBox2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.vGroupBox2.Size = new System.Drawing.Size(285, 156);
			this.vGroupBox2.TabIndex = 9;
			this.vGroupBox2.TabStop = false;
			this.vGroupBox2.Text = "Configuration des données";
			// 
			// vCheckBoxUseSite
			// 
			this.vCheckBoxUseSite.AutoSize = true;
			this.vCheckBoxUseSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxUseSite.ImageFromIconPack = null;
			this.vCheckBoxUseSite.Location = new System.Drawing.Point(11, 79);
			this.vCheckBoxUseSite.Name = "vCheckBoxUseSite";
			this.vCheckBoxUseSite.Size = new System.Drawing.Size(211, 17);
			this.vCheckBoxUseSite.TabIndex = 8;
			this.vCheckBoxUseSite.Text = "Utiliser les descriptions du site Internet :";
			this.vCheckBoxUseSite.UseVisualStyleBackColor = false;
			this.vCheckBoxUseSite.CheckedChanged += new System.EventHandler(this.vCheckBoxUseSite_CheckedChanged);
			// 
			// vCBOnlyPublicated
			// 
			this.vCBOnlyPublicated.AutoSize = true;
			this.vCBOnlyPublicated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCBOnlyPublicated.ImageFromIconPack = null;
			this.vCBOnlyPublicated.Location = new System.Drawing.Point(11, 131);
			this.vCBOnlyPublicated.Name = "vCBOnlyPublicated";
			this.vCBOnlyPublicated.Size = new System.Drawing.Size(265, 17);
			this.vCBOnlyPublicated.TabIndex = 4;
			this.vCBOnlyPublicated.Text = "Exposer uniquement les produits publiés sur ce site";
			this.vCBOnlyPublicated.UseVisualStyleBackColor = false;
			// 
			// avRechFileSiteInternet
			// 
			this.avRechFileSiteInternet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.avRechFileSiteInternet.BackColor = System.Drawing.SystemColors.Control;
			this.avRechFileSiteInternet.FormSize = new System.Drawing.Size(0, 0);
			this.avRechFileSiteInternet.IgnoreRef = "";
			this.avRechFileSiteInternet.Location = new System.Drawing.Point(11, 100);
			this.avRechFileSiteInternet.MaxLength = 0;
			this.avRechFileSiteInternet.Name = "avRechFileSiteInternet";
			this.avRechFileSiteInternet.Size = new System.Drawing.Size(265, 20);
			this.avRechFileSiteInternet.TabIndex = 6;
			this.avRechFileSiteInternet.TableToUse = AvTextBox.AvRechFile.table.SiteInternet;
			// 
			// vLabel2
			// 
			this.vLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel2.Location = new System.Drawing.Point(8, 17);
			this.vLabel2.Name = "vLabel2";
			this.vLabel2.Size = new System.Drawing.Size(250, 21);
			this.vLabel2.TabIndex = 5;
			this.vLabel2.Text = "Magasin de référence (prix, stocks immédiats, ...) :";
			this.vLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// avMagReference
			// 
			this.avMagReference.BackColor = System.Drawing.SystemColors.Control;
			this.avMagReference.FormSize = new System.Drawing.Size(0, 0);
			this.avMagReference.IgnoreRef = "";
			this.avMagReference.Location = new System.Drawing.Point(11, 41);
			this.avMagReference.MaxLength = 0;
			this.avMagReference.Name = "avMagReference";
			this.avMagReference.Size = new System.Drawing.Size(265, 20);
			this.avMagReference.TabIndex = 4;
			this.avMagReference.TableToUse = AvTextBox.AvRechFile.table.Magasin;
			// 
			// groupBoxWebConnectOnly
			// 
			this.groupBoxWebConnectOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBoxWebConnectOnly.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxImportVenteEnGros);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxExportPA);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxImportVentes);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxExportResa);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxImportResa);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxImportTransfert);
			this.groupBoxWebConnectOnly.Controls.Add(this.vTextBoxCodeVendeur);
			this.groupBoxWebConnectOnly.Controls.Add(this.vTextBoxCodeCaisse);
			this.groupBoxWebConnectOnly.Controls.Add(this.vLabel6);
			this.groupBoxWebConnectOnly.Controls.Add(this.vLabel5);
			this.groupBoxWebConnectOnly.Controls.Add(this.vLabel4);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxChangeClients);
			this.groupBoxWebConnectOnly.Controls.Add(this.vLabel1);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxExportBons);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxImportBons);
			this.groupBoxWebConnectOnly.Controls.Add(this.textBoxPrefix);
			this.groupBoxWebConnectOnly.Controls.Add(this.vLabel3);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxExportClients);
			this.groupBoxWebConnectOnly.Controls.Add(this.vCheckBoxImportClients);
			this.groupBoxWebConnectOnly.Location = new System.Drawing.Point(3, 165);
			this.groupBoxWebConnectOnly.Name = "groupBoxWebConnectOnly";
			this.groupBoxWebConnectOnly.Size = new System.Drawing.Size(285, 296);
			this.groupBoxWebConnectOnly.TabIndex = 10;
			this.groupBoxWebConnectOnly.TabStop = false;
			// 
			// vCheckBoxExportPA
			// 
			this.vCheckBoxExportPA.AutoSize = true;
			this.vCheckBoxExportPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxExportPA.ImageFromIconPack = null;
			this.vCheckBoxExportPA.Location = new System.Drawing.Point(156, 130);
			this.vCheckBoxExportPA.Name = "vCheckBoxExportPA";
			this.vCheckBoxExportPA.Size = new System.Drawing.Size(98, 17);
			this.vCheckBoxExportPA.TabIndex = 17;
			this.vCheckBoxExportPA.Text = "Exports des PA";
			this.vCheckBoxExportPA.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxImportVentes
			// 
			this.vCheckBoxImportVentes.AutoSize = true;
			this.vCheckBoxImportVentes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxImportVentes.ImageFromIconPack = null;
			this.vCheckBoxImportVentes.Location = new System.Drawing.Point(156, 84);
			this.vCheckBoxImportVentes.Name = "vCheckBoxImportVentes";
			this.vCheckBoxImportVentes.Size = new System.Drawing.Size(95, 17);
			this.vCheckBoxImportVentes.TabIndex = 16;
			this.vCheckBoxImportVentes.Text = "Imports ventes";
			this.vCheckBoxImportVentes.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxExportResa
			// 
			this.vCheckBoxExportResa.AutoSize = true;
			this.vCheckBoxExportResa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxExportResa.ImageFromIconPack = null;
			this.vCheckBoxExportResa.Location = new System.Drawing.Point(156, 153);
			this.vCheckBoxExportResa.Name = "vCheckBoxExportResa";
			this.vCheckBoxExportResa.Size = new System.Drawing.Size(121, 17);
			this.vCheckBoxExportResa.TabIndex = 10;
			this.vCheckBoxExportResa.Text = "Exports réservations";
			this.vCheckBoxExportResa.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxImportResa
			// 
			this.vCheckBoxImportResa.AutoSize = true;
			this.vCheckBoxImportResa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxImportResa.ImageFromIconPack = null;
			this.vCheckBoxImportResa.Location = new System.Drawing.Point(21, 153);
			this.vCheckBoxImportResa.Name = "vCheckBoxImportResa";
			this.vCheckBoxImportResa.Size = new System.Drawing.Size(120, 17);
			this.vCheckBoxImportResa.TabIndex = 9;
			this.vCheckBoxImportResa.Text = "Imports réservations";
			this.vCheckBoxImportResa.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxImportTransfert
			// 
			this.vCheckBoxImportTransfert.AutoSize = true;
			this.vCheckBoxImportTransfert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxImportTransfert.ImageFromIconPack = null;
			this.vCheckBoxImportTransfert.Location = new System.Drawing.Point(21, 130);
			this.vCheckBoxImportTransfert.Name = "vCheckBoxImportTransfert";
			this.vCheckBoxImportTransfert.Size = new System.Drawing.Size(106, 17);
			this.vCheckBoxImportTransfert.TabIndex = 8;
			this.vCheckBoxImportTransfert.Text = "Imports transferts";
			this.vCheckBoxImportTransfert.UseVisualStyleBackColor = false;
			// 
			// vTextBoxCodeVendeur
			// 
			this.vTextBoxCodeVendeur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxCodeVendeur.ForceColor = false;
			this.vTextBoxCodeVendeur.Location = new System.Drawing.Point(179, 266);
			this.vTextBoxCodeVendeur.Name = "vTextBoxCodeVendeur";
			this.vTextBoxCodeVendeur.Size = new System.Drawing.Size(52, 20);
			this.vTextBoxCodeVendeur.SupportTransparency = false;
			this.vTextBoxCodeVendeur.TabIndex = 15;
			this.vTextBoxCodeVendeur.TextInterieur = "";
			// 
			// vTextBoxCodeCaisse
			// 
			this.vTextBoxCodeCaisse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vTextBoxCodeCaisse.ForceColor = false;
			this.vTextBoxCodeCaisse.Location = new System.Drawing.Point(179, 242);
			this.vTextBoxCodeCaisse.Name = "vTextBoxCodeCaisse";
			this.vTextBoxCodeCaisse.Size = new System.Drawing.Size(52, 20);
			this.vTextBoxCodeCaisse.SupportTransparency = false;
			this.vTextBoxCodeCaisse.TabIndex = 13;
			this.vTextBoxCodeCaisse.TextInterieur = "";
			// 
			// vLabel6
			// 
			this.vLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel6.Location = new System.Drawing.Point(37, 267);
			this.vLabel6.Name = "vLabel6";
			this.vLabel6.Size = new System.Drawing.Size(136, 17);
			this.vLabel6.TabIndex = 14;
			this.vLabel6.Text = "Code vendeur par défaut :";
			this.vLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vLabel5
			// 
			this.vLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel5.Location = new System.Drawing.Point(8, 217);
			this.vLabel5.Name = "vLabel5";
			this.vLabel5.Size = new System.Drawing.Size(183, 17);
			this.vLabel5.TabIndex = 11;
			this.vLabel5.Text = "---- Lors de l'importation des ventes :";
			this.vLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vLabel4
			// 
			this.vLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel4.Location = new System.Drawing.Point(37, 243);
			this.vLabel4.Name = "vLabel4";
			this.vLabel4.Size = new System.Drawing.Size(127, 17);
			this.vLabel4.TabIndex = 12;
			this.vLabel4.Text = "Code caisse par défaut :";
			this.vLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vCheckBoxChangeClients
			// 
			this.vCheckBoxChangeClients.AutoSize = true;
			this.vCheckBoxChangeClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxChangeClients.ImageFromIconPack = null;
			this.vCheckBoxChangeClients.Location = new System.Drawing.Point(21, 84);
			this.vCheckBoxChangeClients.Name = "vCheckBoxChangeClients";
			this.vCheckBoxChangeClients.Size = new System.Drawing.Size(132, 17);
			this.vCheckBoxChangeClients.TabIndex = 5;
			this.vCheckBoxChangeClients.Text = "Modif. clients existants";
			this.vCheckBoxChangeClients.UseVisualStyleBackColor = false;
			// 
			// vLabel1
			// 
			this.vLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel1.Location = new System.Drawing.Point(8, 41);
			this.vLabel1.Name = "vLabel1";
			this.vLabel1.Size = new System.Drawing.Size(57, 17);
			this.vLabel1.TabIndex = 2;
			this.vLabel1.Text = "Autoriser :";
			this.vLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vCheckBoxExportBons
			// 
			this.vCheckBoxExportBons.AutoSize = true;
			this.vCheckBoxExportBons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxExportBons.ImageFromIconPack = null;
			this.vCheckBoxExportBons.Location = new System.Drawing.Point(156, 107);
			this.vCheckBoxExportBons.Name = "vCheckBoxExportBons";
			this.vCheckBoxExportBons.Size = new System.Drawing.Size(87, 17);
			this.vCheckBoxExportBons.TabIndex = 7;
			this.vCheckBoxExportBons.Text = "Exports bons";
			this.vCheckBoxExportBons.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxImportBons
			// 
			this.vCheckBoxImportBons.AutoSize = true;
			this.vCheckBoxImportBons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxImportBons.ImageFromIconPack = null;
			this.vCheckBoxImportBons.Location = new System.Drawing.Point(21, 107);
			this.vCheckBoxImportBons.Name = "vCheckBoxImportBons";
			this.vCheckBoxImportBons.Size = new System.Drawing.Size(86, 17);
			this.vCheckBoxImportBons.TabIndex = 6;
			this.vCheckBoxImportBons.Text = "Imports bons";
			this.vCheckBoxImportBons.UseVisualStyleBackColor = false;
			// 
			// textBoxPrefix
			// 
			this.textBoxPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPrefix.ForceColor = false;
			this.textBoxPrefix.Location = new System.Drawing.Point(179, 15);
			this.textBoxPrefix.Name = "textBoxPrefix";
			this.textBoxPrefix.Size = new System.Drawing.Size(100, 20);
			this.textBoxPrefix.SupportTransparency = false;
			this.textBoxPrefix.TabIndex = 1;
			this.textBoxPrefix.TextInterieur = "";
			// 
			// vLabel3
			// 
			this.vLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vLabel3.Location = new System.Drawing.Point(8, 16);
			this.vLabel3.Name = "vLabel3";
			this.vLabel3.Size = new System.Drawing.Size(165, 17);
			this.vLabel3.TabIndex = 0;
			this.vLabel3.Text = "Préfixe des références externes :";
			this.vLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// vCheckBoxExportClients
			// 
			this.vCheckBoxExportClients.AutoSize = true;
			this.vCheckBoxExportClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxExportClients.ImageFromIconPack = null;
			this.vCheckBoxExportClients.Location = new System.Drawing.Point(156, 61);
			this.vCheckBoxExportClients.Name = "vCheckBoxExportClients";
			this.vCheckBoxExportClients.Size = new System.Drawing.Size(94, 17);
			this.vCheckBoxExportClients.TabIndex = 4;
			this.vCheckBoxExportClients.Text = "Exports clients";
			this.vCheckBoxExportClients.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxImportClients
			// 
			this.vCheckBoxImportClients.AutoSize = true;
			this.vCheckBoxImportClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxImportClients.ImageFromIconPack = null;
			this.vCheckBoxImportClients.Location = new System.Drawing.Point(21, 61);
			this.vCheckBoxImportClients.Name = "vCheckBoxImportClients";
			this.vCheckBoxImportClients.Size = new System.Drawing.Size(93, 17);
			this.vCheckBoxImportClients.TabIndex = 3;
			this.vCheckBoxImportClients.Text = "Imports clients";
			this.vCheckBoxImportClients.UseVisualStyleBackColor = false;
			// 
			// vCheckBoxImportVenteEnGros
			// 
			this.vCheckBoxImportVenteEnGros.AutoSize = true;
			this.vCheckBoxImportVenteEnGros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vCheckBoxImportVenteEnGros.ImageFromIconPack = null;
			this.vCheckBoxImportVenteEnGros.Location = new System.Drawing.Point(21, 176);
			this.vCheckBoxImportVenteEnGros.Name = "vCheckBoxImportVenteEnGros";
			this.vCheckBoxImportVenteEnGros.Size = new System.Drawing.Size(128, 17);
			this.vCheckBoxImportVenteEnGros.TabIndex = 18;
			this.vCheckBoxImportVenteEnGros.Text = "Imports vente en gros";
			this.vCheckBoxImportVenteEnGros.UseVisualStyleBackColor = false;
			// 
			// WebConnect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBoxWebConnectOnly);
			this.Controls.Add(this.vGroupBox2);
			this.Controls.Add(this.vGroupBoxMagasins);
			this.Name = "WebConnect";
			this.Size = new System.Drawing.Size(589, 464);
			this.vGroupBoxMagasins.ResumeLayout(false);
			this.vGroupBoxMagasins.PerformLayout();
			this.vGroupBox2.ResumeLayout(false);
			this.vGroupBox2.PerformLayout();
			this.groupBoxWebConnectOnly.ResumeLayout(false);
			this.groupBoxWebConnectOnly.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private VegaControl.VGroupBox vGroupBoxMagasins;
		private AvControl.AvMultiMag browseMagasins;
		private VegaControl.VGroupBox vGroupBox2;
		private VegaControl.VCheckBox vAllMags;
		private AvTextBox.AvRechFile avMagReference;
		private VegaControl.VLabel vLabel2;
		private AvTextBox.AvRechFile avRechFileSiteInternet;
		private VegaControl.VCheckBox vCBOnlyPublicated;
		private VegaControl.VGroupBox groupBoxWebConnectOnly;
		private VegaControl.VTextBox textBoxPrefix;
		private VegaControl.VLabel vLabel3;
		private VegaControl.VCheckBox vCheckBoxExportClients;
		private VegaControl.VCheckBox vCheckBoxImportClients;
		private VegaControl.VCheckBox vCheckBoxUseSite;
		private VegaControl.VTextBox vTextBoxCodeVendeur;
		private VegaControl.VTextBox vTextBoxCodeCaisse;
		private VegaControl.VLabel vLabel6;
		private VegaControl.VLabel vLabel5;
		private VegaControl.VLabel vLabel4;
		private VegaControl.VCheckBox vCheckBoxChangeClients;
		private VegaControl.VLabel vLabel1;
		private VegaControl.VCheckBox vCheckBoxExportBons;
		private VegaControl.VCheckBox vCheckBoxImportBons;
		private VegaControl.VCheckBox vCheckBoxImportTransfert;
		private VegaControl.VCheckBox vCheckBoxExportResa;
		private VegaControl.VCheckBox vCheckBoxImportResa;
		private VegaControl.VCheckBox vCheckBoxImportVentes;
		private VegaControl.VCheckBox vCheckBoxExportPA;
		private VegaControl.VCheckBox vCheckBoxImportVenteEnGros;
	}
}
