using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;
    public AudioSource[] s1;
    public int soundState = 1; // 0: the game's sound is paused, 1: it plays

    void Awake()
    {
        Instance = this;
    }

    void Update()
    {
        AudioListener.pause = soundState == 0;
    }
}
