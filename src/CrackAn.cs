/*
 * Plays the "CarAn" animation and a sound once for each wall hit flagged by Crack.CrackAnn, then
 * clears that flag.
 */
using UnityEngine;

[System.Serializable]
public class CrackAn : MonoBehaviour {
	public AudioClip CollectSound;

	public virtual void Start() {
	}
	
	public virtual void Update() {

		

		if (Crack.CrackAnn==true) {
		
		animation.Play("CarAn");
		 	audio.PlayOneShot(CollectSound);
			Crack.CrackAnn=false;
		
		}
	
		

		
		
	}
	
	public virtual void Main() {
	}
	
}
