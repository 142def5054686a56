// The Unity engine's part, which is not rebuilt: builds a script's scene, fills in its Inspector fields,
// calls Start, then OnTriggerStay at each physics step while the player stays.
using System;
using System.Linq;
using UnityEngine;

public static class Program {

	public static int Main(string[] args)
	{
		switch(args.FirstOrDefault())
		{
			case "MusicFade":
				Play(Player<MusicFade>(), N(args, 6), null);
				return 0;
			case "MusicFadeMain":
				Play(Player<MusicFadeMain>(), N(args, 6), LevelClear());
				return 0;
			case "SayingController":
				Show<SayingController>(N(args, 1), 23);
				return 0;
			case "SayingController2":
				Show<SayingController2>(N(args, 1), 12);
				return 0;
		}
		Console.WriteLine("usage: dotnet run --project example -- MusicFade|MusicFadeMain|SayingController|SayingController2 [N]");
		return 1;
	}

	static int N(string[] args, int otherwise)
	{
		return args.Length > 1 ? int.Parse(args[1]) : otherwise;
	}

	// The player's object with its AudioSource and the fader, its clips set as in the Inspector.
	public static T Player<T>() where T : MonoBehaviour, new()
	{
		var player = new GameObject("Player");
		player.AddComponent<AudioSource>();
		var script = player.AddComponent<T>();
		foreach(var track in new[] { "track1", "track2" })
		{
			typeof(T).GetField(track).SetValue(script, new AudioClip { name = track });
		}
		return script;
	}

	// The object whose level-clear music MusicFadeMain silences.
	public static GameObject LevelClear()
	{
		var levelClear = new GameObject("LevelClearMusicFader");
		var music = levelClear.AddComponent<AudioSource>();
		music.clip = new AudioClip { name = "LevelClear" };
		music.Play();
		return levelClear;
	}

	// Start, then the seconds of stay, with a line every 0.5 s.
	static void Play(MonoBehaviour script, int seconds, GameObject levelClear)
	{
		var source = script.GetComponent<AudioSource>();
		Send(script, "Start");
		for(var half = 1; half <= seconds * 2; half++)
		{
			Stay(script, 0.5);
			Console.WriteLine($"{half / 2.0:0.0}s {source.clip.name} volume {source.volume:0.000}"
				+ (levelClear == null ? "" : ", LevelClearMusicFader has an AudioSource: " + (levelClear.GetComponent<AudioSource>() != null)));
		}
	}

	// OnTriggerStay at each 0.02 s physics step of the seconds of stay.
	public static void Stay(MonoBehaviour script, double seconds)
	{
		Time.deltaTime = 0.02f;
		for(var step = 0; step < Math.Round(seconds / 0.02); step++)
		{
			Send(script, "OnTriggerStay");
		}
	}

	// Calls a script's message by name, as the engine does.
	static void Send(MonoBehaviour script, string message)
	{
		script.GetType().GetMethod(message).Invoke(script, null);
	}

	// The names of the sayings shown at each of the scene loads.
	static void Show<T>(int loads, int sayings) where T : MonoBehaviour, new()
	{
		for(var load = 0; load < loads; load++)
		{
			Console.WriteLine(string.Join(" ", Load<T>(sayings).Where(saying => saying.activeSelf).Select(saying => saying.name)));
		}
	}

	// One scene load: a fresh controller whose sayings s1, s2 ... are inactive objects set in its fields
	// of those names, as in the Inspector; Start runs, and the sayings come back.
	public static GameObject[] Load<T>(int sayings) where T : MonoBehaviour, new()
	{
		var script = new GameObject(typeof(T).Name).AddComponent<T>();
		var objects = Enumerable.Range(1, sayings).Select(number => new GameObject("s" + number)).ToArray();
		foreach(var saying in objects)
		{
			saying.SetActive(false);
			typeof(T).GetField(saying.name).SetValue(script, saying);
		}
		Send(script, "Start");
		return objects;
	}
}
