using UnityEngine;

public class BikeRotator : MonoBehaviour {
	public GameObject bikeBase;
	private Vector2 firstPos;
	private Vector2 lastPos;
	
	
	void Start() {
	}
	
	void Update() {
		// All touches share the two fields, so a second finger overwrites the first finger's
		// positions.
		for (int i = 0; i < Input.touchCount; i++) {
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
				firstPos = Input.GetTouch(i).position;
				lastPos = Input.GetTouch(i).position;
			}
			
			if (Input.GetTouch(i).phase == TouchPhase.Moved) {
				lastPos = Input.GetTouch(i).position;
				
			}
			
			if (Input.GetTouch(i).phase == TouchPhase.Ended) {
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
