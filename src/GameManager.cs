using UnityEngine;

/// <summary>
/// Carries the main menu's choices into the gameplay scene: the car (carsno, an index into
/// gamecntroler.Mainplayer) and the control mode (setingchose 0, 1 or 2). It outlives a reload of
/// the gameplay scene.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public int carsno;
    public int setingchose;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }
}
