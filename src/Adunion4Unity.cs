/*
 * Wraps the Android ad and payment Java classes behind a lazily created singleton. The first
 * access to Instance runs Init, which loads both classes, fetches the current Unity activity and
 * initialises both SDKs. Init also creates the "AdVedioCallBack" and "PayCallback" objects and
 * registers their names as handle names, so results reach their handleResult methods. The other
 * methods forward calls with the activity to the ad class and track whether the video icon is
 * shown for touch checks. It also holds static reward flags that are randomised here.
 */
using UnityEngine;
using System;

public class Adunion4Unity{

	private readonly string AndroidAdClassName = "com.sdkcallsep.UnityCallOnline";

	private readonly string UnityPlayerName = "com.unity3d.player.UnityPlayer";

	private readonly string AndroidPayClassName = "paycom.paysepnew.PayCallOnline";

	public static int gameReward = 1;

	public static bool coin = false;

	public static float gameTime = 0.0f;

	private static Adunion4Unity mInstance;

	private AndroidJavaClass mAndroidAdClass = null;

	private AndroidJavaClass mAndroidPayClass = null;

	private AndroidJavaObject mAndroidGameObj = null;

	private AndroidJavaObject mActivity = null;

	private AndroidJavaObject mWindow = null;

	private bool isShowVideoIcon = false;

	/// <summary>
	/// SetTime sets this flag when the stored day differs from today. LoginFB consumes it, so
	/// sharing runs once per detected new day.
	/// </summary>
	private bool notLogin = false;

	public static Adunion4Unity Instance {
		get {
			if (mInstance == null) {
				mInstance = new Adunion4Unity ();
				mInstance.Init ();
			}
			return mInstance;
		}
	}

	void Init()
	{
		if (null == mAndroidAdClass) {
			mAndroidAdClass = new AndroidJavaClass(AndroidAdClassName);
		}

		if (null == mAndroidPayClass) {
			mAndroidPayClass = new AndroidJavaClass(AndroidPayClassName);
		}

		if (null == mActivity) {
			// The using block disposes the temporary UnityPlayer class handle, while the activity
			// object it returned is kept.
			using (AndroidJavaClass jc = new AndroidJavaClass(UnityPlayerName)) 
			{
				mActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			}
		}

		if (mAndroidAdClass != null && mActivity != null) {	
			mAndroidAdClass.CallStatic ("init", mActivity);
		}

		if (mAndroidPayClass != null && mActivity != null) 	
		{
			mAndroidPayClass.CallStatic ("onCreate", mActivity);
		}
			
		if (null == mWindow && null != mActivity) {
			mWindow = mActivity.Call<AndroidJavaObject>("getWindow");
		}

		GameObject advedio = new GameObject ();
		advedio.name = "AdVedioCallBack";
		// Registers the object's name with the ad class together with the activity. The
		// AdVedioCallBack component added next supplies the handleResult method for that name.
		SetHandleName (advedio.name);
		advedio.AddComponent<AdVedioCallBack> ();

		GameObject payobj = new GameObject ();
		payobj.name = "PayCallback";
		// If the pay class is null, handle-name registration is skipped, but the PayCallback
		// object and component are still created.
		if (mAndroidPayClass != null) {
			mAndroidPayClass.CallStatic ("setHandleName", payobj.name);
		}
		payobj.AddComponent<AdPayCallback> ();

	}

	private void SetHandleName(string name)
	{
		mAndroidAdClass.CallStatic ("setHandleName", mActivity, name);
	}

	public void CloseBanner()
	{
		Debug.Log ("+++ CloseBanner:");
	}

	public void ShowFullScreenAd(string type)
	{
		Debug.Log ("+++ ShowFullScreenAd: " + type);
		mAndroidAdClass.CallStatic ("showFullAd", mActivity, type);
	}

	public void ShowVideoAd(string type)
	{
		Debug.Log ("+++ ShowVideoAd: " + type);
		mAndroidAdClass.CallStatic ("showVideo", mActivity, type);
	}

	public void ExitGame()
	{
		if (mAndroidAdClass != null) {
			Debug.Log ("+++ ExitGame: ");
			mAndroidAdClass.CallStatic ("showExitDialog", mActivity, "Are you sure to exit game?");
		}
	}

	public void ShareFB()
	{
		Debug.Log ("+++ ShareFB");
		mAndroidAdClass.CallStatic ("shareFb", mActivity);
	}

	public void LoginFB()
	{
		// Shares only when SetTime has flagged a new day. The flag is then cleared, so later calls
		// on the same day only log.
		if (notLogin) {
			ShareFB ();
			notLogin = false;
		} else {
			Debug.Log("+++ Had share today");
		}
	}

	public void SetTime()
	{
		// Packs the date as year*10000 + month*100 + day. For example, month 3 and day 7
		// contribute 307, so each calendar day yields a distinct integer.
		int today = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
		Debug.Log ("+++ current day:" + today);

		if (today != PlayerPrefs.GetInt ("last_time", 0)) {
			notLogin = true;
		}

		// The date is saved on every call, so only the first call on a new day sets notLogin.
		PlayerPrefs.SetInt ("last_time", today);
	}

	public void Pay(int payid)
	{
		if (mAndroidPayClass != null) {
			Debug.Log ("+++ pay id: " + payid);
			mAndroidPayClass.CallStatic ("doCharge", payid);
		}
	}

	public void Pay(int payid, string payStr)
	{
		if (mAndroidPayClass != null) {
			Debug.Log ("+++ pay id: " + payid);
			Debug.Log ("+++ pay str: " + payStr);
			mAndroidPayClass.CallStatic ("doCharge", payid, payStr);
		}
	}
		

