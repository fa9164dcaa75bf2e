using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Displays the swave value as plain text, refreshed every frame.
/// </summary>
public class DisplaynGems : MonoBehaviour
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

        text.text = "" + statu.swave + "";

    }
}
