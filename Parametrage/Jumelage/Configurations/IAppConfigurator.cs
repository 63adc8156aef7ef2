namespace Parametrage.Jumelage.Configurations
{
    /// <summary>
    /// contrat de la classe de configuration d'une fonctionnalité.
    /// </summary>
    internal interface IAppConfigurator
    {
        /// <summary>
        /// charge la configuration passée en paramètre.
        /// </summary>
        /// <param name="configuration">paramètre de la configuration. Sa signification dépend
        /// de la classe de configuration</param>
        void LoadConfiguration(string configuration);

        /// <summary>
        /// sauvegarde la configuration du composant sous forme de chaîne.
        /// </summary>
        /// <returns>la configuration sous forme de chaîne</returns>
        string SaveConfiguration();
    }
}
