// The engine's part for the horn-selection screen: builds the scene in code as Unity would load it,
// calls the behaviours' Start and Update, turns a typed line into a click, and reads the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the horn-selection scene in code, drives its behaviours and reads its state back as one
/// line. The constructor creates every object and records each behaviour made through Add. Start
/// and Frame invoke Start or Update on the recorded behaviours in that order. Type turns a typed
/// line into a wait, a method call or a field write, and Screen reads the result.
/// </summary>
public class HornSelectionScene
{
    /// <summary>
    /// Seconds added per frame: `wait 5.1` is 5.1 / 0.02, which rounds to 255 frames.
    /// </summary>
    const float frame = 0.02f;
    /// <summary>
    /// Behaviours in creation order: ObjectController, three SoundControllers, the four on Choose,
    /// then the three on Ads. Start, Update and Type's lookup all walk this order.
    /// </summary>
    readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
    readonly ObjectController controller;
    readonly ViewSelection view;
    readonly Ads_LinkOtherGames links;

    public HornSelectionScene()
    {
        // Loading clears the shared object list, so GameObject.Find sees only this scene's objects
        // even when a test opens several scenes in a row.
        SceneManager.LoadScene("HornSelection");
        var controllerObject = new GameObject("Controller");
        var c = controller = Add<ObjectController>(controllerObject);
        c.transparent = new Sprite { name = "transparent" };
        c.orange = new Sprite { name = "orange" };
        c.green = new Sprite { name = "green" };
        c.bgNameHornSelectionOn = new Sprite { name = "On" };
        c.bgNameHornSelectionOff = new Sprite { name = "Off" };
        // Index 45 and 46 hold Sound_00 and Sound_000, so from 47 on the name is the index less 2.
        c.sound = c.soundHornSelection = Enumerable.Range(0, 68)
            .Select(i => new AudioClip { name = "Sound_" + (i < 45 ? i.ToString() : i == 45 ? "00" : i == 46 ? "000" : (i - 2).ToString()) })
            .ToArray();
        // Each clip gets an object of the same name with its own AudioSource. Screen finds the
        // current clip's source by that name to read its volume.
        foreach (var clip in c.sound)
        {
            new GameObject(clip.name).AddComponent<AudioSource>().clip = clip;
        }
        // Name entries start with the Off sprite, and bar segments start with the sprite Bar
        // counts as lit.
        c.bgNameHornSelection = Images("Name", 68, c.bgNameHornSelectionOff);
        c.barVolume = Images("Volume", 8, c.orange);
        c.barDelay = Images("Delay", 8, c.green);
        // Three slots start on sound 0, 1 and 2. ViewSelection.choose indexes this array.
        c.scriptSound = Enumerable.Range(0, 3).Select(i =>
        {
            var slot = new GameObject("Slot" + i);
            Add<SoundController>(slot).sound = c.sound[i];
            return slot;
        }).ToArray();
        // The one preview source. Screen reports its clip and whether it is playing.
        c.soundHornSelectionTry = new GameObject("TrySound");
        c.soundHornSelectionTry.AddComponent<AudioSource>();
        c.Ads_TanganDewa = new GameObject("Ads_TanganDewa");
        c.Ads_TanganDewa.SetActive(false);

        // The four selection behaviours share this object and reach the controller through the
        // references set here.
        var choose = new GameObject("Choose");
        view = Add<ViewSelection>(choose);
        Add<ChooseSelection>(choose).ObjController = controllerObject;
        var bars = Add<BarVolumeDelay>(choose);
        bars.ObjController = controllerObject;
        bars.ObjChoose = choose;
        Add<TryHornSelection>(choose).ObjController = controllerObject;

        var ads = new GameObject("Ads");
        Add<Ads>(ads);
        Add<Ads_Private>(ads).ObjManager = controllerObject;
        links = Add<Ads_LinkOtherGames>(ads);
        // The promo timer and its reset value both start at 5 seconds.
        links.setTime = links.time = 5;
        links.btnFHD = new GameObject("BtnFHD");
        links.btnTD = new GameObject("BtnTD");
        links.btn2048 = new GameObject("Btn2048");
    }

    /// <summary>
    /// Only behaviours added here are recorded. AudioSource and Image components added directly
    /// never get Start or Update calls.
    /// </summary>
    T Add<T>(GameObject owner) where T : MonoBehaviour, new()
    {
        var behaviour = owner.AddComponent<T>();
        behaviours.Add(behaviour);
        return behaviour;
    }

