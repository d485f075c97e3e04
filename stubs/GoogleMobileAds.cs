// Stand-in for the Google Mobile Ads SDK, an ad service that is not rebuilt here: only what the scripts call.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public static class MobileAds
	{
		public static void Initialize(string appId) { }
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class Reward : EventArgs
	{
		public string Type;
		public double Amount;
	}

	public class RewardBasedVideoAd
	{
		public static RewardBasedVideoAd Instance = new RewardBasedVideoAd();
		public Reward reward; // what the ad unit pays, as set at the network
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<Reward> OnAdRewarded;

		public void LoadAd(AdRequest request, string adUnitId) { loaded = true; }

		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			Debug.Log("Rewarded video shown");
			OnAdRewarded?.Invoke(this, reward);
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd(string adUnitId) { }

		public void LoadAd(AdRequest request) { loaded = true; }

		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			if (loaded) Debug.Log("Interstitial shown");
			loaded = false;
		}
	}
}
