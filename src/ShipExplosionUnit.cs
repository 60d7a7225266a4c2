/*
 * Holds four public GameObject references (fire, smoke, shineLight, splash) set through the
 * inspector or code.
 */
using UnityEngine;

public class ShipExplosionUnit : MonoBehaviour
{
    public GameObject fire;
    public GameObject smoke;
    public GameObject shineLight;
    public GameObject splash;
}
