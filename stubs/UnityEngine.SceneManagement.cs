// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): an asynchronous load by build
// index that finishes at the next frame, when the open scene is dropped as Application.LoadLevel's is.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
		{
			return PlayerLoop.LoadLevelAsync(sceneBuildIndex);
		}
	}
}
