using UnityEngine;
using UnityEngine.UI;
public class Archandgunman : MonoBehaviour {
	private Text text;
    /// <summary>
    /// Static, so it is shared by every instance. Start resets it to 0 on each scene load.
    /// </summary>
    public static int value = 0;
	// Use this for initialization
	void Start () 
	{
		text = GetComponent<Text>();
        value = 0;
    }
	
	// Update is called once per frame
	void Update () 
	{
		    text.text = "" + value;
	}
}
