using UnityEngine;

public class ScoreManager : MonoBehaviour
{
    /// <summary>
    /// The theme picked before the level starts; ThemeSetOnAwake shows its background.
    /// </summary>
    public static bool isDesert;
    public static bool isResort;
}
