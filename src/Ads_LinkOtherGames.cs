/*
 * Rotates three link buttons so that one is visible at a time, switching every setTime seconds,
 * and opens a fixed store page for each of them through Application.OpenURL. Update calls
 * ChangeBtnLink on every frame, and that call both runs the countdown and sets the active state of
 * each button.
 */
using UnityEngine;

public class Ads_LinkOtherGames : MonoBehaviour
{
    /// <summary>
    /// Buttons map to numberBtn 0, 1 and 2 in this order: btnFHD, btnTD, btn2048.
    /// </summary>
    [Header("======= BUTTON =======")]
    public GameObject btnFHD;
    public GameObject btnTD, btn2048;

    /// <summary>
    /// time holds the seconds left before the next switch; setTime is the value it is reloaded with
    /// after each switch.
    /// </summary>
    [Header("======= SETTING ======")]
    public float time;
    public float setTime;

    /// <summary>
    /// Starts at 0, so btnFHD is the first button shown, unless time starts at 0 or below, which
    /// advances it on the first frame.
    /// </summary>
    int numberBtn;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        ChangeBtnLink();
    }

    /// <summary>
    /// With setTime at 0 or below, time never stays positive, so the visible button changes on
    /// every frame.
    /// </summary>
    public void ChangeBtnLink()
    {
        if (time > 0)
        {
            time -= Time.deltaTime;
        }
        else
        {
            if(numberBtn < 2)
            {
                numberBtn += 1;
            }
            else
            {
                numberBtn = 0;
            }

            time = setTime;
        }

        switch (numberBtn)
        {
            case 0:
                btnFHD.SetActive(true);
                btnTD.SetActive(false);
                btn2048.SetActive(false);
                    break;

            case 1:
                btnFHD.SetActive(false);
                btnTD.SetActive(true);
                btn2048.SetActive(false);
                    break;

            case 2:
                btnFHD.SetActive(false);
                btnTD.SetActive(false);
                btn2048.SetActive(true);
                break;
        }

    }

    public void ClickFHD()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.jalvevo.fhd");
    }

    public void ClickTanganDewa()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Jalvevo.TanganDewa");
    }

    public void Click2048()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.CYDETOR.ZOABChallenge");
    }

}
