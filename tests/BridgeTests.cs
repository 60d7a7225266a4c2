using System;
using System.IO;
using System.Threading;
using com.unity3d.player;
using UnityEngine;
using Xunit;

// The bridge, its objects, PlayerPrefs and the SDK stand-ins are static, so all tests stay in this one class.
public class BridgeTests {

	/// <summary>
	/// Filled by the static constructor, which runs before any test in this class, so the bridge is
	/// first reached while output is being captured.
	/// </summary>
	static readonly string startOutput;

	static BridgeTests ()
	{
		startOutput = Run (() => { Adunion4Unity bridge = Adunion4Unity.Instance; });
	}

	/// <summary>
	/// Restores the previous writer in finally, so an action that throws still leaves later output
	/// on the console; returns everything written while the action ran.
	/// </summary>
	static string Run (Action action)
	{
		StringWriter output = new StringWriter ();
		TextWriter before = Console.Out;
		Console.SetOut (output);
		try {
			action ();
		} finally {
			Console.SetOut (before);
		}
		return output.ToString ();
	}

	/// <summary>
	/// Replaces the whole array, so touchCount becomes 1 and GetTouch(0) returns this touch until
	/// the next call or a reset.
	/// </summary>
	static void Touch (TouchPhase phase, float x, float y)
	{
		Input.touches = new Touch[] { new Touch { phase = phase, position = new Vector2 (x, y) } };
	}

	[Fact]
	public void StartBindsBothSdksAndRegistersTheReceivers ()
	{
		Assert.Contains ("ad sdk: init", startOutput);
		Assert.Contains ("pay sdk: onCreate", startOutput);
		Assert.Contains ("ad sdk: setHandleName AdVedioCallBack", startOutput);
		Assert.Contains ("pay sdk: setHandleName PayCallback", startOutput);
		// UnitySendMessage looks up its receiver with GameObject.Find by name, so these objects'
		// names must equal the handle names given to the SDKs or answers reach nothing.
		Assert.Same (GameObject.Find ("AdVedioCallBack"), AdVedioCallBack.Instance.gameObject);
		Assert.Same (GameObject.Find ("PayCallback"), AdPayCallback.Instance.gameObject);
	}

	[Fact]
	public void DelayedInterstitialShowsAfterAFrameOnceTheDelayIsOver ()
	{
		// Cleared first because PlayerPrefs is shared and the ad-free test sets this key.
		PlayerPrefs.SetInt ("AdFree", 0);
		string output = Run (() => {
			AdVedioCallBack.Instance.DoDelay ("7");
			MonoBehaviour.PlayFrame ();
		});
		// A frame played right after DoDelay must not show the ad yet, while the frame after the
		// 350 ms sleep must, so the delay has to be longer than one frame and no more than about
		// 350 ms.
		Assert.DoesNotContain ("ad sdk: showFullAd 7", output);

		Thread.Sleep (350);
		output = Run (MonoBehaviour.PlayFrame);
		Assert.Contains ("ad sdk: showFullAd 7", output);
	}

	[Fact]
	public void WatchedVideoGivesTheRewardAndTheRewardDialogShows ()
	{
		int rewards = 0;
		// Set again here because the callback objects are static and other tests replace their
		// callbacks.
		AdVedioCallBack.Instance.SetCallback (result => rewards++);
		string output = Run (() => {
			Adunion4Unity.Instance.ShowVideoAd ("2");
			Adunion4Unity.Instance.ShowVideoRewardDlg (30);
		});
		Assert.Contains ("ad sdk: showVideo 2", output);
		Assert.Equal (1, rewards);
		Assert.Contains ("ad sdk: showAlertDialog Congratulations! Get a reward, Coin: 30", output);
	}

	[Fact]
	public void PurchaseReachesTheSdkAndOnlyAPaidAnswerGivesTheItem ()
	{
		int paid = -1;
		AdPayCallback.Instance.SetCallback (id => paid = id);
		string output = Run (() => {
			Adunion4Unity.Instance.Pay (12);
			Adunion4Unity.Instance.Pay (12, "gems");
		});
		Assert.Contains ("pay sdk: doCharge 12, unpaid", output);
		Assert.Contains ("pay sdk: doCharge 12 gems, unpaid", output);
		Assert.Equal (-1, paid);

		UnityPlayer.UnitySendMessage ("PayCallback", "handleResult", "1,12");
		Assert.Equal (12, paid);
	}

