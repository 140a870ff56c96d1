/*
 * Plays a preview of one horn clip through a single shared AudioSource whenever TrySoundHorn is
 * called with a number. Start caches the ObjectController found on ObjController, and each call
 * then assigns one entry of its soundHornSelection array to the AudioSource on
 * soundHornSelectionTry and plays it. Because the one source is shared, a new call replaces the
 * clip of the previous preview, so only one horn sounds at a time. The class has no Update and
 * acts only on calls, and those calls need Start to have run first, since the cached reference is
 * null until then.
 */
using UnityEngine;

public class TryHornSelection : MonoBehaviour
{
    [Header("======== CONTROLLER =========")]
    public GameObject ObjController;
    ObjectController OC;

    // Start is called before the first frame update
    void Start()
    {
        // GetComponent returns null when the component is missing, and every TrySoundHorn call
        // would then throw.
        OC = ObjController.GetComponent<ObjectController>();
    }
    /// <summary>
    /// Maps number to an index into soundHornSelection. Most cases use the number itself, while 100
    /// and 1000 select other entries. A number with no case, such as a negative value, 45, 46, or
    /// anything from 68 up apart from 100 and 1000, does nothing: the source keeps its previous
    /// clip and nothing plays.
    /// </summary>
    public void TrySoundHorn(int number)
    {
        switch (number)
        {
            // Cases 0 through 44 pass the number straight through; for example, TrySoundHorn(12)
            // assigns soundHornSelection[12].
            case 0: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[0];
                    // Play must follow the clip assignment, because calling it first would start
                    // whatever clip the source held before.
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 1: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[1];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 2: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[2];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 3: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[3];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 4: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[4];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 5: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[5];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 6: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[6];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 7: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[7];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 8: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[8];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            // Each case calls GetComponent twice, and both calls return the same AudioSource on
            // soundHornSelectionTry, so the clip and Play act on one source. Calling again with
            // the same number starts that clip over from the beginning.
            case 9: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[9];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 10: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[10];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 11: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[11];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 12: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[12];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 13: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[13];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 14: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[14];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 15: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[15];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 16: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[16];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 17: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[17];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 18: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[18];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 19: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[19];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 20: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[20];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 21: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[21];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 22: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[22];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 23: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[23];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 24: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[24];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 25: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[25];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 26: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[26];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 27: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[27];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 28: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[28];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 29: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[29];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 30: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[30];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 31: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[31];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 32: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[32];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 33: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[33];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 34: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[34];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 35: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[35];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 36: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[36];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 37: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[37];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 38: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[38];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 39: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[39];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 40: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[40];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 41: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[41];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 42: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[42];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 43: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[43];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 44: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[44];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            // Number 100 selects entry 45, so the caller for that horn has to pass 100 and not 45.
            case 100: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[45];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            // Number 1000 likewise selects entry 46.
            case 1000: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[46];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            // From 47 on, the number is again used as the index itself.
            case 47: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[47];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 48: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[48];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 49: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[49];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 50: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[50];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 51: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[51];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 52: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[52];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 53: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[53];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 54: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[54];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 55: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[55];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 56: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[56];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 57: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[57];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 58: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[58];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 59: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[59];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 60: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[60];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 61: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[61];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 62: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[62];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 63: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[63];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 64: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[64];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 65: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[65];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            case 66: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[66];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;

            // This is the highest index read, so soundHornSelection needs at least 68 entries, or
            // this case throws IndexOutOfRangeException; a shorter array fails the same way at any
            // case past its end.
            case 67: OC.soundHornSelectionTry.GetComponent<AudioSource>().clip = OC.soundHornSelection[67];
                    OC.soundHornSelectionTry.GetComponent<AudioSource>().Play();
                    break;
        }
    }
}
