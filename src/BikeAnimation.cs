/*
 * Keeps isCrashed as one static field, shared across all instances.
 */
using UnityEngine;

public class BikeAnimation : MonoBehaviour {

	public static bool isCrashed;
}
