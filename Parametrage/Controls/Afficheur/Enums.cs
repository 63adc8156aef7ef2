/*
 * Two enums list the ways text can be placed or scrolled sideways and the ways lines are handled,
 * one by one or scrolling; each member carries a French Description label.
 */
using System.ComponentModel;

namespace Parametrage.Controls.Afficheur
{
    public enum TypeAffichage
    {
        [Description("A gauche")]
        Gauche,
        [Description("A droite")]
        Droite,
        [Description("Au centre")]
        Centrer,
        [Description("Défilement vers la droite")]
        DDroit,
        [Description("Défilement vers la gauche")]
        DGauche
    }
    public enum TypeGestionLigne
    {
        [Description("Gestion des lignes une par une")]
        UneAUne,
        [Description("Défilement vers le bas")]
        DBas,
        [Description("Défilement vers le haut")]
        DHaut
    }
}
