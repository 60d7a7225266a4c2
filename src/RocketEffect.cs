/*
 * Declares a WeaponEffect subtype that defines no fields or methods.
 */
using UnityEngine;

public class RocketEffect : WeaponEffect
{

}
