/*
 * Shows Coun only while all four parking flags are set and ParkCoundown.CoundownOk is at most 4.
 * Any flag dropping resets CoundownOk to 0.
 */
using UnityEngine;

[System.Serializable]
public class GoCoundown : MonoBehaviour {
	public GameObject Coun;

	public virtual void Start() {

	
	}
	
	public virtual void Update() {

		if (ParkLd.LeftDownOk==true  && ParkRd.RightDownOk==true && ParkRup.RightUpOk==true && ParkLup.LeftUpOk==true && !(ParkCoundown.CoundownOk>4)) {
		Coun.active=true;}
else {
	Coun.active=false;}
		
		if (ParkLd.LeftDownOk==false || ParkRd.RightDownOk==false || ParkRup.RightUpOk==false || ParkLup.LeftUpOk==false) {
			
			ParkCoundown.CoundownOk=0;}
		
		
	}
	
	public virtual void Main() {
	}
	
}
