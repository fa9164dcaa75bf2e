/*
 * Each frame, finds the _Timer object by name and writes its Sec value, converted to text, into
 * this Text component.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timers : MonoBehaviour
{
    Text text;

    void Start()
    {
        text = GetComponent<Text>();
    }

    void Update()
    {
        GameObject timerObject = GameObject.Find("_Timer");
        Timer timer = timerObject.gameObject.GetComponent<Timer>();

        text.text = "" + timer.Sec;
    }
}
