/*
 * Each frame, finds the Player object and sets this Text to lang.words[29] followed by
 * ScrAttack.maxvolumeshotb; Start must cache the Text before Update writes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayBowShots : MonoBehaviour
{

    public GameObject stat;
    ScrAttack value;
    public Language lang;
    Text text;

    void Start()
    {
        text = GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
        stat = GameObject.Find("Player");
        value = stat.gameObject.GetComponent<ScrAttack>();

        text.text = lang.words[29] + value.maxvolumeshotb;

    }
}
