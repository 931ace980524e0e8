// Plain stand-in for the Unity engine: only the members that src/ and the player call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		internal bool started;

		public Transform transform { get { return gameObject.transform; } }

		public static void DontDestroyOnLoad (GameObject kept) {
			kept.kept = true;
		}

		// Runs the named method, private ones too, as Unity does.
		internal void Call (string method) {
			var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke(this, null);
		}
	}

	public class GameObject
	{
		public static List<GameObject> all = new List<GameObject>();
		public string name;
		public Transform transform;
		internal bool kept;
		internal List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			all.Add(this);
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			var script = new T { gameObject = this };
			scripts.Add(script);
			script.Call("Awake");
			return script;
		}

		public T GetComponent<T> () {
			return scripts.OfType<T>().FirstOrDefault();
		}

		public void SendMessage (string method) {
			// A method that no script has is skipped silently here, whereas Unity's SendMessage
			// logs an error by default when nothing receives it.
			foreach (var script in scripts) script.Call(method);
		}
	}

	public class Transform
	{
		public GameObject gameObject;
		public Vector3 eulerAngles;

		public void Rotate (Vector3 axis, float angle) {
			eulerAngles = new Vector3((eulerAngles.x + axis.x * angle) % 360, (eulerAngles.y + axis.y * angle) % 360, (eulerAngles.z + axis.z * angle) % 360);
		}
	}

	public struct Vector3
	{
		public static Vector3 up = new Vector3(0, 1, 0);
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public override string ToString () {
			return "(" + x.ToString("0.0") + ", " + y.ToString("0.0") + ", " + z.ToString("0.0") + ")";
		}
	}

	public struct Rect
	{
		public Rect (float x, float y, float width, float height) {
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Mathf
	{
		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Math.Clamp(t, 0, 1);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Input
	{
		internal static KeyCode pressed;

		public static bool GetKeyDown (KeyCode key) {
			return key == pressed;
		}
	}

	public static class GUI
	{
		internal static string tapped;

		public static bool Button (Rect position, string text) {
			return text == tapped;
		}
	}

	public static class Debug
	{
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		// key=value lines; 0 where the file or the key is missing.
		public static int GetInt (string key) {
			var line = File.Exists("playerprefs.txt") ? File.ReadLines("playerprefs.txt").FirstOrDefault(l => l.StartsWith(key + "=")) : null;
			return line == null ? 0 : int.Parse(line.Substring(key.Length + 1));
		}
	}

	public static class Application
	{
		internal static bool quit;

		public static string loadedLevelName { get; private set; }

		// Destroys every object not kept and has the player build the new level.
		public static void LoadLevel (string name) {
			// Unity loads a level at the next frame, but this stub destroys and rebuilds at once,
			// inside the calling script's method.
			Console.WriteLine("level " + name);
			Destroy(o => !o.kept);
			loadedLevelName = name;
			player.build(name);
		}

		internal static void Destroy (Predicate<GameObject> destroyed) {
			foreach (var o in GameObject.all.FindAll(destroyed)) o.SendMessage("OnDestroy");
			GameObject.all.RemoveAll(destroyed);
		}

		public static void OpenURL (string url) {
			// Prints the address where Unity would open it.
			Console.WriteLine("open " + url);
		}

		public static void Quit () {
			Console.WriteLine("quit");
			quit = true;
		}

		// One frame at 60 a second: Start once before the first Update, then Update and OnGUI.
		internal static void Frame () {
			// Each frame here lasts a fixed 1/60 s, whereas Unity measures the real time since the
			// last frame.
			Time.deltaTime = 1f / 60;
			var scripts = GameObject.all.SelectMany(o => o.scripts).ToList();
			foreach (var script in scripts.Where(s => !s.started)) {
				script.started = true;
				script.Call("Start");
			}
			foreach (var script in scripts) script.Call("Update");
			foreach (var script in scripts) script.Call("OnGUI");
		}
	}
}
