using UnityEngine;

public class Changecam : MonoBehaviour
{
    public static Changecam Instance;
    public GameObject[] cams;
    public int camIndex; // the live camera; an index past the cams leaves all of them off

    void Awake()
    {
        Instance = this;
    }

    void Update()
    {
        for (int i = 0; i < cams.Length; i++)
        {
            cams[i].SetActive(i == camIndex);
        }
    }
}
