// Stand-ins for the AdMob (GoogleMobileAds) and StartApp plug-ins, which can't run here: ads load
// at once with no network, and showing one prints a line.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder
		{
			public Builder AddTestDevice(string deviceId)
			{
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			Console.WriteLine("AdMob interstitial shown: " + adUnitId);
		}
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void init()
		{
		}

		public static void loadAd()
		{
		}

		public static void showAd()
		{
			Console.WriteLine("StartApp ad shown");
		}
	}
}
