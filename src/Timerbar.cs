/*
 * Each frame, sizes the scrollbar to the timer's Sec as a share of 60, so 30 seconds fills half.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timerbar : MonoBehaviour
{
    public Scrollbar Bar;
    public float timesbar;

    void Update()
    {
        GameObject GTimer = GameObject.Find("_Timer");
        Timer timer = GTimer.gameObject.GetComponent<Timer>();
        Bar.size = timer.Sec / 60F;
    }
}
