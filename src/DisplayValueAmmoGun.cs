/*
 * Each frame, finds the Player and shows its ScrAttack volumeshotg count in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayValueAmmoGun : MonoBehaviour {
	private Text text;

	void Start () 
	{
		text = GetComponent<Text>();
	}

	void Update () 
	{
		GameObject player = GameObject.Find ("Player");
		ScrAttack playerattack = player.gameObject.GetComponent<ScrAttack>();
		text.text = "" + playerattack.volumeshotg;
	}
}
