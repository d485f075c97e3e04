/*
 * Initializes Unity Ads at startup and offers a static show call; both are skipped once noads is
 * nonzero.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class unityad : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("noads") == 0)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        }
    }

    public static void ads()
    {
        // A missing noads key reads as 0, so ads run by default.
        if (PlayerPrefs.GetInt("noads") == 0 && Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
}
