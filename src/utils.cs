/*
 * Declares two enums: one for the stages of a touch-control state machine and one naming the X, Y
 * and Z axes.
 */
using UnityEngine;

[System.Serializable]
public enum ControlState
{
	WaitingForFirstTouch = 0,
	WaitingForSecondTouch = 1,
	MovingCharacter = 2,
	WaitingForMovement = 3,
	ZoomingCamera = 4,
	RotatingCamera = 5,
	WaitingForNoFingers = 6
};

[System.Serializable]
public enum ConstraintAxis
{ 
	X = 0, 
	Y = 1, 
	Z = 2 
};
