using System;
using System.IO;
using System.Windows.Forms;
using LienSGBDM;
using RepCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Parametrage.Tests {
    /// <summary>
    /// chaque test travaille sur sa propre copie de la base livrée.
    /// </summary>
    public abstract class AvecBase : IDisposable {
        protected readonly string Chemin = Path.GetTempFileName();

        protected AvecBase() {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Base.xml"), Chemin, true);
            Environment.SetEnvironmentVariable("PARAMETRAGE_BASE", Chemin);
        }

        public void Dispose() {
            Environment.SetEnvironmentVariable("PARAMETRAGE_BASE", null);
            File.Delete(Chemin);
        }

        protected static T Ctrl<T>(Control parent, string nom) where T : Control {
            return (T)parent.Controls.Find(nom, true)[0];
        }

        /// <summary>
        /// enregistre une association WebConnect avec ces options, comme l'a fait une exécution précédente.
        /// </summary>
        protected static Guid Enregistrer(WebConnectConfig cfg) {
            MetierAppAccess app = new MetierAppAccess(TypeApplication.WebConnect);
            app.SetAppAccessTitle("Boutique");
            app.SetAppAccessNoProfil(2);
            app.GetAppAccessOptions().Add("WebConnect.Cfg", cfg);
            SGBDM.Action(null, c => app.Sauvegarde(c), c => { });
            return app.GetAppAccessGuid();
        }
    }
}
