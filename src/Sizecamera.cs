/*
 * Finds the object named Main Camera on start. Its public methods set that camera's Animator
 * sizebig bool on or off, or set its blur integer to 1, 2 or 3.
 */
using UnityEngine;

public class Sizecamera : MonoBehaviour 
{
	private Animator anim;

	void Start () 
	{
		GameObject GameMain = GameObject.Find ("Main Camera");
		anim = GameMain.gameObject.GetComponent<Animator> ();
	}

	public void sizebig ()
	{
		anim.SetBool ("sizebig", true);
	}

	public void sizebigoff ()
	{
		anim.SetBool ("sizebig", false);
	}

	public void blurna2 ()
	{
		anim.SetInteger ("blur", 2);
	}

	public void blurna1 ()
	{
		anim.SetInteger ("blur", 1);
	}

	public void blurna3 ()
	{
		anim.SetInteger ("blur", 3);
	}
}
