/*
 * While all four corner flags are set and Crack.CrackOver is false, a shared timer advances and
 * the shown texture is the one indexed by whole seconds elapsed.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ParkCoundown : MonoBehaviour {


	/// <summary>
	/// Needs at least six entries: the timer stops advancing once it passes 5, so normal frame
	/// steps keep the index between 0 and 5, e.g. 2.7 seconds shows entry 2.
	/// </summary>
	public Texture2D[] DiamondTexture;
	[NonSerialized]
	public static float CoundownOk;
	[NonSerialized]
	public static int CoundownOk2 = UnityBuiltins.parseInt(ParkCoundown.CoundownOk);

	public virtual void Start () {
		ParkCoundown.CoundownOk = 0f;
		ParkCoundown.CoundownOk2 = 0;
	}
	
	public virtual void Update () {
		GetComponent<GUITexture>().texture = DiamondTexture[ParkCoundown.CoundownOk2];
		if (((((ParkLd.LeftDownOk == true) && (ParkRd.RightDownOk == true)) && (ParkRup.RightUpOk == true)) && (ParkLup.LeftUpOk == true)) && (ParkCoundown.CoundownOk <= 5) && !Crack.CrackOver)
		{
			ParkCoundown.CoundownOk += Time.deltaTime;
			ParkCoundown.CoundownOk2 = (int)ParkCoundown.CoundownOk;
		}
	}
	
	public virtual void Main () {
	}
	
}
