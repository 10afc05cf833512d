/*
 * Maps the device language (Application.systemLanguage) onto C_Enums.Local.
 */
using UnityEngine;

/// <summary>
/// Reads Application.systemLanguage on every call and keeps nothing.
/// </summary>
public class C_Locale {
	public static C_Enums.Local f_GetLang () {
		// Seven languages map to their own Local value; any other, Unknown included, falls to
		// OTHER.
		switch (Application.systemLanguage) {
		case SystemLanguage.English: return C_Enums.Local.ENG;
		case SystemLanguage.Russian: return C_Enums.Local.RUS;
		case SystemLanguage.French: return C_Enums.Local.FRA;
		case SystemLanguage.Spanish: return C_Enums.Local.ISP;
		case SystemLanguage.Portuguese: return C_Enums.Local.PORT;
		case SystemLanguage.Italian: return C_Enums.Local.ITA;
		case SystemLanguage.Ukrainian: return C_Enums.Local.UKR;
		default: return C_Enums.Local.OTHER;
		}
	}
}
