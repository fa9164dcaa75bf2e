using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the total kill count from the inspector-assigned Stat object.
/// </summary>
public class Totaldead : MonoBehaviour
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
        // This relies on the inspector field. stat must be set, since no by-name lookup is done.
        Stat value = stat.gameObject.GetComponent<Stat>();

        text.text = "" + value.sdeadtotal;
    }
}
