/*
 * Declares a WeaponEffect subtype with no members of its own.
 */
using UnityEngine;


public class MissileEffect : WeaponEffect
{

}
