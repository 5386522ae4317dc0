using UnityEngine;

public class RearLookAt : MonoBehaviour {
	
	public Transform target;
	public Vector3 position;
	
	void Update ()
	{
		// This offset runs from the target to this object, so the view faces away from the target.
		Vector3 relativePos = transform.localPosition - target.localPosition;
		Quaternion rotation = Quaternion.LookRotation(relativePos + position); // Get a rotation that points z-forward along the offset direction
		transform.localRotation = rotation;
	}
}
