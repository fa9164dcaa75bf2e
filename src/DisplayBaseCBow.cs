using UnityEngine;

public class DisplayBaseCBow : MonoBehaviour {
	public GameObject vol;
	public GameObject g1;
	void Update () 
	{
		vol = GameObject.Find ("Player");
		ScrAttack stat = vol.gameObject.GetComponent<ScrAttack> ();
		// g1 follows gun ownership every frame.
		if (stat.gun == false) 
		{
			g1.gameObject.SetActive(false);
		}
		if (stat.gun) 
		{
			g1.gameObject.SetActive(true);
		}
	}
}
