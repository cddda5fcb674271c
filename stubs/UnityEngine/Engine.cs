// Stand-in for the game engine's player loop, application, settings and input, which can't be had
// here: the host builds scenes by name and runs frames; the engine's calls print what they would do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static string[] buildList = new string[0];
		public static Action<string> buildScene = name => { };
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static bool shown;
		internal static double now;
		static readonly List<Routine> routines = new List<Routine>();
		static string pending;
		static StreamWriter log;

		class Routine { public IEnumerator body; public double due; }

		/// <summary>One frame: lifecycle calls, Update, due Invokes and coroutines, OnGUI (printed when shown), then a pending scene switch.</summary>
		public static void Frame(float seconds, bool show)
		{
			Switch();
			foreach (MonoBehaviour c in Live().Where(c => !c.awoken)) { c.awoken = true; Call(c, "Awake"); Call(c, "OnEnable"); }
			foreach (MonoBehaviour c in Live().Where(c => !c.started)) { c.started = true; Call(c, "Start"); }
			now += seconds * Time.timeScale;
			foreach (MonoBehaviour c in Live()) Call(c, "Update");
			foreach (Routine r in routines.ToArray()) if (r.due <= now + 1e-6) Step(r);
			shown = show;
			foreach (MonoBehaviour c in Live()) { GUI.Reset(); Call(c, "OnGUI"); }
			shown = false;
			Input.keyDown = KeyCode.None;
			Input.touches = new Touch[0];
			Input.mouseHeld = false;
			Switch();
		}

		static List<MonoBehaviour> Live()
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		internal static void Load(string name) { pending = name; }

		static void Switch()
		{
			if (pending == null) return;
			foreach (MonoBehaviour c in Live()) Call(c, "OnDisable");
			objects.Clear();
			routines.Clear();
			Console.WriteLine("scene " + pending);
			string name = pending;
			pending = null;
			buildScene(name);
		}

		/// <summary>Calls a method by name, private ones too, as the engine does; null where there is none.</summary>
		internal static object Call(object target, string method, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			return m == null ? null : m.Invoke(target, m.GetParameters().Length == 0 ? null : args);
		}

		/// <summary>Runs a body on scaled time after a delay; with none, at once up to its first yield.</summary>
		internal static void Later(IEnumerator body, double delay)
		{
			Routine r = new Routine { body = body, due = now + delay };
			routines.Add(r);
			if (delay == 0) Step(r);
		}

		static void Step(Routine r)
		{
			if (!r.body.MoveNext()) { routines.Remove(r); return; }
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.due = now + (wait == null ? 0 : wait.seconds);
		}

		internal static void Log(object message)
		{
			if (log == null) {
				Directory.CreateDirectory(Application.persistentDataPath);
				log = new StreamWriter(Path.Combine(Application.persistentDataPath, "Player.log")) { AutoFlush = true };
			}
			log.WriteLine(message);
		}
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "motorbike-racing");
		public static event Action quitting;

		public static void LoadLevel(string name) { Engine.Load(name); }
		public static void LoadLevel(int index) { Engine.Load(index < Engine.buildList.Length ? Engine.buildList[index] : "#" + index); }
		public static void OpenURL(string url) { Console.WriteLine("open URL " + url); }

		public static void Quit()
		{
			Console.WriteLine("application quits");
			if (quitting != null) quitting();
		}
	}

	/// <summary>Integer settings, kept in a file under Application.persistentDataPath across runs.</summary>
	public static class PlayerPrefs
	{
		static SortedDictionary<string, int> keys;
		static string Store { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		/// <summary>The stand-in's own: every key, for the host's show.</summary>
		public static SortedDictionary<string, int> Keys()
		{
			if (keys == null) {
				keys = new SortedDictionary<string, int>();
				if (File.Exists(Store))
					foreach (string line in File.ReadAllLines(Store)) keys[line.Split('=')[0]] = int.Parse(line.Split('=')[1]);
			}
			return keys;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return Keys().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) { Keys()[key] = value; Save(); }
		public static void DeleteAll() { Keys().Clear(); Save(); }

		static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(Store, keys.Select(k => k.Key + "=" + k.Value));
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public enum KeyCode { None, Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	/// <summary>What the host sets for one frame: a key down, touches, a held pointer.</summary>
	public static class Input
	{
		public static KeyCode keyDown;
		public static Touch[] touches = new Touch[0];
		public static bool mouseHeld;
		public static Vector2 mousePosition;

		public static int touchCount { get { return touches.Length; } }
		public static bool GetKeyDown(KeyCode key) { return keyDown == key; }
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
