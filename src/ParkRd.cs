/*
 * The shared flag tracks overlap with this trigger: enter and stay set it true each physics step,
 * and any exit clears it, even if another collider is still overlapping.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkRd : MonoBehaviour {


	[NonSerialized]
	public static bool RightDownOk;

	static ParkRd () {
	}

	public virtual void Start () {
		ParkRd.RightDownOk = false;
	}

	public virtual void Update () {
	}

	public virtual void OnTriggerEnter (Collider other) {
		ParkRd.RightDownOk = true;
	}

	public virtual void OnTriggerExit (Collider other) {
		ParkRd.RightDownOk = false;
	}

	public virtual void OnTriggerStay (Collider other) {
		ParkRd.RightDownOk = true;
	}
	
	public virtual void Main () {
	}
	
}
