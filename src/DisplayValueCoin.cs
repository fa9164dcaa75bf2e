/*
 * Each frame, shows the coin count scoin from the Stat on stat in this Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayValueCoin : MonoBehaviour {
	public GameObject stat;
	private Text text;

	void Start () 
	{
		text = GetComponent<Text>();
	}

	void Update () 
	{
		Stat Stat = stat.gameObject.GetComponent<Stat>();
		text.text = "" + Stat.scoin;
	}
}
