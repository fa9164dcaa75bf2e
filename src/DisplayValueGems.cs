/*
 * Each frame, shows the gem count sgems from the Stat on stat in this Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayValueGems : MonoBehaviour {
	public GameObject stat;
	private Text text;

	void Start () 
	{
		text = GetComponent<Text>();
	}

	void Update () 
	{
		Stat Stat = stat.gameObject.GetComponent<Stat>();
		text.text = "" + Stat.sgems;
	}
}
