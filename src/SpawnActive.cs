using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;



public class SpawnActive : MonoBehaviour
{
	bool readynowgame = true;
	bool readynowgame2 = true;
	/// <summary>
	/// The spawner is enabled one second after start.
	/// </summary>
	void Start ()
	{
		if (readynowgame == true) 
		{
			StartCoroutine (pGameSecond ());
		}
	}
	void Update ()
	{
		GameObject GTimer = GameObject.Find ("_Timer");
		Timer timer = GTimer.gameObject.GetComponent<Timer> ();
		ScrSpawner spawn = gameObject.GetComponent<ScrSpawner> ();
		GameObject Wall = GameObject.Find ("Wall");
		ScrHp scrhp = Wall.gameObject.GetComponent<ScrHp> ();
		// The spawner is disabled when either the timer or the wall HP reaches zero.
		if (timer.Sec <= 0 || scrhp.hp <= 0) 
		{
			spawn.enabled = false;
		}
		// This branch runs only while both are above zero. readynowgame2 keeps one re-enable
		// pending at a time, and it fires one second later if both are still above zero.
		if (timer.Sec > 0 && scrhp.hp > 0) 
		{
			if (readynowgame2 == true) 
			{
				StartCoroutine (pGameSecond2 ());
			}
		}
	}
	IEnumerator pGameSecond()
	{
		readynowgame = false;

		yield return new WaitForSeconds(1);

		ScrSpawner spawn = gameObject.GetComponent<ScrSpawner> ();
		spawn.enabled = true;
		readynowgame = true;
	}
	IEnumerator pGameSecond2()
	{
		readynowgame2 = false;

		yield return new WaitForSeconds(1);

		ScrSpawner spawn = gameObject.GetComponent<ScrSpawner> ();
		Timer timer = GameObject.Find ("_Timer").GetComponent<Timer> ();
		ScrHp scrhp = GameObject.Find ("Wall").GetComponent<ScrHp> ();
		spawn.enabled = timer.Sec > 0 && scrhp.hp > 0;
		readynowgame2 = true;
	}
}
