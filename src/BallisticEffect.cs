/*
 * Declares a WeaponEffect subtype that adds no members of its own.
 */
using UnityEngine;

public class BallisticEffect: WeaponEffect
{
}
