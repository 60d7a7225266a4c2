// Stand-in for the Java class com.unity3d.player.UnityPlayer of Unity's Android player: the
// current activity, and the messages the SDKs send to the game's objects.
using UnityEngine;

namespace com.unity3d.player
{
	public class UnityPlayer
	{
		public static readonly Activity currentActivity = new Activity ();

		public static void UnitySendMessage (string gameObject, string methodName, string message)
		{
			GameObject.Find (gameObject).SendMessage (methodName, message);
		}

		public class Activity
		{
			readonly object window = new object ();

			public object getWindow ()
			{
				return window;
			}
		}
	}
}
