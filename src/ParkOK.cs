/*
 * Logs "Good" every frame for as long as all four corner trigger flags are true together.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkOK : MonoBehaviour {


	public virtual void Start () {
	}

	public virtual void Update () {
		if ((((ParkLd.LeftDownOk == true) && (ParkRd.RightDownOk == true)) && (ParkRup.RightUpOk == true)) && (ParkLup.LeftUpOk == true))
		{
			print("Good");
		}
	}
	
	public virtual void Main () {
	}
	
}
