// Stand-in for the pay SDK's Java class paycom.paysepnew.PayCallOnline, a billing service: it
// prints each call and answers every charge unpaid.
using System;
using com.unity3d.player;

namespace paycom.paysepnew
{
	public class PayCallOnline
	{
		static string handleName;

		public static void onCreate (UnityPlayer.Activity activity)
		{
			Console.WriteLine ("pay sdk: onCreate");
		}

		public static void setHandleName (string name)
		{
			Console.WriteLine ("pay sdk: setHandleName " + name);
			handleName = name;
		}

		public static void doCharge (int payId)
		{
			Console.WriteLine ("pay sdk: doCharge " + payId + ", unpaid");
			UnityPlayer.UnitySendMessage (handleName, "handleResult", "0," + payId);
		}

		public static void doCharge (int payId, string payStr)
		{
			Console.WriteLine ("pay sdk: doCharge " + payId + " " + payStr + ", unpaid");
			UnityPlayer.UnitySendMessage (handleName, "handleResult", "0," + payId);
		}
	}
}
