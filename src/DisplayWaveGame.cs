using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the fixed words[19] entry every frame; stat is never read here.
/// </summary>
public class DisplayWaveGame : MonoBehaviour
{

    public GameObject stat;
    public Language lang;
    private Text text;


    // Use this for initialization
    void Start()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        text.text = lang.words[19];
    }
}
