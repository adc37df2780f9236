// Stand-in of the Unity immediate-mode GUI (the renderer's stand-in): each call writes one line
// to standard output, what it is, its rect and its text. The host presses a button by its text.
using System;

namespace UnityEngine
{
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin;
		// the text of the button that the host presses before an OnGUI; GUI.Button returns true for it, once
		public static string pressed;

		public static void Label(Rect position, string text, GUIStyle style) {
			Console.WriteLine("Label " + position + " " + text);
		}

		public static bool Button(Rect position, string text) {
			Console.WriteLine("Button " + position + " " + text);
			if (text != pressed) {
				return false;
			}
			pressed = null;
			return true;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) {
			Console.WriteLine("Window " + id + " " + clientRect + " " + text);
			func(id);
			return clientRect;
		}
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public bool wordWrap, richText;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUISkin { }

	public enum TextAnchor { UpperLeft, MiddleLeft, MiddleCenter }
}
