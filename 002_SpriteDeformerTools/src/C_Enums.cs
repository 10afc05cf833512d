/*
 * The languages that play_button_Script.sound knows; OTHER stands for any other device language.
 */
public class C_Enums {
	public enum Local { ENG, RUS, FRA, ISP, PORT, ITA, UKR, OTHER }
}
