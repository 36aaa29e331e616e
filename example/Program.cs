using System.Linq;
using UnityEngine;

// Plays the engine's part for one level, with the README's arguments.
var level = Level.Play(args.Contains("desert"), args.Contains("resort"));
foreach (var background in level.backgrounds.Where(b => b.activeSelf))
{
    System.Console.WriteLine("Background: " + background.name);
}
foreach (var obstacle in level.Spawned())
{
    System.Console.WriteLine(obstacle.name + " at " + obstacle.transform.position);
}
foreach (var drag in args.Where(a => a.Contains(',')).Select(a => a.Split(',')))
{
    level.Drag(int.Parse(drag[0]), int.Parse(drag[1]));
}

// The level's objects, built and wired as its scene would be.
public class Level
{
    public readonly GameObject[] backgrounds = { new GameObject("DesertBg"), new GameObject("UrbanBg"), new GameObject("ResortBg") };
    public readonly GameObject[] spawnPoints = new GameObject[6];
    private readonly GameObject[] withScripts = { new GameObject("Theme"), new GameObject("Spawner"), new GameObject("Player") };
    private readonly int built;

    public Level()
    {
        var obstacles = new GameObject[6];
        for (int i = 0; i < spawnPoints.Length; i++)
        {
            spawnPoints[i] = new GameObject("SpawnPoint" + (i + 1));
            spawnPoints[i].transform.position = new Vector3(2 * i, 0, 10);
            obstacles[i] = new GameObject("Obstacle" + (i + 1));
        }

        var theme = withScripts[0].AddComponent<ThemeSetOnAwake>();
        theme.desertBg = backgrounds[0];
        theme.urbanBg = backgrounds[1];
        theme.resortBg = backgrounds[2];

        var spawn = withScripts[1].AddComponent<SpawnObstacles>();
        spawn.spawnPoint1 = spawnPoints[0];
        spawn.spawnPoint2 = spawnPoints[1];
        spawn.spawnPoint3 = spawnPoints[2];
        spawn.spawnPoint4 = spawnPoints[3];
        spawn.Obstacle1 = obstacles[0];
        spawn.Obstacle2 = obstacles[1];
        spawn.Obstacle3 = obstacles[2];
        spawn.Obstacle4 = obstacles[3];

        var other = withScripts[1].AddComponent<SpawnOtherObstacles>();
        other.spawnPoint5 = spawnPoints[4];
        other.spawnPoint6 = spawnPoints[5];
        other.Obstacle5 = obstacles[4];
        other.Obstacle6 = obstacles[5];

        // Swipe first, so that SwipeTest reads this frame's swipe.
        var swipe = withScripts[2].AddComponent<Swipe>();
        withScripts[2].AddComponent<SwipeTest>().swipeControls = swipe;
        built = Object.FindObjectsOfType<GameObject>().Length;
    }

    // Sets the theme picked before the level, then wakes all the level's scripts and starts them.
    public static Level Play(bool desert, bool resort)
    {
        ScoreManager.isDesert = desert;
        ScoreManager.isResort = resort;
        var level = new Level();
        level.Send("Awake");
        level.Send("Start");
        return level;
    }

    public void Send(string methodName)
    {
        foreach (var gameObject in withScripts)
        {
            gameObject.SendMessage(methodName);
        }
    }

    // The objects made since the level was built.
    public GameObject[] Spawned()
    {
        return Object.FindObjectsOfType<GameObject>().Skip(built).ToArray();
    }

    // Presses the pointer, moves it over five frames and lets go, with an Update each frame.
    public void Drag(int dx, int dy)
    {
        for (int frame = 0; frame <= 6; frame++)
        {
            int step = System.Math.Min(frame, 5);
            Input.SetPointer(new Vector3(dx * step / 5, dy * step / 5, 0), frame < 6);
            Send("Update");
        }
    }
}
