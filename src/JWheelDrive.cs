/*
 * Enumerates three wheel-drive choices, front, back and all, numbered 0 to 2.
 */
using UnityEngine;
using UnityEngine.UI;



public enum JWheelDrive
{
	Front = 0,
	Back = 1,
	All = 2
}
