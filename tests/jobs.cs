/*
 * Runs the player end to end with the console redirected and checks the printed lines by index.
 * Main clears all objects at each start, but static state such as RateMe's stays set between
 * tests.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class: the player and the engine stand-in share static state, so these run one after another.
public class jobs
{
	/// <summary>
	/// Main returns when the input runs out or a script quits, and the final newline leaves an
	/// empty last element.
	/// </summary>
	static string[] play (string level, string input) {
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(input));
		player.Main(new[] { level });
		return output.ToString().Split('\n');
	}

	[Fact]
	public void splashHoldsThenFadesTitleThenMenu () {
		var screen = play("Football", "60\n60\n60\n");
		Assert.Contains("splash 1.00  title 0.00  more 0.00", screen[2]);
		Assert.Contains("splash 0.13  title 0.87  more 0.00  rateme 0.00  controls 0.00  buttons 0.00", screen[3]);
		Assert.Contains("more 0.87  rateme 0.87  controls 0.87  buttons 0.87", screen[4]);
	}

	[Theory]
	[InlineData("Football")]
	[InlineData("EndScreen")]
	public void escapeQuits (string level) {
		// Escape quits within its frame, so 5 is never read: the quit line, one state line and the
		// empty tail make six elements.
		var screen = play(level, "1\nEscape\n5\n");
		Assert.Equal("quit", screen[3]);
		Assert.Equal(6, screen.Length);
	}

	[Fact]
	public void menuButtonsOpenAndLoad () {
		var screen = play("Football", "moreGames\nrateMe\nstartGame\nback\n");
		Assert.Equal("open http://zenvetro.com/", screen[1]);
		Assert.Equal("open http://play.google.com/store/apps/details?id=com.ZenveTro.Football5s3d&hl", screen[3]);
		// Handlers run without a frame, so the ball is still at zero when the match level's state
		// line prints.
		Assert.Equal(new[] { "level Football_Match", "ball (0.0, 0.0, 0.0)", "level Football" }, screen.Skip(5).Take(3));
	}

	[Fact]
	public void ballTurnsEachFrame () {
		// A value of 3.0 after ten frames is 0.3 degrees about y per frame at the fixed 1/60 s.
		Assert.Equal("ball (0.0, 3.0, 0.0)", play("Football_Match", "10\n")[2]);
	}

	[Theory]
	[InlineData("score_local=3\nscore_visiting=1\n", "result You Win!  local 3  visiting 1")]
	[InlineData("score_local=1\nscore_visiting=1\n", "result You Loose  local 1  visiting 1")]
	[InlineData(null, "result You Loose  local 0  visiting 0")]
	public void endScreenShowsScores (string prefs, string shown) {
		// With no file every score reads 0, a tie shown as a loss, and File.Delete does not throw
		// when the file is absent.
		if (prefs != null) File.WriteAllText("playerprefs.txt", prefs);
		try {
			Assert.Equal(shown, play("EndScreen", "1\n")[2]);
		} finally {
			File.Delete("playerprefs.txt");
		}
	}

	[Fact]
	public void bannerMovesOncePerLevel () {
		var banners = play("Football", "2\nstartGame\n2\nback\n2\n").Where(l => l.StartsWith("banner"));
		Assert.Equal(new[] { "banner BOTTOM CENTER_HORIZONTAL", "banner TOP RIGHT", "banner BOTTOM CENTER_HORIZONTAL" }, banners);
	}

	[Fact]
	public void rateDialogAnswers () {
		// The menu is built twice; the first one's handlers go with it.
		var screen = play("Football", "1\nback\nAsk the user to rate\nRate\nAsk the user to rate\nRemind Me Later\nAsk the user to rate\n");
		Assert.Equal("dialog Rate this app! - If you enjoy it, rate it! [Rate] [Remind Me Later] [Don't ask again]", screen[5]);
		Assert.Equal("open http://play.google.com/store/apps/details?id=YOUR_APP_ID", screen[6]);
		Assert.Single(screen, "RateMePluginExample - Rate button clicked");
		Assert.Contains("RateMePluginExample - RemindMe button clicked", screen);
		// The third tap comes within the remind-me delay, so askToRate returns before printing a
		// third dialog.
		Assert.Equal(2, screen.Count(l => l.StartsWith("dialog")));
	}
}
