/*
 * Holds four GameObject references, assignable in the Unity inspector: shineLight, splash, fire
 * and smoke.
 */
using UnityEngine;

public class PlaneDropExplosionUnit : MonoBehaviour
{
    public GameObject shineLight;
    public GameObject splash;
    public GameObject fire;
    public GameObject smoke;
}
