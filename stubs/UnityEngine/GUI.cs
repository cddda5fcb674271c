// Stand-in for the game engine's immediate-mode GUI, which can't be had here: on the frame that is
// shown, each call prints one line of what it draws, where, in which colour and rotation.
using System;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;
		public static Color color = Color.white;
		public static Matrix4x4 matrix;
		static Vector2 group;

		/// <summary>The state each OnGUI call starts from.</summary>
		internal static void Reset()
		{
			color = Color.white;
			matrix = new Matrix4x4();
			group = new Vector2(0, 0);
		}

		static Rect Place(Rect r) { return new Rect(r.x + group.x, r.y + group.y, r.width, r.height); }

		static void Draw(string what, Rect position)
		{
			if (Engine.shown)
				Console.WriteLine("GUI " + what + " " + Place(position) + " " + color + (matrix.angle != 0 ? " rotated " + matrix.angle : ""));
		}

		public static void BeginGroup(Rect position) { group = new Vector2(position.x, position.y); }
		public static void EndGroup() { group = new Vector2(0, 0); }
		public static void Label(Rect position, string text) { Draw("label \"" + text + "\"", position); }
		public static void Label(Rect position, Texture2D image) { Draw("label " + image.name, position); }
		public static void DrawTexture(Rect position, Texture2D image) { Draw("texture " + image.name, position); }

		/// <summary>True while the pointer is held inside the button.</summary>
		public static bool RepeatButton(Rect position, string text)
		{
			Draw("button \"" + text + "\"", position);
			return Input.mouseHeld && Place(position).Contains(Input.mousePosition);
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { GUI.matrix.angle += angle; }
	}

	/// <summary>Only the GUI rotation that RotateAroundPivot adds.</summary>
	public struct Matrix4x4
	{
		public float angle;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
		public override string ToString() { return "(" + x + ", " + y + ", " + width + ", " + height + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color green { get { return new Color(0, 1, 0); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }
		public override string ToString() { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}
}
