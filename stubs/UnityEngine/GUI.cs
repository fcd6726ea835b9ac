// Stand-in for the Unity engine (not Unity's code): the immediate-mode GUI that the scripts draw
// with. Nothing is rendered: each pass records what it drew, and buttons read the host's tap.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name { get; set; }
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static bool enabled = true;

		// What the last GUI pass drew, and where on the screen, in pixels.
		public static readonly List<string> drawn = new List<string> ();
		public static readonly List<Rect> drawnAt = new List<Rect> ();

		public static void DrawTexture (Rect position, Texture image)
		{
			Record ("texture " + image.name, position);
		}

		public static void Label (Rect position, string text)
		{
			Record ("label " + text.Trim (), position);
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			Label (position, text);
		}

		public static bool Button (Rect position, string text)
		{
			return Button (position, text, null);
		}

		// A tap inside the button clicks it and is used up.
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			if (Pointed (position, text, style) && Engine.tapped) {
				Engine.tapped = false;
				return true;
			}
			return false;
		}

		// True on every pass while the pointer is held down inside the button.
		public static bool RepeatButton (Rect position, string text, GUIStyle style)
		{
			return Pointed (position, text, style) && Engine.pointerDown;
		}

		// Records the button; true when it is live and the pointer, read through the inverse of
		// the matrix, lies inside it.
		static bool Pointed (Rect position, string text, GUIStyle style)
		{
			Record ("button " + (text == string.Empty ? style.name : text), position);
			return enabled && position.Contains (matrix.InversePoint (Engine.pointer));
		}

		static void Record (string what, Rect position)
		{
			Vector3 corner = matrix.MultiplyPoint (new Vector3 (position.x, position.y, 0f));
			Vector3 far = matrix.MultiplyPoint (new Vector3 (position.x + position.width, position.y + position.height, 0f));
			drawn.Add (what);
			drawnAt.Add (new Rect (corner.x, corner.y, far.x - corner.x, far.y - corner.y));
		}
	}
}
