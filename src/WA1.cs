/*
 * Spawns one of seven prefabs from Arrow at this object's position on request, with one cooldown
 * shared by all of them. Start looks up the Stat on _Stat and the Tower on the assigned object.
 * Update derives the delay from sbowman and copies the tower level into valuesWindow. Each AZ
 * method fires its own Arrow entry only when the cooldown flag is set, then starts a coroutine
 * that sets the flag again after Delay * valuesWindow seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WA1 : MonoBehaviour
{
    public GameObject[] Arrow;
    /// <summary>
    /// Update overwrites this each frame with 10 / sbowman; the inspector value only holds while
    /// sbowman is 0.
    /// </summary>
    public float Delay = 10f;
    private GameObject stat;
    Stat valuebow;
    public GameObject Tower;
    Tower towerw;
    public int valuesWindow = 1;

    /// <summary>
    /// One flag serves all seven triggers, so firing any AZ method blocks every other one until its
    /// coroutine ends.
    /// </summary>
    bool windowready = true;
    // Use this for initialization
    void Start()
    {
        stat = GameObject.Find("_Stat");
        towerw = Tower.gameObject.GetComponent<Tower>();
        valuebow = stat.gameObject.GetComponent<Stat>();

    }

    // Update is called once per frame
    void Update()
    {
        // The check avoids dividing by zero. For example, sbowman 4 gives a Delay of 2.5, and with
        // tower level 2 the cooldown lasts 5 seconds.
        if(valuebow.sbowman != 0)
        Delay = 10f / valuebow.sbowman;

        valuesWindow = towerw.tower;
    }
    public void AZ1()
    {
        // The flag is cleared here, before the coroutine starts, so a second call in the same
        // frame does nothing.
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ1());
        }
    }
    IEnumerator sAZ1()
    {
        windowready = false;
        Instantiate(Arrow[0], transform.position, transform.rotation);
        // WaitForSeconds counts scaled time, so the cooldown does not run down while timeScale is
        // 0.
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }

    public void AZ2()
    {
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ2());
        }
    }
    IEnumerator sAZ2()
    {
        windowready = false;
        Instantiate(Arrow[1], transform.position, transform.rotation);
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }

    public void AZ3()
    {
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ3());
        }
    }
    IEnumerator sAZ3()
    {
        windowready = false;
        Instantiate(Arrow[2], transform.position, transform.rotation);
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }

    public void AZ4()
    {
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ4());
        }
    }
    IEnumerator sAZ4()
    {
        windowready = false;
        Instantiate(Arrow[3], transform.position, transform.rotation);
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }

    public void AZ5()
    {
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ5());
        }
    }
    IEnumerator sAZ5()
    {
        windowready = false;
        Instantiate(Arrow[4], transform.position, transform.rotation);
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }

    public void AZ6()
    {
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ6());
        }
    }
    IEnumerator sAZ6()
    {
        windowready = false;
        Instantiate(Arrow[5], transform.position, transform.rotation);
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }

    public void AZ7()
    {
        if (windowready == true)
        {
            windowready = false;
            StartCoroutine(sAZ7());
        }
    }
    IEnumerator sAZ7()
    {
        windowready = false;
        // Arrow needs at least seven entries for AZ7 to reach index 6.
        Instantiate(Arrow[6], transform.position, transform.rotation);
        yield return new WaitForSeconds(Delay * valuesWindow);
        windowready = true;
    }
}
