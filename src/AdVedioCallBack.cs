/*
 * Relays video ad results to a one-shot callback and schedules full-screen ads. When a result
 * starts with "1", handleResult invokes the callback from SetCallback with an empty string and
 * then clears it. Adunion4Unity.SetPause sets the static pause fields, and Update uses them to
 * show one full-screen ad once five seconds of real time have passed.
 */
using UnityEngine;
using System.Collections;
using System;

public class AdVedioCallBack : MonoBehaviour {
	private Action<string> callback;
	private float adTime = 0.3f;
	public static bool pause = false;
	public static float pauseTime = 0;
	public static int chance = 0;
	private static AdVedioCallBack mInstance;
	public static VideoType type;

	public enum VideoType
	{
		OtherUI,
		BossUI,
		PlaneUI,
		EndUI,
		Coin,
		Diamond,
		Unlock
	}

	public static AdVedioCallBack Instance {
		get {
			if (mInstance == null) {
				mInstance = new AdVedioCallBack ();
			}
			return mInstance;
		}
	}

	void Awake ()
	{
		Debug.Log("+++AdVedioCallBack Awake: ");
		mInstance = this;
		DontDestroyOnLoad (gameObject);
	}

	public void handleResult(string result)
	{
		Debug.Log("+++AdVedioCallBack handleResult: " + result);

		if(!string.IsNullOrEmpty(result)){
			string[] str = result.Split (',');
			if(str[0].Equals("1")){
				Debug.Log("+++AdVedioCallBack str : " + str[0]);
				if (callback != null) {
					callback("");
					callback = null;
				}
			}
		}

	}

	public void SetCallback(Action<string> action)
	{
		callback = action;
	}

	public void DoDelay(string type)
	{
		// If the "AdFree" preference is 1, no coroutine starts and no delayed ad is shown.
		if (PlayerPrefs.GetInt ("AdFree", 0) == 1) {
			return;
		}
		Debug.Log ("+++ DoDelay");
		StartCoroutine (AdDelay(type));
	}

	IEnumerator AdDelay(string type)
	{
		// 延时0.3秒，避免与关闭界面动画冲突
		Debug.Log ("+++ ad delay 0.3s");
		yield return new WaitForSeconds(adTime);

		Debug.Log ("+++ show full ad: type="+type);
		Adunion4Unity.Instance.ShowFullScreenAd (type);
	}

	// Update is called once per frame
	void Update () {
		// Real time is used, so the five-second wait still counts down while Time.timeScale is
		// zero.
		if (!pause || (Time.realtimeSinceStartup - pauseTime) < 5f)
			return;
		
		if (PlayerPrefs.GetInt ("AdFree", 0) != 1)
			Adunion4Unity.Instance.ShowFullScreenAd("11");
		pause = false;
	}
}
