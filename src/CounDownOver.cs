/*
 * Counts a level timer down while play is allowed and shows the whole seconds left. On expiry it
 * fails the level once, vibrating and playing a sound.
 */
using UnityEngine;

[System.Serializable]
public class CounDownOver : MonoBehaviour {
	public  float myTimer = 20.0f;
	public  int myTimer2;
	public AudioClip CollectSound;
	static public bool Timeup = false;
	static public bool TimeupS = false;
	static public bool Timeupend = false;
	private float timeNow;

	public CounDownOver() {
		myTimer2 = (int)(myTimer);
	}

	public virtual void Start() {
	
		Timeup=false;
		TimeupS=false;
		Timeupend=false;
	}
	
	public virtual void Update() {
	if (StartCanGo.CanGo==true && Crack.FailGui==false && Win.WINOK == false) {
	
		myTimer -= Time.deltaTime;
		if (myTimer>0 && Crack.FailGui==false) {
		
		{	
			int secondsLeft = (int)myTimer;
			guiText.text = secondsLeft.ToString();
		}
	}
	}
	
		// This triggers when the timer drops below 1, not 0. Timeupend keeps it to once until
		// Start resets the flags, and TimeupS hands the sound to the block below.
		if (myTimer>=1 || Timeup==true || Timeupend==true ) {} else {
			
			
		Crack.FailGui = true;
		TimeupS = true;
		Timeup = true;
		iPhoneUtils.Vibrate();

		Timeupend=true;
		}
	
			if (TimeupS==true) {
				
				audio.PlayOneShot(CollectSound);
				TimeupS=false;
				
			}

			
			
	}
	
	public virtual void Main() {
	}
	
}
