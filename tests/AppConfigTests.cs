/*
 * xUnit tests that drive the AppConfig dialog against a fresh copy of the base file. Each test
 * shows the dialog, sets controls found by name, clicks buttons, then rereads the file to check
 * what was written. They cover creating and binding a new association, refusing to save with an
 * empty profile, reloading saved options and then cancelling, saving an existing association
 * without rebinding, and suspending then resuming.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AvTextBox;
using LienSGBDM;
using Parametrage.AppAccess;
using Parametrage.AppAccess.Configurations;
using RepCommon;
using Xunit;

namespace Parametrage.Tests {
    public class AppConfigTests : AvecBase {
        private static AppConfig Ouvrir(MetierAppAccess app) {
            AppConfig dialog = new AppConfig(app);
            dialog.Show();
            // Processes the window messages queued by Show before the test reads or clicks any
            // control.
            Application.DoEvents();
            return dialog;
        }

        private static DataRow[] Associations() {
            // Rereads the file on each call, so the rows show what the dialog saved rather than an
            // in-memory copy.
            return SGBDM.Ouvrir().Tables["app_externe"].Select();
        }

        [Fact]
        public void NouvelleAssociation_Ok_enregistre_lie_et_montre_la_cle() {
            AppConfig dialog = Ouvrir(new MetierAppAccess(TypeApplication.WebConnect));
            Ctrl<TextBox>(dialog, "textBoxAssociationNom").Text = "Boutique";
            Ctrl<Button>(dialog, "vButtonTemplateOk").PerformClick();

            // Single also asserts that the copied base starts with no association, as the
            // empty-profile test relies on too.
            DataRow ligne = Associations().Single();
            Assert.Equal("Boutique", ligne["nom"]);
            // With no profile chosen, the new association is expected to carry the current user's
            // profile, taken from the first row of the utilisateur table.
            Assert.Equal(SGBDM.Replicateur.CurrentUser.No_Profil, ligne["no_profil"]);
            MetierAppAccess relue = new MetierAppAccess(System.Guid.Parse((string)ligne["guid"]));
            Assert.IsType<WebConnectConfig>(relue.GetAppAccessOptions()["WebConnect.Cfg"]);
            // A non-empty key shows that the binding ran after the save, because the binding fills
            // cle_acces in the row already written.
            Assert.False(string.IsNullOrEmpty(ligne["cle_acces"] as string));

            // The key window is owned by the dialog; after its Ok is clicked, the dialog itself is
            // expected to be disposed.
            AppShowBind fenetre = dialog.OwnedForms.OfType<AppShowBind>().Single();
            Assert.Equal(ligne["cle_acces"], Ctrl<TextBox>(fenetre, "textBoxCle").Text);
            Ctrl<Button>(fenetre, "vButtonTemplateOk").PerformClick();
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void ProfilVide_rien_enregistre_et_dialogue_ouvert() {
            AppConfig dialog = Ouvrir(new MetierAppAccess(TypeApplication.WebConnect));
            // Setting ChoixNo to 0 empties the profile field, so Ok must write nothing and leave
            // the dialog open.
            Ctrl<AvRechFile>(dialog, "avRechercheAssociationNoProfil").ChoixNo = 0;
            Ctrl<Button>(dialog, "vButtonTemplateOk").PerformClick();

            Assert.Empty(Associations());
            Assert.True(dialog.Visible);
            dialog.Close();
        }

        [Fact]
        public void AssociationEnregistree_options_rechargees_et_Annuler_sans_enregistrer() {
            System.Guid guid = Enregistrer(new WebConnectConfig {
                NoMagasins = new List<long> { 2 }, NoMagasin = 2, NoSite = 1, Prefix = "PX",
                ImportBons = true, CodeCaisse = 7, QueProduitsPublies = true
            });
            // Byte snapshot of the file, compared after Cancel to show that nothing was written
            // back.
            byte[] avant = File.ReadAllBytes(Chemin);
            AppConfig dialog = Ouvrir(new MetierAppAccess(guid));

            Assert.Contains(guid.ToString(), dialog.Text);
            Assert.True(Ctrl<Button>(dialog, "vButtonBind").Visible);
            WebConnect web = Ctrl<WebConnect>(dialog, "WebConnect");
            // A non-null store list loads with the all-stores box unchecked and only store 2
            // checked.
            Assert.False(Ctrl<CheckBox>(web, "vAllMags").Checked);
            Assert.Equal(new List<long> { 2 }, Ctrl<AvControl.AvMultiMag>(web, "browseMagasins").GetNoMagains());
            Assert.Equal(2, Ctrl<AvRechFile>(web, "avMagReference").ChoixNo);
            Assert.Equal(1, Ctrl<AvRechFile>(web, "avRechFileSiteInternet").ChoixNo);
            Assert.True(Ctrl<CheckBox>(web, "vCBOnlyPublicated").Checked);
            Assert.Equal("PX", Ctrl<TextBox>(web, "textBoxPrefix").Text);
            Assert.True(Ctrl<CheckBox>(web, "vCheckBoxImportBons").Checked);
            Assert.Equal("7", Ctrl<TextBox>(web, "vTextBoxCodeCaisse").Text);

            Ctrl<Button>(dialog, "vButtonTemplateCancel").PerformClick();
            Assert.True(dialog.IsDisposed);
            Assert.Equal(avant, File.ReadAllBytes(Chemin));
        }

        [Fact]
        public void AssociationEnregistree_Ok_enregistre_sans_nouvelle_liaison() {
            System.Guid guid = Enregistrer(new WebConnectConfig());
            AppConfig dialog = Ouvrir(new MetierAppAccess(guid));
            Ctrl<TextBox>(dialog, "textBoxAssociationNom").Text = "Renommée";
            Ctrl<Button>(dialog, "vButtonTemplateOk").PerformClick();

            DataRow ligne = Associations().Single();
            Assert.Equal("Renommée", ligne["nom"]);
            // 2 is the profile stored by Enregistrer; renaming must keep it.
            Assert.Equal(2L, ligne["no_profil"]);
            // Still DBNull: Ok on an existing association saves without binding, so no key is made
            // and no window is owned.
            Assert.Equal(System.DBNull.Value, ligne["cle_acces"]);
            Assert.Empty(dialog.OwnedForms);
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void Suspendre_puis_Reprendre() {
            System.Guid guid = Enregistrer(new WebConnectConfig());
            AppConfig dialog = Ouvrir(new MetierAppAccess(guid));
            Button pause = Ctrl<Button>(dialog, "vButtonPause");

            // Each click writes the flag straight to the file, checked here through a fresh
            // MetierAppAccess, and toggles the label.
            pause.PerformClick();
            Assert.True(new MetierAppAccess(guid).GetAppAccessSuspended());
            Assert.Equal("Reprendre", pause.Text);

            pause.PerformClick();
            Assert.False(new MetierAppAccess(guid).GetAppAccessSuspended());
            Assert.Equal("Suspendre", pause.Text);
            dialog.Close();
        }
    }
}
