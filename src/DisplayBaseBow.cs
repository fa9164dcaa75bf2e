/*
 * Each frame, shows or hides three objects from the Player's ScrAttack gun and cbow flags. With
 * both flags set, g1 and g2 show. With only gun, only g3 shows. With only cbow, only g1 shows.
 * With neither, all three are hidden.
 */
using UnityEngine;

public class DisplayBaseBow : MonoBehaviour {
	public GameObject vol;
	public GameObject g1; 
	public GameObject g2;
	public GameObject g3;
	void Update () 
	{
		vol = GameObject.Find ("Player");
		ScrAttack playerattack = vol.gameObject.GetComponent<ScrAttack> ();
		if (playerattack.gun && playerattack.cbow) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(true);
			g3.gameObject.SetActive(false);
		}
		if (playerattack.gun && playerattack.cbow == false) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(true);
		}
		if (playerattack.gun == false && playerattack.cbow == false) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
		}
		if (playerattack.gun == false && playerattack.cbow) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
		}
	}
}
