using UnityEngine;

[System.Serializable]
public class GoCoundown : MonoBehaviour {
	public GameObject Coun;

	public virtual void Start() {

	
	}
	
	public virtual void Update() {
		bool a=true;

		// Coun is shown only while all four corners are OK and CoundownOk has not passed 4.
		if (ParkLd.LeftDownOk==a  && ParkRd.RightDownOk==a && ParkRup.RightUpOk==a && ParkLup.LeftUpOk==a && !(ParkCoundown.CoundownOk>4)) {
		Coun.active=true;}
else {
	Coun.active=false;}
		
		// Any corner leaving its spot restarts the count from 0.
		if (ParkLd.LeftDownOk==false || ParkRd.RightDownOk==false || ParkRup.RightUpOk==false || ParkLup.LeftUpOk==false) {
			
			ParkCoundown.CoundownOk=0;}
		
		
	}
	
	public virtual void Main() {
	}
	
}
