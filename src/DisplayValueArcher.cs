/*
 * Each frame, shows the archer count sbowman from the Stat on stat in this Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayValueArcher : MonoBehaviour {
	private Text text;
	public GameObject stat;

	void Start () 
	{
		text = GetComponent<Text>();
	}

	void Update () 
	{
		Stat Stat = stat.gameObject.GetComponent<Stat>();
		text.text = "" + Stat.sbowman;
	}
}
