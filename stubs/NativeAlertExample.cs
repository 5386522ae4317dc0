// Stand-in for the native dialog plug-in, which is not rebuilt: the alert is printed.
using UnityEngine;

public class NativeAlertExample : MonoBehaviour
{
	public static int levelshowtimes;

	public static void ShowAlert1()
	{
		print("native alert shown");
	}
}
