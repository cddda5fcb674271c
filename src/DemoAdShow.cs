/*
 * Asks m_adManager to show its cached ad on start, then loads the "test" scene once the ad is
 * destroyed, fails, or Escape is pressed.
 */
using UnityEngine;
using AirpushSDK;

public class DemoAdShow : MonoBehaviour {
	public AdListenerManager m_AdListener;
	public CallAdManager m_adManager;

	// Use this for initialization
	void Start () {
		m_adManager.call_ShowCachedAd ();
		 
	}

	void OnEnable(){
		m_AdListener.OnAdDestroyed += LoadNextLevel;
		m_AdListener.OnAdStarted += AdStarted;
		m_AdListener.OnErrorOccurred += AdError;
	}

	
	/// <summary>
	/// Unsubscribing mirrors OnEnable, so the listener stops calling back into this object while it
	/// is disabled.
	/// </summary>
	void OnDisable(){
		m_AdListener.OnAdDestroyed -= LoadNextLevel;
		m_AdListener.OnAdStarted -= AdStarted;
		m_AdListener.OnErrorOccurred -= AdError;
	}

	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			LoadNextLevel ();

		}
	}

	void LoadNextLevel () {
		Application.LoadLevel("test");
	}

	void AdStarted () {
	}

	void AdError () {
		Application.LoadLevel("test");
	}

}
