using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkOK : MonoBehaviour {


	public virtual void Start () {
	}

	/// <summary>
	/// Logs every frame while all four corner sensors report contact.
	/// </summary>
	public virtual void Update () {
		bool atrue = true;
		if ((((ParkLd.LeftDownOk == atrue) && (ParkRd.RightDownOk == atrue)) && (ParkRup.RightUpOk == atrue)) && (ParkLup.LeftUpOk == atrue))
		{
			print("Good");
		}
	}
	
	public virtual void Main () {
	}
	
}
