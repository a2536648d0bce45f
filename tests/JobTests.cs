// One test a job of shared/JOBS.md, played from Title through the host's commands.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>
/// Each test builds its own Play and disposes it, which deletes that test's save folder. Play turns
/// off parallel runs for the assembly, so tests that share static state such as DataHog.dataStorage
/// and Engine do not overlap.
/// </summary>
public class JobTests
{
    [Fact]
    public void J01_SavedProgressAndSettings()
    {
        using Play play = new Play(store => { store.lv57Tries = 3; store.musicOn = false; store.controls = true; });
        // Play has already written these values with Save and started again from Title, so this
        // store is the one the new start read back from the file.
        DataHog store = DataHog.dataStorage;
        Assert.Equal(3, store.lv57Tries);
        Assert.True(store.controls);
        // musicOn was saved as false, so the music source on the DataHog object must be silent
        // after the restart.
        Assert.False(Playing("DataHog"));
        play.Run("click Options", "click Back");
        Assert.Equal("Title", Scene);
        // Leaving Title and coming back must keep the very same store instance, with one live
        // DataHog object and not a second copy.
        Assert.Same(store, DataHog.dataStorage);
        Assert.Single(Engine.Live(), o => o.name == "DataHog");
        Assert.Contains("\"lv57Tries\":3", play.File);
    }

    [Fact]
    public void J02_MenuNavigation()
    {
        using Play play = new Play();
        play.Run("click Play");
        Assert.Equal("LevelSelect", Scene);
        play.Run("click Back", "click Options");
        Assert.Equal("Options", Scene);
        play.Run("click Back", "click Credits");
        Assert.Equal("Credits", Scene);
        play.Run("click Back");
        Assert.Equal("Title", Scene);
        play.Run("click Quit");
        // Quit is checked only through the engine's request flag.
        Assert.True(Engine.quitRequested);
    }

    [Fact]
    public void J03_ResetProgress()
    {
        using Play play = new Play(store => { store.lv1Tries = 4; store.lv1Completed = true; store.musicOn = false; store.controls = true; });
        play.Run("click Options", "click Reset");
        // The first Reset click only asks for confirmation, so the file still holds the completed
        // level.
        Assert.Equal("Are you sure?", Text("Reset"));
        Assert.Contains("\"lv1Completed\":true", play.File);
        // The second click clears tries and completion but keeps the music and controls settings,
        // both in the file and in the held store.
        play.Run("click Reset");
        Assert.Equal("Reset\nProgress", Text("Reset"));
        Assert.Contains("\"lv1Tries\":0,", play.File);
        Assert.Contains("\"lv1Completed\":false", play.File);
        Assert.Contains("\"musicOn\":false,\"controls\":true", play.File);
        Assert.Equal((0, false, false, true), (DataHog.dataStorage.lv1Tries, DataHog.dataStorage.lv1Completed, DataHog.dataStorage.musicOn, DataHog.dataStorage.controls));
    }

    [Fact]
    public void J04_MusicOnOff()
    {
        using Play play = new Play();
        // With no saved progress the music starts on, so one Music click turns it off and a second
        // turns it back on.
        play.Run("click Options", "click Music");
        Assert.False(Playing("DataHog"));
        Assert.Contains("\"musicOn\":false", play.File);
        play.Run("click Music");
        Assert.True(Playing("DataHog"));
        Assert.Contains("\"musicOn\":true", play.File);
    }

    [Fact]
    public void J05_ControlsTapSwipe()
    {
        using Play play = new Play();
        play.Run("click Options");
        // Tap is the default; Controls switches between Tap (controls false) and Swipe (controls
        // true) and saves each change.
        Assert.Equal("Controls: Tap", Text("Controls"));
        play.Run("click Controls");
        Assert.Equal("Controls: Swipe", Text("Controls"));
        Assert.Contains("\"controls\":true", play.File);
        // Switching to Swipe shows no help boxes; switching back to Tap shows the four direction
        // boxes, and they are gone after 1.5 s.
        Assert.Empty(Engine.boxes);
        play.Run("click Controls");
        Assert.Equal("Controls: Tap", Text("Controls"));
        Assert.Contains("\"controls\":false", play.File);
        Assert.Equal(new[] { "Left", "Right", "Up", "Down" }, Engine.boxes.Select(b => b.text));
        play.Run("wait 1.5");
        Assert.Empty(Engine.boxes);
    }

