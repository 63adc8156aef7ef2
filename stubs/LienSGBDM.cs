// Stand-in for the maker's LienSGBDM database layer (not available here). There is no database
// server: the base is the XML data file Base.xml (a System.Data DataSet), whose path is taken from
// the environment variable PARAMETRAGE_BASE, or else is the copy beside the program.
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using logger;

namespace LienSGBDM {
    public static class SGBDM {
        public static string Chemin {
            get {
                return Environment.GetEnvironmentVariable("PARAMETRAGE_BASE")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Base.xml");
            }
        }

        /// <summary>
        /// lit la base entière depuis son fichier.
        /// </summary>
        public static DataSet Ouvrir() {
            DataSet b = new DataSet();
            b.ReadXml(Chemin, XmlReadMode.ReadSchema);
            return b;
        }

        public static class Replicateur {
            public static Utilisateur CurrentUser {
                get { return new Utilisateur((long)Ouvrir().Tables["utilisateur"].Rows[0]["no_profil"]); }
            }
        }

        /// <summary>
        /// exécute travail sur une connexion à la base, enregistre la base puis exécute fin.
        /// En cas d'erreur, elle est affichée et journalisée, et fin n'est pas exécuté.
        /// </summary>
        public static void Action(Form owner, Action<Connexion> travail, Action<Connexion> fin) {
            Connexion c = new Connexion(Ouvrir());
            try {
                travail(c);
                c.Base.WriteXml(Chemin, XmlWriteMode.WriteSchema);
            } catch(Exception ex) {
                ULog.AppLog.Error(ex, "Erreur lors de l'accès à la base");
                MessageBox.Show(owner, ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            fin(c);
        }
    }

    public class Utilisateur {
        public Utilisateur(long noProfil) {
            No_Profil = noProfil;
        }

        public long No_Profil { get; }
    }

    public class Connexion {
        public Connexion(DataSet b) {
            Base = b;
            APIs = new Apis(this);
        }

        public DataSet Base { get; }

        public Apis APIs { get; }

        public class Apis {
            private readonly Connexion _Connexion;

            public Apis(Connexion c) {
                _Connexion = c;
            }

            /// <summary>
            /// client d'API T lié à cette connexion.
            /// </summary>
            public T GetApi<T>() {
                return (T)Activator.CreateInstance(typeof(T), _Connexion);
            }
        }
    }
}

namespace LienSGBDM.UIs {
    public class FileSchema : Component {
        public FileSchema(IContainer container) {
            container.Add(this);
        }

        public string Table { get; set; }
    }

    public class SchemaTextBox : VegaControl.VTextBox {
        public string Champs { get; set; }
        public FileSchema FileSchema { get; set; }
    }
}
