/*
 * Checks the example scene through the same typed lines the console loop takes, comparing screen
 * lines and printed output. Open builds and starts a fresh scene. Type asserts each line is
 * accepted and collects the screen after it. Printed captures console output while an action runs.
 * The tests cover the promo rotation, the store links, the ad call, the popup counter kept in
 * PlayerPrefs across reopened scenes, both bars, horn choice, and preview, including inputs that
 * leave the screen unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// Time, PlayerPrefs and GameObject.Find are static, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test for each thing the screen does, then the rules they rest on, all through the example's
/// scene with lines typed as the example takes them.
/// </summary>
public class HornSelectionTests
{
    /// <summary>
    /// Follows the same steps Program.cs takes before its first printed screen.
    /// </summary>
    static HornSelectionScene Open()
    {
        var scene = new HornSelectionScene();
        scene.Start();
        scene.Frame();
        return scene;
    }

    /// <summary>The screen line after each typed line.</summary>
    static string[] Type(HornSelectionScene scene, params string[] lines)
    {
        return lines.Select(line =>
        {
            // The line is the assertion message, so a rejected line names itself in the failure.
            Assert.True(scene.Type(line), line);
            return scene.Screen();
        }).ToArray();
    }

    /// <summary>
    /// Swaps Console.Out for a StringWriter and restores it in finally even if the action throws.
    /// Empty lines are dropped.
    /// </summary>
    static string[] Printed(Action action)
    {
        var console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void PromoShowsTheNextButtonEverySetTimeAndWraps()
    {
        var scene = Open();
        Assert.Contains("| promo: FHD |", scene.Screen());
        // Each 5.1 second wait is 255 frames of 0.02, just past the 5 second period, so each wait
        // advances one button. The third wraps back to FHD.
        var screens = Type(scene, "wait 5.1", "wait 5.1", "wait 5.1");
        Assert.Contains("| promo: TD |", screens[0]);
        Assert.Contains("| promo: 2048 |", screens[1]);
        Assert.Contains("| promo: FHD |", screens[2]);
    }

    [Fact]
    public void StoreLinksOpenTheirOwnPages()
    {
        var scene = Open();
        // The popup's link on Ads_Private opens the same page as ClickTanganDewa.
        var printed = Printed(() => Type(scene, "Ads_LinkOtherGames.ClickFHD", "Ads_LinkOtherGames.ClickTanganDewa",
            "Ads_LinkOtherGames.Click2048", "Ads_Private.GooglePlayTanganDewa"));
        Assert.Equal(new[]
        {
            "OpenURL: https://play.google.com/store/apps/details?id=com.jalvevo.fhd",
            "OpenURL: https://play.google.com/store/apps/details?id=com.Jalvevo.TanganDewa",
            "OpenURL: https://play.google.com/store/apps/details?id=com.CYDETOR.ZOABChallenge",
            "OpenURL: https://play.google.com/store/apps/details?id=com.Jalvevo.TanganDewa",
        }, printed);
    }

    [Fact]
    public void ShowAdShowsTheDefaultPlacement()
    {
        var scene = Open();
        Assert.Equal(new[] { "Advertisement: default placement shown" }, Printed(() => Type(scene, "Ads.ShowAd")));
    }

    [Fact]
    public void PopupOpensOnEveryThirdViewAcrossRestartsAndCloses()
    {
        // PlayerPrefs is static and may be loaded from PlayerPrefs.txt, so the count is reset
        // before counting views.
        PlayerPrefs.SetInt("PrivateAds", 0);
        var screens = Type(Open(), "Ads_Private.ViewAds", "Ads_Private.ViewAds", "Ads_Private.ViewAds");
        Assert.Contains("| popup: off |", screens[1]);
        Assert.Contains("| popup: on |", screens[2]);
        Assert.Equal(0, PlayerPrefs.GetInt("PrivateAds"));

        // Two views here, then one in a new scene, opens the popup. The count carries across
        // scenes through PlayerPrefs.
        Type(Open(), "Ads_Private.ViewAds", "Ads_Private.ViewAds");
        var restarted = Open();
        Assert.Contains("| popup: on |", Type(restarted, "Ads_Private.ViewAds")[0]);
        Assert.Contains("| popup: off |", Type(restarted, "Ads_Private.CloseAds")[0]);
    }

    [Fact]
    public void VolumeBarLightsTheLevelAndSetsTheSlotClipsVolume()
    {
        // Level 3 lights four segments and sets the volume to 4/8 = 0.5. Level 9 leaves the screen
        // as it was after level 0.
        var screens = Type(Open(), "BarVolumeDelay.BarVolume 3", "BarVolumeDelay.BarVolume 0", "BarVolumeDelay.BarVolume 9");
        Assert.Contains("| volume: ####.... 0.5 |", screens[0]);
        Assert.Contains("| volume: #....... 0.125 |", screens[1]);
        Assert.Equal(screens[1], screens[2]);
    }

    [Fact]
    public void DelayBarLightsTheLevelAndLeavesTheVolume()
    {
        // Delay never touches the volume, which stays at 1. Level -1 is ignored like 9.
        var screens = Type(Open(), "BarVolumeDelay.BarDelay 2", "BarVolumeDelay.BarDelay 7", "BarVolumeDelay.BarDelay -1");
        Assert.Contains("| volume: ######## 1 | delay: ###..... |", screens[0]);
        Assert.Contains("| volume: ######## 1 | delay: ######## |", screens[1]);
        Assert.Equal(screens[1], screens[2]);
    }

    [Fact]
    public void ChoosingAHornSetsTheCurrentSlotOnlyAndLightsItsName()
    {
        // Code 100 chooses entry 45 (Sound_00), 1000 chooses entry 46 (Sound_000), and 47 chooses
        // entry 47, whose clip is Sound_45.
        var screens = Type(Open(), "ChooseSelection.SettSound 5", "ChooseSelection.SettSound 100", "ChooseSelection.SettSound 47",
            "ViewSelection.choose 1", "ChooseSelection.SettSound 1000", "ChooseSelection.SettSound 46",
            "ViewSelection.choose 0", "ViewSelection.choose 2");
        Assert.StartsWith("slot 0: Sound_5 | lit: 5 |", screens[0]);
        Assert.StartsWith("slot 0: Sound_00 | lit: 45 |", screens[1]);
        Assert.StartsWith("slot 0: Sound_45 | lit: 47 |", screens[2]);
        Assert.StartsWith("slot 1: Sound_000 | lit: 46 |", screens[4]);
        // Code 46 changes nothing on screen.
        Assert.Equal(screens[4], screens[5]);
        // Returning to slot 0 shows its earlier choice, so each slot keeps its own clip. Slot 2
        // still has its starting Sound_2.
        Assert.StartsWith("slot 0: Sound_45 | lit: 47 |", screens[6]);
        Assert.StartsWith("slot 2: Sound_2 | lit: 2 |", screens[7]);
    }

    [Fact]
    public void PreviewPlaysTheCodesClipOnTheSharedSource()
    {
        var scene = Open();
        Assert.EndsWith("| try: none", scene.Screen());
        var screens = Type(scene, "TryHornSelection.TrySoundHorn 7", "TryHornSelection.TrySoundHorn 1000", "TryHornSelection.TrySoundHorn 99");
        Assert.EndsWith("| try: Sound_7 playing", screens[0]);
        Assert.EndsWith("| try: Sound_000 playing", screens[1]);
        // Code 99 leaves the preview on Sound_000.
        Assert.Equal(screens[1], screens[2]);
    }

    [Fact]
    public void EveryCodeChoosesAndPreviewsTheSameClipAndLightsOnlyItsEntry()
    {
        var scene = Open();
        for (int entry = 0; entry < 68; entry++)
        {
            // Entries 45 and 46 are reached through codes 100 and 1000. Every other entry's code
            // is its index.
            int code = entry == 45 ? 100 : entry == 46 ? 1000 : entry;
            var screen = Type(scene, "ChooseSelection.SettSound " + code, "TryHornSelection.TrySoundHorn " + code)[1];
            var line = Regex.Match(screen, @"^slot 0: (\S+) \| lit: (\S+) \|.* try: (\S+) playing$");
            // A lit list with a comma would not equal the entry, so exactly one name must be lit.
            // The preview clip must equal the chosen slot's clip.
            Assert.Equal((entry.ToString(), line.Groups[1].Value), (line.Groups[2].Value, line.Groups[3].Value));
        }
    }

    [Fact]
    public void EveryBarLevelLightsThatManySegmentsPlusOne()
    {
        var scene = Open();
        for (int level = 0; level < 8; level++)
        {
            // Level n expects n+1 # signs padded with dots to 8 and a volume of (n+1)/8 in
            // invariant format. Level 0 gives #....... 0.125.
            var lit = new string('#', level + 1).PadRight(8, '.');
            var screens = Type(scene, "BarVolumeDelay.BarVolume " + level, "BarVolumeDelay.BarDelay " + level);
            Assert.Contains(FormattableString.Invariant($"| volume: {lit} {(level + 1) / 8f} | delay: {lit} |"), screens[1]);
        }
    }

    [Fact]
    public void AStoredCountAboveTwoStillOpensThePopupAndResets()
    {
        // A stored count already above the threshold still opens the popup on the next view and
        // resets to 0.
        PlayerPrefs.SetInt("PrivateAds", 5);
        Assert.Contains("| popup: on |", Type(Open(), "Ads_Private.ViewAds")[0]);
        Assert.Equal(0, PlayerPrefs.GetInt("PrivateAds"));
    }
}
