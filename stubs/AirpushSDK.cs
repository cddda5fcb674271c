// Stand-in for the Airpush ad SDK, which is not rebuilt: CallAdManager shows a placeholder ad that
// closes at once and tells the AdListenerManager beside it.
using System;
using UnityEngine;

namespace AirpushSDK
{
	public class AdListenerManager : MonoBehaviour
	{
		public event Action OnAdStarted;
		public event Action OnAdDestroyed;
		public event Action OnErrorOccurred;

		public void AdStarted() { if (OnAdStarted != null) OnAdStarted(); }
		public void AdDestroyed() { if (OnAdDestroyed != null) OnAdDestroyed(); }
	}
}

public class CallAdManager : MonoBehaviour
{
	public void call_ShowCachedAd()
	{
		Console.WriteLine("Airpush: cached ad shown and closed");
		AirpushSDK.AdListenerManager listener = GetComponent<AirpushSDK.AdListenerManager>();
		listener.AdStarted();
		listener.AdDestroyed();
	}

	public void call_Vast3D() { Console.WriteLine("Airpush: Vast3D ad"); }
}
