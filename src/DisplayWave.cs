using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the current wave with a language suffix: words[2] for wave 1 or lower, words[3] from wave
/// 2.
/// </summary>
public class DisplayWave : MonoBehaviour {

    public GameObject stat;
    public Language lang;
    private Text text;



	// Use this for initialization
	void Start () {
        text = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {

        Stat statu = stat.gameObject.GetComponent<Stat>();
         
        text.text = statu.swave + lang.words[2];

        if (statu.swave > 1)
        {
            // PLURAL
            text.text = statu.swave + lang.words[3];
        }
	}
}