	[Fact]
	public void VideoIconTouchIsCheckedAgainstTheShownIcon ()
	{
		// The video type is static, so it is set here; the theory test below changes it per case.
		AdVedioCallBack.type = AdVedioCallBack.VideoType.OtherUI;
		string output = Run (() => {
			Adunion4Unity.Instance.ShowVideoIcon ();
			Adunion4Unity.Instance.ShowVideoIcon ("coin_icon", "14", 10, 20, 30, 40, false);
		});
		Assert.Contains ("ad sdk: showVideoIcon doublereward_icon", output);

		// The touch at 25,45 lies inside the rectangle given above, x from 10 to 10+30=40 and y
		// from 20 to 20+40=60.
		Touch (TouchPhase.Began, 25, 45);
		Assert.True (Adunion4Unity.Instance.CheckInVideoIconArea ());

		// With only an image name the bridge picks the rectangle itself; the test expects 100,150
		// to fall inside it, as the theory test below also does.
		Adunion4Unity.Instance.ShowVideoIcon ("double_icon");
		Touch (TouchPhase.Began, 100, 150);
		Assert.True (Adunion4Unity.Instance.CheckInVideoIconArea ());

		Adunion4Unity.Instance.HiddenVideoIcon ();
		// Once hidden, the same touch that just hit must count as no click.
		Assert.False (Adunion4Unity.Instance.CheckInVideoIconArea ());
	}

	[Fact]
	public void DailyShareHappensOnlyOnANewDay ()
	{
		// Packs the date into one int as the digits YYYYMMDD; today - 1 always differs from today
		// even when it is no real date, as on the first of a month, which is all the new-day case
		// needs.
		int today = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
		PlayerPrefs.SetInt ("last_time", today);
		string output = Run (() => {
			Adunion4Unity.Instance.SetTime ();
			Adunion4Unity.Instance.LoginFB ();
		});
		// With last_time already today, LoginFB only logs and must not reach shareFb.
		Assert.Contains ("Had share today", output);
		Assert.DoesNotContain ("ad sdk: shareFb", output);

		PlayerPrefs.SetInt ("last_time", today - 1);
		output = Run (() => {
			Adunion4Unity.Instance.SetTime ();
			Adunion4Unity.Instance.LoginFB ();
		});
		Assert.Contains ("ad sdk: shareFb", output);
		// Sharing on a new day must store today's packed value in last_time.
		Assert.Equal (today, PlayerPrefs.GetInt ("last_time", 0));
	}

	[Fact]
	public void ExitAsksTheSdkToConfirm ()
	{
		string output = Run (Adunion4Unity.Instance.ExitGame);
		Assert.Contains ("ad sdk: showExitDialog Are you sure to exit game?", output);
	}

	[Fact]
	public void RandomRewardsTakeBothOutcomesAndNoOther ()
	{
		bool five = false, two = false, half = false, whole = false;
		// If an outcome had even a 5% chance per round, missing it in all 200 rounds would have
		// odds of 0.95^200, about 0.000035.
		for (int i = 0; i < 200; i++) {
			Adunion4Unity.Instance.RandomReward ();
			Assert.True (Adunion4Unity.gameReward == 5 || Adunion4Unity.gameReward == 2);
			five |= Adunion4Unity.gameReward == 5;
			two |= Adunion4Unity.gameReward == 2;
			// HalfReward sets the static coin flag each round; the test needs both true and false
			// to turn up.
			Adunion4Unity.HalfReward ();
			half |= Adunion4Unity.coin;
			whole |= !Adunion4Unity.coin;
		}
		Assert.True (five && two && half && whole);
	}

	[Fact]
	public void HelpersAnswerByNameAndListChildren ()
	{
		Assert.False (Adunion4Unity.Instance.OnBtnClick (new GameObject { name = "Hello" }));
		Assert.True (Adunion4Unity.Instance.OnBtnClick (new GameObject { name = "Play" }));
		Assert.True (Adunion4Unity.SetWord1 ("One Time Offer"));
		Assert.False (Adunion4Unity.SetWord1 ("Two Time Offer"));

		// Each Transform sits on its own GameObject; SetParent appends to the parent's child list,
		// so enumeration gives wing before tail.
		Transform parent = new GameObject { name = "parent" }.AddComponent<Transform> ();
		new GameObject { name = "wing" }.AddComponent<Transform> ().SetParent (parent);
		new GameObject { name = "tail" }.AddComponent<Transform> ().SetParent (parent);
		string output = Run (() => {
			Adunion4Unity.Instance.PrintChild (parent);
			Adunion4Unity.Instance.CloseBanner ();
		});
		// The newline between the two lines shows PrintChild writes one child per line in the
		// order the children were added.
		Assert.Contains ("+++ Child:wing" + Environment.NewLine + "+++ Child:tail", output);
		Assert.Contains ("+++ CloseBanner:", output);
	}

	[Fact]
	public void CallbacksRunOnceAndAreCleared ()
	{
		int rewards = 0, purchases = 0;
		// Each answer below is sent twice but each callback must run only once, so a callback has
		// to be dropped after its first run.
		AdVedioCallBack.Instance.SetCallback (result => rewards++);
		AdPayCallback.Instance.SetCallback (id => purchases++);
		for (int i = 0; i < 2; i++) {
			UnityPlayer.UnitySendMessage ("AdVedioCallBack", "handleResult", "1");
			UnityPlayer.UnitySendMessage ("PayCallback", "handleResult", "1,5");
		}
		Assert.Equal (1, rewards);
		Assert.Equal (1, purchases);
	}

