// Stand-in for Unity's scene manager, and the UI namespace that LFAnim names.
namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string name) => System.Console.WriteLine("Scene " + name);
	}
}
