/*
 * While a collider tagged Enemy stays in this trigger, plays one of three attack animations on it
 * at random and retags it Attacker. Because of the retag, each enemy is handled only once.
 */
using UnityEngine;


public class Stayzone : MonoBehaviour {

	void OnTriggerStay2D(Collider2D coll)
	{
		if (coll.gameObject.tag == "Enemy") 
		{
			Animator anim = coll.gameObject.GetComponent<Animator> ();
			int dmg = Random.Range (1, 4);
			switch (dmg)
			{
			case 1: 
				anim.Play ("Attack_1");
				coll.gameObject.tag="Attacker";
				break;
			case 2:
				anim.Play ("Attack_2");
				coll.gameObject.tag="Attacker";
				break;
			case 3:
				anim.Play ("Attack_3");
				coll.gameObject.tag="Attacker";
				break;
			}
		}
	}
}
