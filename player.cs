// The Unity player's part: builds each level's objects as its scene holds them, then runs frames from input lines.
using System;
using System.Linq;
using UnityEngine;

public static class player
{
	static readonly string[] handlers = { "startGame", "moreGames", "rateMe", "back" };

	public static void Main (string[] args) {
		// Clearing every object, kept ones too, and the quit flag lets Main run again in the same
		// process, as the tests do.
		Application.Destroy(o => true);
		Application.quit = false;
		var ad = new GameObject("adMob");
		ad.AddComponent<AdMobPlugin>();
		ad.AddComponent<adMob>();
		Application.LoadLevel(args.Length > 0 ? args[0] : "Football");
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null) {
			int frames;
			// A number runs that many idle frames and stops early once a script quits. A line
			// matching no other case runs one frame in which GUI.Button with that text returns
			// true.
			if (int.TryParse(line, out frames))
				for (int i = 0; i < frames && !Application.quit; i++) frame(KeyCode.None, null);
			else if (line == "Escape")
				frame(KeyCode.Escape, null);
			else if (handlers.Contains(line))
				// As an NGUI button sends its handler when tapped.
				GameObject.all.Where(o => o.GetComponent<buttons>() != null).ToList().ForEach(o => o.SendMessage(line));
			else
				frame(KeyCode.None, line);
			// One state line is printed per input line, with objects in creation order, for
			// example "splash 1.00  title 0.00".
			Console.WriteLine(string.Join("  ", GameObject.all.SelectMany(o => o.scripts).Select(shown).Where(s => s != null)));
		}
	}

	static void frame (KeyCode key, string caption) {
		Input.pressed = key;
		GUI.tapped = caption;
		Application.Frame();
	}

	static string shown (MonoBehaviour script) {
		if (script is UIPanel panel) return script.gameObject.name + " " + panel.alpha.ToString("0.00");
		if (script is UILabel label) return script.gameObject.name + " " + label.text;
		if (script is ball) return "ball " + script.transform.eulerAngles;
		return null;
	}

	/// <summary>
	/// This runs inside LoadLevel after the unkept objects are destroyed. EndScreen gets no ball or
	/// buttons, and every other level name gets both.
	/// </summary>
	internal static void build (string level) {
		if (level == "EndScreen") {
			var end = new GameObject("endGame").AddComponent<endGame>();
			// AddComponent has already run Awake before these labels are assigned, so they are
			// only in place by Start on the next frame.
			end.mainLabel = new GameObject("result").AddComponent<UILabel>();
			end.localScoreLabel = new GameObject("local").AddComponent<UILabel>();
			end.visitingScoreLabel = new GameObject("visiting").AddComponent<UILabel>();
			return;
		}
		if (level == "Football") {
			var menu = new GameObject("splash").AddComponent<splash>();
			menu.panel = panel("splash", 1);
			menu.title = panel("title", 0);
			menu.more = panel("more", 0);
			menu.rateme = panel("rateme", 0);
			menu.controls = panel("controls", 0);
			menu.buttons = panel("buttons", 0);
			new GameObject("rateMe").AddComponent<RateMePluginExample>();
		}
		new GameObject("ball").AddComponent<ball>();
		new GameObject("buttons").AddComponent<buttons>();
	}

	static UIPanel panel (string name, float alpha) {
		var panel = new GameObject(name).AddComponent<UIPanel>();
		panel.alpha = alpha;
		return panel;
	}
}
