using UnityEngine;

/// <summary>
/// Holds the score and the level that the score plates multiply their points by.
/// </summary>
public class Shoot : MonoBehaviour
{
    public static int ScoreCounter = 0;
    // Play starts at level 1: at 0 every score plate would be worth nothing.
    public static int levelCounter = 1;
}
