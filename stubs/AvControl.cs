// Stand-in for the maker's AvControl library (not available here): the stores of the base, a
// check box each.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LienSGBDM;

namespace AvControl {
    public class AvMultiMag : UserControl {
        private readonly CheckedListBox _Liste = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly List<long> _Nos = new List<long>();

        public event EventHandler BrowseGenerated;

        public AvMultiMag() {
            Controls.Add(_Liste);
        }

        public object LiaisonFiltre { get; set; }

        /// <summary>
        /// (re)construit la liste des magasins de la base.
        /// </summary>
        public void GeneListe() {
            _Liste.Items.Clear();
            _Nos.Clear();
            foreach(DataRow r in SGBDM.Ouvrir().Tables["Magasin"].Rows) {
                _Nos.Add((long)r["no"]);
                _Liste.Items.Add(r["no"] + " - " + r["nom"]);
            }
            BrowseGenerated?.Invoke(this, EventArgs.Empty);
        }

        public void IncludeListMags(List<long> mags) {
            for(int i = 0; i < _Nos.Count; i++) {
                if(mags.Contains(_Nos[i])) {
                    _Liste.SetItemChecked(i, true);
                }
            }
        }

        public List<long> GetNoMagains() {
            List<long> mags = new List<long>();
            foreach(int i in _Liste.CheckedIndices) {
                mags.Add(_Nos[i]);
            }
            return mags;
        }
    }
}
