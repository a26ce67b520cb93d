using UnityEngine;

public class Colliderrrrrover : MonoBehaviour
{
    public static Colliderrrrrover Instance;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        GUIManager.carpo = GUIManager.Instance.playerCar.position; // where the car starts the level
    }

    // Puts the player's car back where it started, to continue after a game over.
    public void congame()
    {
        GUIManager.Instance.playerCar.position = GUIManager.carpo;
    }
}
