// Stand-in for the Unity engine: what Patcher.cs calls.
namespace UnityEngine
{
	public class MonoBehaviour { }
	public enum RuntimePlatform { WindowsEditor, WindowsPlayer, OSXEditor, OSXPlayer }
	public static class Application { public static RuntimePlatform platform; }

	public static class Debug {
		public static void Log (object message)
		{
			System.Console.WriteLine (message);
		}
	}

	public class WWW {
		public string text = string.Empty, error;

		public WWW (string url)
		{
			// Blocks until the download ends, unlike Unity's WWW, which returns at once.
			try { text = new System.Net.Http.HttpClient ().GetStringAsync (url).Result; }
			catch (System.Exception e) { error = e.Message; }
		}
	}
}
