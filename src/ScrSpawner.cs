/*
 * Spawns enemies through five independent coroutine loops. Update starts a loop whenever its ready
 * flag is set and the wave in the _Stat object's Stat is high enough. The coroutine clears the
 * flag, spawns one enemy, waits its delay from s1 to s5, then sets the flag again. Update also
 * rewrites those delays at set waves, and from wave 35 shortens them as the wave grows. New spawns
 * stop starting once VolumeSkelet, which each spawn increments, is above 30.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScrSpawner : MonoBehaviour {

	/// <summary>
	/// Needs at least eight entries: indices 0 to 1 feed the first spawner, 2 to 3 the second, 4
	/// the third, 5 to 6 the fourth and 7 the fifth.
	/// </summary>
	public Transform[] Enemy;
    public int VolumeSkelet;
	private bool ready1 = true;
	private bool ready2 = true;
	private bool ready3 = true;
    private bool ready4 = true;
	private bool ready5 = true;

	public float s1 = 4;
	public float s2 = 8;
	public float s3 = 12;
	public float s4 = 12;
	public float s5 = 8;

	void Update () {
		GameObject Gstat = GameObject.Find ("_Stat");
		Stat stat = Gstat.gameObject.GetComponent<Stat> ();

		// Spawners that start on the same frame each add one, so the count can pass 31.
		if (VolumeSkelet <= 30)
		{
			if (stat.swave >= 1 && ready1 == true)
			{
				StartCoroutine (Spawn1 ());
			}
			if (stat.swave >= 2 && ready2 == true)
			{
				StartCoroutine (Spawn2 ());
			}
			// The thresholds are not in order: the third spawner waits for wave 5, later than the
			// fourth at wave 4.
			if (stat.swave >= 5 && ready3 == true)
			{
				StartCoroutine (Spawn3 ());
			}
			if (stat.swave >= 4 && ready4 == true)
			{
				StartCoroutine (Spawn4 ());
			}
			if (stat.swave >= 20 && ready5 == true)
			{
				StartCoroutine (Spawn5 ());
			}
		}

		// Each equality test holds on every frame of its wave. A delay set here stays in place
		// until a later wave changes it.
		if (stat.swave == 3)
		{	
			s2 = 7;
		}
		if (stat.swave == 5)
		{	
			s1 = 12;
			s2 = 7;
		}
		if (stat.swave == 7)
		{	
			s4 = 10;
		}
		if (stat.swave == 10)
		{	
			s3 = 9;
			s4 = 7;
		}
		if (stat.swave == 12)
		{	
			s1 = 10;
			s3 = 8;
			s4 = 6;
		}
		if (stat.swave == 15)
		{	
			s1 = 12;
			s2 = 6;
		}
		if (stat.swave == 22)
		{	
			s5 = 10;
			s3 = 6;
			s4 = 6;
		}
		if (stat.swave == 27)
		{	
			s5 = 8;
			s1 = 15;
			s3 = 3;
			s4 = 3;
		}
		// Example at wave 40: s1 and s2 become 3, s3 and s4 become 1.75, and s5 becomes 4.375
		// seconds.
		if (stat.swave >= 35)
		{	
			s1 = 120F/stat.swave;
			s2 = 120F/stat.swave;
			s3 = 70F/stat.swave;
			s4 = 70F/stat.swave;
			s5 = 175F/stat.swave;
		}
	}

	IEnumerator Spawn1()
	{
		ready1 = false;

		// The integer Random.Range excludes its upper bound, so this picks index 0 or 1.
		Transform EnemyNew = Enemy [Random.Range (0, 2)];

		// yz is an integer from 1 to 9, and larger values give a bigger enemy placed lower and
		// nearer on z. For yz 9: scale 0.195, y -3.513, z 1.601.
		float yz = Random.Range (1, 10);
		float size = yz * 0.005F;
		float yn = yz * 0.177F;
		float zn = yz * 0.1F;
		// The scale is written onto the chosen Enemy entry before Instantiate, so the new copy
		// takes it.
		EnemyNew.transform.localScale = new Vector3 (0.15F + size, 0.15F + size, 1);

		Vector3 spawnPos = new Vector3 (-17.2F, -1.92F - yn, 2.501F - zn);
		Instantiate (EnemyNew, spawnPos, transform.rotation);
        VolumeSkelet += 1;
		// The ready flag stays false through this wait, which sets the minimum gap between this
		// spawner's enemies.
		yield return new WaitForSeconds (s1);

		ready1 = true;
	}

	IEnumerator Spawn2()
	{
		ready2 = false;

		Transform EnemyNew = Enemy [Random.Range (2, 4)];

		float yz = Random.Range (1, 10);
		float size = yz * 0.005F;
		float yn = yz * 0.177F;
		float zn = yz * 0.1F;
		EnemyNew.transform.localScale = new Vector3 (0.15F + size, 0.15F + size, 1);

		Vector3 spawnPos = new Vector3 (-17.2F, -1.92F - yn, 2.501F - zn);
		Instantiate (EnemyNew, spawnPos, transform.rotation);
        VolumeSkelet += 1;
		yield return new WaitForSeconds (s2);

		ready2 = true;
	}

	IEnumerator Spawn3()
	{
		ready3 = false;

		Transform EnemyNew = Enemy [4]; 

		float yz = Random.Range (1, 10);
		float size = yz * 0.005F;
		float yn = yz * 0.177F;
		float zn = yz * 0.1F;
		EnemyNew.transform.localScale = new Vector3 (0.15F + size, 0.15F + size, 1);

		Vector3 spawnPos = new Vector3 (-17.2F, -1.92F - yn, 2.501F - zn);
		Instantiate (EnemyNew, spawnPos, transform.rotation);
        VolumeSkelet += 1;
        yield return new WaitForSeconds (s3);

		ready3 = true;
	}

	IEnumerator Spawn4()
	{
		ready4 = false;

		Transform EnemyNew = Enemy [Random.Range(5, 7)]; 

		float yz = Random.Range (1, 10);
		float size = yz * 0.005F;
		float yn = yz * 0.177F;
		float zn = yz * 0.1F;
		EnemyNew.transform.localScale = new Vector3 (0.15F + size, 0.15F + size, 1);

		Vector3 spawnPos = new Vector3 (-17.2F, -1.92F - yn, 2.501F - zn);
		Instantiate (EnemyNew, spawnPos, transform.rotation);
        VolumeSkelet += 1;
        yield return new WaitForSeconds (s4);

		ready4 = true;
	}

	IEnumerator Spawn5()
	{
		ready5 = false;

		Transform EnemyNew = Enemy [7]; 

		float yz = Random.Range (1, 10);
		float size = yz * 0.005F;
		float yn = yz * 0.177F;
		float zn = yz * 0.1F;
		EnemyNew.transform.localScale = new Vector3 (0.15F + size, 0.15F + size, 1);

		Vector3 spawnPos = new Vector3 (-17.2F, -1.92F - yn, 2.501F - zn);
		Instantiate (EnemyNew, spawnPos, transform.rotation);
        VolumeSkelet += 1;
        yield return new WaitForSeconds (s5);

		ready5 = true;
	}
}
