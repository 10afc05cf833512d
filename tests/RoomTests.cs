/*
 * Plays each animal room from the house. Entering prints the room's analytics screen and intro
 * line. Taps on the animal step it through its "leo" states until its walk turns it and then stops
 * it. The lamp and the animal's walk-start event then say good night and the animal's name, show
 * an effect and dim the room, and after a set time the game returns to the house. A second visit
 * opens a dark variant of the scene, and further tests cover the lamp fade, the turtle, the
 * roaring animals and the elephant's offset.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class RoomTests : Play
{
	/// <summary>From the house into the room; gives what was printed.</summary>
	List<string> Enter(string room)
	{
		// Every room test starts from a fresh launch through the title screen, and the one-second
		// wait lets the entry lines print.
		ToDom();
		return Run("tap " + room, "wait 1");
	}

	List<string> Leo(List<string> said)
	{
		// "anim animal leo=" is 16 characters long, so "anim animal leo=12" yields "12"; lines for
		// other objects are dropped.
		return said.Where(l => l.StartsWith("anim animal leo=")).Select(l => l.Substring(16)).ToList();
	}

	/// <summary>
	/// cycle lists the leo states the taps must print in order, and seconds is the time from the
	/// walk start until the house loads; lion has no effect to check.
	/// </summary>
	[Theory]
	[InlineData("begemot", "hippo", "Henry Hippo", "11 12 13 0", "Good night", "___ Henry Hippo", "begemot_walk_start", "fireflies", "maxParticles=30", 17)]
	[InlineData("cherepaha", "turtle", "Turtle Timi", "11 12 13", "Pleasant dreams", "___ Timi Turtle", "cherepacha_walk_start", "rain", "renderer=True", 15)]
	[InlineData("lemur", "lemoore", "Lemoore Liana", "11 12 13", "Pleasant dreams", "___ Liana Lemoore", "lemurt_walk_start", "fountain", "renderer=True", 17)]
	[InlineData("lion", "lion", "Lion Leo", "11 12 0", "Good night", "___ Leo Lion", "lion_walk_start", null, null, 15)]
	[InlineData("pingvin", "penguin", "Penguin Peter", "11 12 13", "Pleasant dreams", "___ Peter Penguin", "pingvin_walk_start", "lights", "maxParticles=100", 17)]
	[InlineData("zebra", "zebra", "Zoe Zebra", "11 12 13", "Pleasant dreams", "___ Zoe Zebra", "zebra_walk_start", "butterflies", "maxParticles=30", 17)]
	[InlineData("slon", "elephant", "Elephant Emily", "11 12 13", "Good night", "___ Emily Elephant", "slon_walk_start", "moon", "position=(35.", 17)]
	[InlineData("tiger", "tigress", "Tigress Tara", "11 12 0", "Good night", "___ Tara Tigress", "tiger_walk_start", "stars", "maxParticles=400", 17)]
	[InlineData("makaka", "main_monkey", "Momo Monkey", "11 12 13", "Good night", "___ Momo Monkey", "makaka_walk_start", "fire", "maxParticles=100", 17)]
	public void Each_animal_walks_is_put_to_bed_and_its_room_opens_dark_afterwards(string room, string screen, string intro,
		string cycle, string goodNight, string name, string walkStart, string effect, string shown, int seconds)
	{
		var said = Enter(room);
		Assert.Contains("analytics " + screen, said);
		Assert.Contains("sound ENG/" + intro, said);

		// The last but one tap of the cycle starts the walk, which turns within 2.8 s; the last stops it.
		string[] taps = cycle.Split(' ');
		// One tap per expected state: for "11 12 13" two taps come before the wait and one after
		// it, three in all.
		said = Run(taps.Skip(1).Select(t => "tap animal").Append("wait 2.8").ToArray());
		Assert.Contains("scale=(-1, 1, 1)", Show("animal"));
		said.AddRange(Run("tap animal"));
		Assert.Equal(taps, Leo(said));
		Assert.Contains("scale=(1, 1, 1)", Show("animal"));
		// Before the lamp, the effect must not yet show its active value.
		if (effect != null) Assert.DoesNotContain(shown, Show(effect));

		said = Run("tap lamp", "send animal " + walkStart);
		Assert.Contains("anim lamp light=1", said);
		Assert.Contains("sound ENG/" + goodNight, said);
		Assert.Equal("22", Leo(said)[0]);
		Assert.Contains("sound ENG/" + name, Run("wait 1.5"));
		if (effect != null) Assert.Contains(shown, Show(effect));
		// The 1.5 s already waited plus 0.1 s of margin are taken off: for 17 s this waits 15.4,
		// reaching 16.9 s, so the next one-second wait crosses the switch.
		said = Run("wait " + (seconds - 1.6));
		// Leo(lines) searches everything printed so far, so the final state 2 may have come from
		// any earlier command.
		Assert.Equal("2", Leo(lines).Last());
		Assert.Contains("tint=(0.13, 0.13, 0.13, 1)", Show("room"));
		Assert.DoesNotContain("scene dom", said);
		Assert.Contains("scene dom", Run("wait 1"));
		// One more second lets the house show this room's button at full colour.
		Assert.Contains("colour=(1, 1, 1, 1)", Run("wait 1", "show " + room).Last());

		// The second visit loads the room's name with "2" appended, skips the intro and opens
		// dark; the moon is not checked again.
		said = Run("tap " + room, "wait 1");
		Assert.Contains("scene " + room + "2", said);
		Assert.DoesNotContain("sound ENG/" + intro, said);
		Assert.Contains("tint=(0.13, 0.13, 0.13, 1)", Show("room"));
		if (effect != null && effect != "moon") Assert.Contains(shown, Show(effect));
	}

	[Fact]
	public void Lamp_fades_the_halo_and_darkens_the_room_slowly_and_the_scene_leaves_once()
	{
		Enter("begemot");
		// Escape leaves the room, so a second entry shows the undimmed tint of 0.5.
		Assert.Contains("scene dom", Run("escape", "wait 1"));
		Run("tap begemot", "wait 1");
		Assert.Contains("tint=(0.5, 0.5, 0.5, 1)", Show("room"));
		Run("tap lamp", "wait 1");
		Assert.DoesNotContain("colour=(1, 1, 1, 1)", Show("halo"));
		// The regex wants a tint starting 0.2 or 0.3 one second after the lamp; it reaches 0.131
		// two seconds later, so the dimming spans about three seconds.
		Assert.Matches(@"tint=\(0\.[23]\d*,", Show("room"));
		Assert.Contains("tint=(0.131,", Run("wait 2", "show room").Last());

		// Each sound event prints exactly one line, with sound_walk_stop printing a stop.
		Assert.Equal(new[] { "sound Steps_01", "sound stop", "sound hrap_01" },
			Run("send animal sound_walk", "send animal sound_walk_stop", "send animal sound_hrap"));
		Run("send animal begemot_walk_start", "wait 4");
		Assert.Contains("position=(-5.8", Show("animal"));
		Assert.Equal(1, RoomManager.Inst.begemot);
		// Assert.Single means the only line in the next 14 s is the scene load, so the room leaves
		// once.
		Assert.Single(Run("wait 14"), "scene dom");
	}

	[Fact]
	public void Turtle_lamp_starts_rain_drop_and_meadow_and_its_walk_start_puts_the_light_out()
	{
		Enter("cherepaha");
		// The turtle's lamp alone starts rain, the drop and the meadow but leaves the tint at 0.5
		// and never leaves the room.
		Run("tap lamp", "wait 1");
		Assert.Contains("renderer=True", Show("rain"));
		Assert.EndsWith("kaplya=1", Show("drop"));
		Assert.Contains("scale=(3.3", Show("meadow"));
		Assert.Contains("tint=(0.5, 0.5, 0.5, 1)", Show("room"));
		Assert.DoesNotContain("scene dom", Run("wait 16"));

		Run("send animal cherepacha_walk_start", "wait 1");
		// Only the walk start dims the room and starts the countdown to the house.
		Assert.Matches(@"tint=\(0\.[23]\d*,", Show("room"));
		Assert.Contains("scene dom", Run("wait 15"));
	}

	[Theory]
	[InlineData("lion")]
	[InlineData("tiger")]
	public void Lion_and_tiger_roar_as_they_start_walking_skip_13_and_keep_snoring(string room)
	{
		Enter(room);
		Run("tap animal");
		// The second tap prints state 12 and a roar in place of 13.
		Assert.Equal(new[] { "anim animal leo=12", "sound Tigr_rrr" }, Run("tap animal"));
		Assert.Equal(new[] { "anim animal leo=0", "sound stop", "sound ENG/Now you have to turn off the lights" }, Run("tap animal"));
		Run("wait 2");
		Assert.Equal(new[] { "sound hrap_06" }, Run("send animal sound_hrap"));
		// The snore repeats by itself 2.6 s later without another event.
		Assert.Equal(new[] { "sound hrap_06" }, Run("wait 2.6"));
	}

	[Fact]
	public void Elephant_shifts_by_6_as_it_turns_and_back_as_it_stops()
	{
		Enter("slon");
		Run("tap animal", "tap animal", "wait 2.8");
		Assert.Contains("position=(0.16, 0, 0) scale=(-1, 1, 1)", Show("animal"));
		Run("tap animal");
		// Stopping adds 6 to x, taking 0.16 to 6.16 as the scale flips back.
		Assert.Contains("position=(6.16, 0, 0) scale=(1, 1, 1)", Show("animal"));
	}
}
