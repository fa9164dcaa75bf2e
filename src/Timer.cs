/*
 * Counts Sec down from 60, one per second, through timerplay, which starts again only after the
 * previous run ends. Update starts timerplay while isplaygame is true. It sets isplaygame true
 * while Sec is above 1 and false at 1 or below. When Sec reaches 0, endwave calls the _Manager
 * object's nextWaveview and playeroff, then after 1.2 seconds refills the Wall's hp to its
 * maximum.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Timer : MonoBehaviour {

	public float Sec;
	public bool isplaygame;
	public bool readynowtimer = true;
	public bool readynowwavetimer = true;

	void Start ()
	{
		Sec = 60;
	}

	void Update () 
	{
		if (isplaygame && readynowtimer) 
		{
			StartCoroutine (timerplay ());
		}

		if (Sec <= 1) 
		{
			isplaygame = false;
		}

		if (Sec > 1) 
		{
			readynowwavetimer = true;
			isplaygame = true;
		}

		// endwave runs once at zero. readynowwavetimer is only set back once Sec rises above 1 again.
		if (Sec <= 0 && readynowwavetimer) 
		{
			StartCoroutine (endwave ());
		}
	}

	IEnumerator timerplay()
	{
		readynowtimer = false;
		yield return new WaitForSeconds(1);
		Sec-=1;
		readynowtimer = true;
	}

	IEnumerator endwave()
	{
		readynowwavetimer = false;

		yield return new WaitForSeconds(0.01f);
		GameObject Manager = GameObject.Find ("_Manager");
		Manager man = Manager.gameObject.GetComponent<Manager>();
		man.nextWaveview();
		man.playeroff ();
		yield return new WaitForSeconds(1.2F);
		GameObject wall = GameObject.Find ("Wall");
		ScrHp wallhp= wall.gameObject.GetComponent<ScrHp>();
		wallhp.hp = wallhp.maxhp;
	}
}
