using UnityEngine;
using UnityEngine.Purchasing;

public class IAPManager
{
	public static IAPManager Instance = new IAPManager();

	public void BuyNoAds()
	{
		// The store's answer decides; "noads" 1 turns the ads of geciss and unityad off.
		if (Store.InitiatePurchase("noads"))
		{
			PlayerPrefs.SetInt("noads", 1);
		}
		else
		{
			Debug.Log("Satın alma olmadı: noads");
		}
	}
}
