using UnityEngine;

/// <summary>
/// The player's weapons and shots on the Player object. The gun and the crossbow are bought in the
/// shop; the shop adds 1 to the max shots of bow, crossbow and gun, and a wave starts with the
/// current shots at their max.
/// </summary>
public class ScrAttack : MonoBehaviour {
	public bool gun;
	public bool cbow;
	public int maxvolumeshotb = 1;
	public int maxvolumeshotcb = 1;
	public int maxvolumeshotg = 1;
	public int volumeshotb, volumeshotcb, volumeshotg;

	void Start () 
	{
		volumeshotb = maxvolumeshotb;
		volumeshotcb = maxvolumeshotcb;
		volumeshotg = maxvolumeshotg;
	}
}
