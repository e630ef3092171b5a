/*
 * Load starts a coroutine that loads the scene by build index asynchronously, copying its progress
 * into the slider every frame until done.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingBar : MonoBehaviour
{
	public Slider progressBar;
	public void Load(int level)
	{
		StartCoroutine(startLoading (level));
	}
	IEnumerator startLoading(int level)
	{
		AsyncOperation async = SceneManager.LoadSceneAsync(level);
		while (!async.isDone) {
			progressBar.value = async.progress;
			yield return null;
		}
	}

}
