using UnityEngine;

/// <summary>
/// Called by Timer when a wave's time is up.
/// </summary>
public class Manager : MonoBehaviour {
	public GameObject nextwave;

	public void nextWaveview ()
	{
		nextwave.gameObject.SetActive(true);
	}

	/// <summary>
	/// Turns the player's attack off; the Player object stays active, since the shop and HUD find
	/// it by name.
	/// </summary>
	public void playeroff ()
	{
		GameObject player = GameObject.Find ("Player");
		player.gameObject.GetComponent<ScrAttack> ().enabled = false;
	}
}
