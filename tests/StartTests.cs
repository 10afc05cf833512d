/*
 * Covers the launch and the title screen. The launch initialises ads, records the install time,
 * resets counters and loads the title scene after four seconds, and it sets an ad flag once more
 * than three days have passed since install. The title screen speaks its line, fades to the house,
 * quits on back, and has store and exit buttons.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : Play
{
	[Fact]
	public void Launch_resets_counters_stores_the_install_and_loads_the_title_after_four_seconds()
	{
		Launch();
		Assert.Contains("ad init", lines);
		Assert.True(PlayerPrefs.HasKey("time_install_apk"));
		Assert.Equal(0, PlayerPrefs.GetInt("Rekl_posle3_days"));
		Assert.DoesNotContain("scene Startscene", Run("wait 3.9"));
		// At exactly 4.0 s the interstitial load is printed just before the scene load.
		Assert.Equal(new[] { "ad load interstitial", "scene Startscene" }, Run("wait 0.1").Take(2));

		// Program.Launch itself clears these counters on the kept RoomManager, since Play's Launch
		// is bypassed here.
		RoomManager.Inst.inter_control = 2;
		RoomManager.Inst.sound_control = 1;
		Engine.Reset();
		Program.Launch();
		Assert.Equal(0, RoomManager.Inst.inter_control);
		Assert.Equal(0, RoomManager.Inst.sound_control);
	}

	[Theory]
	[InlineData(4, 1)]
	[InlineData(2, 0)]
	public void A_launch_more_than_three_days_after_install_sets_the_ad_flag(int daysAgo, int flag)
	{
		// The install time is stored as ticks; the flag is preset to 0 so that only the launch can
		// set it to 1.
		PlayerPrefs.SetFloat("time_install_apk", DateTime.Now.AddDays(-daysAgo).Ticks);
		PlayerPrefs.SetInt("Rekl_posle3_days", 0);
		Launch();
		Assert.Equal(flag, PlayerPrefs.GetInt("Rekl_posle3_days"));
	}

	[Fact]
	public void Title_screen_says_its_line_and_fades_to_the_house_three_seconds_after_load_dom()
	{
		Title();
		Assert.Equal(new[] { "sound stop", "sound ENG/Lie down to rest", "anim kid leo=1" }, Run("send kid anim_start"));
		// load_dom takes more than three seconds but at most four to bring up the house.
		Assert.DoesNotContain("scene dom", Run("send kid load_dom", "wait 3"));
		Assert.Contains("scene dom", Run("wait 1"));
	}

	[Fact]
	public void Back_key_on_the_title_quits()
	{
		Title();
		Assert.Equal(new[] { "quit" }, Run("escape"));
		Assert.True(Engine.Quit);
	}

	[Fact]
	public void Exit_quits_and_the_store_buttons_open_their_market()
	{
		Title();
		// The rating button opens the app's store page, logs, and then plays the button sound.
		Assert.Equal(new[] { "url market://details?id=com.example.good_night_animals", "log оценка", "sound play_button" }, Run("tap ocenka"));
		Assert.Equal("url market://search?q=pub:Example+Studio", Run("tap psvn")[0]);
		Assert.Equal("url market://details?id=com.example.good_night_animals_pro", Run("tap pro")[0]);
		Assert.Equal(new[] { "quit", "sound play_button" }, Run("tap exit"));
	}
}
