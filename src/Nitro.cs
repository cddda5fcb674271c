using UnityEngine;

/// <summary>
/// Touch boost button: it sets the static jumpPressed flag while a touch is over the button.
/// </summary>
public class Nitro : MonoBehaviour {
	public Texture2D[] btn_Texture;
	public GUITexture btn_GUITexture;
	public string btn_Name;
	/// <summary>
	/// Static, so any script can read it; this class only ever sets it to true.
	/// </summary>
	public static bool jumpPressed=false;


	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

        if (Input.touchCount > 0)
        {
            foreach (Touch touch in Input.touches)
            {

                if (touch.phase == TouchPhase.Began)
                {


                    if (btn_GUITexture.HitTest(touch.position))
                    {
                        // The first frame of a touch swaps to the pressed texture and its end swaps
                        // back, which needs at least two entries in btn_Texture.
                        btn_GUITexture.texture = btn_Texture[1];
                       
                        
                    }

                }
                else if (touch.phase == TouchPhase.Ended)
                {
                    btn_GUITexture.texture = btn_Texture[0];
                }

                // This also matches held and moved touches, so the flag is set on every frame the
                // finger stays on the button.
                if (btn_GUITexture.HitTest(touch.position))
                {
                    jumpPressed = true;
                }
            }
        }
	}

     void OnMouseUp()
    {
        // On mobile, touches already go through Update, so the mouse path is skipped there.
        if (!IsMobile())
        {
            jumpPressed = true;
        }
    }
	
	
	bool IsMobile()
	{
	    
		if(Application.platform == RuntimePlatform.Android || Application.platform ==   RuntimePlatform.IPhonePlayer)
		{
			
			return true;
			
		}
		else
		{
			return false;
		}

	}
}
