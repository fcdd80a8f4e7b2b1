// Stand-in for the Unity engine: only what SplashScreen calls.
namespace UnityEngine {
	public class MonoBehaviour {}
	public class Camera { public float orthographicSize; }
	public struct Color { public float a; }
	public class Material { public Color color; }
	public class Renderer { public bool enabled = true; public Material material = new(); }
	public static class Screen { public static int width, height; }
	public static class Time { public static float deltaTime; }
	public static class Input { public static int touchCount; }
	public static class Application {
		public static int targetFrameRate;
		public static string loadedLevelName;
		/// <summary>
		/// LoadLevel here only records the name, while Unity's loads the level.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
}
