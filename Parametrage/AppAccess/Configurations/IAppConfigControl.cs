using System.Collections.Generic;
using RepCommon;

namespace Parametrage.AppAccess.Configurations
{
    /// <summary>
    /// contrat de la classe de configuration d'une fonctionnalité.
    /// </summary>
    internal interface IAppConfigControl
    {
        /// <summary>
        /// charge les arguments dans la classe de configuration.
        /// </summary>
        /// <param name="options">dictionnaire d'options disponibles pour le module dont
        /// la clé est le nom de l'option</param>
        void LoadOptions(Dictionary<string, IAppConfig> options);

        /// <summary>
        /// sauvegarde les options dans le dictionnaire d'options fourni en entrée.
        /// </summary>
        /// <param name="options">le dictionnaire d'options existant</param>
        /// <returns>true si les options sont sauvegardées sans problème, sinon false</returns>
        bool SaveOptions(Dictionary<string, IAppConfig> options);
    }
}
