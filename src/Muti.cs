/*
 * Each frame, when a first or second touch begins inside this object's GUITexture, the linked
 * object's rigidbody stops because its velocity is set to zero.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Muti : MonoBehaviour {


	public GameObject other;

	public virtual void Update () {
		Touch touch = default(Touch);
		// Only one or two touches are examined; with three or more touches, neither branch runs.
		if (Input.touchCount == 1 || Input.touchCount == 2)
		{
			touch = Input.touches[0];
			if ((touch.phase == TouchPhase.Began) && (GetComponent<GUITexture>().HitTest(touch.position)))
			{
				other.rigidbody.velocity = new Vector3(0f,0f,0f);
			}
		}
		if (Input.touchCount == 2)
		{
			Touch touch2 = Input.touches[1];
			if ((touch2.phase == TouchPhase.Began) && (GetComponent<GUITexture>().HitTest(touch2.position)))
			{
				other.rigidbody.velocity = new Vector3(0f,0f,0f);
			}
		}
	}
	
	public virtual void Main () {
	}
	
}
