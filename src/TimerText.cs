using UnityEngine;

/// <summary>
/// Holds the play time in seconds that the time plates add to or take from.
/// </summary>
public class TimerText : MonoBehaviour
{
    public static float timeLimit = 20.0f;
}
