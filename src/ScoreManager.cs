/*
 * Holds score values and score labels; Awake loads the saved totalscore, 0 when none, and
 * GetTimeString writes seconds as mm:ss.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour
{
    public static ScoreManager Instance;
    public int totalscore;
    public int score;
    public Text totalslevel;
    public Text Bestscore;
    public Text Bestscore1;

    void Awake()
    {
        Instance = this;
        totalscore = PlayerPrefs.GetInt("totalscore");
    }

    // mm:ss
    public string GetTimeString(int seconds)
    {
        // 125 gives 02:05.
        return (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00");
    }
}
