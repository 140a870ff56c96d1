/*
 * Drives two eight-level bars of UI images from indexes 0 to 7, painting the lower bars with a
 * fill sprite and the rest with OC.transparent. BarVolume also sets the volume of one AudioSource
 * to (level + 1) / 8, while BarDelay only changes sprites and stores no value. Start caches the
 * ObjectController and ViewSelection components, so both methods need Start to have run and need
 * both GameObjects to carry those components.
 */
using UnityEngine;
using UnityEngine.UI;

public class BarVolumeDelay : MonoBehaviour
{
    [Header("======== CONTROLLER =============")]
    public GameObject ObjController;
    ObjectController OC;
    /// <summary>
    /// Must carry a ViewSelection, whose choose value indexes scriptSound to pick the sound that
    /// BarVolume adjusts.
    /// </summary>
    public GameObject ObjChoose;
    ViewSelection VS;

    // Start is called before the first frame update
    void Start()
    {
        // GetComponent returns null when the component is missing, and every later bar call would
        // then throw.
        OC = ObjController.GetComponent<ObjectController>();
        VS = ObjChoose.GetComponent<ViewSelection>();
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// For level bv, bars above bv get OC.transparent, and the orange loop runs while a &lt; Length
    /// - (7 - bv). The two ranges meet exactly only when barVolume has eight entries. A bv outside
    /// 0 to 7 matches no case and changes nothing.
    /// </summary>
    public void BarVolume(int bv)
    {
        switch (bv)
        {
            // Level 0 clears bars 1 and up but writes no sprite to bar 0, so bar 0 keeps its
            // previous look; the volume drops to 0.125, not to silence.
            case 0: for (int a = 1; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                #region INISIALISASI SOUND GAME STATE 00
                    // The AudioSource is found by name: the name of the sound on the
                    // SoundController at scriptSound[VS.choose] must match an active GameObject,
                    // because GameObject.Find returns null otherwise and the next line throws.
                    string gs0 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM0 = GameObject.Find(gs0);
                    SM0.GetComponent<AudioSource>().volume = 0.125f;
                #endregion
                    break;

            // With eight bars, level 1 clears bars 2 to 7, and the second loop runs while a < 8 -
            // 6, lighting bars 0 and 1; the volume is 2 / 8 = 0.25.
            case 1: for (int a = 2; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a= 0; a < OC.barVolume.Length - 6; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 01
                    // The lookup repeats on every call, so if VS.choose changes between calls, the
                    // new sound is adjusted and the previous one stays at its last volume.
                    string gs1 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                GameObject SM1 = GameObject.Find(gs1);
                        SM1.GetComponent<AudioSource>().volume = 0.25f;
                #endregion
                    break;

            // Level 2 with eight bars clears bars 3 to 7, lights bars 0 to 2 and sets the volume
            // to 3 / 8 = 0.375.
            case 2: for (int a = 3; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barVolume.Length - 5; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 02
                    string gs2 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM2 = GameObject.Find(gs2);
                    SM2.GetComponent<AudioSource>().volume = 0.375f;
                #endregion
                    break;

            // Each level moves the clearing start up by one and lowers the subtraction by one; for
            // example, level 3 clears bars 4 to 7, lights bars 0 to 3 and sets 4 / 8 = 0.5.
            case 3: for (int a = 4; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barVolume.Length - 4; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 03
                    string gs3 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM3 = GameObject.Find(gs3);
                    SM3.GetComponent<AudioSource>().volume = 0.5f;
                #endregion
                    break;

            case 4: for (int a = 5; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barVolume.Length - 3; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 04
                    string gs4 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM4 = GameObject.Find(gs4);
                    SM4.GetComponent<AudioSource>().volume = 0.625f;
                #endregion
                    break;

            // Level 5 with eight bars leaves only bars 6 and 7 transparent, and the volume is 6 /
            // 8 = 0.75.
            case 5: for (int a = 6; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barVolume.Length - 2; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 05
                    string gs5 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM5 = GameObject.Find(gs5);
                    SM5.GetComponent<AudioSource>().volume = 0.75f;
                    #endregion
                    break;

            // Level 6 leaves only bar 7 transparent; the loop bound 8 - 1 = 7 lights bars 0 to 6.
            case 6: for (int a = 7; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barVolume.Length - 1; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 06
                    string gs6 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM6 = GameObject.Find(gs6);
                    SM6.GetComponent<AudioSource>().volume = 0.875f;
                #endregion
                    break;

            // The top level has no clearing loop because every bar is lit, whatever the array
            // length, and the volume reaches the AudioSource maximum of 1.
            case 7: for (int a = 0; a < OC.barVolume.Length; a++)
                    {
                        OC.barVolume[a].GetComponent<Image>().sprite = OC.orange;
                    }

                #region INISIALISASI SOUND GAME STATE 07
                    string gs7 = OC.scriptSound[VS.choose].GetComponent<SoundController>().sound.name.ToString();
                    GameObject SM7 = GameObject.Find(gs7);
                    SM7.GetComponent<AudioSource>().volume = 1f;
                #endregion
                    break;
        }
    }

    /// <summary>
    /// Uses the same sprite pattern as BarVolume, applied to OC.barDelay with OC.green as the fill.
    /// The chosen level is not kept anywhere, so it exists only in what the images show.
    /// </summary>
    public void BarDelay(int bd)
    {
        switch(bd)
        {
            // As in BarVolume, level 0 writes nothing to bar 0.
            case 0: for (int a = 1; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }
                    break;

            case 1: for (int a = 2; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    // With eight delay bars, the bound 8 - 6 = 2 lights bars 0 and 1.
                    for (int a = 0; a < OC.barDelay.Length - 6; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;

            case 2: for (int a = 3; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barDelay.Length - 5; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;

            case 3: for (int a = 4; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barDelay.Length - 4; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;

            // Level 4 with eight bars clears bars 5 to 7 and lights bars 0 to 4.
            case 4: for (int a = 5; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barDelay.Length - 3; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;

            case 5: for (int a = 6; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barDelay.Length - 2; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;

            case 6: for (int a = 7; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.transparent;
                    }

                    for (int a = 0; a < OC.barDelay.Length - 1; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;

            // Level 7 lights every bar regardless of the array length.
            case 7: for (int a = 0; a < OC.barDelay.Length; a++)
                    {
                        OC.barDelay[a].GetComponent<Image>().sprite = OC.green;
                    }
                    break;
        }
    }
}
