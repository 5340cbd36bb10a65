/*
 * Shows a page at the rest position that Initialzepage records, so Initialzepage must be called
 * first; Open(true) starts the page 10 units higher and tweens it down over 0.5 s.
 */
using UnityEngine;

public class PageAnimationBase : MonoBehaviour
{
	public GameObject Poup2;

	Vector3 restPos;

	public void Initialzepage()
	{
		restPos = transform.position;
	}

	public void Open(bool animate)
	{
		gameObject.SetActive(true);
		transform.position = restPos;
		if (animate)
		{
			transform.position += Vector3.up * 10f;
			iTween.MoveTo(gameObject, iTween.Hash("position", restPos, "time", 0.5f));
		}
	}

	public virtual void backClose()
	{
		gameObject.SetActive(false);
	}
}
