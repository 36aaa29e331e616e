/*
 * Plays whole levels through Level.Play and checks what the scripts leave behind: which obstacles
 * sit at each spawn point over 200 starts, which single background each theme leaves active, and
 * what text a drag prints. Rolls records, for each spawn point, the set of clone names or "empty"
 * it saw, and the two spawn tests compare those sets with fixed lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// One class, so that no two tests run at once: the scene, the pointer and the console are shared.
public class LevelTests
{
    // What each spawn point got over many level starts; each start puts at most one obstacle at a point.
    private static HashSet<string>[] Rolls()
    {
        var rolls = Enumerable.Range(0, 6).Select(_ => new HashSet<string>()).ToArray();
        for (int run = 0; run < 200; run++)
        {
            var level = Level.Play(false, false);
            var spawned = level.Spawned();
            for (int point = 0; point < 6; point++)
            {
                // Matching by exact position works because the six points sit at distinct x
                // values, 0 to 10 in steps of 2.
                var here = spawned.Where(o => o.transform.position.Equals(level.spawnPoints[point].transform.position)).ToList();
                Assert.True(here.Count <= 1);
                rolls[point].Add(here.Count == 0 ? "empty" : here[0].name);
            }
        }
        return rolls;
    }

    [Fact]
    public void SpawnObstaclesRollsEachObstacleOrNothingAtItsFourPoints()
    {
        var rolls = Rolls();
        for (int point = 0; point < 4; point++)
        {
            Assert.True(rolls[point].SetEquals(new[] { "empty", "Obstacle1(Clone)", "Obstacle2(Clone)", "Obstacle3(Clone)", "Obstacle4(Clone)" }));
        }
    }

    [Fact]
    public void SpawnOtherObstaclesPutsObstacle5Or6AtBothPoints()
    {
        var rolls = Rolls();
        Assert.True(rolls[4].SetEquals(new[] { "Obstacle5(Clone)", "Obstacle6(Clone)" }));
        Assert.True(rolls[5].SetEquals(rolls[4]));
    }

    [Theory]
    [InlineData(true, false, "DesertBg")]
    [InlineData(false, true, "ResortBg")]
    [InlineData(false, false, "UrbanBg")]
    [InlineData(true, true, "DesertBg")]
    public void ThemeShowsOnlyItsBackground(bool desert, bool resort, string shown)
    {
        var level = Level.Play(desert, resort);
        // Single fails if no background or more than one is left active; with both flags set, the
        // desert background is the one expected.
        Assert.Equal(shown, level.backgrounds.Single(b => b.activeSelf).name);
    }

    [Theory]
    [InlineData(300, 0, "Right")]
    [InlineData(-300, 0, "Left")]
    [InlineData(0, 300, "Up")]
    [InlineData(0, -300, "")]
    [InlineData(20, 0, "")]
    public void SwipeTestPrintsEachLongDragOnce(int dx, int dy, string printed)
    {
        var level = Level.Play(false, false);
        var console = new StringWriter();
        // Output is redirected only after Play, so just what prints during the drag is compared.
        System.Console.SetOut(console);
        level.Drag(dx, dy);
        Assert.Equal(printed, console.ToString().Trim());
    }
}
