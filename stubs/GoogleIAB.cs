// Stand-in for the Google Play billing service, which is not rebuilt: every purchase answers
// unpaid and unlocks nothing.
using UnityEngine;

public class GoogleIAB
{
	public static void purchaseProduct(string sku)
	{
		MonoBehaviour.print("purchase of " + sku + " was not completed");
	}
}

public class DaldaLorInApps
{
	public static readonly DaldaLorInApps Instance = new DaldaLorInApps();
	// The store's product ids, in the store page's order.
	public string[] allSkus = { "no_ads", "unlock_bikes", "unlock_bikes_levels", "unlock_all_levels" };
}
