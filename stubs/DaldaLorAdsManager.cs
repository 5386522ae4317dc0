// Stand-in for the ad and sharing service, which is not rebuilt: it prints what it is asked.
using UnityEngine;

public enum GameState { LEVEL_FAIL }

public class DaldaLorAdsManager
{
	public static readonly DaldaLorAdsManager Instance = new DaldaLorAdsManager();

	public void ShowAd(GameState state)
	{
		MonoBehaviour.print("ad shown: " + state);
	}

	public void HideGplus()
	{
		MonoBehaviour.print("Google+ button hidden");
	}

	public void Share()
	{
		MonoBehaviour.print("share asked");
	}
}
