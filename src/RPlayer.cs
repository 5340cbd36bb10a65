/*
 * Plays clip i of Source5Clips once on Source5; an index outside the array throws.
 */
using UnityEngine;

public class RPlayer : MonoBehaviour
{
	public static RPlayer obj;

	public AudioSource Source5;
	public AudioClip[] Source5Clips;

	void Awake()
	{
		obj = this;
	}

	public void PlaySource5Clip(int i)
	{
		Source5.PlayOneShot(Source5Clips[i]);
	}
}
