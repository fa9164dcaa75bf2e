using UnityEngine;
using UnityEngine.UI;

public class Scoreddead : MonoBehaviour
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

        // SCORE DEAD
        Stat statu = stat.gameObject.GetComponent<Stat>();

        // Shows sdeadscored from Stat every frame; the empty string forces conversion to text.
        text.text = "" + statu.sdeadscored;
    }
}
