/*
 * Each test boots the app again through Scenes.Start on an empty temporary folder of saved data,
 * calls the scene scripts' button handlers directly and checks views, flags, sounds and scenes. A
 * handler called this way gets no frame after it, so Start, Update and due Invokes wait for
 * Engine.Frame or Engine.Run. The engine's state is static, so the assembly runs the tests one at
 * a time, and the constructor resets each setting a test may change.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the app as the example does, on saved data of its own, and presses the buttons.
public class GameTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a folder of its own, and
    /// Dispose deletes it.
    /// </summary>
    readonly string dataPath = Directory.CreateTempSubdirectory().FullName;

    public GameTests()
    {
        // Set before Scenes.Start, because Boot drops the PlayerPrefs read so far and
        // FlagManager's Awake reads them again from this folder.
        Application.persistentDataPath = dataPath;
        // A test that goes offline would otherwise leave the next one offline; the platform needs
        // no reset, as Scenes.Start sets Android each time.
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Scenes.Start();
    }

    public void Dispose() => Directory.Delete(dataPath, true);

    /// <summary>
    /// Looks in the scene loaded now, so after a scene change a puzzle script can no longer be
    /// found this way.
    /// </summary>
    static T Get<T>() where T : MonoBehaviour => (T)Scenes.components[typeof(T).Name];
    static Moves moves => Get<Moves>();
    /// <summary>
    /// Instance finds the new FlagManager after each boot, because the destroyed one from the boot
    /// before compares equal to null.
    /// </summary>
    static bool[] flags => FlagManager.Instance.flags;
    static bool BannersShown => AdmobHeader.bannerView.shown || AdmobFooter.bannerView.shown;

    /// <summary>
    /// Writes the saved data first, then boots again; Boot's PlayerPrefs.Unload makes the new boot
    /// read this file.
    /// </summary>
    void StartSaved(string prefs)
    {
        File.WriteAllText(Path.Combine(dataPath, "PlayerPrefs.txt"), prefs);
        Scenes.Start();
    }

    [Fact]
    public void StartRelightsTheFiresWhenFlag120IsSaved()
    {
        Assert.False(moves.FIRE1.activeSelf || moves.FIRE2.activeSelf);
        StartSaved("flag120=1\n");
        Assert.True(moves.FIRE1.activeSelf && moves.FIRE2.activeSelf);
    }

    [Fact]
    public void SavedFlagsAreWrittenAtQuitAndContinuedOnTheNextStart()
    {
        // Moves.Save alone does not reach the file: the restart drops the PlayerPrefs held in
        // memory, so flag 84 is lost.
        moves.Item4get1no58();
        moves.Save();
        Scenes.Start();
        Assert.False(flags[84]);

        moves.Item4get1no58();
        moves.Save();
        // Application.Quit writes PlayerPrefs to the file, so this time the next boot loads flags
        // 4 and 84, but not 85.
        Application.Quit();
        Scenes.Start();
        Assert.True(flags[4] && flags[84]);
        Assert.False(flags[85]);
    }

    [Fact]
    public void WaterfallMusicPlaysAndStops()
    {
        moves.BgmPlay();
        Assert.True(moves.Taki_BGM.isPlaying);
        moves.BgmStop();
        Assert.False(moves.Taki_BGM.isPlaying);
    }

    [Fact]
    public void LookingAroundPicksTheViewFromTheFlags()
    {
        moves.Idou02no58();
        // Stage 5 is PanelRooms at x -10000; with flag 2's item taken, the same handler shows 6
        // instead.
        Assert.Equal(5, Scenes.Stage());
        moves.Item2get1no58();
        moves.Idou02no58();
        Assert.Equal(6, Scenes.Stage());
        Assert.Equal(new[] { 11, 1, 11 }, Scenes.Sounds());
    }

    [Fact]
    public void AViewWhoseFlagsMatchNoBranchStaysWhereItWas()
    {
        moves.Item10get2no58();
        moves.Idou07no58();
        // 31 is the view taking the item showed; Idou07no58 is expected to keep it.
        Assert.Equal(31, Scenes.Stage());
    }

    [Fact]
    public void TheEndingSwitchTurnsOnOnlyOnce()
    {
        moves.Idou23no58();
        // The second call must not undo flag 123, and the two calls together are expected to play
        // only 28 then 5.
        moves.Idou23no58();
        Assert.True(flags[123]);
        Assert.Equal(new[] { 28, 5 }, Scenes.Sounds());
    }

    [Fact]
    public void TheHeadbandLightsTheScreenUntilItIsTakenBackAfterTheBalloon()
    {
        moves.Item6get1no58();
        moves.ItemSelectno58(6);
        moves.Item6use2no58();
        moves.LRbox1no58();
        Assert.Equal(26, Scenes.Stage());
        moves.Item6get2no58();
        Assert.Equal(16, Scenes.Stage());
        Assert.True(flags[111]);

        moves.Item8get1no58();
        moves.Item6get2no58();
        moves.LRbox1no58();
        Assert.Equal(20, Scenes.Stage());
        // All seven sounds since the test began, as nothing drained them before.
        Assert.Equal(new[] { 1, 14, 7, 4, 1, 1, 7 }, Scenes.Sounds());
    }

    [Fact]
    public void SelectingASlotMarksItShowsItsFrameAndDropsTheOther()
    {
        moves.Item1get1no58();
        moves.Item4get1no58();
        moves.ItemSelectno58(1);
        Assert.True(flags[11] && moves.Waku1.activeSelf);
        moves.ItemSelectno58(4);
        Assert.True(flags[14] && moves.Waku4.activeSelf);
        Assert.False(flags[11] || moves.Waku1.activeSelf);
    }

    [Fact]
    public void AnEmptyOrUsedUpSlotCannotBeSelectedUntilItIsFilledAgain()
    {
        moves.ItemSelectno58(2);
        Assert.False(flags[12] || moves.Waku2.activeSelf);

        moves.Item1get1no58();
        moves.ItemSelectno58(1);
        moves.Item1use2no58();
        Assert.True(flags[21]);
        moves.ItemSelectno58(1);
        Assert.False(flags[11] || moves.Waku1.activeSelf);

        moves.Item1get2no58();
        moves.ItemSelectno58(1);
        Assert.True(flags[11] && moves.Waku1.activeSelf);
    }

    [Fact]
    public void TakingAnItemMarksItAndShowsItsPageAndTheEmptiedView()
    {
        moves.Item3get2no58();
        Assert.True(flags[3] && flags[82]);
        // Stage 72 means PanelRooms sits at x -177500, since 1 - (-177500 / 2500) = 72.
        Assert.Equal(15000, moves.PanelItems.transform.localPosition.x);
        Assert.Equal(72, Scenes.Stage());
        Assert.Equal(new[] { 1 }, Scenes.Sounds());
    }

    [Fact]
    public void UsingTheThirdItemOnTheMemoUsesUpSlot3AndLeavesSlot2()
    {
        moves.Item3get2no58();
        moves.Item2get1no58();
        moves.ItemSelectno58(3);
        moves.Item3use1no58();
        Assert.True(flags[104] && flags[23]);
        Assert.False(flags[13] || moves.Waku3.activeSelf || flags[22]);
        moves.ItemSelectno58(2);
        Assert.True(flags[12] && moves.Waku2.activeSelf);
    }

    // Takes and uses the items that Item9use1no58 needs, then selects slot 9.
    static void ReadyThePedal()
    {
        moves.Item10get3no58();
        moves.ItemSelectno58(10);
        moves.Item10use1no58();
        moves.Item7get1no58();
        moves.ItemSelectno58(7);
        moves.Item7use2no58();
        moves.Item9get1no58();
        moves.ItemSelectno58(9);
        // Drains the sounds of the setup, so a caller sees only what follows.
        Scenes.Sounds();
    }

    [Fact]
    public void UsingThePedalTurnsTheViewTwoSecondsLater()
    {
        ReadyThePedal();
        moves.Item9use1no58();
        Assert.Equal(29, Scenes.Stage());
        Assert.True(flags[112] && flags[29]);
        Assert.False(flags[19] || moves.Waku9.activeSelf);
        // Run(1.9f) is 61 frames, 1.906 seconds of game time; Run(0.1f) adds 4 more, 2.031 seconds
        // in all, by which the view must be 30.
        Engine.Run(1.9f);
        Assert.Equal(29, Scenes.Stage());
        Engine.Run(0.1f);
        Assert.Equal(30, Scenes.Stage());
        Assert.Equal(new[] { 15 }, Scenes.Sounds());
    }

    [Fact]
    public void LeavingForAnEndingCancelsThePendingTurn()
    {
        ReadyThePedal();
        // Held before leaving, because Get cannot find these scripts once the ending scene is
        // loaded.
        Moves left = moves;
        AudioManager audio = Get<AudioManager>();
        left.Item9use1no58();
        left.GameEnding1();
        Engine.Run(2.5f);
        // x -70000 is stage 29: the turn to 30 never runs, as Engine skips the Invokes of a
        // destroyed script.
        Assert.Equal(-70000, left.PanelRooms.transform.localPosition.x);
        Assert.Single(audio.SESource.playedOneShots);
    }

    [Fact]
    public void AFailedUsePlaysItsFailureSoundWhereTheCodeHasOne()
    {
        moves.Item1use1no58();
        moves.Item9use2no58();
        moves.Item1use3no58();
        Assert.Equal(new[] { 16, 25 }, Scenes.Sounds());
    }

    [Theory]
    [InlineData("GameEnding1", "ending1")]
    [InlineData("GameEnding2", "ending2")]
    public void AnEndingHidesTheBannersAndFadesToItsScene(string handler, string scene)
    {
        // The handler is found by name, so each ending is checked by the same steps.
        typeof(Moves).GetMethod(handler).Invoke(moves, null);
        Assert.False(BannersShown);
        Assert.Equal(new[] { 17 }, Scenes.Sounds());
        Engine.Run(1.9f);
        Assert.Equal("puzzle", Engine.scene);
        Engine.Run(0.1f);
        Assert.Equal(scene, Engine.scene);
        // FadeManager is kept across the load, and the new scene begins still dark and brightens
        // from there.
        Assert.True(FadeManager.Instance.fadeAlpha > 0);
        Engine.Run(2);
        Assert.Equal(0, FadeManager.Instance.fadeAlpha);
        // The ending scene's own banner scripts replace bannerView when they start, so the banners
        // show again.
        Assert.True(BannersShown);
    }

    [Fact]
    public void TheThirdEndingNeedsTheSecondTorchSelectedAndTheSwitch()
    {
        moves.Item1get1no58();
        moves.Item1get2no58();
        moves.ItemSelectno58(1);
        moves.GameEnding3();
        // With the slot selected but no switch on, the handler does nothing, so the banners stay.
        Assert.True(BannersShown);

        moves.Idou23no58();
        Scenes.Sounds();
        moves.GameEnding3();
        Assert.False(BannersShown);
        Assert.Equal(new[] { 27 }, Scenes.Sounds());
        // Run(3.9f) is 125 frames, 3.906 seconds; 4 more frames reach 4.031 seconds and the third
        // ending.
        Engine.Run(3.9f);
        Assert.Equal("puzzle", Engine.scene);
        Engine.Run(0.1f);
        Assert.Equal("ending3", Engine.scene);
    }

    [Fact]
    public void AnItemPageOpensOnlyForTheSelectedItemAtItsStage()
    {
        // MoveAboutItems' own strip, not the PanelItems of Moves.
        GameObject strip = Get<MoveAboutItems>().PanelItems;
        moves.Item2get1no58();
        Get<MoveAboutItems>().OpenItem2();
        // Not selected: the strip stays at 0; selected, it moves to 7500, and 10000 once the
        // item's second stage is taken.
        Assert.Equal(0, strip.transform.localPosition.x);
        moves.ItemSelectno58(2);
        Get<MoveAboutItems>().OpenItem2();
        Assert.Equal(7500, strip.transform.localPosition.x);
        moves.Item2get2no58();
        Get<MoveAboutItems>().OpenItem2();
        Assert.Equal(10000, strip.transform.localPosition.x);
    }

    [Fact]
    public void SolvedObjectsAreHiddenInTheNextFrame()
    {
        ImageDel del = Get<ImageDel>();
        moves.Idou23no58();
        // Still shown straight after the handler, as no frame has run yet.
        Assert.True(del.Kesi10.activeSelf);
        Engine.Frame();
        Assert.False(del.Kesi10.activeSelf || del.Kesi11.activeSelf);
        Assert.True(del.Kesi1.activeSelf);
    }

    [Fact]
    public void TheBackKeyShowsTheQuitDialogNoParksItAndYesQuits()
    {
        Daiarogu dialog = Get<Daiarogu>();
        // Escape is down for this one frame only.
        Engine.Frame(KeyCode.Escape);
        Assert.Equal(0, dialog.End1.localPosition.x);
        dialog.PushNo();
        Assert.Equal(4500, dialog.End1.localPosition.x);
        Assert.False(Engine.quit);
        dialog.PushYes();
        Assert.True(Engine.quit);
    }

    [Fact]
    public void TheBackKeyDoesNothingOffAndroid()
    {
        // The next test's Scenes.Start sets Android again.
        Application.platform = RuntimePlatform.LinuxPlayer;
        Engine.Frame(KeyCode.Escape);
        Assert.Equal(4500, Get<Daiarogu>().End1.localPosition.x);
    }

    [Fact]
    public void TheEndingScreenDropsTheCoverFollowsTheNetworkAndReturnsToTheTitle()
    {
        moves.GameEnding1();
        Engine.Run(2.1f);
        MoveEnd end = Get<MoveEnd>();
        Assert.True(end.EndBGM.isPlaying);
        Engine.Run(5.8f);
        // These comparisons use the engine's equality, under which a destroyed cover equals null.
        Assert.True(end.Cover1 != null);
        Engine.Run(0.1f);
        Assert.True(end.Cover1 == null);

        Application.internetReachability = NetworkReachability.NotReachable;
        Engine.Frame();
        // One frame offline shows the window and sets flag 0; one frame back online undoes both.
        Assert.True(end.NetworkWindow.activeSelf && flags[0]);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Engine.Frame();
        Assert.False(end.NetworkWindow.activeSelf || flags[0]);

        end.OnTitle();
        Assert.False(BannersShown);
        Engine.Run(3);
        // The title scene builds no objects, so after this Scenes.components is empty.
        Assert.Equal("title", Engine.scene);
    }

    [Fact]
    public void SavedFlag149KeepsTheEndingMusicSilent()
    {
        StartSaved("flag149=1\n");
        moves.GameEnding2();
        Engine.Run(2.1f);
        // Saved flag 149 must keep EndBGM from starting even after the ending scene has run its
        // first frames.
        Assert.False(Get<MoveEnd>().EndBGM.isPlaying);
    }
}
