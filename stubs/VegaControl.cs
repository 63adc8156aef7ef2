// Stand-in for the maker's VegaControl library (not available here): the WinForms controls
// that the program's windows are built from, with only the members that those windows use.
// There is no icon pack here, so buttons and check boxes show their text only.
using System;
using System.Windows.Forms;

namespace VegaControl {
    public class VForm : Form {
        protected ToolTip vToolTip = new ToolTip();

        public event EventHandler ApresParentReactive;

        /// <summary>
        /// affiche la fenêtre au-dessus de owner, désactivé jusqu'à sa fermeture.
        /// </summary>
        public void ShowOwned(Form owner) {
            owner.Enabled = false;
            this.FormClosed += (s, e) => {
                owner.Enabled = true;
                ApresParentReactive?.Invoke(this, EventArgs.Empty);
            };
            this.Show(owner);
        }
    }

    public class VUserControl : UserControl { }

    public class VButton : Button {
        public int IconSize { get; set; }
        public string ImageFromIconPack { get; set; }
        public bool MultiLineLabel { get; set; }
    }

    public class VCheckBox : CheckBox {
        public string ImageFromIconPack { get; set; }
    }

    public class VTextBox : TextBox {
        public bool ForceColor { get; set; }
        public bool SupportTransparency { get; set; }
        public string TextInterieur { get; set; }
    }

    public class VLabel : Label { }

    public class VPanel : Panel { }

    public class VGroupBox : GroupBox { }

    /// <summary>
    /// bulle d'avertissement affichée sur un contrôle dès sa construction.
    /// </summary>
    public class VCtrlHotSpot {
        public VCtrlHotSpot(Control ctrl, string title, string text) {
            ToolTip bulle = new ToolTip { IsBalloon = true, ToolTipIcon = ToolTipIcon.Warning, ToolTipTitle = title };
            bulle.Show(text, ctrl, ctrl.Width / 2, ctrl.Height / 2, 5000);
        }
    }
}

namespace VegaControl.Templates {
    public enum VButtonTemplateType { Ok, Cancel }

    public class VButtonTemplate : VButton {
        private VButtonTemplateType _ButtonTemplate;

        public VButtonTemplateType ButtonTemplate {
            get { return _ButtonTemplate; }
            set {
                _ButtonTemplate = value;
                this.Text = value == VButtonTemplateType.Ok ? "Valider" : "Annuler";
            }
        }
    }
}