    [Fact]
    public void J06_LevelSelectPaging()
    {
        using Play play = new Play();
        play.Run("click Play");
        // Each panel holds ten levels. The first panel has no Left arrow, and nine Right clicks
        // reach 91 to 100, where the Right arrow is gone. Only one lvs panel is live at a time.
        Assert.Null(Object("Left"));
        Assert.NotNull(Object("lvs1_10"));
        play.Run(Enumerable.Repeat("click Right", 9).ToArray());
        Assert.Null(Object("Right"));
        Assert.Equal(new[] { "lvs91_100" }, Engine.Live().Where(o => o.name.StartsWith("lvs")).Select(o => o.name));
        play.Run("click Left");
        Assert.NotNull(Object("Right"));
        Assert.Equal(new[] { "lvs81_90" }, Engine.Live().Where(o => o.name.StartsWith("lvs")).Select(o => o.name));
    }

    [Fact]
    public void J07_UnlocksAndCompletedTint()
    {
        using Play play = new Play(store => { Complete(store, 1, 10); store.lv15Completed = true; });
        play.Run("click Play", "click Right");
        Assert.True(Object("11").GetComponent<Button>().interactable);
        Assert.Equal(new Color(0f, 1f, 0f, 1f), Object("15").GetComponent<Button>().colors.normalColor);
        Assert.Equal(new Color(1f, 1f, 1f, 1f), Object("12").GetComponent<Button>().colors.normalColor);
        play.Run("click Right");
        Assert.False(Object("21").GetComponent<Button>().interactable);
    }

    [Fact]
    public void J08_PickALevel()
    {
        using Play play = new Play();
        play.Run("click Play", "click Right", "click 11");
        // A locked level button only writes a note to the host's output, and the scene does not
        // change.
        Assert.Contains("11 is not interactable: nothing happened", play.Output);
        Assert.Equal("LevelSelect", Scene);
        play.Run("click Left", "click 7");
        // Opening from panel one again puts Level7 at build index 10.
        Assert.Equal(("Level7", 10), (Scene, UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex));
    }

    [Fact]
    public void J09_LevelStartMemorizePhase()
    {
        using Play play = new Play(store => store.lv3Tries = 2);
        play.Run("click Play", "click 3");
        // The tries count comes from the saved lv3Tries value.
        Assert.Equal(("Level\n3", "Tries\n2", "Controls: Tap"), (Text("LevelText"), Text("TryText"), Text("ControlText")));
        // One second in, still inside the memorize phase, a move is ignored and no blind exists
        // yet. After 5 s in all, the Blind and BlindGrid appear at the origin and moves work.
        play.Run("wait 1", "key right");
        // At multiplies cells by 0.96 world units and rounds to three decimals, so cell (1, 0)
        // means x = 0.96.
        At("Player", 0, 0);
        Assert.Null(Object("Blind(Clone)"));
        play.Run("wait 4");
        At("Blind(Clone)", 0, 0);
        At("BlindGrid(Clone)", 0, 0);
        play.Run("key right");
        At("Player", 1, 0);
    }

    [Fact]
    public void J10_KeyboardMoves()
    {
        using Play play = new Play();
        // Open(1) clicks Play and level 1, then waits out the 5 s memorize phase. The d/w/s/a
        // letters and the arrow keys give the same moves.
        play.Open(1).Run("key d", "key w");
        At("Player", 1, 1);
        play.Run("key s", "key a");
        At("Player", 0, 0);
        play.Run("key right", "key up");
        At("Player", 1, 1);
        play.Run("key down", "key left");
        At("Player", 0, 0);
    }

    [Fact]
    public void J11_SwipeMoves()
    {
        using Play play = new Play(store => store.controls = true);
        // The swipe goes 200 px along x, which is one column right. A swipe with y rising by 200
        // px is one row up, so screen y grows upward here.
        play.Open(1).Run("swipe 500 900 700 900");
        At("Player", 1, 0);
        play.Run("swipe 500 900 500 1100");
        At("Player", 1, 1);
    }

    [Fact]
    public void J12_TapMoves()
    {
        using Play play = new Play();
        // A tap at x 1000 is a right move. A tap at (540, 1500), in the middle column and high on
        // the screen, is an up move.
        play.Open(1).Run("tap 1000 900");
        At("Player", 1, 0);
        play.Run("tap 540 1500");
        At("Player", 1, 1);
    }

    [Fact]
    public void J13_PauseAndResume()
    {
        using Play play = new Play();
        play.Open(1).Run("key escape");
        Assert.NotNull(Object("PauseScreen"));
        // While paused, neither keys nor taps move the player.
        play.Run("key right", "tap 1000 900");
        At("Player", 0, 0);
        play.Run("click Resume");
        Assert.Null(Object("PauseScreen"));
        play.Run("key right");
        At("Player", 1, 0);
        // The Pause button opens the same pause screen as Escape.
        play.Run("click Pause");
        Assert.NotNull(Object("Resume"));
    }

