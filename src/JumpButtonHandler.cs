/*
 * Every frame, each touch inside the jumpButton texture sets this object's rigidbody velocity to
 * zero.
 */
using UnityEngine;

[System.Serializable]
public class
JumpButtonHandler : MonoBehaviour {
	private Joystick Move2TouchPad;
	public GUITexture jumpButton;
	
	void Update () {
		 foreach (Touch touch in Input.touches )
           
            {	
				if (jumpButton.HitTest(touch.position)) rigidbody.velocity= new Vector3(0,0,0); 
				}
	}
	
	}
