// One class, so that the tests take the static scene and Time.deltaTime in turn.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives each script through Program's helpers, which build the objects, call Start and then run
/// Stay, and checks the results: the faders' track switch and volume curves, and that each saying
/// controller activates exactly one saying per load.
/// </summary>
public class ScriptTests {

	[Fact]
	public void MusicFadeFadesTrack1OutThenTrack2InToHalf()
	{
		var fade = Program.Player<MusicFade>();
		var source = fade.GetComponent<AudioSource>();
		fade.Start();
		Assert.Equal("track1", source.clip.name);
		Assert.True(source.isPlaying);
		// Stay(fade, 1.0) makes 50 OnTriggerStay calls with deltaTime 0.02.
		Program.Stay(fade, 1.0);
		Assert.Equal(0.8f, fade.audio1Volume, 3);
		Assert.Equal(fade.audio1Volume, source.volume);
		Program.Stay(fade, 3.4);
		Assert.Equal("track1", source.clip.name);
		// After 4.4 s track1 still plays and by 4.6 s track2 does, so the switch falls in this 0.2
		// s window.
		Program.Stay(fade, 0.2);
		Assert.Equal("track2", source.clip.name);
		Assert.True(source.isPlaying);
		var climbed = fade.audio2Volume;
		Program.Stay(fade, 0.1);
		// Five more steps, 0.1 s, are expected to raise audio2Volume by 0.1, compared to three
		// decimal places.
		Assert.Equal(climbed + 0.1f, fade.audio2Volume, 3);
		Assert.Equal(fade.audio2Volume, source.volume);
		Program.Stay(fade, 1.0);
		Assert.InRange(fade.audio2Volume, 0.5f, 0.52f);
		Assert.Equal(fade.audio2Volume, source.volume);
	}

	[Fact]
	public void MusicFadeMainSilencesLevelClearAndFadesTrack2InToFull()
	{
		var levelClear = Program.LevelClear();
		var fade = Program.Player<MusicFadeMain>();
		var source = fade.GetComponent<AudioSource>();
		fade.Start();
		Program.Stay(fade, 1.0);
		// The level-clear AudioSource must be gone, not merely muted.
		Assert.Null(levelClear.GetComponent<AudioSource>());
		Assert.Equal(0.3f, fade.audio1Volume, 3);
		Program.Stay(fade, 0.2);
		Assert.Equal("track1", source.clip.name);
		Program.Stay(fade, 0.2);
		Assert.Equal("track2", source.clip.name);
		Assert.True(source.isPlaying);
		var climbed = fade.audio2Volume;
		Program.Stay(fade, 1.0);
		Assert.Equal(climbed + 0.2f, fade.audio2Volume, 3);
		Assert.Equal(fade.audio2Volume, source.volume);
		Program.Stay(fade, 5.0);
		Assert.InRange(fade.audio2Volume, 1.0f, 1.004f);
	}

	[Fact]
	public void SayingControllerShowsOneOfAllTwentyThreeSayings()
	{
		ShowsOneSayingOfAll<SayingController>(23);
	}

	[Fact]
	public void SayingController2ShowsOneOfAllTwelveSayings()
	{
		ShowsOneSayingOfAll<SayingController2>(12);
	}

	static void ShowsOneSayingOfAll<T>(int sayings) where T : MonoBehaviour, new()
	{
		var shown = new HashSet<string>();
		for(var load = 0; load < 1000; load++)
		{
			// Assert.Single fails when no saying or more than one is active, and returns the one
			// that is.
			shown.Add(Assert.Single(Program.Load<T>(sayings), saying => saying.activeSelf).name);
		}
		// Equal counts mean that every saying appeared at least once over the 1000 loads.
		Assert.Equal(sayings, shown.Count);
	}
}
