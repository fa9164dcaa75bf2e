using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the sgunman value from the Stat component on stat, refreshed every frame.
/// </summary>
public class DisplayValueGunman : MonoBehaviour
{

    public GameObject stat;
    private Text text;



    // Use this for initialization
    void Start()
    {
        text = GetComponent<Text>();		
	}
	
	// Update is called once per frame
	void Update()
    { 

        Stat statu = stat.gameObject.GetComponent<Stat>();
         
        text.text = "" + statu.sgunman;
	}
}
