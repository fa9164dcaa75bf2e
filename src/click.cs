/*
 * Plays interface sounds through the AudioSource on this object. It plays either the click clip,
 * the click clip only while psetbj is active, or the reweapon clip. Each call swaps the clip and
 * then restarts playback.
 */
using UnityEngine;
using UnityEngine.UI;

public class click : MonoBehaviour
{

    public GameObject psetbj;
    public AudioClip clickm;
    public AudioClip reweapon;

    public void PlaySound()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = clickm;
        audio.Play();
    }

    public void PlaySoundToggle()
    {
        AudioSource audio = GetComponent<AudioSource>();
        if (psetbj.activeSelf)
        {
            audio.clip = clickm;
            audio.Play();
        }

    }

    public void PlaySoundReweapon()
    {
        AudioSource audio = GetComponent<AudioSource>();
        audio.clip = reweapon;
        audio.Play();
    }
}
