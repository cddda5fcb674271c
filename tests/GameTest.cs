using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from empty settings and drives the example's scenes by its commands.</summary>
public abstract class GameTest
{
	static GameTest()
	{
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "motorbike-racing-tests");
		Host.Start();
	}

	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Screen.width = 1280;
		Screen.height = 720;
		Application.platform = RuntimePlatform.LinuxPlayer;
	}

	/// <summary>Runs the commands and returns what they printed.</summary>
	protected static string Play(params string[] commands)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			foreach (string command in commands) Host.Run(command);
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}

	/// <summary>The active objects whose names hold the given part.</summary>
	protected static string Shown(string part)
	{
		return string.Join(" ", Engine.objects.Where(o => o.activeSelf && o.name.Contains(part)).Select(o => o.name));
	}

	protected static string Sprite(string button) { return GameObject.Find(button).GetComponent<Image>().sprite.name; }
	protected static Vector3 BikeVelocity() { return GameObject.Find("Motorcycle").GetComponent<Rigidbody>().velocity; }
}
