/*
 * Draws a GColor cube of GSize per side at this object, following its position and rotation but
 * not its scale.
 */
using UnityEngine;

public class GizmoObject : MonoBehaviour {

	public Color GColor = Color.white;
	public float GSize = 1f;

	void OnDrawGizmos() {
		Matrix4x4 rotationMatrix = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one);
		Gizmos.matrix = rotationMatrix;
		Gizmos.color = GColor;
		Gizmos.DrawCube(Vector3.zero, (Vector3.one * GSize));
	}
}
