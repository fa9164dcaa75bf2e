/*
 * Shows or hides its Text by alpha depending on whether Stat.swavebest is above 1, leaving the
 * text content untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayWaveResult : MonoBehaviour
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

        // Reset to invisible each frame, so a best of exactly 1 hides the text and a best of 2
        // shows it.
        text.color = new Color(text.color.r, text.color.g, text.color.b, 0);

        if (statu.swavebest > 1)
        {
            text.color = new Color(text.color.r, text.color.g, text.color.b, 1);
        }
    }
}
