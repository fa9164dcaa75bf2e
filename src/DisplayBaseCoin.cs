/*
 * Each frame, reads the coin, archer and gunner counts from the Stat on vol and turns g1 to g6 on
 * or off by whether each count is above zero. The eight branches cover every mix of the three
 * tests, so exactly one of them runs per frame and sets all six objects. vol is not looked up
 * here, so it has to be assigned in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayBaseCoin : MonoBehaviour {
	public GameObject vol;
	public GameObject g1; 
	public GameObject g2;
	public GameObject g3;
	public GameObject g4; 
	public GameObject g5;
	public GameObject g6;
	void Update () 
	{
		// Zero and negative counts both take the "empty" side of every test below.
		Stat stat = vol.gameObject.GetComponent<Stat> ();
		if (stat.scoin <= 0 && stat.sbowman <= 0 && stat.sgunman <= 0) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(false);
			g6.gameObject.SetActive(false);
		}
		if (stat.scoin > 0 && stat.sbowman <= 0 && stat.sgunman <= 0) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(false);
			g6.gameObject.SetActive(false);
		}
		if (stat.scoin > 0 && stat.sbowman > 0 && stat.sgunman <= 0) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(true);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(false);
			g6.gameObject.SetActive(false);
		}
		// When all three counts are above zero, g4 shows alongside g1 and g2 and g5 stays hidden.
		if (stat.scoin > 0 && stat.sbowman > 0 && stat.sgunman > 0) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(true);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(true);
			g5.gameObject.SetActive(false);
			g6.gameObject.SetActive(false);
		}
		if (stat.scoin <= 0 && stat.sbowman > 0 && stat.sgunman <= 0) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(true);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(false);
			g6.gameObject.SetActive(false);
		}
		// With no coins but archers and gunners, g5 pairs with g3. In the next branch (coins and
		// gunners, no archers) it pairs with g1 instead.
		if (stat.scoin <= 0 && stat.sbowman > 0 && stat.sgunman > 0) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(true);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(true);
			g6.gameObject.SetActive(false);
		}
		if (stat.scoin > 0 && stat.sbowman <= 0 && stat.sgunman > 0) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(true);
			g6.gameObject.SetActive(false);
		}
		// With gunners only, g6 shows, and this is the only branch that shows it.
		if (stat.scoin <= 0 && stat.sbowman <= 0 && stat.sgunman > 0) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
			g4.gameObject.SetActive(false);
			g5.gameObject.SetActive(false);
			g6.gameObject.SetActive(true);
		}
	}
}
