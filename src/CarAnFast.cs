/*
 * Sets the playback speed of the "CarAn" animation clip to Speeds every frame.
 */
using UnityEngine;

[System.Serializable]
public class CarAnFast : MonoBehaviour {
	public float Speeds =0.5f;

	public virtual void Start() {
	}
	
	public virtual void Update() {
	animation["CarAn"].speed=Speeds;
	}
	
	public virtual void Main() {
	}
	
}
