/*
 * Only declares two static flags, which keep their values across scene reloads.
 */
using UnityEngine;

public class mobileControls : MonoBehaviour
{
    public static bool resetbonetime;
    public static bool resetb;
}