    /// <summary>
    /// Makes count objects named name0, name1 and so on, each with an Image showing the given
    /// sprite.
    /// </summary>
    static GameObject[] Images(string name, int count, Sprite sprite)
    {
        return Enumerable.Range(0, count).Select(i =>
        {
            var entry = new GameObject(name + i);
            entry.AddComponent<Image>().sprite = sprite;
            return entry;
        }).ToArray();
    }

    void Call(string method)
    {
        foreach (var behaviour in behaviours)
        {
            // Looks up a parameterless instance method, public or not. A behaviour without one is
            // skipped.
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes)?.Invoke(behaviour, null);
        }
    }

    public void Start()
    {
        Call("Start");
    }

    public void Frame()
    {
        // A fixed step is set before every Update pass, so timers advance by exactly 0.02 per
        // frame.
        Time.deltaTime = frame;
        Call("Update");
    }

    /// <summary>
    /// Runs one typed line: `wait S`, or `Type.Member N` as a button's On Click (a public method,
    /// called with N) or the inspector (a public int field, set to N), then one frame. False when the
    /// line is neither.
    /// </summary>
    public bool Type(string line)
    {
        // Repeated spaces count as one separator.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2 && words[0] == "wait" && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
        {
            // Zero or negative waits run no frame but are still accepted.
            for (long frames = (long)Math.Round(seconds / frame); frames > 0; frames--)
            {
                Frame();
            }
            return true;
        }
        // A click is one or two words, the first splitting into exactly Class.Member. A second
        // word that is not an int rejects the line.
        var click = words.Length is 1 or 2 ? words[0].Split('.') : null;
        int n = 0;
        if (click?.Length != 2 || words.Length == 2 && !int.TryParse(words[1], out n))
        {
            return false;
        }
        // Matches the exact class name and takes the first recorded behaviour of that class.
        var target = behaviours.FirstOrDefault(b => b.GetType().Name == click[0]);
        var field = target?.GetType().GetField(click[1]);
        var method = target?.GetType().GetMethod(click[1]);
        // A public int field beats a method of the same name, but only when a number was given, as
        // in `ViewSelection.choose 1`.
        if (field?.FieldType == typeof(int) && words.Length == 2)
        {
            field.SetValue(target, n);
        }
        else if (method != null && method.GetParameters().Length == words.Length - 1)
        {
            method.Invoke(target, words.Length == 2 ? new object[] { n } : null);
        }
        else
        {
            return false;
        }
        // One frame runs after each accepted click, so Update sees the change before Screen reads
        // it.
        Frame();
        return true;
    }

    public string Screen()
    {
        var c = controller;
        // view.choose must be 0, 1 or 2, or this index throws.
        var clip = c.scriptSound[view.choose].GetComponent<SoundController>().sound;
        var lit = Enumerable.Range(0, c.bgNameHornSelection.Length)
            .Where(i => c.bgNameHornSelection[i].GetComponent<Image>().sprite == c.bgNameHornSelectionOn);
        var promo = new[] { (links.btnFHD, "FHD"), (links.btnTD, "TD"), (links.btn2048, "2048") }
            .Where(b => b.Item1.activeSelf).Select(b => b.Item2);
        // Finds the first active object named after the clip, which is the source made for it in
        // the constructor.
        var volume = GameObject.Find(clip.name).GetComponent<AudioSource>().volume;
        var tried = c.soundHornSelectionTry.GetComponent<AudioSource>();
        return $"slot {view.choose}: {clip.name} | lit: {List(lit)} | volume: {Bar(c.barVolume, c.orange)} {volume.ToString(CultureInfo.InvariantCulture)}"
            + $" | delay: {Bar(c.barDelay, c.green)} | promo: {List(promo)} | popup: {(c.Ads_TanganDewa.activeSelf ? "on" : "off")}"
            + $" | try: {(tried.clip == null ? "none" : tried.clip.name + (tried.isPlaying ? " playing" : " stopped"))}";
    }

    static string List<T>(IEnumerable<T> items)
    {
        return items.Any() ? string.Join(",", items) : "none";
    }

    static string Bar(GameObject[] segments, Sprite lit)
    {
        // One character per segment: # when it shows the lit sprite, otherwise a dot. Volume level
        // 3 prints ####....
        return string.Concat(segments.Select(s => s.GetComponent<Image>().sprite == lit ? '#' : '.'));
    }
}
