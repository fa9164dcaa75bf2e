/*
 * Each frame, finds the _Stat object and sets this Text to lang.words[60] followed by its sgunman
 * value, so the inspector-set stat is replaced.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayGunners : MonoBehaviour
{
    public GameObject stat;
    Stat value;
    public Language lang;
    Text text;

    void Start()
    {
        text = GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
        stat = GameObject.Find("_Stat");
        value = stat.gameObject.GetComponent<Stat>();

        text.text = lang.words[60] + value.sgunman;

    }
}
