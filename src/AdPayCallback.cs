/*
 * Receives purchase results as comma-separated strings and passes the parsed id to a one-shot
 * callback. Register the callback with SetCallback before each charge, because handleResult clears
 * it after the first success.
 */
using UnityEngine;
using System;

public class AdPayCallback : MonoBehaviour {
	private Action<int> callback;
	private static AdPayCallback mInstance;
	public static string _pay ="";
	public static int _id;

	public static AdPayCallback Instance {
		get {
			if (mInstance == null) {
				mInstance = new AdPayCallback ();
			}
			return mInstance;
		}
	}

	void Awake ()
	{
		Debug.Log("+++AdPayCallback Awake: ");
		mInstance = this;
		DontDestroyOnLoad (gameObject);
	}

	public void handleResult(string result)
	{
		Debug.Log("+++AdPayCallback handleResult: " + result);

		if(!string.IsNullOrEmpty(result)){
		string[] str = result.Split (',');
		// Only a leading "1" counts as success. For example, "1,7" invokes the callback with 7,
		// while "0,7" does nothing.
		if(str[0].Equals("1")){
				Debug.Log("+++AdPayCallback payId : " + str[1]);
				if (callback != null) {
					Debug.Log("+++ callback is not null");
					callback(Int32.Parse(str[1]));
					callback = null;
				}
			}
		}

	}

	public void SetCallback(Action<int> action)
	{
		callback = action;
	}

	// Update is called once per frame
	void Update () {
	}
}
