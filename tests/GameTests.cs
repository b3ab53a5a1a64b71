using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is static, so the tests stay in this one class and each starts clean.
public class GameTests
{
	public GameTests()
	{
		Time.time = 0f;
		Time.timeScale = 1f;
		Application.loadedLevel = 0;
		Application.quitRequested = false;
		Input.touches = new Touch[0];
		PlayerPrefs.DeleteAll();
	}

	static string[] Play(string input)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Run(new StringReader(input));
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void TapStartsTheGameAfterOneAndAHalfSecondsWhileTheTitleFades()
	{
		string[] lines = Play("wait 1.5\ntap\nwait 1.2\nwait 0.5\n");
		// After wait 1.5 the fifteenth Update ran at time 1.4, because each frame advances time
		// only after Update.
		Assert.Contains($"alpha={Math.Sin(3 * 1.4):0.00} ", lines[1]);
		Assert.Equal("Level 1 loaded", lines[4]);
	}

	[Fact]
	public void EndedOrCanceledTouchStartsNothing()
	{
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended }, new Touch { phase = TouchPhase.Canceled } };
		// Touches set before Run stay in place through all 20 frames, as only a tap command
		// replaces them.
		Assert.Contains("level=0", Play("wait 2\n")[1]);
	}

	[Fact]
	public void EscapeQuits()
	{
		// The quit stops reading, so only the load line and the status after esc appear.
		Assert.Equal(2, Play("esc\nwait 1\n").Length);
	}

	[Fact]
	public void ClickReloadsOneSecondLaterEvenWhenTimeWasStopped()
	{
		Application.loadedLevel = 1;
		Time.timeScale = 0f;
		string[] lines = Play("click\nwait 0.8\nwait 0.5\n");
		Assert.Equal("Level 1 loaded", lines[3]);
	}

	[Fact]
	public void EngelHitShowsGameOverAndReloadsOtherHitsDoNothing()
	{
		Application.loadedLevel = 1;
		string[] lines = Play("hit Duvar\nhit Engel\nwait 0.8\nwait 0.5\n");
		// The Duvar hit changes nothing: both elements stay hidden and both counters stay zero.
		Assert.EndsWith("image=False text=False carpma_admob_deger=0 startapp_deger=0", lines[1]);
		Assert.Contains("image=True text=True", lines[2]);
		Assert.Equal("Level 1 loaded", lines[4]);
	}

	[Fact]
	public void AdsShowOnTheirHitsAcrossReloads()
	{
		Application.loadedLevel = 1;
		string[] lines = Play(string.Concat(Enumerable.Repeat("hit Engel\nwait 1.5\n", 6)));
		// First letters of the lines that are not status lines: Level loaded, AdMob, StartApp.
		Assert.Equal("LLLALLSLAL", string.Concat(lines.Where(line => !line.StartsWith("time")).Select(line => line[0])));
		Assert.EndsWith("carpma_admob_deger=0 startapp_deger=1", lines.Last());
	}

	[Fact]
	public void Deneme1LogsDenemem()
	{
		Application.loadedLevel = 1;
		Assert.Equal("denemem", Play("deneme1\n")[1]);
	}
}
