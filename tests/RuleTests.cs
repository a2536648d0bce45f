// The rules the jobs rest on: input thresholds, moving walls, unlocks, level ends, pause and storage.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>
/// Edge values behind the job tests, each played through Play from a fresh save folder.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// From (500, 900): a 70 px swipe does nothing and a 71 px swipe moves. In (80, -100) the y
    /// axis is longer, so the player moves down, and in (100, 80) the x axis wins. An equal (-100,
    /// 100) swipe leaves the player at the origin.
    /// </summary>
    [Theory]
    [InlineData("swipe 500 900 570 900", 0, 0)]
    [InlineData("swipe 500 900 571 900", 1, 0)]
    [InlineData("swipe 500 900 580 800", 0, -1)]
    [InlineData("swipe 500 900 600 980", 1, 0)]
    [InlineData("swipe 500 900 400 1000", 0, 0)]
    public void SwipeNeedsOver70PixelsAndTheLongerAxisWins(string swipe, int column, int row)
    {
        using Play play = new Play(store => store.controls = true);
        play.Open(1).Run(swipe);
        At("Player", column, row);
    }

    [Fact]
    public void SwipeReleasedWithinAQuarterSecondOfResumingIsIgnored()
    {
        using Play play = new Play(store => store.controls = true);
        // A swipe right after Resume is dropped. After a 0.2 s wait the same swipe moves the
        // player.
        play.Open(1).Run("key escape", "click Resume", "swipe 500 900 700 900");
        At("Player", 0, 0);
        play.Run("wait 0.2", "swipe 500 900 700 900");
        At("Player", 1, 0);
    }

    /// <summary>
    /// Key left first puts the player at column 2. Taps at x 216 or less go left and at x 864 or
    /// more go right. Between those, y 960 and up goes up and 959 and below goes down. A tap at
    /// (910, 170) leaves the player where it was, while y 171 moves right.
    /// </summary>
    [Theory]
    [InlineData("tap 216 900", 1, 0)]
    [InlineData("tap 864 900", 3, 0)]
    [InlineData("tap 217 960", 2, 1)]
    [InlineData("tap 863 959", 2, -1)]
    [InlineData("tap 910 170", 2, 0)]
    [InlineData("tap 910 171", 3, 0)]
    public void TapZonesAndThePauseCorner(string tap, int column, int row)
    {
        using Play play = new Play();
        play.Open(1).Run("key left", tap);
        At("Player", column, row);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void MovingWallGoesOutAndBackTurningAtEachEnd(bool vertical)
    {
        using Play play = new Play();
        // The wall is built outside any level and stepped by calling move directly. With
        // unitsMoving 3 it runs 1, 2, 3 cells, turns, goes back to 0, turns again, and never
        // leaves its axis.
        MovingWalls wall = new GameObject("MovingWall").AddComponent<MovingWalls>();
        wall.unitsMoving = 3;
        wall.moveMulti = 1;
        wall.vertical = vertical;
        int[] steps = Enumerable.Range(0, 8).Select(_ =>
        {
            wall.move();
            return (int)System.Math.Round((vertical ? wall.transform.position.y : wall.transform.position.x) / 0.96f);
        }).ToArray();
        Assert.Equal(new[] { 1, 2, 3, 2, 1, 0, 1, 2 }, steps);
        Assert.Equal(0f, vertical ? wall.transform.position.x : wall.transform.position.y);
    }

    static Button Button(int level)
    {
        // Level 35 gives 34 / 10 * 10 + 1 = 31, so field lvs31_40 and child 35 - 31 + 1 = 5. The
        // panel is read through the field, so panels that are not shown can still be checked.
        int first = (level - 1) / 10 * 10 + 1;
        GameObject panel = (GameObject)typeof(UnityEngine.EventSystems.levelSelectMaster).GetField($"lvs{first}_{first + 9}").GetValue(Object("LevelSelect").GetComponent<UnityEngine.EventSystems.levelSelectMaster>());
        return panel.transform.GetChild(level - first + 1).GetComponent<Button>();
    }

    /// <summary>
    /// The rows fit a count of completed levels, not their place: nine open nothing, ten anywhere
    /// open 11, twenty open 11 and 21, and ninety open every block.
    /// </summary>
    [Theory]
    [InlineData("1-9", "")]
    [InlineData("1-10 21-30", "11 21")]
    [InlineData("21-30", "11")]
    [InlineData("1-90", "11 21 31 41 51 61 71 81 91")]
    public void CompletedBlocksOpenLaterPanels(string completed, string open)
    {
        using Play play = new Play(store =>
        {
            // A string such as "1-10 21-30" becomes the pairs [1, 10] and [21, 30].
            foreach (int[] range in completed.Split(' ').Select(r => r.Split('-').Select(int.Parse).ToArray()))
            {
                Complete(store, range[0], range[1]);
            }
        });
        play.Run("click Play");
        // The string is empty when no first level is open.
        Assert.Equal(open, string.Join(" ", new[] { 11, 21, 31, 41, 51, 61, 71, 81, 91 }.Where(level => Button(level).interactable)));
    }

    [Fact]
    public void TintsFollowTheCompletionFlagsAlone()
    {
        using Play play = new Play(store => { store.lv35Completed = true; store.lv100Completed = true; });
        play.Run("click Play");
        Color green = new Color(0f, 1f, 0f, 1f);
        // The green tint follows each completion flag alone, and a tinted level can still be
        // locked.
        Assert.Equal(new[] { 35, 100 }, Enumerable.Range(1, 100).Where(level => Button(level).colors.normalColor.Equals(green)));
        Assert.False(Button(35).interactable);
    }

    [Theory]
    [InlineData(10, "LevelSelect")]
    [InlineData(100, "LevelSelect")]
    [InlineData(11, "Level12")]
    public void AfterAWinTheBlockEndReturnsToLevelSelect(int level, string next)
    {
        using Play play = new Play(store => Complete(store, 1, 90));
        // Levels 1 to 90 are completed so that levels 91 to 100 are open. A win at the end of a
        // block, 10 or 100, goes back to LevelSelect; any other win loads the next level.
        play.Open(level).Run("key left", "key right", "wait 2", "wait 0.02");
        Assert.Equal(next, Scene);
        Assert.DoesNotContain("error", play.Output);
    }

    [Fact]
    public void EscapeDoesNothingOnceWon()
    {
        using Play play = new Play();
        // Once the level is won, Escape opens no pause screen.
        play.Open(1).Run("key left", "key right", "key escape");
        Assert.Null(Object("PauseScreen"));
    }

    [Theory]
    [InlineData(80, true)]
    [InlineData(81, false)]
    public void TheGridCoversTheBoardBelowLevel81(int level, bool grid)
    {
        using Play play = new Play(store => Complete(store, 1, 90));
        play.Open(level);
        Assert.NotNull(Object("Blind(Clone)"));
        Assert.Equal(grid, Object("BlindGrid(Clone)") != null);
    }

    /// <summary>
    /// Pause and Resume at 1 s keep the player pinned. At 1 + 2.9 + 2 = 5.9 s the player moves, so
    /// the 2 s spent paused counts toward the 5 s phase.
    /// </summary>
    [Fact]
    public void ResumingInsideTheFirstFiveSecondsKeepsThePlayerPinned()
    {
        using Play play = new Play();
        play.Run("click Play", "click 1", "wait 1", "click Pause", "click Resume", "key right");
        At("Player", 0, 0);
        play.Run("wait 2.9", "click Pause", "wait 2", "click Resume", "key right");
        At("Player", 1, 0);
    }

    [Fact]
    public void AControlsChangeOnThePauseScreenIsUsedAfterResume()
    {
        using Play play = new Play();
        // A controls change made on the pause screen is used after Resume: taps are ignored and
        // swipes move the player. The 0.3 s wait gets past the quarter-second block on swipes.
        play.Open(1).Run("key escape", "click Controls");
        Assert.Equal("Controls: Swipe", Text("ControlText"));
        play.Run("click Resume", "wait 0.3", "tap 1000 900");
        At("Player", 0, 0);
        play.Run("swipe 500 900 700 900");
        At("Player", 1, 0);
    }

    [Fact]
    public void WhatSaveWritesLoadGivesBackAndNoFileKeepsTheValuesHeld()
    {
        using Play play = new Play();
        DataHog store = DataHog.dataStorage;
        store.lv5Tries = 7;
        // With no file yet, Load keeps the value already held.
        store.Load();
        Assert.Equal(7, store.lv5Tries);

        var fields = typeof(DataHog).GetFields().Where(f => f.Name.StartsWith("lv") || f.Name == "musicOn" || f.Name == "controls").ToList();
        // Each field gets a saved value and a cleared value that differs from it. For example, an
        // int at i = 3 is saved as 4 and cleared to 0. A bool at i = 3 is saved true and cleared
        // false, and one at i = 4 is saved false and cleared true.
        object Value(System.Reflection.FieldInfo field, int i, bool saved) => field.FieldType == typeof(int) ? (saved ? i + 1 : 0) : (object)(saved == (i % 3 == 0));
        for (int i = 0; i < fields.Count; i++)
        {
            fields[i].SetValue(store, Value(fields[i], i, true));
        }
        store.Save();
        for (int i = 0; i < fields.Count; i++)
        {
            fields[i].SetValue(store, Value(fields[i], i, false));
        }
        store.Load();
        // 202 covers every field whose name starts with lv, plus musicOn and controls.
        Assert.Equal(202, fields.Count);
        Assert.All(Enumerable.Range(0, fields.Count), i => Assert.Equal(Value(fields[i], i, true), fields[i].GetValue(store)));
    }
}
