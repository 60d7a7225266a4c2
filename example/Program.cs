using System.Threading;
using UnityEngine;

// Plays the host's part: starts the bridge, asks for a rewarded video, a purchase and a delayed
// interstitial, then plays frames for about a second.
public class Program {

	static void Main ()
	{
		Adunion4Unity bridge = Adunion4Unity.Instance;
		AdVedioCallBack.Instance.SetCallback (result => Debug.Log ("video watched: reward given"));
		AdPayCallback.Instance.SetCallback (id => Debug.Log ("purchase paid: " + id));

		bridge.ShowVideoAd ("1");
		bridge.Pay (3);
		AdVedioCallBack.Instance.DoDelay ("2");

		float end = Time.realtimeSinceStartup + 1f;
		while (Time.realtimeSinceStartup < end) {
			MonoBehaviour.PlayFrame ();
			Thread.Sleep (20);
		}
	}
}
