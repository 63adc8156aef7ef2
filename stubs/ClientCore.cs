// Stand-in for the maker's server API client (piu_ClientApi): the server is not rebuilt here. A
// binding makes a new random access key for the association and records it in the base in place
// of the earlier one, so that the old access stops working.
using System;
using System.Data;
using System.Security.Cryptography;
using System.Threading;
using LienSGBDM;
using RepCommon;

namespace piu_ClientApi.ClientApi.Core {
    public class ClientCore {
        private readonly Connexion _Connexion;

        public ClientCore(Connexion c) {
            _Connexion = c;
        }

        public MetierAppAccess.AppBindResponse AppPutBinding(Guid appGuid, CancellationToken token) {
            token.ThrowIfCancellationRequested();
            DataRow r = _Connexion.Base.Tables["app_externe"].Rows.Find(appGuid.ToString())
                ?? throw new InvalidOperationException(string.Format("Association «{0}» inconnue du serveur", appGuid));
            byte[] octets = new byte[24];
            using(RandomNumberGenerator alea = RandomNumberGenerator.Create()) {
                alea.GetBytes(octets);
            }
            r["cle_acces"] = Convert.ToBase64String(octets);
            return new MetierAppAccess.AppBindResponse((string)r["cle_acces"]);
        }
    }
}
