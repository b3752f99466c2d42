/*
 * Holds serializable 2D min and max corners, both starting at zero.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Boundary {
	public Vector2 min = Vector2.zero;
	public Vector2 max = Vector2.zero;

	public Boundary ()
	{
	}
}
