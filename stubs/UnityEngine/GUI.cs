// A plain stand-in for the Unity engine: the immediate-mode GUI with no renderer, where a button answers the host's click.
namespace UnityEngine
{
	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static int depth { get; set; }

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
		}

		/// <summary>
		/// Returns true only on a frame whose host click lies inside the rect, and the texture is
		/// never drawn, unlike in Unity.
		/// </summary>
		public static bool Button(Rect position, Texture image)
		{
			return Engine.click is Vector3 click && click.x >= position.x && click.x < position.x + position.width
				&& click.y >= position.y && click.y < position.y + position.height;
		}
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
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color white { get { return new Color { r = 1, g = 1, b = 1, a = 1 }; } }
	}

	public enum ScaleMode { StretchToFill }

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 960; } }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}
}
