using UnityEngine;

public class BikeRotator : MonoBehaviour {
	public GameObject bikeBase;
	private Vector2 firstPos;
	private Vector2 lastPos;
	// The finger whose swipe is measured: the one that last touched down.
	private int fingerId;
	
	
	void Start() {
	}
	
	void Update() {
		for (int i = 0; i < Input.touchCount; i++) {
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
				fingerId = Input.GetTouch(i).fingerId;
				firstPos = Input.GetTouch(i).position;
				lastPos = Input.GetTouch(i).position;
			}
			
			if (Input.GetTouch(i).phase == TouchPhase.Moved && Input.GetTouch(i).fingerId == fingerId) {
				lastPos = Input.GetTouch(i).position;
				
			}
			
			if (Input.GetTouch(i).phase == TouchPhase.Ended && Input.GetTouch(i).fingerId == fingerId) {
				// firstPos holds the touch start and lastPos the latest position, so a leftward
				// swipe over 80 pixels turns the model by -1 degree and a rightward one by +1.
				if (firstPos.x - lastPos.x > 80) {
					bikeBase.transform.Rotate(0, -1f, 0);
				}
				else if (firstPos.x - lastPos.x < -80) {
					bikeBase.transform.Rotate(0, 1f, 0);
				}
				
			}
		}
	}
}
