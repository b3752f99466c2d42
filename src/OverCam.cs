/*
 * Every frame starts a coroutine that tilts this object about its x axis by shakeAngle and undoes
 * the tilt after shakeDelay seconds. Runs from successive frames overlap, so their tilts stack and
 * unwind into a shake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class OverCam : MonoBehaviour {
	
	public float shakeAngle = 2f;
	
	public float shakeDelay = 0.05f;

	public virtual void Start () {
	}

	public virtual void Update () {
		StartCoroutine(XRotateShake());
	}
	
	public virtual IEnumerator XRotateShake () {
		transform.Rotate(Vector3.right * shakeAngle);
		yield return new WaitForSeconds(shakeDelay);
		transform.Rotate(Vector3.right * -shakeAngle);
	}
	
	public virtual void Main () {
	}
	
}
