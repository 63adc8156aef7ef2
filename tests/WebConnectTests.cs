/*
 * xUnit tests of the WebConnect options panel on its own, hosted in a plain form. Each test loads
 * an options dictionary, edits controls found by name, and reads back the WebConnectConfig that
 * SaveOptions stores under "WebConnect.Cfg". They cover the store list, how site, prefix and codes
 * are normalised, and the defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AvTextBox;
using Parametrage.AppAccess.Configurations;
using RepCommon;
using Xunit;

namespace Parametrage.Tests {
    public class WebConnectTests : AvecBase {
        private readonly WebConnect _Web = new WebConnect();

        public WebConnectTests() {
            Form fenetre = new Form();
            fenetre.Controls.Add(_Web);
            // Visible only reads true once the parent form is shown, which the
            // groupBoxWebConnectOnly check needs.
            fenetre.Show();
        }

        private WebConnectConfig Sauver() {
            Dictionary<string, IAppConfig> options = new Dictionary<string, IAppConfig>();
            // SaveOptions reports success and writes the config into the given dictionary.
            Assert.True(_Web.SaveOptions(options));
            return (WebConnectConfig)options["WebConnect.Cfg"];
        }

        [Fact]
        public void SaveOptions_magasins_exposes() {
            _Web.LoadOptions(new Dictionary<string, IAppConfig> { { "WebConnect.Cfg", new WebConnectConfig { NoMagasins = new List<long> { 1 } } } });
            Ctrl<AvRechFile>(_Web, "avMagReference").ChoixNo = 3;
            // The reference store 3 is added to the checked list {1}, giving {1, 3}.
            Assert.Equal(new List<long> { 1, 3 }, Sauver().NoMagasins);

            Ctrl<CheckBox>(_Web, "vAllMags").Checked = true;
            Assert.False(Ctrl<AvControl.AvMultiMag>(_Web, "browseMagasins").Enabled);
            // With all stores checked, the list is disabled and NoMagasins is saved as null.
            Assert.Null(Sauver().NoMagasins);
        }

        [Fact]
        public void SaveOptions_sans_site_prefixe_vide_codes_invalides() {
            _Web.LoadOptions(new Dictionary<string, IAppConfig>());
            Ctrl<AvRechFile>(_Web, "avRechFileSiteInternet").ChoixNo = 2;
            Ctrl<CheckBox>(_Web, "vCBOnlyPublicated").Checked = true;
            Ctrl<TextBox>(_Web, "textBoxPrefix").Text = "  ";
            Ctrl<TextBox>(_Web, "vTextBoxCodeCaisse").Text = "1,5";
            Ctrl<TextBox>(_Web, "vTextBoxCodeVendeur").Text = "";

            DateTime avant = DateTime.UtcNow.AddSeconds(-1);
            WebConnectConfig cfg = Sauver();
            // A blank prefix becomes a timestamp in yyMMddHmmss. The four candidates cover one
            // second before the save to two after, so a clock tick during the save still matches;
            // for example, a start at :09 accepts :09 to :12.
            IEnumerable<string> attendus = Enumerable.Range(0, 4).Select(s => avant.AddSeconds(s).ToString("yyMMddHmmss"));

            // Site 2 is ignored while vCheckBoxUseSite is unchecked, which drops the
            // published-only flag too. "1,5" and "" both give code 0.
            Assert.Equal(0, cfg.NoSite);
            Assert.False(cfg.QueProduitsPublies);
            Assert.Contains(cfg.Prefix, attendus);
            Assert.Equal(0, cfg.CodeCaisse);
            Assert.Equal(0, cfg.CodeCaissier);
        }

        [Fact]
        public void LoadOptions_valeurs_par_defaut_et_site_absent() {
            _Web.LoadOptions(new Dictionary<string, IAppConfig>());
            Assert.True(Ctrl<CheckBox>(_Web, "vAllMags").Checked);
            Assert.False(Ctrl<AvControl.AvMultiMag>(_Web, "browseMagasins").Enabled);
            Assert.False(Ctrl<CheckBox>(_Web, "vCheckBoxUseSite").Checked);
            Assert.Equal("0", Ctrl<TextBox>(_Web, "vTextBoxCodeCaisse").Text);

            // QueProduitsPublies without a site loads as an unchecked, disabled box.
            _Web.LoadOptions(new Dictionary<string, IAppConfig> { { "WebConnect.Cfg", new WebConnectConfig { QueProduitsPublies = true } } });
            Assert.False(Ctrl<CheckBox>(_Web, "vCBOnlyPublicated").Checked);
            Assert.False(Ctrl<CheckBox>(_Web, "vCBOnlyPublicated").Enabled);

            Assert.True(Ctrl<GroupBox>(_Web, "groupBoxWebConnectOnly").Visible);
            _Web.DisableWebConnectOnlyOptions();
            Assert.False(Ctrl<GroupBox>(_Web, "groupBoxWebConnectOnly").Visible);
        }
    }
}
