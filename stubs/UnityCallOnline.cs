// Stand-in for the ad SDK's Java class com.sdkcallsep.UnityCallOnline. It shows no real ads: it
// prints each call, answers showVideo as a watched video, and keeps the video icon's rectangle.
using System;
using com.unity3d.player;

namespace com.sdkcallsep
{
	public class UnityCallOnline
	{
		static string handleName;
		static bool iconShown;
		static int iconX, iconY, iconW, iconH;

		public static void init (UnityPlayer.Activity activity)
		{
			Console.WriteLine ("ad sdk: init");
		}

		public static void setHandleName (UnityPlayer.Activity activity, string name)
		{
			Console.WriteLine ("ad sdk: setHandleName " + name);
			handleName = name;
		}

		public static void showFullAd (UnityPlayer.Activity activity, string type)
		{
			Console.WriteLine ("ad sdk: showFullAd " + type);
		}

		public static void showVideo (UnityPlayer.Activity activity, string type)
		{
			Console.WriteLine ("ad sdk: showVideo " + type + ", watched");
			UnityPlayer.UnitySendMessage (handleName, "handleResult", "1");
		}

		public static void showExitDialog (UnityPlayer.Activity activity, string message)
		{
			Console.WriteLine ("ad sdk: showExitDialog " + message);
		}

		public static void shareFb (UnityPlayer.Activity activity)
		{
			Console.WriteLine ("ad sdk: shareFb");
		}

		public static void showAlertDialog (string message)
		{
			Console.WriteLine ("ad sdk: showAlertDialog " + message);
		}

		public static void showVideoIcon (string imgName, string position, int x, int y, int w, int h, bool animation)
		{
			Console.WriteLine ("ad sdk: showVideoIcon " + imgName + " at " + x + "," + y + " size " + w + "x" + h);
			iconShown = true;
			iconX = x;
			iconY = y;
			iconW = w;
			iconH = h;
		}

		public static void hiddenVideoIcon ()
		{
			Console.WriteLine ("ad sdk: hiddenVideoIcon");
			iconShown = false;
		}

		public static bool checkVideoIconClick (float x, float y)
		{
			bool hit = iconShown && x >= iconX && x <= iconX + iconW && y >= iconY && y <= iconY + iconH;
			Console.WriteLine ("ad sdk: checkVideoIconClick " + x + "," + y + (hit ? " hit" : " miss"));
			return hit;
		}
	}
}
