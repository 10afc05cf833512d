/*
 * Stand-in for the ad plug-in AdmobAdLib.ManagerGoogle, not its code: it prints what it was asked
 * (`ad …`) and shows no ad.
 */
using UnityEngine;

namespace AdmobAdLib
{
	public class ManagerGoogle
	{
		public static ManagerGoogle Instance { get; } = new ManagerGoogle();

		public void Init(bool first, bool second) { Engine.Print("ad init"); }
		public void LoadInterstitialAd() { Engine.Print("ad load interstitial"); }
		public void ShowFullscreenBanner() { Engine.Print("ad show interstitial"); }
	}
}
