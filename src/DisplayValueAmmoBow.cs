using UnityEngine;
using UnityEngine.UI;

public class DisplayValueAmmoBow : MonoBehaviour {
	private Text text;

	void Start () 
	{
		text = GetComponent<Text>();
	}

	void Update () 
	{
		// Shows the current bow ammo, finding Player by name every frame.
		GameObject vol = GameObject.Find ("Player");
		ScrAttack vole = vol.gameObject.GetComponent<ScrAttack>();
		text.text = "" + vole.volumeshotb;
	}
}
