/*
 * Defines two enums: a three-member mode with explicit values starting at 1, and a flags set of
 * task options whose Description attributes carry French labels.
 */
using System;
using System.ComponentModel;

namespace norroZo.Utilitaire
{
	#region Énumérateurs

	/// <summary>
	/// Values start at 1, so a default-initialized field holds 0, which is no named member.
	/// </summary>
	public enum MegaMappageMode
	{
		Direct = 1,
		Cached = 2,
		Buffered = 3
	}

	/// <summary>
	/// Each value is a distinct power of two, so options combine with | and are tested with &amp;.
	/// </summary>
	[Flags]
	public enum CronTabOptions
	{
		[Description("Non utilisé")]
		NonUsed1 = 1,
		[Description("Tâche système")]
		SystemTask = 2,
		[Description("Seulement en cas d'erreur")]
		SendOnlyWhenError = 4,
		[Description("Prévenir les connectés au service")]
		WarnEverybody = 8,
		[Description("Supprimer la tâche après son exécution")]
		DeleteAfterExecution = 16,
		[Description("Afficher la progression sur l'OSD pour le propriétaire")]
		OSDInform = 32,
		[Description("Afficher la progression sur l'OSD pour tous")]
		OSDInformAll = 64,
		[Description("Ne pas exécuter si heure manquée")]
		DoNotIfInLate = 128,
		[Description("Exécuter sur le TLR")]
		StartTLR = 256,
		[Description("Exécuter en mode débogage")]
		DebugMode = 512
	}

	#endregion
}
