using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fichier;
using VegaControl;
using RepCommon;
using RepGestionBase;
using RepGestionSQL;
using System.Data.Sql;

namespace Parametrage.AppAccess.Configurations
{
	/// <summary>
	/// Contrôle de configuration de WebConnect.
	/// </summary>
	public partial class WebConnect : VUserControl, IAppConfigControl
	{
        private const string CfgKey = @"WebConnect.Cfg";

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
		public WebConnect()
		{
            InitializeComponent();
		}
        
        /// <summary>
        /// Method to hide the options reserved to webconnect
        /// </summary>
		public void DisableWebConnectOnlyOptions()
        {
            // Hides the whole group; its values are still saved by SaveOptions.
            groupBoxWebConnectOnly.Visible = false;
        }

		/// <summary>
		/// Procédure de chargement des propriétés du composant
		/// </summary>
		public void LoadOptions( Dictionary<string, IAppConfig> options )
		{
            // Missing or wrongly typed entries fall back to a default config.
            WebConnectConfig cfg = null;

            if (options.ContainsKey(CfgKey))
            {
                cfg = options[CfgKey] as WebConnectConfig;
            }

            // S'il n'y a pas de config, on met les valeurs par défaut
            if (cfg == null)
            {
                cfg = new WebConnectConfig();
            }
            
            // A null store list means every store is exposed; any list, even empty, means a chosen
            // subset.
            vAllMags.Checked = cfg.NoMagasins == null;
            browseMagasins.Enabled = !vAllMags.Checked;

            // The store list must be built before the stored selection can be applied, so
            // inclusion happens in this handler, after GeneListe runs.
            browseMagasins.BrowseGenerated += delegate(object s, EventArgs e)
            {
                // On inclut ici
                if (cfg.NoMagasins != null)
                {
                    browseMagasins.IncludeListMags(cfg.NoMagasins);
                }

                browseMagasins.Enabled = !vAllMags.Checked;
            };

            browseMagasins.GeneListe();

            avMagReference.ChoixNo = cfg.NoMagasin;
            avRechFileSiteInternet.ChoixNo = cfg.NoSite;

            textBoxPrefix.Text = cfg.Prefix;
            
            vCheckBoxUseSite.Checked = cfg.NoSite != 0L;

            vCheckBoxExportClients.Checked = cfg.ExportClients;
            vCheckBoxImportClients.Checked = cfg.ImportClients;
            vCheckBoxExportBons.Checked = cfg.ExportBons;
            vCheckBoxImportBons.Checked = cfg.ImportBons;
            vCheckBoxChangeClients.Checked = cfg.ModifyClients;
            vCheckBoxImportTransfert.Checked = cfg.ImportTransferts;
            vCheckBoxImportVenteEnGros.Checked = cfg.ImportVenteEnGros;
            vCheckBoxImportVentes.Checked = cfg.ImportVentes;
            vCheckBoxExportResa.Checked = cfg.ExportReservations;
            vCheckBoxImportResa.Checked = cfg.ImportReservations;
            vCheckBoxExportPA.Checked = cfg.ExportPA;

            vTextBoxCodeCaisse.Text = cfg.CodeCaisse.ToString();
            vTextBoxCodeVendeur.Text = cfg.CodeCaissier.ToString();
            
            // The published-only option is shown as unchecked whenever no site is set, whatever
            // the stored value says.
            vCBOnlyPublicated.Checked = cfg.NoSite > 0L ? cfg.QueProduitsPublies : false ;

            // Setting Checked from code may not raise the event if the value did not change, so
            // the site controls are refreshed explicitly.
            vCheckBoxUseSite_CheckedChanged(this, EventArgs.Empty); // Force la mise à jour interface site
		}

		/// <summary>
		/// Procédure de sauvegarde des nouvelles valeurs dans le composant
		/// </summary>
		public bool SaveOptions( Dictionary<string, IAppConfig> options )
		{
            WebConnectConfig config = new WebConnectConfig();
            config.NoMagasin = avMagReference.ChoixNo;
            // Site 0 is stored when site descriptions are not used, and LoadOptions reads 0 back
            // as "not used".
            config.NoSite = vCheckBoxUseSite.Checked ? avRechFileSiteInternet.ChoixNo : 0L;

            if (vAllMags.Checked)
            {
                config.NoMagasins = null;
            }
            else
            {
                // Choix des mags à inclure : 
                config.NoMagasins = browseMagasins.GetNoMagains();

                // On verifie que le mag de référence est bien inclus
                if (!config.NoMagasins.Contains(config.NoMagasin))
                {
                    config.NoMagasins.Add(config.NoMagasin);
                }
            }

            config.QueProduitsPublies = vCheckBoxUseSite.Checked ? vCBOnlyPublicated.Checked:false;
            config.ImportClients = vCheckBoxImportClients.Checked;
            config.ExportClients = vCheckBoxExportClients.Checked;
            // A blank prefix is replaced by the current UTC time, so saving never stores an empty
            // prefix; e.g. 2024-03-05 09:07:02 gives "24030590702". The hour (H) is not padded, so
            // the prefix has 11 or 12 characters.
            config.Prefix = textBoxPrefix.Text.Trim() == "" ? DateTime.UtcNow.ToString("yyMMddHmmss") : textBoxPrefix.Text.Trim();
            config.ExportBons = vCheckBoxExportBons.Checked;
            config.ImportBons = vCheckBoxImportBons.Checked;
            config.ModifyClients = vCheckBoxChangeClients.Checked;
            config.ImportTransferts = vCheckBoxImportTransfert.Checked;
            config.ImportVenteEnGros = vCheckBoxImportVenteEnGros.Checked;
            config.ImportVentes = vCheckBoxImportVentes.Checked;
            config.ExportPA = vCheckBoxExportPA.Checked;
            config.ExportReservations = vCheckBoxExportResa.Checked;
            config.ImportReservations = vCheckBoxImportResa.Checked;

            // Any text that is not a whole number, including an empty box, is saved as code 0.
            if (!int.TryParse(vTextBoxCodeCaisse.Text, out config.CodeCaisse))
            {
                config.CodeCaisse = 0;
            }

            if (!int.TryParse(vTextBoxCodeVendeur.Text, out config.CodeCaissier))
            {
                config.CodeCaissier = 0;
            }
            // Add throws if the key is already in the dictionary, so options must not already hold
            // this config.
            options.Add(CfgKey, config);

            return true;
		}

        /// <summary>
        /// Clic du choix de tous les mags
        /// </summary>
        private void vAllMags_CheckedChanged(object sender, EventArgs e)
        {
            browseMagasins.Enabled = !vAllMags.Checked;
        }

        /// <summary>
        /// L'utilisation du site est choisie
        /// </summary>
        private void vCheckBoxUseSite_CheckedChanged(object sender, EventArgs e)
        {
            avRechFileSiteInternet.Enabled = vCheckBoxUseSite.Checked;
            vCBOnlyPublicated.Enabled = vCheckBoxUseSite.Checked;
        }
    }
}
