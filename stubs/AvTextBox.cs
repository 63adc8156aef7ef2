// Stand-in for the maker's AvTextBox library (not available here): a field that chooses one row of
// a table of the base by its number, and shows that row's name beside it.
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LienSGBDM;

namespace AvTextBox {
    public class AvRechFile : UserControl {
        public enum table { profil, SiteInternet, Magasin }

        private readonly TextBox _Numero = new TextBox { Dock = DockStyle.Left, Width = 50 };
        private readonly Label _Nom = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };

        public AvRechFile() {
            Controls.Add(_Nom);
            Controls.Add(_Numero);
            _Numero.TextChanged += (s, e) => _Nom.Text = Ligne()?["nom"] as string ?? "";
        }

        public table TableToUse { get; set; }
        public Size FormSize { get; set; }
        public string IgnoreRef { get; set; }
        public int MaxLength { get; set; }

        /// <summary>
        /// numéro choisi, 0 quand il est vide ou que la table n'a pas cette ligne.
        /// </summary>
        public long ChoixNo {
            get {
                DataRow r = Ligne();
                return r == null ? 0L : (long)r["no"];
            }
            set { _Numero.Text = value == 0L ? "" : value.ToString(); }
        }

        public long Choix {
            get { return ChoixNo; }
            set { ChoixNo = value; }
        }

        private DataRow Ligne() {
            long no;
            return long.TryParse(_Numero.Text, out no) ? SGBDM.Ouvrir().Tables[TableToUse.ToString()].Rows.Find(no) : null;
        }
    }
}
