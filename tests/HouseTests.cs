/*
 * Drives the house scene and the scenes around it with the host's text commands and checks the
 * printed lines and object states: evening colours and voice lines, interstitial pacing, room or 2
 * room choice, the outro, the back key, the panel's stretch and the sky, fairy and snow. Tests set
 * RoomManager fields or PlayerPrefs directly, then read Run's printed lines, Show for one object
 * and lines for what was printed so far.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HouseTests : Play
{
	/// <summary>
	/// AudioSource prints sound plus the clip name, and Resources names a clip by its path.
	/// </summary>
	const string Evening = "sound ENG/Getting dark it is time to relax";

	/// <summary>Leaves the house for the title and comes back; gives what was printed.</summary>
	List<string> Revisit() { return Run("send menu Startscene", "wait 1", "send play qwer", "wait 1"); }

	/// <summary>All nine rooms finished, each walk to bed having set its walk_stop.</summary>
	static void AllAsleep()
	{
		// Sets the first nine fields that GetFields returns to 1 on the shared instance.
		foreach (var f in typeof(RoomManager).GetFields().Take(9)) f.SetValue(RoomManager.Inst, 1);
		WalkStops(true);
	}

	[Fact]
	public void House_darkens_the_awake_animals_and_says_its_evening_line_once_a_launch()
	{
		Title();
		RoomManager.Inst.begemot = 1;
		Run("send kid load_dom", "wait 4");
		Assert.Contains("colour=(1, 1, 1, 1)", Show("begemot"));
		// Lion's room is unfinished, so it is darkened to black at alpha 0.1 while the finished
		// begemot stays white.
		Assert.Contains("colour=(0, 0, 0, 0.1)", Show("lion"));
		Assert.Single(lines, Evening);
		// The evening line is said once a launch, so returning in the same run does not repeat it.
		Assert.DoesNotContain(Evening, Revisit());

		AllAsleep();
		Assert.Contains("sound ENG/All of them were asleep", Revisit());
		Assert.Contains("colour=(1, 1, 1, 1)", Show("lion"));
	}

	[Fact]
	public void Interstitial_comes_every_third_visit_while_the_ad_flag_is_0()
	{
		ToDom();
		Assert.DoesNotContain("ad show interstitial", lines);
		Assert.DoesNotContain("ad show interstitial", Revisit());
		// Visits one and two show nothing and the third shows the interstitial, so the fourth
		// shows nothing again.
		Assert.Contains("ad show interstitial", Revisit());
		Assert.DoesNotContain("ad show interstitial", Revisit());
	}

	[Fact]
	public void Interstitial_comes_every_visit_once_the_flag_is_1_but_never_twice_within_four_seconds()
	{
		PlayerPrefs.SetFloat("time_install_apk", System.DateTime.Now.Ticks);
		PlayerPrefs.SetInt("Rekl_posle3_days", 1);
		ToDom();
		Assert.Contains("ad show interstitial", lines);
		// Revisit takes two seconds, so this visit comes within four seconds of the last ad; four
		// more seconds let the next one show.
		Assert.DoesNotContain("ad show interstitial", Revisit());
		Run("wait 4");
		Assert.Contains("ad show interstitial", Revisit());
	}

	[Fact]
	public void An_animal_button_fades_to_its_room_or_to_its_2_room_once_it_is_asleep()
	{
		ToDom();
		Assert.Equal(new[] { "sound play_button" }, Run("tap lion"));
		Assert.DoesNotContain("scene lion", Run("wait 0.6"));
		// The fade gains 1.5 alpha a second, so reaching 1 takes about 40 frames, after the 36 of
		// wait 0.6 and within the next 6.
		Assert.Contains("scene lion", Run("wait 0.1"));
		Assert.DoesNotContain("colour=(0, 0, 0, 0)", Show("fade"));
		// The new fade starts opaque and clears in about two thirds of a second, well inside the
		// wait of 1.
		Assert.Contains("colour=(0, 0, 0, 0)", Run("wait 1", "show fade").Last());

		Run("escape", "wait 1");
		RoomManager.Inst.lion = 1;
		Assert.Contains("scene lion2", Run("tap lion", "wait 1"));
		Assert.Contains("scene dom", Run("escape", "wait 1"));
		Assert.Contains("scene Startscene", Run("send menu Startscene", "wait 1"));
		Assert.Contains("scene dom", Run("send play qwer", "wait 1"));
	}

	[Fact]
	public void Nine_seconds_with_all_asleep_reset_progress_and_lead_to_the_outro()
	{
		Title();
		AllAsleep();
		Run("send kid load_dom", "wait 4");
		string before = Show("point");
		string after = Run("wait 1", "show point").Single();
		Assert.NotEqual(before, after);
		Assert.Matches(@"position=\(-?\d+(\.\d+)?, -?\d+(\.\d+)?, 30\)", after);
		Assert.DoesNotContain("scene outro", Run("wait 7"));
		// No outro 8 seconds after the point check, but there is one by 9.5.
		Assert.Contains("scene outro", Run("wait 1.5"));
		Assert.Equal(0, RoomManager.Inst.makaka);
		Assert.Equal(new[] { "sound stop", "sound ENG/Lie down to rest", "anim kid leo=1" }, Run("wait 0.1", "send kid anim_start"));
		Assert.Contains("scene dom", Run("send kid load_dom", "wait 4"));
		foreach (string room in new[] { "begemot", "cherepaha", "lemur", "lion", "pingvin", "zebra", "slon", "tiger", "makaka" })
		{
			Assert.Contains("scene " + room, Run("tap " + room, "wait 1"));
			// Progress was reset, so each tap leads to the plain room and its animal reaches
			// leo=11.
			Assert.Contains("anim animal leo=11", Run("tap animal"));
			Assert.Contains("scene dom", Run("escape", "wait 1"));
		}
	}

	[Fact]
	public void Back_key_in_the_house_resets_progress_and_returns_to_the_title()
	{
		ToDom();
		RoomManager.Inst.begemot = 1;
		Assert.DoesNotContain("scene outro", Run("wait 10"));
		Assert.Contains("scene Startscene", Run("escape", "wait 1"));
		Assert.Equal(0, RoomManager.Inst.begemot);
	}

	[Theory]
	[InlineData(300, "scale=(1, 1, 1)")]
	[InlineData(720, "scale=(1, 1.57, 0)")]
	[InlineData(1080, "scale=(1, 2.82, 0)")]
	public void The_panel_stretches_to_the_screen_height(int height, string scale)
	{
		Launch();
		Run("screen " + height, "wait 4.1");
		// Show rounds scale to two decimals, so 1.57 and 2.82 are rounded values.
		Assert.Contains(scale, Show("panel"));
	}

	[Fact]
	public void The_sky_turns_the_fairy_flies_to_its_finish_and_the_snow_hides()
	{
		Title();
		// One second after Startscene loaded.
		Assert.Contains("rotation=(0, 2, 0)", Run("wait 0.9", "show sky").Single());
		// From its start (-10, 4) the fairy goes 1% of what is left to its finish (10, 4) each frame.
		Run("send kid load_dom", "wait 9");
		// 9.19 = 10 − 20 × 0.99^n gives n near 319 frames, about 5.3 s of the 9 s wait.
		Assert.Contains("position=(9.19, 4, 0)", Show("feya"));
		Run("tap pingvin", "wait 1");
		Assert.Contains("renderer=True", Show("snow"));
		Run("send snow snow_end");
		Assert.Contains("renderer=False", Show("snow"));
	}
}
