/*
 * Holds two GameObject references, middle and circle, exposed as public inspector-assignable
 * fields.
 */
using UnityEngine;

public class PlaneDropExplosionWaterUnit : MonoBehaviour
{

    public GameObject middle;
    public GameObject circle;
}
