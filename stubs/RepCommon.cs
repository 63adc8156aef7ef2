// Stand-in for the maker's RepCommon business classes (not available here): the association of an
// external application (a row of the base's app_externe table, its options in app_option) and the
// WebConnect options, with only the members that the program uses.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using LienSGBDM;

namespace RepCommon {
    public interface IAppConfig { }

    public enum TypeApplication { WebConnect }

    public class WebConnectConfig : IAppConfig {
        public List<long> NoMagasins;
        public long NoMagasin;
        public long NoSite;
        public string Prefix;
        public int CodeCaisse;
        public int CodeCaissier;
        public bool ExportClients, ImportClients, ExportBons, ImportBons, ModifyClients, ImportTransferts,
            ImportVenteEnGros, ImportVentes, ExportReservations, ImportReservations, ExportPA, QueProduitsPublies;
    }

    public class AppInfo {
        public AppInfo(bool useProfil) {
            UseProfil = useProfil;
        }

        public bool UseProfil { get; }
    }

    public class MetierAppAccess {
        private readonly Guid _Guid;
        private readonly TypeApplication _Type;
        private bool _Creation;
        private string _Titre = "";
        private long _NoProfil;
        private bool _Suspendu;
        private Dictionary<string, IAppConfig> _Options = new Dictionary<string, IAppConfig>();

        /// <summary>
        /// nouvelle association d'une application du type donné.
        /// </summary>
        public MetierAppAccess(TypeApplication type) {
            _Guid = Guid.NewGuid();
            _Type = type;
            _Creation = true;
        }

        /// <summary>
        /// association enregistrée dans la base sous ce guid.
        /// </summary>
        public MetierAppAccess(Guid guid) {
            DataSet b = SGBDM.Ouvrir();
            DataRow r = b.Tables["app_externe"].Rows.Find(guid.ToString())
                ?? throw new ArgumentException(string.Format("Association «{0}» inconnue", guid));
            _Guid = guid;
            _Type = (TypeApplication)Enum.Parse(typeof(TypeApplication), (string)r["type"]);
            _Titre = (string)r["nom"];
            _NoProfil = (long)r["no_profil"];
            _Suspendu = (bool)r["suspendu"];
            foreach(DataRow o in b.Tables["app_option"].Rows) {
                if((string)o["guid"] == guid.ToString()) {
                    DataContractSerializer s = new DataContractSerializer(Type.GetType((string)o["classe"], true));
                    _Options.Add((string)o["nom"], (IAppConfig)s.ReadObject(XmlReader.Create(new StringReader((string)o["valeur"]))));
                }
            }
        }

        public bool IsCreation() { return _Creation; }
        public Guid GetAppAccessGuid() { return _Guid; }
        public string GetAppAccessTitle() { return _Titre; }
        public void SetAppAccessTitle(string titre) { _Titre = titre; }
        public long GetAppAccessNoProfil() { return _NoProfil; }
        public void SetAppAccessNoProfil(long noProfil) { _NoProfil = noProfil; }
        public bool GetAppAccessSuspended() { return _Suspendu; }
        public void SetAppAccessSuspended(bool suspendu) { _Suspendu = suspendu; }
        public Dictionary<string, IAppConfig> GetAppAccessOptions() { return _Options; }
        public void SetAppAccessOptions(Dictionary<string, IAppConfig> options) { _Options = options; }
        public TypeApplication GetAppAccessTypeApplication() { return _Type; }

        public AppInfo GetAppInfo() {
            DataRow r = SGBDM.Ouvrir().Tables["type_application"].Rows.Find(_Type.ToString());
            return new AppInfo((bool)r["use_profil"]);
        }

        /// <summary>
        /// écrit l'association et ses options dans la base de la connexion.
        /// </summary>
        public void Sauvegarde(Connexion c, bool prompt = false) {
            string guid = _Guid.ToString();
            DataTable t = c.Base.Tables["app_externe"];
            DataRow r = t.Rows.Find(guid);
            if(r == null) {
                r = t.NewRow();
                r["guid"] = guid;
                t.Rows.Add(r);
            }
            r["nom"] = _Titre;
            r["no_profil"] = _NoProfil;
            r["type"] = _Type.ToString();
            r["suspendu"] = _Suspendu;

            DataTable o = c.Base.Tables["app_option"];
            foreach(DataRow ancienne in o.Select()) {
                if((string)ancienne["guid"] == guid) {
                    ancienne.Delete();
                }
            }
            foreach(KeyValuePair<string, IAppConfig> option in _Options) {
                StringWriter valeur = new StringWriter();
                using(XmlWriter x = XmlWriter.Create(valeur)) {
                    new DataContractSerializer(option.Value.GetType()).WriteObject(x, option.Value);
                }
                o.Rows.Add(guid, option.Key, option.Value.GetType().AssemblyQualifiedName, valeur.ToString());
            }
            _Creation = false;
        }

        /// <summary>
        /// réponse du serveur à une association : la clé d'accès de l'application.
        /// </summary>
        public class AppBindResponse {
            public AppBindResponse(string cleAcces) {
                CleAcces = cleAcces;
            }

            public string CleAcces { get; }
        }
    }
}
