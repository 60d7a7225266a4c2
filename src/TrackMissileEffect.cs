/*
 * Declares a WeaponEffect subtype that inherits everything and adds no members.
 */
using UnityEngine;

public class TrackMissileEffect : WeaponEffect
{

}
