/*
 * Holds a shared flag true while something overlaps this trigger. Stay re-sets it every physics
 * step, and any one exit clears it even if other colliders remain inside.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkRup : MonoBehaviour {


	[NonSerialized]
	public static bool RightUpOk;

	static ParkRup () {
	}

	public virtual void Start () {
		ParkRup.RightUpOk = false;
	}

	public virtual void Update () {
	}

	public virtual void OnTriggerEnter (Collider other) {
		ParkRup.RightUpOk = true;
	}

	public virtual void OnTriggerExit (Collider other) {
		ParkRup.RightUpOk = false;
	}

	public virtual void OnTriggerStay (Collider other) {
		ParkRup.RightUpOk = true;
	}
	
	public virtual void Main () {
	}
	
}
