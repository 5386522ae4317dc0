/*
 * Keeps endCount as one static integer, shared across all instances.
 */
using UnityEngine;

public class endTrigg : MonoBehaviour {

	public static int endCount;
}
