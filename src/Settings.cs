/*
 * On start, reads the saved sfxVol and musicVol values from PlayerPrefs and applies them to the
 * mixer parameters of the same names. It then sets the music and sound sliders to match. A missing
 * key reads as 0.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class Settings : MonoBehaviour {
	public AudioMixer mainMixer;
	public bool Vibrate = true;
	public GameObject musicobj;
	public GameObject soundobj;
	public GameObject butt;
	public GameObject adsbut1;
	public GameObject adsbut2;
	public KeyCode w1, w2, w3, p;
	private Slider music, sound;

	void Start(){
		mainMixer.SetFloat ("sfxVol", PlayerPrefs.GetFloat ("sfxVol"));
		mainMixer.SetFloat ("musicVol", PlayerPrefs.GetFloat("musicVol"));
		music = musicobj.gameObject.GetComponent<Slider>();
		sound = soundobj.gameObject.GetComponent<Slider>();
		music.value = PlayerPrefs.GetFloat("musicVol");
		sound.value = PlayerPrefs.GetFloat("sfxVol");
	}
}
