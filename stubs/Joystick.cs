// Stand-in for the Standard Assets Joystick script: nothing calls a member of it.
using UnityEngine;

public class Joystick : MonoBehaviour {
}
