/*
 * Each frame while the Player's ScrAttack gun flag is set, sets g1 to g5. With cbow also set, g1,
 * g2 and g4 show. Without cbow, g3 and g5 show. While gun is false neither branch runs, so the
 * objects keep their last state.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayBaseGun : MonoBehaviour {
	public GameObject vol;
	public GameObject g1; 
	public GameObject g2;
	public GameObject g3; 
	public GameObject g4;
	public GameObject g5;
	void Update () 
	{
		vol = GameObject.Find ("Player");
		ScrAttack playerattack = vol.gameObject.GetComponent<ScrAttack> ();
		if (playerattack.gun && playerattack.cbow) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(true);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(true);
			g5.gameObject.SetActive(false);
		}
		if (playerattack.gun && playerattack.cbow == false) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(true);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(true);
		}
	}
}
