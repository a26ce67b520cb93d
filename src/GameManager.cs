/*
 * Keeps the current screen state in mainstate, reached through the static Instance that Awake
 * sets.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    public enum MainStates { MENU, LEVELS, GAME, PAUSE, GAMEOVER, LEVELCOMPLETE, HOWTOPLAY, QUIT }
    public MainStates mainstate;

    void Awake()
    {
        Instance = this;
    }
}
