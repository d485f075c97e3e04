using System;
using System.IO;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

// One class, as the tests share the stand-ins' static state and must not run in parallel.
public class Tests
{
	/// <summary>
	/// Debug.Log writes to Console, so every ad that is shown lands here.
	/// </summary>
	StringWriter log = new StringWriter();

	// Each test begins as a fresh install in a new process.
	public Tests()
	{
		// PlayerPrefs lives as long as the process, so each key is overwritten to drop what an
		// earlier test left.
		foreach (string key in new[] { "noads", "reklamSayaci" }) PlayerPrefs.SetInt(key, 0);
		foreach (string key in new[] { "block", "ödüllü" }) PlayerPrefs.SetInt(key, 1);
		Clear(typeof(geciss), "reklamKontrol");
		// For a bool field such as initialized, setting null through reflection stores false.
		Clear(typeof(Advertisement), "initialized");
		RewardBasedVideoAd.Instance = new RewardBasedVideoAd();
		Store.paid = false;
		// This is redirected before Program is built, so output from its first "load" is counted
		// too.
		Console.SetOut(log);
	}

	static void Clear(Type type, string field) => type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

	/// <summary>
	/// Splitting on the phrase gives one more piece than there are matches; two matches give three
	/// pieces.
	/// </summary>
	int Shown(string ad) => log.ToString().Split(ad + " shown").Length - 1;

	[Fact]
	public void RewardedVideo()
	{
		Program game = new Program();
		game.Press("reklamiyukle");
		Assert.Equal("panel kapalı", game.Press("reklamiGosters"));
		game.Press("Ödülcek");
		Assert.Equal("panel açık", game.Press("reklamiGosters"));
		Assert.Equal("panel kapalı", game.Press("Kazanmapanelkapt"));
		Assert.Equal("panel açık", game.Press("reklamiGosters"));
		Assert.Equal(3, Shown("Rewarded video"));
	}

	[Fact]
	public void AmountZeroKeepsPanelShutWithÖdülcekPressedTwice()
	{
		Program game = new Program();
		// Program's constructor set this reward object, and Show passes that same object to
		// OnAdRewarded, so the zero reaches its handlers.
		RewardBasedVideoAd.Instance.reward.Amount = 0;
		game.Press("Ödülcek");
		game.Press("Ödülcek");
		Assert.Equal("panel kapalı", game.Press("reklamiGosters"));
	}

	[Fact]
	public void InterstitialEveryThirdStartWithKeeperHandingOver()
	{
		Program game = new Program();
		game.Press("load");
		game.Press("load");
		Assert.Equal(1, Shown("Interstitial"));
		for (int i = 0; i < 3; i++) game.Press("load");
		Assert.Equal(2, Shown("Interstitial"));
	}

	[Fact]
	public void InterstitialOnDemand()
	{
		new Program().Press("reklamiGoster");
		Assert.Equal(1, Shown("Interstitial"));
	}

	[Fact]
	public void UnityAds()
	{
		new Program().Press("ads");
		Assert.Equal(1, Shown("Unity Ads"));
	}

	[Fact]
	public void NoAdsUnpaid()
	{
		new Program().Press("BuyNoAds");
		Assert.Equal(0, PlayerPrefs.GetInt("noads"));
	}

	[Fact]
	public void NoAdsPaidStopsInterstitialsAndUnityAds()
	{
		Store.paid = true;
		Program game = new Program();
		game.Press("BuyNoAds");
		game.Press("load");
		game.Press("load");
		game.Press("reklamiGoster");
		game.Press("ads");
		Assert.Equal(1, PlayerPrefs.GetInt("noads"));
		Assert.DoesNotContain("shown", log.ToString());
	}
}
