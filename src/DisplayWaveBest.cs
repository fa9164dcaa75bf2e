/*
 * Shows the best wave reached from Stat.swavebest, followed by word 2, or word 3 when the value is
 * above 1. The text is made visible only in that above-1 case.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayWaveBest : MonoBehaviour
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

        Stat statu = stat.gameObject.GetComponent<Stat>();

        // Alpha is forced to 0 every frame, so a best of 0 or 1 stays hidden and only the plural
        // branch restores alpha 1.
        text.color = new Color(text.color.r, text.color.g, text.color.b, 0);
        text.text = statu.swavebest + lang.words[2];

        if (statu.swavebest > 1)
        {
            text.text = statu.swavebest + lang.words[3];
            text.color = new Color(text.color.r, text.color.g, text.color.b, 1);
        }
    }
}
