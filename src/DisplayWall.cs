/*
 * Each frame, finds the Wall object and sets this Text to lang.words[52] followed by its
 * ScrHp.maxhp value, so the inspector-set stat is replaced.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayWall : MonoBehaviour
{
    public GameObject stat;
    ScrHp value;
    public Language lang;
    Text text;

    void Start()
    {
        text = GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
        stat = GameObject.Find("Wall");
        value = stat.gameObject.GetComponent<ScrHp>();

        text.text = lang.words[52] + value.maxhp;

    }
}
