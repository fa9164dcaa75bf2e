/*
 * Each frame, writes one price from the Stat on stat into this Text. The price field picks which:
 * 1 bow shots, 2 crossbow shots, 3 gun shot, 4 tower, 5 archers, 6 wall, 7 gunners. Any other
 * value leaves the text as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayCoin : MonoBehaviour {
	private Text text;
	public GameObject stat;
	public int price;

	void Start () 
	{
		text = GetComponent<Text>();
	}

	void Update () 
	{
		Stat Stat = stat.gameObject.GetComponent<Stat>();
		if (price == 6)
		{
			text.text = "" + Stat.pricewall;
		}
		if (price == 1)
		{
			text.text = "" + Stat.pricebowshots;
		}
		if (price == 2)
		{
			text.text = "" + Stat.pricecrossbowshots;
		}
		if (price == 3)
		{
			text.text = "" + Stat.pricegunshot;
		}
		if (price == 4)
		{
			text.text = "" + Stat.pricetower;
		}
		if (price == 5)
		{
			text.text = "" + Stat.pricearchers;
		}
		if (price == 7)
		{
			text.text = "" + Stat.pricegunners;
		}
	}
}
