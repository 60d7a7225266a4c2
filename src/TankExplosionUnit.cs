/*
 * Holds three GameObject references, shineLight, fire and smoke, declared together in one field
 * statement.
 */
using UnityEngine;

public class TankExplosionUnit : MonoBehaviour
{

    public GameObject shineLight, fire, smoke;
}
