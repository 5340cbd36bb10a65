/*
 * Holds the level number; Awake publishes the instance as obj.
 */
using UnityEngine;

public class TargetBoard : MonoBehaviour
{
	public static TargetBoard obj;
	public static bool isOnDemandLevel;
	public int LevelNo;

	void Awake()
	{
		obj = this;
	}
}
