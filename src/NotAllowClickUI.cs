/*
 * An empty MonoBehaviour subclass; it adds no fields or methods.
 */
using UnityEngine;

public class NotAllowClickUI : MonoBehaviour {
}
