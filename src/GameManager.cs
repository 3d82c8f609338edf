using UnityEngine;

/// <summary>
/// The scene's game manager, which counts what the player has done
/// </summary>
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// The game manager of the current scene
    /// </summary>
    public static GameManager Game { private set; get; }

    /// <summary>
    /// Value of all the coins picked up
    /// </summary>
    public int CoinsCollected { set; get; }

    /// <summary>
    /// How many enemies were killed
    /// </summary>
    public int KillsMade { set; get; }

    void Awake()
    {
        Game = this;
    }
}
