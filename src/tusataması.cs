/*
 * Forwards a no-ads purchase request to the shared IAPManager instance.
 */
using UnityEngine;

public class tusataması : MonoBehaviour
{
     
    public void BuyNoAds()
    {
        IAPManager.Instance.BuyNoAds();
    }



}
