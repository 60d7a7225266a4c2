/*
 * Holds two public ParticleSystem references, fire and smoke, assignable in the inspector.
 */
using UnityEngine;

public class smallBoxExplosion : MonoBehaviour
{
	public ParticleSystem fire;
	public ParticleSystem smoke;
}
