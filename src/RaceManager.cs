/*
 * Finds the riders in Start and caches their Car components, then each frame puts every car into
 * carOrder by the place it reports and writes the player's place and the field size to a label.
 */
using UnityEngine;

public class RaceManager : MonoBehaviour {
	
	public GameObject[] carObjects;
	[HideInInspector]
	public Car[] allCars;
	[HideInInspector]
	public Car[] carOrder;
	
	public void Awake(){
		
	}
	
	public void Start () {
		for (int i = 0; i < carObjects.Length; i++){
			// Only arrays of three or five are refilled, with the player last; any other length
			// keeps the objects already assigned.
			if (carObjects.Length == 3){
				carObjects[0] = GameObject.Find("Motorbike_AI_1");
				carObjects[1] = GameObject.Find("Motorbike_AI_2");
				carObjects[2] = GameObject.FindGameObjectWithTag("Player");
			}
			else if (carObjects.Length == 5){
				carObjects[0] = GameObject.Find("Motorbike_AI_1");
				carObjects[1] = GameObject.Find("Motorbike_AI_2");
				carObjects[2] = GameObject.Find("Motorbike_AI_3");
				carObjects[3] = GameObject.Find("Motorbike_AI_4");
				carObjects[4] = GameObject.FindGameObjectWithTag("Player");
			}
		}
		allCars = new Car[(carObjects.Length)];
		carOrder = new Car[(carObjects.Length + 1)];
		
		for (int i = 0; i < carObjects.Length; i++){
			allCars[i] = carObjects[i].GetComponent<Car>();
		}
	}
	
	public void Update () {
		foreach (Car car in allCars) {
			// Places are 1-based, so place 1 fills index 0.
			carOrder[car.GetCarPosition(allCars)-1] = car;
			if (BikeControl.biker2.position != null){
				// Only the player's car writes its place to the label.
				if (car.gameObject.tag == "Player"){
					BikeControl.biker2.position.guiText.text = "" + car.GetCarPosition(allCars) + "    " + allCars.Length;
				}
			}
			else{return;}
		}
	}
	
}