	[Fact]
	public void UnwatchedOrEmptyAnswersRunNothing ()
	{
		int runs = 0;
		AdVedioCallBack.Instance.SetCallback (result => runs++);
		AdPayCallback.Instance.SetCallback (id => runs++);
		// "0" is the unwatched and unpaid answer and "" is empty; the pay receiver also gets these
		// without any id part, and none of them may run a callback.
		foreach (string answer in new string[] { "0", "" }) {
			UnityPlayer.UnitySendMessage ("AdVedioCallBack", "handleResult", answer);
			UnityPlayer.UnitySendMessage ("PayCallback", "handleResult", answer);
		}
		Assert.Equal (0, runs);
	}

	[Fact]
	public void AdFreeStopsTheDelayedAndThePauseInterstitials ()
	{
		PlayerPrefs.SetInt ("AdFree", 1);
		string output = Run (() => {
			// pauseTime is moved 5.1 s back so the pause ad is due, and after the sleep the
			// delayed ad is due too; one frame would show both, so their absence comes from AdFree
			// alone.
			AdVedioCallBack.Instance.DoDelay ("8");
			Adunion4Unity.Instance.SetPause ();
			AdVedioCallBack.pauseTime = Time.realtimeSinceStartup - 5.1f;
			Thread.Sleep (350);
			MonoBehaviour.PlayFrame ();
		});
		// Reset before the asserts, so a failing assert cannot leave later tests ad-free.
		PlayerPrefs.SetInt ("AdFree", 0);
		Assert.DoesNotContain ("showFullAd 8", output);
		Assert.DoesNotContain ("showFullAd 11", output);
	}

	[Fact]
	public void PauseShowsTheAdOnlyAfterFiveSeconds ()
	{
		Adunion4Unity.Instance.SetPause ();
		string output = Run (MonoBehaviour.PlayFrame);
		Assert.DoesNotContain ("ad sdk: showFullAd 11", output);
		Assert.True (AdVedioCallBack.pause);

		// Moving pauseTime 5.1 s into the past counts as more than five seconds of pause without
		// waiting; the next frame must then show interstitial 11 and clear pause.
		AdVedioCallBack.pauseTime = Time.realtimeSinceStartup - 5.1f;
		output = Run (MonoBehaviour.PlayFrame);
		Assert.Contains ("ad sdk: showFullAd 11", output);
		Assert.False (AdVedioCallBack.pause);
	}

	[Theory]
	[InlineData (AdVedioCallBack.VideoType.Coin, 1, true)]
	[InlineData (AdVedioCallBack.VideoType.Diamond, 1, true)]
	[InlineData (AdVedioCallBack.VideoType.EndUI, 5, true)]
	[InlineData (AdVedioCallBack.VideoType.EndUI, 2, false)]
	public void AMissedIconHidesOnlyOnCoinDiamondOrFivefoldEnd (AdVedioCallBack.VideoType type, int reward, bool hidden)
	{
		// Both values are static and read by the icon check, so each case sets them first: Coin
		// and Diamond hide on a miss whatever the reward, while EndUI hides only with gameReward
		// 5, not 2.
		AdVedioCallBack.type = type;
		Adunion4Unity.gameReward = reward;
		Adunion4Unity.Instance.ShowVideoIcon ("double_icon");
		// The touch at 10,10 must miss, and the later touch at 100,150 tells whether that miss hid
		// the icon: a hidden icon makes that hit fail.
		Touch (TouchPhase.Began, 10, 10);
		Assert.False (Adunion4Unity.Instance.CheckInVideoIconArea ());

		Touch (TouchPhase.Began, 100, 150);
		Assert.Equal (!hidden, Adunion4Unity.Instance.CheckInVideoIconArea ());
	}

	[Fact]
	public void AHitHidesNothingAndNoTouchOrAnEndedOneIsNoClick ()
	{
		AdVedioCallBack.type = AdVedioCallBack.VideoType.Coin;
		Adunion4Unity.Instance.ShowVideoIcon ("double_icon");
		Touch (TouchPhase.Began, 100, 150);
		Assert.True (Adunion4Unity.Instance.CheckInVideoIconArea ());
		// Checked twice so a hit is shown to leave the icon in place for the next check.
		Assert.True (Adunion4Unity.Instance.CheckInVideoIconArea ());

		// Only a Began touch counts: an Ended touch at the same point, and no touch at all, must
		// both give false.
		Touch (TouchPhase.Ended, 100, 150);
		Assert.False (Adunion4Unity.Instance.CheckInVideoIconArea ());
		Input.touches = new Touch[0];
		Assert.False (Adunion4Unity.Instance.CheckInVideoIconArea ());
	}
}
