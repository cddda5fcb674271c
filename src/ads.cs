using UnityEngine;

public class ads : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // Scene 1 loads after 8 seconds even if the interstitial is still open.
        Invoke("Adsoff", 8);
        AdsManager.SharedObject().ShowAdmobInterstitial();


	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Adsoff()
	{
		Application.LoadLevel(1);
	}
}
