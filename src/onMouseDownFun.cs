/*
 * Awake publishes the instance as obj; gotoLevelSelection loads the scene named LevelSelection.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class onMouseDownFun : MonoBehaviour
{
	public static onMouseDownFun obj;

	void Awake()
	{
		obj = this;
	}

	public void gotoLevelSelection()
	{
		SceneManager.LoadScene("LevelSelection");
	}
}
