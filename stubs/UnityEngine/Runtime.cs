// Stand-in for the engine's clock, application settings, immediate-mode GUI and random numbers.
// The host sets the clock and delivers the clicks that GUI.Button sees.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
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

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class GUI
	{
		// Host: the point of the mouse click delivered in this OnGUI pass, or null.
		public static Vector3? click;

		public static bool Button(Rect position, string text)
		{
			return click.HasValue && position.Contains(click.Value);
		}
	}

	public static class GUILayout
	{
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}
}
