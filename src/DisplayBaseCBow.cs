/*
 * Each frame, shows g1 while the Player's ScrAttack gun flag is true and hides it while the flag
 * is false.
 */
using UnityEngine;

public class DisplayBaseCBow : MonoBehaviour {
	public GameObject vol;
	public GameObject g1;
	void Update () 
	{
		vol = GameObject.Find ("Player");
		ScrAttack playerattack = vol.gameObject.GetComponent<ScrAttack> ();
		if (playerattack.gun == false) 
		{
			g1.gameObject.SetActive(false);
		}
		if (playerattack.gun) 
		{
			g1.gameObject.SetActive(true);
		}
	}
}
