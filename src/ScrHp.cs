using UnityEngine;

/// <summary>
/// The wall's hit points on the Wall object; the wall starts full.
/// </summary>
public class ScrHp : MonoBehaviour {
	public float hp = 300;
	public float maxhp = 300;
}
