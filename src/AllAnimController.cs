/*
 * Stops the iTweens and pending Invoke calls on every LS_CharAnim; Awake publishes the instance as
 * obj.
 */
using UnityEngine;

public class AllAnimController : MonoBehaviour
{
	public static AllAnimController obj;

	void Awake()
	{
		obj = this;
	}

	public void StopAllCharAnimation()
	{
		foreach (LS_CharAnim anim in FindObjectsOfType<LS_CharAnim>())
		{
			iTween.Stop(anim.gameObject);
			anim.CancelInvoke();
		}
	}
}
