/*
 * Declares a WeaponEffect subtype that adds nothing to what it inherits.
 */
using UnityEngine;

public class BulletEffect: WeaponEffect
{

}
