/*
 * Loads and shows AdMob rewarded videos and counts the reward into altin. Ödülcek initializes the
 * SDK, loads an ad and subscribes the handlers. reklamiGosters only sets a PlayerPrefs flag, which
 * Update turns into a Show call. The reward handler raises altin, which Update turns into the win
 * panel.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;


public class ReklamScript : MonoBehaviour
{
	public GameObject kazanmapanels;
	int altin;
	void Start()
	{
	
	}

	public void Ödülcek() {
		MobileAds.Initialize ("YOUR_ADMOB_REWARDED_APP_ID");
		YeniReklamAl (null, null);

		RewardBasedVideoAd productionreklamım = RewardBasedVideoAd.Instance;
		// Removing before adding keeps one subscription per handler if Ödülcek runs again; each
		// close loads the next ad.
		productionreklamım.OnAdClosed -= new EventHandler<EventArgs>(YeniReklamAl);
		productionreklamım.OnAdClosed += new EventHandler<EventArgs>(YeniReklamAl);
		productionreklamım.OnAdRewarded -= new EventHandler<Reward>(OyuncuyuOdullendir);
		productionreklamım.OnAdRewarded += new EventHandler<Reward>(OyuncuyuOdullendir);

	}

	private void Update()
	{
		// A missing key reads as 1, so nothing shows until reklamiGosters writes 0; resetting to 1
		// shows each request once.
		if (PlayerPrefs.GetInt ("ödüllü", 1) == 0) {
			RewardBasedVideoAd.Instance.Show ();
			PlayerPrefs.SetInt ("ödüllü", 1);
		}
		if (altin>1) {
			kazanmapanels.SetActive (true);
			altin = 0;
		}

	}



	public void YeniReklamAl(System.Object sender, EventArgs args)
	{
		RewardBasedVideoAd productionreklamım = RewardBasedVideoAd.Instance;
		AdRequest request = new AdRequest.Builder().Build();
		productionreklamım.LoadAd(request, "YOUR_REWARDED_AD_UNIT_ID");

	}  

	public void reklamiyukle()
	{  

		RewardBasedVideoAd productionreklamım = RewardBasedVideoAd.Instance;
		AdRequest request = new AdRequest.Builder().Build();
		productionreklamım.LoadAd(request, "YOUR_REWARDED_AD_UNIT_ID");

	}  

	private void OyuncuyuOdullendir(object sender, Reward odul)  
	{  
		  
		Debug.Log("Ödül türü: " + odul.Type);  
		// An amount of 1 plus the extra increment gives 2, passing Update's greater-than-1 check.
		altin += (int)odul.Amount;  
		altin++;
		 
	}

	public void reklamiGosters()  
	{
			PlayerPrefs.SetInt ("ödüllü",0);
	}  

	public void Kazanmapanelkapt() {
		kazanmapanels.SetActive (false);
	}

}
