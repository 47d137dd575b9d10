/*
 * Each test starts the built example.dll as a separate dotnet process with a script and steps,
 * then checks the lines it prints. Run insists on exit code 0 and returns the output as lines.
 * Lines keeps only those lines starting with a given prefix and drops the final position report,
 * so most tests compare just the printed effects.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// One test a job of shared/design.md, each running the built example and reading what it prints.
public class JobTests {
	static string[] Run(params string[] args) {
		var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "example.dll"));
		foreach (var a in args) start.ArgumentList.Add(a);
		// All standard output is read before WaitForExit, so a full pipe cannot stall the child.
		using var p = Process.Start(start);
		var output = p.StandardOutput.ReadToEnd();
		p.WaitForExit();
		// A usage error (exit code 2) or an unhandled exception in a script fails the test here.
		Assert.Equal(0, p.ExitCode);
		// Splitting on '\n' and trimming '\r' gives the same lines whether the platform ends lines
		// with \n or \r\n.
		return output.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();
	}

	// The effects that start so, without the positions printed last.
	static string[] Lines(string start, params string[] args) =>
		Run(args).Where(l => l.StartsWith(start) && !l.Contains(" facing ")).ToArray();

	[Fact]
	public void SceneChangesOnTrigger() {
		Assert.Empty(Lines("LoadLevel", "gotohub", "enter:Enemies"));
		Assert.Equal(new[] { "LoadLevel Blanco Hub" }, Lines("LoadLevel", "gotohub", "enter:Player"));
		Assert.Equal(new[] { "LoadLevel 16bit" }, Lines("LoadLevel", "starget3", "enter:Enemies"));
		// 0 is the index that the stub's Application.loadedLevel always reports.
		Assert.Equal(new[] { "LoadLevel 0" }, Lines("LoadLevel", "gfdshtgs", "enter:Enemies"));
	}

	[Fact]
	public void SceneChangesAtStartOrOnButton() {
		Assert.Equal(new[] { "LoadLevel level1real" }, Lines("LoadLevel", "level1"));
		Assert.Empty(Lines("LoadLevel", "loadhub2", "frames:1"));
		Assert.Equal(new[] { "LoadLevel loadHub" }, Lines("LoadLevel", "loadhub2", "call:onButtonClick"));
	}

	[Fact]
	public void TriggerPlaysClips() {
		Assert.Empty(Lines("door", "lightbutton", "enter:Enemies", "exit:Enemies"));
		Assert.Equal(new[] { "door plays lightbutton", "door plays lightbuttondown" }, Lines("door", "lightbutton", "enter:Player", "exit:Player"));
		Assert.Empty(Lines("portal", "openportal", "enter:Player"));
		Assert.Equal(new[] { "portal plays portal" }, Lines("portal", "openportal", "enter:bomb"));
	}

	[Fact]
	public void ButtonPlaysClip() {
		Assert.Equal(new[] { "gulplight plays lightswitch" }, Lines("gulplight plays", "gulplight", "call:onClick"));
	}

	[Fact]
	public void HatOnKey() {
		Assert.Empty(Lines("hatholder plays", "duckon", "key:V"));
		Assert.Equal(new[] { "hatholder plays duckhaton" }, Lines("hatholder plays", "duckon", "key:C"));
		Assert.Equal(new[] { "hatholder plays putonhat", "hatholder plays duckhatoff" }, Lines("hatholder plays", "duckhaton", "key:Z"));
	}

	[Fact]
	public void ShopSellsWizardHat() {
		// The empty prefix keeps every effect line, so these two lines are the whole output apart
		// from positions.
		Assert.Equal(new[] { "Instantiate NO(Clone) at (0.00, 0.00, 0.00)", "fireball plays wizardhat" },
			Lines("", "idkhats", "key:C", "enter:WizHat", "key:C"));
	}

	[Fact]
	public void SpinsAndFacesCamera() {
		// Run is used instead of Lines because the position lines that Lines drops are what is
		// checked here.
		Assert.Contains("rotate at (0.00, 0.00, 0.00) facing (1.00, 0.00, 0.00)", Run("rotate", "frames:225"));
		Assert.Contains("billboard at (0.00, 0.00, 0.00) facing (1.00, 0.00, 0.00)", Run("billboard", "Main Camera.rotation=0,90,0", "frames:1"));
	}

	[Fact]
	public void BulletHomesAndStopsWhilePaused() {
		// (1.34, 1.79, 4.47) is 5 units along (3, 4, 10)/√125 ≈ (0.27, 0.36, 0.89). After P, the
		// stub's deltaTime of timeScale/60 is 0, so the last 60 frames add nothing.
		Assert.Contains("follower at (1.34, 1.79, 4.47) facing (0.27, 0.36, 0.89)",
			Run("pausemenu", "bullet", "leader.position=3,4,10", "frames:60", "key:P", "frames:60"));
	}

	[Fact]
	public void MusicSwaps() {
		Assert.Equal(new[] { "Songs plays audio", "Songs volume 1", "Songs2 volume 0" }, Lines("Songs", "muss", "enter:Player"));
		Assert.Equal(new[] { "Songs volume 0", "Songs2 volume 1" }, Lines("Songs", "muss2", "enter:Player"));
	}

	[Fact]
	public void TeleportsAndCheckpoints() {
		var one = Run("talapartt", "destination.position=1,2,3", "enter:Player");
		Assert.Contains("Checkpoint!", one);
		Assert.Contains("player at (1.00, 2.00, 3.00) facing (0.00, 0.00, 1.00)", one);
		var two = Run("talapartt2", "destination.position=1,2,3", "enter:Player", "enter:Fire");
		Assert.Equal(new[] { "talapartt2 plays audio", "Moving Fire" }, two.Take(2));
		Assert.Contains("Player at (0.00, 0.00, 0.00) facing (0.00, 0.00, 1.00)", two);
		Assert.Contains("Fire at (1.00, 2.00, 3.00) facing (0.00, 0.00, 1.00)", two);
	}

	[Fact]
	public void PauseToggles() {
		Assert.Equal(new[] { "timeScale 0", "timeScale 1" }, Lines("timeScale", "pausemenu", "key:X", "key:P", "key:P"));
	}

	[Fact]
	public void CountsBugs() {
		// Three bug triggers count three, and the Player trigger is not counted.
		Assert.Equal(new[] { "Label Bugs:3" }, Lines("Label Bugs", "plainscollecting", "enter:bug", "enter:bug", "enter:Player", "enter:bug", "frames:1"));
	}

	[Fact]
	public void SafeOpensOnCode() {
		Assert.Contains("door plays safeopen", Run("safe", "textField.text=0127", "call:ProcessInput"));
		Assert.Empty(Lines("door plays", "safe", "textField.text=1234", "call:ProcessInput"));
		// Without a step, the InputField's text stays "", which opens nothing.
		Assert.Empty(Lines("door plays", "safe", "call:ProcessInput"));
	}

	[Fact]
	public void Shoots() {
		const string shot = "Instantiate Bullet(Clone) at (0.00, 0.00, 0.00)";
		// Set finds the crates component on the host through its public abletoshoot field and
		// converts "true" to a bool.
		Assert.Equal(new[] { shot }, Lines("Instantiate", "shootcannon", "Blanc.tag=Player", "shootcannon.abletoshoot=true", "enter:Player"));
		Assert.Equal(new[] { "noammotext plays noammo" }, Lines("noammotext plays", "shootcannon", "Blanc.tag=Player", "enter:Player"));
		Assert.Empty(Lines("noammotext plays", "shootcannon", "enter:Player"));
		Assert.Equal(new[] { shot }, Lines("Instantiate", "shootb0ss", "call:BossKill"));
	}

	[Fact]
	public void MoviePlaysOnSurface() {
		// No steps are needed: Awake and Start alone print both lines.
		Assert.Equal(new[] { "movietexture shows movTexture", "movTexture plays movie" }, Lines("mov", "movietexture"));
	}
}
