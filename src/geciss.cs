/*
 * Shows an AdMob interstitial every third Start of this component. Each Start bumps a persisted
 * counter, and reaching 3 clears the block flag. A static field keeps one instance that survives
 * scene loads and loads the ad. Update shows the ad once it is loaded and unblocked, then destroys
 * that instance so a later Start creates and loads a new one.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class geciss : MonoBehaviour
{

    private InterstitialAd interstitial;
    private static geciss reklamKontrol;

    void Start()
    {
        int reklamSaya = PlayerPrefs.GetInt("reklamSayaci");
        reklamSaya = reklamSaya + 1;
        PlayerPrefs.SetInt("reklamSayaci", reklamSaya);
        Debug.Log(reklamSaya);
        // For example, a stored 2 becomes 3, so block is cleared and the counter restarts at 0.
        if (reklamSaya >= 3)
        {
            PlayerPrefs.SetInt("block", 0);
            PlayerPrefs.SetInt("reklamSayaci", 0);

        }
        if (reklamKontrol == null)
        {
            DontDestroyOnLoad(gameObject);
            reklamKontrol = this;

            string appId = "YOUR_ADMOB_APP_ID";
            MobileAds.Initialize(appId);


            string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
            interstitial = new InterstitialAd(adUnitId);

            AdRequest request = new AdRequest.Builder().Build();
            interstitial.LoadAd(request);

        }
        else
        {
            Destroy(gameObject);
        }
    }

    void Update()
    {
        // A missing block key reads as 1, which suppresses the ad.
        if ((PlayerPrefs.GetInt("noads") == 0) && (PlayerPrefs.GetInt("block", 1) == 0) && (interstitial != null) && (interstitial.IsLoaded()))
        {
            interstitial.Show();
            reklamKontrol = null;
            Destroy(gameObject);
            PlayerPrefs.SetInt("block", 1);
        }
    }
    
    public void reklamiGoster()
    {
        if (PlayerPrefs.GetInt("noads") == 0)
        {
            interstitial.Show();
            reklamKontrol = null;
            Destroy(gameObject);
        }
    }
}
