/*
 * Holds this body kinematic until the shared CanGo flag is set, then frees it unless Crack.FailGui
 * is true, in which case the body keeps its current state.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class StartCanGo : MonoBehaviour {

	[NonSerialized]
	public static bool CanGo;

	static StartCanGo () {
	}

	public virtual void Start () {
		StartCanGo.CanGo = false;
	}

	public virtual void Update () {
		if (!StartCanGo.CanGo)
		{
			rigidbody.isKinematic = true;
		}
		if (((StartCanGo.CanGo == true) && !Crack.FailGui))
		{
			rigidbody.isKinematic = false;
		}
	}
	
	public virtual void Main () {
	}
	
	
}
