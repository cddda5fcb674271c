/*
 * Draws a rotating tachometer needle, a gear letter and a speed readout on every GUI pass. It
 * draws only while MotorControl's static flags show the game has started, is not complete, is not
 * finished and is not paused. It reads gear, RPM and speed from the MotorControl on the same
 * GameObject. Screens under 480 pixels wide get a smaller layout without the dial texture, and
 * wider screens get the full dial.
 */
using UnityEngine;

public class MotorGUI : MonoBehaviour {

	public Texture2D arrow;
	public Texture2D tachoMeter;
	public GUISkin GUISkin;
	/// <summary>
	/// Copied from MotorControl.currentGear on each pass; values of zero or below show R or N.
	/// </summary>
	private int gear;
	
	/// <summary>
	/// The needle angle in degrees. It is recomputed before every draw, so this starting value is
	/// never shown.
	/// </summary>
	private float thisAngle = -150f;
	
	void OnGUI ()
	{
        print("pause var : " + MotorControl.gamePaused);
        if (!MotorControl.game_Complete)
        {
            if (!MotorControl.gameFinished)
            {
                if (MotorControl.Go)
                {
                    GUI.skin = GUISkin;
                    MotorControl script = transform.GetComponent<MotorControl>();

                    gear = script.currentGear;
                    // if the game is not paused
                    if (!MotorControl.gamePaused)
                    {
                        if (Screen.width < 480)
                        {
                            // For example, 3000 RPM gives 3000/20 - 100 = 50 degrees. The clamp
                            // then keeps the needle between -180 and 90.
                            thisAngle = ((script.motorRPM / 20) - 100);
                        thisAngle = Mathf.Clamp(thisAngle, -180, 90);
                        
                        GUI.BeginGroup(new Rect((Screen.width - 260), ((Screen.height / 2) - 200), 800, 600));
                        Matrix4x4 temp = GUI.matrix;
                        GUIUtility.RotateAroundPivot(thisAngle, new Vector2(141, 125));
                        GUI.DrawTexture(new Rect(16, 0, 250, 250), arrow);
                        GUI.matrix = temp;
                        // A positive gear while moving shows its number in green. Moving in any
                        // other gear shows R in red, and a speed of 1 or less shows N.
                        if (gear > 0 && script.speed > 1)
                        {
                            GUI.color = Color.green;
                            GUI.Label(new Rect(175, 175, 250, 250), gear.ToString());
                        }
                        else if (script.speed > 1)
                        {
                            GUI.color = Color.red;
                            GUI.Label(new Rect(175, 175, 250, 250), "R");
                        }
                        else
                        {
                            GUI.Label(new Rect(175, 175, 250, 250), "N");
                        }
                        GUI.color = Color.yellow;
                        // The speed is cut to a whole number before " KM/H" is added.
                        GUI.Label(new Rect(110, 120, 100, 30), (int)script.speed+" KM/H");
                        GUI.EndGroup();
                        }
                        else
                        {
                            // The wide layout uses a larger offset. For example, 3000 RPM gives
                            // 150 - 175 = -25 degrees, and 6000 RPM gives 125, which is clamped to
                            // 90.
                            thisAngle = ((script.motorRPM / 20) - 175);
                            thisAngle = Mathf.Clamp(thisAngle, -180, 90);
                            
                            // The group sits 275 pixels in from the right edge and a tenth of the
                            // screen height down.
                            GUI.BeginGroup(new Rect((Screen.width - 275), (Screen.height * 0.1f), 800, 600));
                            GUI.Label(new Rect(16, 16, 250, 250), tachoMeter);                     
                            Matrix4x4 temp = GUI.matrix;
                            // The pivot (141, 141) is the centre of the 250-pixel dial drawn at
                            // (16, 16), so the needle turns about the dial's middle.
                            GUIUtility.RotateAroundPivot(thisAngle, new Vector2(141, 141));
                            GUI.DrawTexture(new Rect(16, 16, 250, 250), arrow);
                            GUI.matrix = temp;
                            if (gear > 0 && script.speed > 1)
                            {
                                GUI.color = Color.green;
                                GUI.Label(new Rect(175, 175, 250, 250), gear.ToString());
                            }
                            else if (script.speed > 1)
                            {
                                GUI.color = Color.red;
                                GUI.Label(new Rect(175, 175, 250, 250), "R");
                            }
                            else
                            {
                                GUI.Label(new Rect(175, 175, 250, 250), "N");
                            }
                            GUI.color = Color.yellow;
                            GUI.Label(new Rect(110, 120, 100, 30), (int)script.speed + " KM/H");
                            GUI.EndGroup();
                        }
                    }
                }
            }
        }
    }
}
