using UnityEngine;

/// <summary>
/// The scene's references, set in the inspector, that the other scripts reach through this one
/// GameObject.
/// </summary>
public class ObjectController : MonoBehaviour
{
    [Header("======= BAR VOLUME DELAY =======")]
    public GameObject[] barVolume;
    public GameObject[] barDelay;
    public Sprite transparent, orange, green;

    [Header("======= SOUND =======")]
    public GameObject[] scriptSound;
    public AudioClip[] sound;

    [Header("======= HORN SELECTION =======")]
    public GameObject[] bgNameHornSelection;
    public Sprite bgNameHornSelectionOn, bgNameHornSelectionOff;
    public GameObject soundHornSelectionTry;
    public AudioClip[] soundHornSelection;

    [Header("======= ADS =======")]
    public GameObject Ads_TanganDewa;
}
