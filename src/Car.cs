using UnityEngine;

public class Car : MonoBehaviour {

	// How far the bike has moved since the race began.
	public float distance;
	private Vector3 lastPosition;

	void Start () {
		lastPosition = transform.position;
	}

	void Update () {
		distance += Vector3.Distance(lastPosition, transform.position);
		lastPosition = transform.position;
	}

	// 1 plus the number of cars that have come further.
	public int GetCarPosition (Car[] allCars) {
		int place = 1;
		foreach (Car car in allCars) {
			if (car.distance > distance) {
				place++;
			}
		}
		return place;
	}
}
