using System.Globalization;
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
		CultureInfo.CurrentCulture = new CultureInfo(culture);
		Assert.Equal(expected, C_Locale.f_GetLang());
	}
}
