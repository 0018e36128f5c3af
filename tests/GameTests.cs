/*
 * Plays the game through the Player stub and checks the printed lines, the scripts' static fields
 * and the components' state. The Player stub prints a "level N:" line with the enabled sprites
 * after each step, and any "interstitial shown", "open URL" or "quit" line before it. Some tests
 * go on with Player.Step, Engine.Frame or Engine.RunFrames after Play, and read the output kept in
 * the field.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state, so every test runs in this one collection, each from level 0.
[CollectionDefinition("game", DisableParallelization = true)]
public class GameCollection
{
}

[Collection("game")]
public class GameTests
{
	/// <summary>
	/// Kept as a field so a test can still read the whole output after steps taken outside Play.
	/// </summary>
	StringWriter output;

	// Starts the game at level 0, then plays the lines, as the start does with standard input.
	string[] Play(params string[] lines)
	{
		// A new writer for each Play, so its output starts with this game's first "level 0:" line.
		output = new StringWriter();
		Console.SetOut(output);
		// Restart clears objects, pending invokes, held keys and the quit flag, but not the
		// scripts' static fields.
		Player.Start();
		foreach (var line in lines)
			Player.Step(line);
		// RemoveEmptyEntries drops the empty piece after the last newline, so each printed line is
		// one entry.
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void MainMenuOpensStoreAddressesShowsAnAdOnBackPlaysAndQuits()
	{
		// Player.Step returns as soon as quit is set, so "quit" has no level line after it.
		Assert.Equal(new[]
		{
			"level 0:",
			"open URL https://play.google.com/store/apps/dev?id=DEVELOPER_ID", "level 0:",
			"open URL https://play.google.com/store/apps/details?id=com.cymeria.snakes.ladders", "level 0:",
			"interstitial shown", "level 0:",
			"quit",
		}, Play("MainMenu.Rate", "MainMenu.SnakeGame", "escape", "MainMenu.Yes"));
		// Play restarts from level 0, so the earlier quit does not stop this game.
		Assert.StartsWith("level 1:", Play("MainMenu.play").Last());
	}

	[Fact]
	public void MusicSurvivesLevelLoadsAndTheNewCopyDestroysItself()
	{
		Play();
		var music = MonoBehaviour.FindObjectsOfType<SoundCont>().Single();
		Player.Step("MainMenu.play");
		// Engine.Load keeps only objects marked kept on load, so the same instance here shows the
		// music object survived.
		Assert.Same(music, MonoBehaviour.FindObjectsOfType<SoundCont>().Single());
		Player.Step("NextAndBack.back");
		// Level 0 builds a second SoundCont, so Single passes only if that new copy removed
		// itself.
		Assert.Same(music, MonoBehaviour.FindObjectsOfType<SoundCont>().Single());
	}

	[Fact]
	public void NewGameClearsTheTattooChoicesAndTheScreenCount()
	{
		// Non-zero values, so zeros afterwards can only come from starting at level 0.
		TattoScriptApplying.chosenDesign = 3;
		TattoScriptApplying1.chosenDesign = 2;
		TattoScriptApplying2.chosenDesign = 1;
		GenericScript.SceneChecker = 3;
		Play();
		Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { TattoScriptApplying.chosenDesign, TattoScriptApplying1.chosenDesign, TattoScriptApplying2.chosenDesign, GenericScript.SceneChecker });
	}

	[Fact]
	public void GirlPickShowsItsTickAloneAndNextWaitsForIt()
	{
		var levels = Play("MainMenu.play", "NextAndBack.next", "SelectionScript.princess2", "NextAndBack.next")
			.Where(line => line.StartsWith("level")).Select(line => line.Split(' ').Where(word => !word.StartsWith("SelectionBackandNext")));
		// The pick shows the tick at index 1, which is one less than princess2, and next only
		// moves on once a girl is picked.
		Assert.Equal(new[] { "level 0:", "level 1:", "level 1:", "level 1: SelectionScript.tick[1]", "level 2:" }, levels.Select(words => string.Join(" ", words)));
		var lines = Play("MainMenu.play", "escape", "NextAndBack.back");
		// Index 1 is play's ad and index 2 its level line, so index 3 is the ad that Escape brings
		// on level 1, and index 5 is the level that back loads.
		Assert.Equal("interstitial shown", lines[3]);
		Assert.Equal("level 0:", lines[5]);
	}

	[Fact]
	public void BodyPartsLoadTheirLevelsAfterAnAd()
	{
		var lines = Play("MainMenu.play", "SelectionBackandNext.shoulderScene", "TattoScriptApplying2.NextButtonAction",
			"SelectionBackandNext.backScene", "TattoScriptApplying1.NextButtonAction", "SelectionBackandNext.neckScene");
		Assert.Equal("interstitial shown", lines[1]);
		// The first seven characters keep "level N" and drop the sprites. Shoulder leads to level
		// 2, back to 3 and neck to 4, and each NextButtonAction returns to level 1.
		Assert.Equal(new[] { "level 0", "level 1", "level 2", "level 1", "level 3", "level 1", "level 4" },
			lines.Where(line => line.StartsWith("level")).Select(line => line.Substring(0, 7)));
	}

	[Fact]
	public void BodyPartCarouselShowsOneCharacterAndTheButtonsThatCanStep()
	{
		Assert.Equal(new[]
		{
			"level 1: SelectionBackandNext.character[0] SelectionBackandNext.nextButton",
			"level 1: SelectionBackandNext.character[1] SelectionBackandNext.backButton SelectionBackandNext.nextButton",
			"level 1: SelectionBackandNext.character[2] SelectionBackandNext.backButton",
			"level 1: SelectionBackandNext.character[2] SelectionBackandNext.backButton",
			"level 1: SelectionBackandNext.character[1] SelectionBackandNext.backButton SelectionBackandNext.nextButton",
		}, Play("MainMenu.play", "SelectionBackandNext.next", "SelectionBackandNext.next", "SelectionBackandNext.next", "SelectionBackandNext.back").Skip(2));
	}

	[Fact]
	public void TattooShowsTheDesignAloneAndPeelsItsWrapper()
	{
		Assert.Equal(new[]
		{
			"interstitial shown", "level 2:",
			"level 2: TattoScriptApplying2.tatto[1] TattoScriptApplying2.wrapperOrig TattoScriptApplying2.indicator",
			"level 2: TattoScriptApplying2.tatto[3] TattoScriptApplying2.wrapperOrig TattoScriptApplying2.indicator",
			"interstitial shown", "level 2: TattoScriptApplying2.tatto[3] TattoScriptApplying2.wrapperOrig TattoScriptApplying2.indicator",
		}, Play("MainMenu.play", "SelectionBackandNext.shoulderScene", "TattoScriptApplying2.tatooApply2", "TattoScriptApplying2.tatooApply4", "escape").Skip(3));
		Assert.Equal(4, TattoScriptApplying2.chosenDesign);

		var tattoo = MonoBehaviour.FindObjectsOfType<TattoScriptApplying2>().Single();
		tattoo.IndicatorClick();
		Assert.False(tattoo.indicator.enabled);
		// Single frames, so the state is seen between the peel's pending invokes.
		while (!tattoo.next.enabled)
			Engine.Frame();
		Assert.True(tattoo.wrapperUse.enabled);
		Assert.False(tattoo.wrapperOrig.enabled);
		// RunFrames runs the invokes that are still pending, and the peel loads no level.
		Engine.RunFrames();
		Assert.False(tattoo.wrapperUse.enabled);
		Assert.Equal(2, Engine.loadedLevel);
	}

	[Fact]
	public void ThirdPeeledScreenLoadsTheFinalScreenWithTheThreeChoices()
	{
		var lines = Play("MainMenu.play", "SelectionScript.princess1", "NextAndBack.next",
			"TattoScriptApplying2.tatooApply1", "TattoScriptApplying2.IndicatorClick", "TattoScriptApplying2.NextButtonAction",
			"SelectionBackandNext.backScene", "TattoScriptApplying1.tatooApply2", "TattoScriptApplying1.IndicatorClick", "TattoScriptApplying1.NextButtonAction",
			"SelectionBackandNext.neckScene", "TattoScriptApplying.tatooApply3", "TattoScriptApplying.IndicatorClick",
			"LastDisplayScript.Home");
		// The indicator's peel leaves the chosen design and the next button.
		Assert.Equal("level 2: TattoScriptApplying2.tatto[0] TattoScriptApplying2.next", lines[7]);
		Assert.Equal("level 3: TattoScriptApplying1.tatto[1] TattoScriptApplying1.next", lines[13]);
		Assert.Equal(new[]
		{
			"interstitial shown", "interstitial shown",
			"level 5: LastDisplayScript.back[1] LastDisplayScript.neck[2] LastDisplayScript.arm[0]",
			"level 0:",
		}, lines.Skip(19));
		Application.LoadLevel(5);
		Engine.RunFrames();
		Player.Step("LastDisplayScript.Yes");
		// EndsWith on the whole output, because "quit" is the last thing printed.
		Assert.EndsWith("quit" + Environment.NewLine, output.ToString());

		// A screen tattooed again counts once, so the final screen waits for the third part, game after game.
		string[] Tattoo(string script, string scene) => new[] { "SelectionBackandNext." + scene, script + ".tatooApply1", script + ".IndicatorClick", script + ".NextButtonAction" };
		var levels = Play(new[] { "MainMenu.play" }.Concat(Tattoo("TattoScriptApplying", "neckScene")).Concat(Tattoo("TattoScriptApplying", "neckScene"))
			.Concat(Tattoo("TattoScriptApplying1", "backScene")).Concat(Tattoo("TattoScriptApplying1", "backScene")).Concat(Tattoo("TattoScriptApplying2", "shoulderScene").Take(3))
			.Append("LastDisplayScript.Home").Append("MainMenu.play").Concat(Tattoo("TattoScriptApplying2", "shoulderScene")).Concat(Tattoo("TattoScriptApplying2", "shoulderScene"))
			.Concat(Tattoo("TattoScriptApplying1", "backScene")).Concat(Tattoo("TattoScriptApplying", "neckScene").Take(3)).ToArray())
			.Where(line => line.StartsWith("level")).Select(line => line[6]);
		// 4441 and 3331 repeat without reaching 5. Shoulder then gives 225, because its peel loads
		// level 5. In the second game, shoulder twice and back give 2221 2221 3331, and neck's
		// peel again brings 5.
		Assert.Equal("01444144413331333122501222122213331445", string.Concat(levels));
	}

	[Fact]
	public void ParticlesDrawOnTheForegroundLayer()
	{
		Play();
		Application.LoadLevel(5);
		Engine.RunFrames();
		// Level 5 holds one Renderer, the one on the particle object.
		var renderer = MonoBehaviour.FindObjectsOfType<Renderer>().Single();
		Assert.Equal(("Foreground", 8), (renderer.sortingLayerName, renderer.sortingOrder));
	}

	[Fact]
	public void ViewportCameraFollowsItsCornersAndTurnsOffWhileTopLeftIsInactive()
	{
		Play();
		var camera = new GameObject().AddComponent<Camera>();
		var viewport = camera.gameObject.AddComponent<UIViewport>();
		viewport.sourceCamera = new GameObject().AddComponent<Camera>();
		viewport.topLeft = new GameObject().AddComponent<Transform>();
		viewport.topLeft.position = new Vector3(100, 600, 0);
		viewport.bottomRight = new GameObject().AddComponent<Transform>();
		viewport.bottomRight.position = new Vector3(300, 200, 0);
		viewport.fullSize = 2;
		// Disabled first, so the assertion shows that a frame enables it again.
		camera.enabled = false;
		Engine.Frame();
		// The corners are taken as pixels on the stub's 1000 by 800 screen. x is 100/1000 = 0.1, y
		// is 200/800 = 0.25, width is 200/1000 = 0.2 and height is 400/800 = 0.5.
		Assert.Equal(new Rect(0.1f, 0.25f, 0.2f, 0.5f), camera.rect);
		// The expected size 1 is half of fullSize 2.
		Assert.Equal(1f, camera.orthographicSize);
		Assert.True(camera.enabled);

		// The inactive object makes topLeft's activeInHierarchy false.
		viewport.topLeft.gameObject.SetActive(false);
		Engine.Frame();
		Assert.False(camera.enabled);
	}
}
