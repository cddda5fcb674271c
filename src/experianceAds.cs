using UnityEngine;
using System.Collections;

public class experianceAds : MonoBehaviour {
	public CallAdManager myObj;

	// Use this for initialization
	void Start () {
		// The coroutine is started by its name.
		StartCoroutine("waitTime");	
	}
	
	IEnumerator waitTime()
	{
		yield return new WaitForSeconds (2f);
		// This runs two seconds after Start, once the delay has passed.
		myObj.call_Vast3D(); 

		
	}
}
