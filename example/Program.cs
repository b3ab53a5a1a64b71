// The engine's part, in short: builds the levels, runs frames of 0.1 s and feeds them the input read
// a line an event (tap, esc, click, hit NAME, deneme1, wait S).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Set only by Load for the current level and null otherwise, so the null-conditional calls in
	/// Run skip commands, and print empty fields, that don't belong to the loaded level.
	/// </summary>
	static TapToStartFader fader;
	static engelScripti player;
	static RestartOnClick restart;
	static deneme test;
	static List<MonoBehaviour> objects;

	public static void Main()
	{
		Run(Console.In);
	}

	public static void Run(TextReader input)
	{
		Load();
		string line;
		// Checked before each read, so once a frame calls Quit the rest of the input is never
		// read.
		while (!Application.quitRequested && (line = input.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			switch (words[0])
			{
				case "tap":
					// A tap spans two frames: one where the touch begins and one where it ends,
					// after which no touch is left.
					Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
					Frame();
					Input.touches[0].phase = TouchPhase.Ended;
					Frame();
					Input.touches = new Touch[0];
					break;
				case "esc":
					Input.heldKeys.Add(KeyCode.Escape);
					Frame();
					Input.heldKeys.Clear();
					break;
				case "click":
					restart?.SendMessage("OnMouseDown");
					Frame();
					break;
				case "hit":
					player?.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject { name = words[1] } });
					Frame();
					break;
				case "deneme1":
					test?.deneme1();
					Frame();
					break;
				case "wait":
					// Runs S times ten frames, rounded; wait 1.5 gives 15 frames, but each adds
					// only 0.1 times timeScale to Time.time.
					for (int i = (int)Math.Round(double.Parse(words[1]) * 10); i > 0 && !Application.quitRequested; i--)
					{
						Frame();
					}
					break;
			}
			Console.WriteLine($"time={Time.time:0.00} level={Application.loadedLevel} alpha={fader?.taptostart.color.a:0.00} image={player?.Resim.enabled} text={player?.yazi.enabled} carpma_admob_deger={PlayerPrefs.GetInt("carpma_admob_deger")} startapp_deger={PlayerPrefs.GetInt("startapp_deger")}");
		}
	}

	static void Frame()
	{
		foreach (MonoBehaviour behaviour in objects)
		{
			behaviour.SendMessage("Update");
		}
		MonoBehaviour.RunCoroutines();
		// Time moves after Update and coroutines, so in the first frame both see the old time.
		Time.time += 0.1f * Time.timeScale;
		// A LoadLevel made during this frame is applied only here, at its end.
		if (Application.levelRequested)
		{
			Load();
		}
	}

	// Builds the level that Application.loadedLevel names, anew.
	static void Load()
	{
		int level = Application.loadedLevel;
		Application.levelRequested = false;
		// Clears the pending coroutines of the old objects before the new ones are made.
		MonoBehaviour.DestroyAll();
		fader = null;
		player = null;
		restart = null;
		test = null;
		if (level == 0)
		{
			fader = new TapToStartFader { taptostart = new GUIText() };
			objects = new List<MonoBehaviour> { fader };
		}
		else
		{
			player = new engelScripti { Resim = new GUITexture { enabled = false }, yazi = new GUIText { enabled = false } };
			restart = new RestartOnClick();
			test = new deneme();
			objects = new List<MonoBehaviour> { player, restart, test };
		}
		Console.WriteLine("Level " + level + " loaded");
		foreach (MonoBehaviour behaviour in objects)
		{
			behaviour.SendMessage("Start");
		}
	}
}