    [Fact]
    public void J14_HittingAWall()
    {
        using Play play = new Play(store => store.lv1Tries = 5);
        // Moving up from the start of level 1 hits a wall. Tries go from 5 to 6 and are saved at
        // once, and the player goes back to the origin.
        play.Open(1).Run("key up");
        Assert.Equal("Tries\n6", Text("TryText"));
        Assert.Contains("\"lv1Tries\":6", play.File);
        At("Player", 0, 0);
        // 100 / 0.96 cells times 0.96 gives 100 world units, so both blinds are moved far off the
        // board. They stay there at 1.9 s and are back at the origin after 2 s.
        At("Blind(Clone)", 100 / 0.96f, 100 / 0.96f);
        play.Run("wait 1.9");
        At("BlindGrid(Clone)", 100 / 0.96f, 100 / 0.96f);
        play.Run("wait 0.1");
        At("Blind(Clone)", 0, 0);
        At("BlindGrid(Clone)", 0, 0);
    }

    [Fact]
    public void J15_ReachingTheObjective()
    {
        using Play play = new Play();
        // Left teleports the player to column 2 (see J18), and right then steps onto the
        // objective.
        play.Open(1).Run("key left", "key right");
        Assert.True(Playing("GameMaster"));
        At("Blind(Clone)", 100 / 0.96f, 100 / 0.96f);
        At("BlindGrid(Clone)", 100 / 0.96f, 100 / 0.96f);
        // A win plays the GameMaster sound, lifts the blinds, fires the FadeUp trigger and saves
        // the completion at once.
        Assert.Equal("FadeUp", Object("FadeUp").GetComponent<Animator>().lastTrigger);
        Assert.NotEqual("", Text("FadeUp"));
        Assert.True(DataHog.dataStorage.lv1Completed);
        Assert.Contains("\"lv1Completed\":true", play.File);
        play.Run("wait 1.9");
        Assert.Equal("Level1", Scene);
        // The level changes after 2 s. The extra 0.02 s wait is there because LoadScene only takes
        // effect at the start of the next frame.
        play.Run("wait 0.1", "wait 0.02");
        Assert.Equal("Level2", Scene);
    }

    [Fact]
    public void J16_MovingWalls()
    {
        using Play play = new Play();
        play.Open(1).Run("key down");
        // The moving wall steps once for each player move: it goes to (1, -2), then to (2, -2),
        // and back to (1, -2) just as the player steps there. That counts as a hit, so the player
        // is reset.
        At("MovingWall", 1, -2);
        play.Run("key right");
        At("MovingWall", 2, -2);
        play.Run("key down");
        At("MovingWall", 1, -2);
        Assert.Equal("Tries\n1", Text("TryText"));
        At("Player", 0, 0);
    }

    [Fact]
    public void J17_SwitchAndGate()
    {
        using Play play = new Play();
        // Stepping down onto the switch opens the gate: its collider is turned off and both
        // sprites change. The test expects the switch colour to have a green channel of 255, not
        // 1.
        play.Open(1).Run("key down");
        SpriteRenderer switchSprite = Object("Switch").GetComponent<SpriteRenderer>();
        Assert.False(Object("Gate").GetComponent<BoxCollider2D>().enabled);
        Assert.Equal(("unlockedGate", "unlockedSwitch", new Color(0f, 255f, 0f, 1f)), (Object("Gate").GetComponent<SpriteRenderer>().sprite.name, switchSprite.sprite.name, switchSprite.color));
        play.Run("key right");
        At("Player", 1, -1);
        Assert.Equal("Tries\n0", Text("TryText"));
        // After these three moves tries read 1, and the gate and switch are back to their locked
        // sprites, collider and purple tint.
        play.Run("key up", "key left", "key up");
        Assert.Equal("Tries\n1", Text("TryText"));
        Assert.True(Object("Gate").GetComponent<BoxCollider2D>().enabled);
        Assert.Equal(("lockedGate", "lockedSwitch", new Color(140f / 255f, 0f, 140f / 255f, 1f)), (Object("Gate").GetComponent<SpriteRenderer>().sprite.name, switchSprite.sprite.name, switchSprite.color));
    }

    [Fact]
    public void J18_Teleport()
    {
        using Play play = new Play();
        play.Open(1).Run("key left");
        // Level 1's left neighbour sends the player to column 2 instead of column -1.
        At("Player", 2, 0);
    }

    [Fact]
    public void J19_FirstLevelHelp()
    {
        using Play play = new Play();
        play.Run("click Play", "click 1");
        // Level 1 alone adds instructions: Memorize with the help boxes, the boxes gone by 3 s,
        // and Recreate once the 5 s phase ends.
        Assert.Equal("Memorize", Text("Instructions"));
        Assert.Equal(new[] { "Left", "Right", "Up", "Down" }, Engine.boxes.Select(b => b.text));
        play.Run("wait 3");
        Assert.Empty(Engine.boxes);
        play.Run("wait 2");
        Assert.Equal("Recreate", Text("Instructions"));
    }
}
