using UnityEngine;

/// <summary>
/// The bike: it starts the race, reads speed, gear and RPM off its Rigidbody for MotorGUI, makes the
/// bike jump on the Jump and Nitro buttons, and unlocks the next stage when Finish_Line sends Unlock.
/// </summary>
public class MotorControl : MonoBehaviour
{
	// Static, so they outlive a scene load; Start sets them for each race.
	public static bool Go;
	public static bool gamePaused;
	public static bool gameFinished;
	public static bool game_Complete;
	// The checkpoint the finish line wants.
	public static int target;

	// Top speed of each gear in KM/H.
	public float[] gearTopSpeed = { 40, 80, 120, 160, 200 };
	public float maxRPM = 6000;
	public float jumpSpeed = 8;

	public int currentGear;
	public float motorRPM;
	public float speed;

	void Start ()
	{
		Go = true;
		gamePaused = false;
		gameFinished = false;
		game_Complete = false;
		player.currentCheckpoint = 0;
	}

	void Update ()
	{
		Rigidbody body = GetComponent<Rigidbody>();
		speed = body.velocity.magnitude * 3.6f;
		// Rolling backwards is gear 0; going forward, the lowest gear whose top speed holds it.
		currentGear = 0;
		float low = 0;
		float top = gearTopSpeed[0];
		if (Vector3.Dot(body.velocity, transform.forward) > 0)
		{
			currentGear = 1;
			while (currentGear < gearTopSpeed.Length && speed > top)
			{
				low = top;
				top = gearTopSpeed[currentGear];
				currentGear++;
			}
		}
		motorRPM = Mathf.Clamp((speed - low) / (top - low), 0, 1) * maxRPM;

		if (Jump.jumpPressed || Nitro.jumpPressed)
		{
			body.velocity = body.velocity + Vector3.up * jumpSpeed;
			Jump.jumpPressed = false;
			Nitro.jumpPressed = false;
		}
	}

	// Sent by Finish_Line: the stage being played, PlayerPrefs Level, opens the one after it.
	void Unlock ()
	{
		gameFinished = true;
		PlayerPrefs.SetInt("Level" + PlayerPrefs.GetInt("Level"), 1);
	}
}
