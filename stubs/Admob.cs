// Stand-in for the ad plug-in (AdmobVNTIS banner and interstitial), an ad service these machines
// lack: each ad shown is reported.
using UnityEngine;

public class AdmobVNTIS
{
	public static void _showBanner ()
	{
		Engine.Reports.Add ("banner ad shown");
	}
}

public class AdmobVNTIS_Interstitial
{
	public static void _showInterstitialImmediately ()
	{
		Engine.Reports.Add ("interstitial ad shown");
	}
}
