/*
 * Holds the shop's buy actions. Each public method checks the coin total in the _Stat object's
 * Stat against a price and takes the coins. It then upgrades the player's ScrAttack, the Tower,
 * the Wall's ScrHp or the Stat counts, and for repeatable items raises the price. Start must run
 * first to fetch those components.
 */
using UnityEngine;

public class Shop : MonoBehaviour {

	public GameObject gStat;
	public GameObject gTower;
	public GameObject Player;
	public GameObject Wall;
	public GameObject tGun;
	public Stat stat;
	public ScrAttack pw;
	public Tower towerscr;
	public ScrHp wallhp;
	public int statusgun;

	void Start () 
	{
		gStat = GameObject.Find ("_Stat");
		Wall = GameObject.Find ("Wall");
		pw = Player.gameObject.GetComponent<ScrAttack> (); 
		stat = gStat.gameObject.GetComponent<Stat> ();
		towerscr = gTower.gameObject.GetComponent<Tower> ();
		wallhp = Wall.gameObject.GetComponent<ScrHp> ();
	}

	void Update () 
	{
		if (tGun.activeSelf)
		{
			statusgun = 1;
		}
		else
		{
			statusgun = 2;
		}
	}

	public void Bowshots()
	{
		if (stat.scoin >= stat.pricebowshots)
		{
			stat.scoin -= stat.pricebowshots;
			pw.maxvolumeshotb += 1;
			// Each purchase raises the price by a fixed step. The first three bow-shot buys cost
			// 50, 100 and 150.
			stat.pricebowshots += 50;
		}
	}

	public void Crossbowshots()
	{
		if (stat.scoin >= stat.pricecrossbowshots && pw.cbow)
		{
			stat.scoin -= stat.pricecrossbowshots;
			pw.maxvolumeshotcb += 1;
			stat.pricecrossbowshots += 500;
		}
	}

	public void Gunshots()
	{
		if (stat.scoin >= stat.pricegunshot && pw.gun)
		{
			stat.scoin -= stat.pricegunshot;
			pw.maxvolumeshotg += 1;
			stat.pricegunshot += 2500;
		}
	}

	/// <summary>
	/// This is a one-time buy: the flag check refuses a second purchase, and the price never
	/// changes.
	/// </summary>
	public void Gun()
	{
		if (stat.scoin >= stat.pricegun && pw.gun == false)
		{
			stat.scoin -= stat.pricegun;
			pw.gun = true;
		}
	}

	public void Crossbow()
	{
		if (stat.scoin >= stat.pricecrossbow && pw.cbow == false)
		{
			stat.scoin -= stat.pricecrossbow;
			pw.cbow = true;
		}
	}

	public void shopTower()
	{
		// The tower level is capped, so the purchase is refused once the level reaches 3.
		if (stat.scoin >= stat.pricetower && towerscr.tower < 3)
		{
			stat.scoin -= stat.pricetower;
			towerscr.tower += 1;
			stat.pricetower += 20000;
		}
	}

	public void shopWall()
	{
		if (stat.scoin >= stat.pricewall)
		{
			stat.scoin -= stat.pricewall;
			// Both the maximum and the current hp rise by 100, so damage already taken stays
			// rather than being refilled.
			wallhp.maxhp += 100F;
			wallhp.hp += 100F;
			stat.pricewall += 250;
		}
	}

	public void Archers()
	{
		if (stat.scoin >= stat.pricearchers)
		{
			stat.scoin -= stat.pricearchers;
			stat.sbowman += 1;
			stat.pricearchers += 150;
		}
	}

	public void TowerGun()
	{
		if (stat.scoin >= stat.priceguntower && tGun.activeSelf == false)
		{
			stat.scoin -= stat.priceguntower;
			tGun.gameObject.SetActive(true);
		}
	}

	public void Gunners()
	{
		if (stat.scoin >= stat.pricegunners)
		{
			stat.scoin -= stat.pricegunners;
			stat.sgunman += 1;
			stat.pricegunners += 2500;
		}
	}
}
