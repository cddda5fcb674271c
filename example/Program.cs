// The host's part of the game: it starts at the splash scene and reads commands from standard
// input, one a line, each running at least one frame (see README.md).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Fixed length of one frame in seconds; wait turns seconds into frames by it, so "wait 2"
	/// gives 2 / 0.02 = 100 frames, and "wait 0" is raised to 1.
	/// </summary>
	public const float frame = 0.02f;
	/// <summary>
	/// Set by the Application.quitting handler below, and read by Run only after its frames have
	/// run.
	/// </summary>
	static bool quit;

	public static void Start()
	{
		// The engine needs the build list and the builder before the first load, because a load
		// only queues the name and Frame's Switch calls buildScene later.
		Engine.buildList = Scenes.buildList;
		Engine.buildScene = Scenes.Build;
		Application.quitting += () => quit = true;
		// Running one frame lets Switch build Loading, then calls Awake, OnEnable and Start on its
		// scripts in that same frame.
		Run("load Loading");
	}

	/// <summary>Runs one command; false once the game has quit.</summary>
	public static bool Run(string line)
	{
		// Runs of spaces give no empty words, and a blank line gives an empty array, which reaches
		// the default case and prints the help.
		string[] a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Numbers parse with the invariant culture, so "0.5" reads the same in any locale; a
		// missing word throws, and Main prints the error.
		Func<int, float> number = i => float.Parse(a[i], CultureInfo.InvariantCulture);
		Func<int, Vector3> vector = i => new Vector3(number(i), number(i + 1), number(i + 2));
		int frames = 1;
		switch (a.Length == 0 ? "" : a[0]) {
		case "wait": frames = Math.Max(1, (int)Math.Round(number(1) / frame)); break;
		case "click": Click(a[1]); break;
		// The key, touch and held pointer last one frame only, because Frame clears Input after
		// OnGUI.
		case "key": Input.keyDown = Enum.Parse<KeyCode>(a[1]); break;
		case "touch": Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(number(1), number(2)) } }; break;
		case "hold": Input.mouseHeld = true; Input.mousePosition = new Vector2(number(1), number(2)); break;
		// Find sees active objects only; with no match the call throws and Main reports it.
		case "mouseup": GameObject.Find(a[1]).SendMessage("OnMouseUp"); break;
		case "velocity": GameObject.Find("Motorcycle").GetComponent<Rigidbody>().velocity = vector(1); break;
		case "enter": GameObject.Find(a[1]).SendMessage("OnTriggerEnter", GameObject.Find(a[2]).GetComponent<Collider>()); break;
		case "move": GameObject.Find(a[1]).transform.localPosition = vector(2); break;
		case "screen": Screen.width = (int)number(1); Screen.height = (int)number(2); break;
		// Only queues the scene; the Switch at the end of the frame below builds it.
		case "load": Application.LoadLevel(a[1]); break;
		case "show": break;
		case "quit": return false;
		default: Console.WriteLine("commands: wait S, click METHOD, key Escape, touch X Y, hold X Y, mouseup OBJECT, velocity X Y Z, enter OBJECT COLLIDER, move OBJECT X Y Z, screen W H, load SCENE, show, quit"); return true;
		}
		// Only the last frame passes show, so a long wait prints the OnGUI lines of its final
		// frame alone.
		for (int i = 1; i <= frames; i++) Engine.Frame(frame, i == frames);
		// Printed after the frames, so it shows the state they left.
		if (a[0] == "show") Show();
		return !quit;
	}

	/// <summary>A UI button: calls the public method of that name on the scene's component that has it.</summary>
	static void Click(string method)
	{
		// Searches active objects in creation order and their components in add order, and the
		// first match wins; DeclaredOnly stops methods inherited from MonoBehaviour, such as
		// Invoke, from matching a name.
		foreach (Component c in Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components)) {
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (m != null) {
				// An exception thrown inside the called method comes back wrapped by reflection,
				// which is why Main prints the inner exception.
				m.Invoke(c, null);
				return;
			}
		}
		Console.WriteLine("no button calls " + method);
	}

	static void Show()
	{
		foreach (GameObject o in Engine.objects.Where(o => o.activeSelf)) {
			// An Image's sprite comes before a GUITexture's texture; the cast gives both sides of
			// ?? one type.
			UnityEngine.Object art = (UnityEngine.Object)o.GetComponent<UnityEngine.UI.Image>()?.sprite ?? o.GetComponent<GUITexture>()?.texture;
			Console.WriteLine(o.name + (art != null ? " " + art.name : "") + " at " + o.transform.localPosition + " rotation " + o.transform.localRotation);
		}
		Console.WriteLine("PlayerPrefs " + string.Join(" ", PlayerPrefs.Keys().Select(k => k.Key + "=" + k.Value)));
	}
}

public static class Program
{
	public static void Main()
	{
		Host.Start();
		string line;
		while ((line = Console.ReadLine()) != null) {
			try {
				if (!Host.Run(line)) break;
			} catch (Exception e) {
				// Reflection wraps errors from script methods, so the inner message is the one
				// that matters.
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
	}
}
