using UnityEngine;

public class Jump : MonoBehaviour 
{
    public static   bool jumpPressed = false;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	 void OnGUI()
    {
        // True on each GUI event while held; this class only sets the flag.
        if (GUI.RepeatButton(new Rect(Screen.width - 800,Screen.height-150,100,30), "Jump"))
		{
            jumpPressed = true;
		}
    }
}
