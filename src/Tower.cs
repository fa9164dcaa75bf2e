/*
 * Each frame, draws the tower at the level held in tower: it picks the matching sprite from
 * spritet and shows more windows as the level rises. Levels 1 and 2 show smoke, placed higher at
 * level 2, and level 3 hides it. Any other value changes nothing.
 */
using UnityEngine;

public class Tower : MonoBehaviour {

	public Sprite[] spritet;
	public GameObject window2;
	public GameObject window3;
	public GameObject smoke;
	public int tower=1;
	private SpriteRenderer img;

	void Start()
	{
		img = gameObject.GetComponent<SpriteRenderer>();
	}
	void Update () {
		if (tower == 1) 
		{
			img.sprite = spritet[0];
			smoke.transform.localPosition = new Vector3 (-0.9350004F,5.955F,0.2309999F);
			smoke.gameObject.SetActive(true);
			window2.gameObject.SetActive(false);
			window3.gameObject.SetActive(false);
		}
		if (tower == 2) 
		{
			img.sprite = spritet[1];
			smoke.transform.localPosition = new Vector3 (-0.9350004F,7.64F,0.2309999F);
			smoke.gameObject.SetActive(true);
			window2.gameObject.SetActive(true);
			window3.gameObject.SetActive(false);
		}
		if (tower == 3) 
		{
			img.sprite = spritet[2];
			smoke.gameObject.SetActive(false);
			window2.gameObject.SetActive(true);
			window3.gameObject.SetActive(true);
		}
	}
}
