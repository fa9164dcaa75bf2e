/*
 * Holds an enemy's coin reward and a zone state a. a is set to 1 while the enemy touches a
 * RunD-tagged trigger and to 2 while it touches a WallD one. getcoinafterdead adds the coin to the
 * Stat counters and counts one kill, only while the timer's Sec and the Wall's hp are both above
 * zero. It needs Start to have run first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StatusEnemy : MonoBehaviour {

    private GameObject timer;
    public GameObject gc;
    private Timer time;
    public int coin = 10;
	public int a = 1;

	void Start () {
        timer = GameObject.Find("_Timer");
        time = timer.gameObject.GetComponent<Timer>();
        gc = GameObject.Find("_Stat");
	}
		
		void OnTriggerStay2D(Collider2D other)
		{
				if (other.gameObject.tag == "RunD") 
				{
					a = 1;
				}
				if (other.gameObject.tag == "WallD") 
				{
					a = 2;
				}
		}

	public void getcoinafterdead()
	{
        GameObject Wall = GameObject.Find("Wall");
        ScrHp scrhp = Wall.gameObject.GetComponent<ScrHp>();
        Stat stat = gc.gameObject.GetComponent<Stat> ();
        if (time.Sec > 0 && scrhp.hp > 0)
        { 
		    stat.scoin += coin;
		    stat.scoinscored += coin;
            stat.scoinstotal += coin;
            stat.sdeadscored += 1;
		    stat.sdeadtotal += 1;
        }
	}

}
