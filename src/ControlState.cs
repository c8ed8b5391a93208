/*
 * Lists touch-input states, from awaiting touches through moving, zooming, rotating and release.
 */
using UnityEngine;

public enum ControlState{
	WaitingForFirstTouch,
	WaitingForSecondTouch,	
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
};
