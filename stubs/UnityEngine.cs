// Stands in for Unity's engine, which can't be had here: only the members that
// src/SpreadStatsOverlay.cs calls, with GUI doing the renderer's part in plain text.
namespace UnityEngine
{
	/// <summary>
	/// Base of every script that Unity loads; the host calls Start and OnGUI.
	/// </summary>
	public class MonoBehaviour
	{
	}

	/// <summary>
	/// How a GUI element is drawn; only its font size is kept.
	/// </summary>
	public class GUIStyle
	{
		public int fontSize;
	}

	public enum TextureWrapMode
	{
		Repeat
	}

	public enum ScaleMode
	{
		StretchToFill
	}

	/// <summary>
	/// A texture of the given size, blank: the host makes these as placeholder art.
	/// </summary>
	public class Texture2D
	{
		public int width;
		public int height;
		public TextureWrapMode wrapMode;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>
	/// A rectangle on the screen, with its origin at the top left as in IMGUI.
	/// </summary>
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>
	/// The screen size in pixels, which the host sets.
	/// </summary>
	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>
		/// A whole number from minInclusive up to but not including maxExclusive.
		/// </summary>
		public static int Range(int minInclusive, int maxExclusive)
		{
			return generator.Next(minInclusive, maxExclusive);
		}
	}

	/// <summary>
	/// IMGUI in plain text: each call prints one line saying what it is, its rect, and its text and
	/// the style's font size where it has them, so a reader sees the frame.
	/// </summary>
	public static class GUI
	{
		/// <summary>
		/// A mouse click at this screen point, set by the host for one OnGUI pass, or null. In that
		/// pass Button returns true when its rect holds the point and nothing is printed, as Unity
		/// handles a click and draws on separate events.
		/// </summary>
		public static (float x, float y)? click;

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Print("Box", position, " \"" + text + "\" size " + style.fontSize);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Print("Label", position, " \"" + text + "\" size " + style.fontSize);
		}

		public static bool Button(Rect position, string text)
		{
			Print("Button", position, " \"" + text + "\"");
			return click != null && click.Value.x >= position.x && click.Value.x < position.x + position.width && click.Value.y >= position.y && click.Value.y < position.y + position.height;
		}

		public static void DrawTexture(Rect position, Texture2D image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			Print("DrawTexture", position, string.Empty);
		}

		public static void DrawTextureWithTexCoords(Rect position, Texture2D image, Rect texCoords)
		{
			Print("DrawTextureWithTexCoords", position, string.Empty);
		}

		static void Print(string what, Rect position, string text)
		{
			if (click == null) {
				System.Console.WriteLine(System.FormattableString.Invariant($"{what} ({position.x}, {position.y}, {position.width}, {position.height}){text}"));
			}
		}
	}
}
