using UnityEngine;
using UnityEngine.UI;

public class Scoredcoin : MonoBehaviour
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

        // SCORE COIN
        Stat statu = stat.gameObject.GetComponent<Stat>();

        // Concatenating with the empty string turns the value into text; read from Stat every
        // frame.
        text.text = "" + statu.scoinscored;
    }
}
