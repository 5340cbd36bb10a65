/*
 * Holds one static ChallengeMode flag, which stays false until some code sets it.
 */
using UnityEngine;

public class LController : MonoBehaviour
{
	public static bool ChallengeMode;
}
