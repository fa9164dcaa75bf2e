/*
 * Steps the attached particle system by hand each frame. While timeScale is below 0.01 it uses
 * unscaled time, so the rain keeps moving when the game is paused; otherwise it uses scaled time.
 */
using UnityEngine;

public class UnscaledTimeRain : MonoBehaviour
{

    void Update()
    {
        
        if (Time.timeScale < .01f)
        {
            ParticleSystem ps = GetComponent<ParticleSystem>();
            ps.Simulate(Time.unscaledDeltaTime, true, false);
        }
        
        // A timeScale of exactly 0.01 matches neither test, so the particles are not stepped that
        // frame.
        if (Time.timeScale > .01f)
        {
            ParticleSystem ps = GetComponent<ParticleSystem>();
            ps.Simulate(Time.deltaTime, true, false);
        }
    }
    
}
