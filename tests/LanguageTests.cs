/*
 * Checks how the game picks the language of its voiced lines. The system culture maps onto a
 * language enum; a choice made with the flag picker on the title screen is stored under "lingvo"
 * and survives a new launch; and the stored code or the culture decides which sound folder the
 * kid's opening line plays from.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class LanguageTests : Play
{
	[Theory]
	[InlineData("en-GB", C_Enums.Local.ENG)]
	[InlineData("ru-RU", C_Enums.Local.RUS)]
	[InlineData("fr-FR", C_Enums.Local.FRA)]
	[InlineData("es-ES", C_Enums.Local.ISP)]
	[InlineData("pt-BR", C_Enums.Local.PORT)]
	[InlineData("it-IT", C_Enums.Local.ITA)]
	[InlineData("uk-UA", C_Enums.Local.UKR)]
	[InlineData("de-DE", C_Enums.Local.OTHER)]
	public void System_language_maps_onto_the_game_languages(string culture, C_Enums.Local expected)
	{
		// Cultures without a game language of their own, such as de-DE, are expected to give
		// OTHER.
		CultureInfo.CurrentCulture = new CultureInfo(culture);
		Assert.Equal(expected, C_Locale.f_GetLang());
	}

	[Fact]
	public void Language_choice_hides_the_picker_and_is_kept_with_its_flag_after_a_restart()
	{
		Title();
		// The picker starts hidden, and tapping eng while it is hidden prints nothing at all.
		Assert.Contains("active=False", Show("picker"));
		Assert.Empty(Run("tap eng"));
		Run("tap lingvo");
		Assert.Contains("active=True", Show("eng"));
		Run("tap eng");
		Assert.Contains("active=False", Show("picker"));
		// The choice sets the static ling and the stored "lingvo" to 1, while Launch itself puts
		// ling back to 2.
		Assert.Equal(1, Btn_control_Script.ling);
		Assert.Equal(1, PlayerPrefs.GetInt("lingvo"));
		Assert.EndsWith("sprite=flag_eng", Show("lingvo"));

		// The second Title() relaunches with ling reset to 2, so the 1 and the English flag
		// asserted here can only come from PlayerPrefs.
		Title();
		Assert.Equal(1, Btn_control_Script.ling);
		Assert.EndsWith("sprite=flag_eng", Show("lingvo"));
		Assert.Contains("sound ENG/Lie down to rest", Run("send kid anim_start"));
	}

	[Theory]
	[InlineData("eng", 1, "ENG")]
	[InlineData("rus", 2, "RUS")]
	[InlineData("port", 3, "PORT")]
	[InlineData("isp", 4, "ISP")]
	[InlineData("fra", 5, "FRA")]
	[InlineData("ita", 6, "ITA")]
	public void A_chosen_language_speaks_from_its_own_folder(string button, int code, string folder)
	{
		// Under a Russian culture, the folder for every button except rus differs from what the
		// culture alone would give.
		CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
		Title();
		Run("tap lingvo", "tap " + button);
		Assert.Equal(code, PlayerPrefs.GetInt("lingvo"));
		Assert.EndsWith("sprite=flag_" + button, Show("lingvo"));
		Assert.Contains("sound " + folder + "/Lie down to rest", Run("send kid anim_start"));
	}

	[Theory]
	[InlineData("fr-FR", "FRA")]
	[InlineData("uk-UA", "RUS")]
	[InlineData("de-DE", "ENG")]
	public void Without_a_choice_the_system_language_picks_the_folder(string culture, string folder)
	{
		// uk-UA maps to UKR in the enum but speaks from RUS here, and de-DE, which maps to OTHER,
		// falls back to ENG.
		CultureInfo.CurrentCulture = new CultureInfo(culture);
		Title();
		Assert.Contains("sound " + folder + "/Lie down to rest", Run("send kid anim_start"));
	}
}
