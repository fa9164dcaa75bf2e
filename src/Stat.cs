/*
 * Holds the run's shared counters and shop prices, which other components read and change
 * directly. Awake loads gems and the best wave from PlayerPrefs. Each frame, a wave higher than
 * the best replaces it and is saved under Bestwave.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stat : MonoBehaviour {
	public int scoin;
	public int sgems;
	public int scoinscored, scoinstotal;
	public int sdeadscored, sdeadtotal;
	public int sgunman;
	public int sbowman;
	public int swave = 1;
	public int swavebest = 1;
	public int pricebowshots = 50;
	public int pricecrossbow = 1000;
	public int pricecrossbowshots = 300;
	public int pricegun = 25000;
	public int pricegunshot = 1000;
	public int pricetower = 5000;
	public int pricewall = 150;
	public int pricearchers = 300;
	public int priceguntower = 25000;
	public int pricegunners = 1000;

	void Update () 
	{
		if (swave > swavebest) 
		{
			swavebest = swave;
			PlayerPrefs.SetInt ("Bestwave", swavebest);
		}
}

	private void Awake()
	{
		sgems = PlayerPrefs.GetInt("Gems");
		swavebest = PlayerPrefs.GetInt("Bestwave");
	}
}
