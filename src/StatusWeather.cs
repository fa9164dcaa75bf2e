/*
 * Each method records a weather status (1 day, 2 sunset, 3 night, 4 dusk) and plays a clip on
 * sound's AudioSource. Day and dusk play the first clip, sunset and night the second.
 */
using UnityEngine;

public class StatusWeather : MonoBehaviour {
	public AudioClip[] audioClip;
	public GameObject sound;
	public int Status = 1;

	public void Day()
	{
		Status = 1;
		AudioSource audi = sound.gameObject.GetComponent<AudioSource>();
		audi.clip = audioClip[0];
		audi.Play();
	}
	public void Sunset()
	{
		Status = 2;
		AudioSource audi = sound.gameObject.GetComponent<AudioSource>();
		audi.clip = audioClip[1];
		audi.Play();
	}
	public void Night()
	{
		Status = 3;
		AudioSource audi = sound.gameObject.GetComponent<AudioSource>();
		audi.clip = audioClip[1];
		audi.Play();
	}
	public void Dusk()
	{
		Status = 4;
		AudioSource audi = sound.gameObject.GetComponent<AudioSource>();
		audi.clip = audioClip[0];
		audi.Play();
	}

}
