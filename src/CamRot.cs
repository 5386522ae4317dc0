using UnityEngine;

public class CamRot : MonoBehaviour {

public GameObject cam_1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Each frame closes about deltaTime*2 of the gap, so at 60 fps roughly 3.3% per frame.
		transform.position = Vector3.Lerp(transform.position, cam_1.transform.position, Time.deltaTime * 2);
		// Lerp clamps t to 1, so a frame longer than half a second snaps straight to the target.
		transform.rotation = Quaternion.Lerp(transform.rotation, cam_1.transform.rotation, Time.deltaTime * 2);
	}
}
