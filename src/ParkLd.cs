/*
 * Keeps a shared flag true while some collider overlaps this trigger. Stay reasserts it each
 * physics step, and any single exit clears it even if another collider is still inside.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkLd : MonoBehaviour {


	[NonSerialized]
	public static bool LeftDownOk;

	static ParkLd () {
	}

	public virtual void Start () {
		ParkLd.LeftDownOk = false;
	}

	public virtual void Update () {
	}

	public virtual void OnTriggerEnter (Collider other) {
		ParkLd.LeftDownOk = true;
	}

	public virtual void OnTriggerExit (Collider other) {
		ParkLd.LeftDownOk = false;
	}

	public virtual void OnTriggerStay (Collider other) {
		ParkLd.LeftDownOk = true;
	}
	
	public virtual void Main () {
	}
	
}
