/*
 * Shows the ObjectController's Ads_TanganDewa panel on every third ViewAds call, counting calls in
 * the PlayerPrefs key PrivateAds so the count survives restarts; CloseAds hides that panel again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ads_Private : MonoBehaviour
{
    [Header("======= OBJECTS MANAGER ======")]
    public GameObject ObjManager;
    ObjectController OC;
    int totalClick;

    // Start is called before the first frame update
    void Start()
    {
        OC = ObjManager.GetComponent<ObjectController>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ViewAds()
    {
        // GetInt returns 0 for a missing key. Stored values 0 and 1 only count up, and a stored 2
        // shows the panel and resets the count to 0.
        totalClick = PlayerPrefs.GetInt("PrivateAds");

        if(totalClick >= 2)
        {
            OC.Ads_TanganDewa.SetActive(true);
            PlayerPrefs.SetInt("PrivateAds", 0);
            PlayerPrefs.Save();
        }
        else
        {
            PlayerPrefs.SetInt("PrivateAds", totalClick + 1);
            PlayerPrefs.Save();
        }
    }

    public void GooglePlayTanganDewa()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Jalvevo.TanganDewa");
    }

    public void CloseAds()
    {
        OC.Ads_TanganDewa.SetActive(false);
    }

}
