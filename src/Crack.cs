using UnityEngine;

[System.Serializable]
public class Crack : MonoBehaviour {
	public ParticleSystem myParticles;
	static public bool CrackOver = false;
	static public bool CrackAnn = false;
	static public bool CrackAnnOver = false;
	static public bool FailGui =false;

	public virtual void Start() {
	
		// Statics survive a reload, so a new level starts without a stale crash or fail.
		CrackAnn=false;
		CrackAnnOver=false;
		FailGui=false;
		CrackOver=false;
	}
	
	public virtual void Update() {
	if (Win.WINOK==true || CounDownOver.Timeupend==true) {
			
			
			StartCanGo.CanGo=false;
			// Freezes the car and stops play once the level is won or timed out.
			rigidbody.isKinematic=true;}
	}
	
	public virtual void OnTriggerEnter(Collider other)
{
	if (other.gameObject.tag == "wall") {
			
			
			// A wall hit fails the level. CrackAnn is cleared by CrackAn after its animation and
			// sound, CrackAnnOver by FailOk after "Over".
			CrackOver=true;
		
			FailGui=true;
			rigidbody.isKinematic=true;
			CrackAnn=true;
			CrackAnnOver=true;
			iPhoneUtils.Vibrate();
			myParticles.Play();
		
}
}
	public virtual void Main() {
	}
	
}
