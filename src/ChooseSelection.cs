/*
 * Keeps a set of background images in step with the sound held by the currently chosen slot, and
 * lets callers put a different sound in that slot. The slot index comes from choose on a
 * ViewSelection beside this component. Slots, sounds, images and the on and off sprites sit on an
 * ObjectController cached in Start. Each frame Update reads the slot, and SettSelected compares
 * that slot's sound name with one fixed name per image, giving the matching image the on sprite
 * and the rest the off sprite. SettSound writes a listed sound into the slot, and the highlight
 * follows on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs a ViewSelection on its own GameObject and an ObjController that carries an
/// ObjectController. Neither GetComponent lookup is checked, so if either is missing Start or
/// Update throws instead of skipping the work.
/// </summary>
public class ChooseSelection : MonoBehaviour {

    [Header("========== CONTROLLER ============")]
    public GameObject ObjController;
    /// <summary>
    /// Cached controller that SettSelected and SettSound both use. It holds the slot array
    /// scriptSound, the sound list sound, the images bgNameHornSelection and the two sprites that
    /// mark them.
    /// </summary>
    ObjectController OC;

    /// <summary>
    /// Index into OC.scriptSound of the slot being shown and edited. Only Update and SettSound
    /// write it, both from ViewSelection.choose, and no range check is made before it is used as an
    /// index.
    /// </summary>
    int getChoose;
    // Use this for initialization
    void Start () {
        // Runs once before the first Update, so OC is set before SettSelected first reads it. A
        // call to SettSound from another script before this has run would find OC still null.
        OC = ObjController.GetComponent<ObjectController>();
    }
	
	// Update is called once per frame
	void Update () {
        // Read fresh every frame, so the highlight tracks whichever slot ViewSelection points at
        // now, at the cost of a GetComponent call each frame.
        getChoose = gameObject.GetComponent<ViewSelection>().choose; //Get Number from choose

        // Repaints every image each frame whether or not the slot or its sound changed, so any
        // sprite that other code puts on these images is overwritten on the next frame.
        SettSelected(); //Call function SettSelected
    }

    public void SettVolume()
    {
    }

    //Change background Name selection when Choose
    public void SettSelected()
    {
        // This slot's sound name is the single value every branch below compares against. If
        // getChoose is outside scriptSound, or the slot has no SoundController or no sound, this
        // line throws before any image is touched.
        string i = OC.scriptSound[getChoose].GetComponent<SoundController>().sound.name;
        // Each if/else pair owns one image and writes it either way: the on sprite when the name
        // matches, the off sprite otherwise. With "Sound_0", image 0 gets the on sprite here and
        // every later pair takes its else branch. The test is C# string equality, exact and
        // case-sensitive, so "sound_0" or "Sound_0 " matches nothing.
        if (i == "Sound_0")
        {
            // The on sprite is a single shared asset from the controller, so every lit image shows
            // the same picture.
            OC.bgNameHornSelection[0].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            // The else branch is what clears an old highlight. Nothing in this class resets these
            // sprites in any other way, so without it an image would stay lit after the slot's
            // sound changed.
            OC.bgNameHornSelection[0].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // The pairs are separate ifs, not an else-if chain, so all 68 images are written on every
        // call. Because the names tested are all different, at most one image ends up with the on
        // sprite.
        if (i == "Sound_1")
        {
            OC.bgNameHornSelection[1].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[1].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_2")
        {
            OC.bgNameHornSelection[2].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[2].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_3")
        {
            OC.bgNameHornSelection[3].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[3].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_4")
        {
            OC.bgNameHornSelection[4].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[4].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_5")
        {
            OC.bgNameHornSelection[5].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[5].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_6")
        {
            OC.bgNameHornSelection[6].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[6].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_7")
        {
            OC.bgNameHornSelection[7].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[7].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_8")
        {
            OC.bgNameHornSelection[8].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[8].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_9")
        {
            OC.bgNameHornSelection[9].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[9].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Whole-string equality means "Sound_1" does not light image 10 and "Sound_10" does not
        // light image 1. A prefix of a name never counts as a match.
        if (i == "Sound_10")
        {
            OC.bgNameHornSelection[10].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[10].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_11")
        {
            OC.bgNameHornSelection[11].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[11].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_12")
        {
            OC.bgNameHornSelection[12].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[12].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_13")
        {
            OC.bgNameHornSelection[13].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[13].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_14")
        {
            OC.bgNameHornSelection[14].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[14].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_15")
        {
            OC.bgNameHornSelection[15].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[15].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_16")
        {
            OC.bgNameHornSelection[16].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[16].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_17")
        {
            OC.bgNameHornSelection[17].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[17].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_18")
        {
            OC.bgNameHornSelection[18].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[18].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_19")
        {
            OC.bgNameHornSelection[19].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[19].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_20")
        {
            OC.bgNameHornSelection[20].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[20].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_21")
        {
            OC.bgNameHornSelection[21].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[21].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_22")
        {
            OC.bgNameHornSelection[22].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[22].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Only the chosen slot's name is read, so the images reflect that one slot alone. Sounds
        // held by other entries of scriptSound have no effect on any image.
        if (i == "Sound_23")
        {
            OC.bgNameHornSelection[23].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[23].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_24")
        {
            OC.bgNameHornSelection[24].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[24].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_25")
        {
            OC.bgNameHornSelection[25].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[25].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_26")
        {
            OC.bgNameHornSelection[26].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[26].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_27")
        {
            OC.bgNameHornSelection[27].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[27].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_28")
        {
            OC.bgNameHornSelection[28].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[28].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Some names match no pair. One example is a name past the tested range, such as
        // "Sound_66", and another is a name with a leading zero other than the two tested further
        // down, such as "Sound_05". Every image then shows the off sprite.
        if (i == "Sound_29")
        {
            OC.bgNameHornSelection[29].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[29].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_30")
        {
            OC.bgNameHornSelection[30].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[30].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_31")
        {
            OC.bgNameHornSelection[31].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[31].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_32")
        {
            OC.bgNameHornSelection[32].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[32].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_33")
        {
            OC.bgNameHornSelection[33].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[33].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_34")
        {
            OC.bgNameHornSelection[34].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[34].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_35")
        {
            OC.bgNameHornSelection[35].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[35].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_36")
        {
            OC.bgNameHornSelection[36].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[36].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_37")
        {
            OC.bgNameHornSelection[37].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[37].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_38")
        {
            OC.bgNameHornSelection[38].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[38].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_39")
        {
            OC.bgNameHornSelection[39].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[39].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_40")
        {
            OC.bgNameHornSelection[40].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[40].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_41")
        {
            OC.bgNameHornSelection[41].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[41].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_42")
        {
            OC.bgNameHornSelection[42].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[42].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_43")
        {
            OC.bgNameHornSelection[43].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[43].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Through "Sound_44" on image 44, the number in the name equals the image index.
        if (i == "Sound_44")
        {
            OC.bgNameHornSelection[44].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[44].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Here that pattern stops: "Sound_00" lights image 45, and the next pair ties image 46 to
        // "Sound_000".
        if (i == "Sound_00")
        {
            OC.bgNameHornSelection[45].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[45].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Image 46 answers only to "Sound_000". "Sound_0" and "Sound_00" are different strings and
        // are handled by images 0 and 45.
        if (i == "Sound_000")
        {
            OC.bgNameHornSelection[46].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[46].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // From here on, the image index is the number in the name plus two, because images 45 and
        // 46 took the two extra names. So "Sound_45" lights image 47 and "Sound_50" lights image
        // 52.
        if (i == "Sound_45")
        {
            OC.bgNameHornSelection[47].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[47].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_46")
        {
            OC.bgNameHornSelection[48].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[48].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_47")
        {
            OC.bgNameHornSelection[49].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[49].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_48")
        {
            OC.bgNameHornSelection[50].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[50].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_49")
        {
            OC.bgNameHornSelection[51].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[51].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_50")
        {
            OC.bgNameHornSelection[52].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[52].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_51")
        {
            OC.bgNameHornSelection[53].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[53].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_52")
        {
            OC.bgNameHornSelection[54].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[54].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_53")
        {
            OC.bgNameHornSelection[55].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[55].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_54")
        {
            OC.bgNameHornSelection[56].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[56].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_55")
        {
            OC.bgNameHornSelection[57].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[57].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_56")
        {
            OC.bgNameHornSelection[58].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[58].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_57")
        {
            OC.bgNameHornSelection[59].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[59].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_58")
        {
            OC.bgNameHornSelection[60].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[60].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_59")
        {
            OC.bgNameHornSelection[61].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[61].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // Worked case: a slot holding "Sound_60" fails every test before this one and turns image
        // 62 on here. The pairs for images 63 to 67 then each take their else branch.
        if (i == "Sound_60")
        {
            OC.bgNameHornSelection[62].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[62].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_61")
        {
            OC.bgNameHornSelection[63].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[63].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_62")
        {
            OC.bgNameHornSelection[64].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[64].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_63")
        {
            OC.bgNameHornSelection[65].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[65].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        if (i == "Sound_64")
        {
            OC.bgNameHornSelection[66].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[66].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
        // This last pair reaches image 67, so bgNameHornSelection needs at least 68 entries.
        // Images are visited in ascending order. If the array is shorter, the first missing index
        // throws: images already visited keep the sprites just set, and later ones keep their old
        // sprites.
        if (i == "Sound_65")
        {
            OC.bgNameHornSelection[67].GetComponent<Image>().sprite = OC.bgNameHornSelectionOn;
        }
        else
        {
            OC.bgNameHornSelection[67].GetComponent<Image>().sprite = OC.bgNameHornSelectionOff;
        }
    }

    //Change Sound in Choose
    public void SettSound(int soundNumber)
    {
        // Reads choose again instead of using the value Update stored, so the write goes to the
        // slot ViewSelection points at now, even if that changed since Update last ran.
        getChoose = gameObject.GetComponent<ViewSelection>().choose; //Getnumber from choose
        // Maps soundNumber to an entry of OC.sound and stores it in the chosen slot. Values with
        // no case match nothing and leave the slot's sound unchanged. These include 45, 46 and
        // negative numbers, and any value above 67 other than 100 and 1000.
        switch (soundNumber) {
            // For 0 to 44 the argument is the index used, so SettSound(7) stores OC.sound[7].
            case 0:
                // Writes the same slot that SettSelected reads, so the new sound's name decides
                // which image lights on the next Update. Nothing here touches the images directly.
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[0];
                break;

            case 1:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[1];
                break;

            case 2:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[2];
                break;

            case 3:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[3];
                break;

            case 4:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[4];
                break;

            case 5:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[5];
                break;

            case 6:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[6];
                break;

            case 7:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[7];
                break;

            case 8:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[8];
                break;

            case 9:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[9];
                break;

            case 10:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[10];
                break;

            case 11:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[11];
                break;

            case 12:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[12];
                break;

            case 13:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[13];
                break;

            case 14:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[14];
                break;

            // Passing the entry the slot already holds just assigns it again. There is no check
            // for a repeated choice and no other side effect in this method.
            case 15:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[15];
                break;

            case 16:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[16];
                break;

            case 17:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[17];
                break;

            case 18:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[18];
                break;

            case 19:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[19];
                break;

            case 20:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[20];
                break;

            case 21:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[21];
                break;

            case 22:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[22];
                break;

            case 23:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[23];
                break;

            case 24:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[24];
                break;

            case 25:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[25];
                break;

            case 26:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[26];
                break;

            case 27:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[27];
                break;

            case 28:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[28];
                break;

            case 29:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[29];
                break;

            // Each case reads OC.sound at a fixed index, so the list must be long enough for any
            // index a caller can reach. An index past its end throws, and the slot is left as it
            // was.
            case 30:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[30];
                break;

            case 31:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[31];
                break;

            case 32:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[32];
                break;

            case 33:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[33];
                break;

            case 34:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[34];
                break;

            case 35:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[35];
                break;

            case 36:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[36];
                break;

            case 37:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[37];
                break;

            case 38:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[38];
                break;

            case 39:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[39];
                break;

            case 40:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[40];
                break;

            case 41:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[41];
                break;

            case 42:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[42];
                break;

            case 43:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[43];
                break;

            case 44:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[44];
                break;

            // 100 selects OC.sound[45]. Case labels are exact values, so only the argument 100
            // reaches this entry, and 45 itself reaches no case at all.
            case 100:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[45];
                break;

            // Likewise, 1000 selects OC.sound[46]. Which image lights afterwards depends on that
            // entry's name: if it is "Sound_000", SettSelected turns image 46 on.
            case 1000:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[46];
                break;

            // From 47 upward the argument again equals the index. SettSelected matches by name
            // with a shift of two, so SettSound(47) lights image 47 only if OC.sound[47] is named
            // "Sound_45".
            case 47:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[47];
                break;

            case 48:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[48];
                break;

            case 49:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[49];
                break;

            case 50:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[50];
                break;

            case 51:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[51];
                break;

            case 52:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[52];
                break;

            case 53:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[53];
                break;

            case 54:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[54];
                break;

            case 55:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[55];
                break;

            case 56:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[56];
                break;

            case 57:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[57];
                break;

            case 58:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[58];
                break;

            case 59:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[59];
                break;

            case 60:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[60];
                break;

            case 61:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[61];
                break;

            case 62:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[62];
                break;

            case 63:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[63];
                break;

            case 64:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[64];
                break;

            case 65:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[65];
                break;

            case 66:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[66];
                break;

            // This is the highest index read, so OC.sound needs 68 entries for every case to
            // resolve. SettSound(67) stores OC.sound[67], and if that entry is named "Sound_65",
            // SettSelected then lights image 67.
            case 67:
                OC.scriptSound[getChoose].GetComponent<SoundController>().sound = OC.sound[67];
                break;

        }
    }
}
