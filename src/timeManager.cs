using UnityEngine;

/// <summary>
/// Holds the three star times of the level being played, which gamecntroler.Start sets.
/// </summary>
public class timeManager : MonoBehaviour
{
    public float firstStarTime;
    public float SecondStarTime;
    public float ThirdStarTime;
}