	public bool OnBtnClick(GameObject button)
	{
		string name = button.name;
		Debug.Log ("+ _ + Click "+name);
		// Returns false only for a button named "Hello"; every other name returns true.
		switch (name) {
		case "Hello":
			return false;
		default:
			break;
		}
		return true;
	}

	public void Toast(string msg)
	{
		Debug.Log("+++ Show Toast:" + msg);
		mAndroidAdClass.CallStatic ("showAlertDialog", msg);
	}

	public void ShowVideoRewardDlg(int coin)
	{
		string msg = string.Format("Congratulations! Get a reward, Coin: {0}", coin);
		Toast(msg);
	}

	/*
	 * Show video icon logo on the screen.
	 * [imgName]the name of icon.
	 * [position]the position of icon.
	 * [x, y]the position of icon.
	 * [w, h]the size of icon.
	 * [animation]whether to realize the effect of animation.
	 */
	public void ShowVideoIcon(string imgName, string position, int x, int y, int w, int h, bool animation)
	{
		isShowVideoIcon = true;
		mAndroidAdClass.CallStatic ("showVideoIcon", imgName, position, x, y, w, h, animation);
	}

	/*
	 * Hide video icon logo on the screen.
	 */
	public void HiddenVideoIcon()
	{
		Debug.Log ("+++ Hide icon");
		isShowVideoIcon = false;
		mAndroidAdClass.CallStatic ("hiddenVideoIcon");
	}

	/*
	 * Call [ShowVideoIcon] method to show video icon.
	 * Use default video icon logo [doublereward_icon].
	 */
	public void ShowVideoIcon()
	{
		Debug.Log ("+++ ShowDoubleIcon");
		ShowVideoIcon ("doublereward_icon", "14", 90, 110, 0, 0, true);
	}

	/*
	 * Call [ShowVideoIcon] method to show the given video icon.
	 * [coin_icon]
	 * [diamond_icon]
	 * [five_icon]
	 * [double_icon]
	 * [chance_icon]
	 */
	public void ShowVideoIcon(string imgName)
	{
		// Chooses a preset layout for each icon name. The five, coin and diamond icons share a
		// non-animated 800x600 layout, and any other name falls back to the last preset.
		if (imgName.Equals ("chance_icon")) {
			ShowVideoIcon (imgName, "14", 50, 9, 0, 0, true);
		} else if (imgName.Equals ("double_icon")) {
			ShowVideoIcon (imgName, "14", 50, 98, 350, 120, true);
		} else if (imgName.Equals ("five_icon")) {
			ShowVideoIcon (imgName, "14", 50, 50, 800, 600, false);
		} else if (imgName.Equals ("coin_icon")) {
			ShowVideoIcon (imgName, "14", 50, 50, 800, 600, false);
		} else if (imgName.Equals ("diamond_icon")) {
			ShowVideoIcon (imgName, "14", 50, 50, 800, 600, false);
		} else {
			ShowVideoIcon (imgName, "14", 96, 37, 300, 150, true);
		}
	}

	/*
	 * Verified the click area of video icon.
	 */
	public bool CheckInVideoIconArea()
	{
		if (!isShowVideoIcon)
			return false;

		// Only the first touch in its Began phase is tested, so a finger that is held down or
		// moving returns false.
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
		{
			var x = Input.GetTouch (0).position.x;
			var y = Input.GetTouch (0).position.y;

			bool flag = mAndroidAdClass.CallStatic<bool> ("checkVideoIconClick", x, y);
			Debug.Log ("+++ CheckInVideoIconArea : x: "+ x+" y: "+y+"flag: "+flag);

			// A tap outside the icon hides it when gameReward is 5 on EndUI, or when the type is
			// Coin or Diamond. The flag is returned either way.
			if (!flag && gameReward == 5 && AdVedioCallBack.type == AdVedioCallBack.VideoType.EndUI) {
				HiddenVideoIcon ();
			}

			Debug.Log("+++ flag:"+ !flag + " type:"+AdVedioCallBack.type);
			if (!flag && AdVedioCallBack.type == AdVedioCallBack.VideoType.Coin) {
				HiddenVideoIcon ();
			}
			if (!flag && AdVedioCallBack.type == AdVedioCallBack.VideoType.Diamond) {
				HiddenVideoIcon ();
			}
			return flag;
		}
		return false;
	}

	public void SetPause(){
		// Arms AdVedioCallBack.Update, which shows a full-screen ad after five seconds of real
		// time.
		AdVedioCallBack.pause = true;
		AdVedioCallBack.pauseTime = Time.realtimeSinceStartup;
	}

	//遍历一级子对象
	public void PrintChild(Transform trans)
	{  
		foreach(Transform child in trans)  
		{  
			Debug.Log("+++ Child:"+child.gameObject.name);  
		}  
	}  

	public static bool SetWord1(string text){
		if (text.Equals("One Time Offer"))
			return true;
		else
			return false;
	}
		
	public void RandomReward(){

		// The integer Range excludes its upper bound, so rmd runs from 1 to 9. Values 1–6 (six of
		// nine) set gameReward to 5, and values 7–9 set it to 2.
		int rmd = UnityEngine.Random.Range (1,10);

		if (rmd < 7) {
			gameReward = 5;
		} else {
			gameReward = 2;
		}
	}

	public static void HalfReward(){
		// Uses the same 1 to 9 range: values 1–5 (five of nine) set coin to true, and values 6–9
		// set it to false.
		int rmd =  UnityEngine.Random.Range(1,10);
		if (rmd < 6) {
			coin = true;
		} else
			coin = false;
	}
}
