/*
 * Keeps lights as one static field, shared across all instances.
 */
using UnityEngine;

public class BikeControl1 : MonoBehaviour {

	public static bool lights;
}
