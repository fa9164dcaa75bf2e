using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the bare current wave number with no language suffix, refreshed every frame.
/// </summary>
public class DisplayWaveGameVolume : MonoBehaviour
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

        text.text = "" + statu.swave;
    }
}
