using UnityEngine;

public class DisplayBaseBow : MonoBehaviour {
	public GameObject vol;
	public GameObject g1; 
	public GameObject g2;
	public GameObject g3;
	void Update () 
	{
		vol = GameObject.Find ("Player");
		ScrAttack stat = vol.gameObject.GetComponent<ScrAttack> ();
		// The four checks cover every gun and crossbow combination. g1 shows whenever the crossbow
		// is owned, g2 only with both weapons, g3 only with the gun alone.
		if (stat.gun && stat.cbow) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(true);
			g3.gameObject.SetActive(false);
		}
		if (stat.gun && stat.cbow == false) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(true);
		}
		if (stat.gun == false && stat.cbow == false) 
		{
			g1.gameObject.SetActive(false);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
		}
		if (stat.gun == false && stat.cbow) 
		{
			g1.gameObject.SetActive(true);
			g2.gameObject.SetActive(false);
			g3.gameObject.SetActive(false);
		}
	}
}
