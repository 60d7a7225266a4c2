/*
 * Declares a WeaponEffect subtype with no fields or methods beyond its base.
 */
using UnityEngine;

public class BombEffect : WeaponEffect
{

}
