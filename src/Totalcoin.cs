using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the total coins from the inspector-assigned Stat object.
/// </summary>
public class Totalcoin : MonoBehaviour
{

    public GameObject stat;
    Text text;

    // Use this for initialization
    void Start()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Unlike the shop displays, this uses the inspector field and never calls Find, so stat
        // must be assigned.
        Stat value = stat.gameObject.GetComponent<Stat>();

        text.text = "" + value.scoinstotal;
    }
}
