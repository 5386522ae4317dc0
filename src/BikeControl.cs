using UnityEngine;

public class BikeControl : MonoBehaviour {

	public static int currentLevel;
	public static bool triggerCamera;
	public static BikeControl biker2;
	// The place label that RaceManager writes.
	public GUIText position;

	void Awake () {
		biker2 = this;
		// level_sel2 counts from 1, currentLevel from 0.
		currentLevel = MenuManager.level_sel2 - 1;
	}
}
