// Stand-in for RCC_CarControllerV3, the car controller of the Realistic Car Controller asset: the game only names its type.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
}
