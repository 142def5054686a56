/*
 * Cross-fades one AudioSource from track1 to track2 while a collider stays in the trigger. Track1
 * starts at half volume, then falls from 1.0 at 0.7 per second to 0.1, which takes about 1.3
 * seconds. Track2 then starts once and rises at 0.2 per second toward 1.0.
 */
using UnityEngine;

public partial class MusicFadeMain : MonoBehaviour {

	public AudioClip track1;
	public AudioClip track2;
	public float audio1Volume;
	public float audio2Volume;
	public bool track2Playing;

	public MusicFadeMain()
	{
		audio1Volume = 1.0f;
	}
	
	public virtual void Start()
	{
		var source = GetComponent<AudioSource>();
		source.clip = track1;
		source.Play();
		source.volume = 0.5f;
	}
	
	public virtual void OnTriggerStay()
	{
		var source = GetComponent<AudioSource>();
		Destroy(GameObject.Find("LevelClearMusicFader").GetComponent("AudioSource"));
		// Whichever fade step runs overwrites this, so once both fades stop the volume stays at
		// 1.0.
		source.volume = 1.0f;
		fadeOut();
		if(audio1Volume <= 0.1f)
		{
			if(!track2Playing)
			{
				track2Playing = true;
				source.clip = track2;
				source.Play();
			}
			fadeIn();
		}
	}

	public virtual void fadeIn()
	{
		if(audio2Volume < 1.0f)
		{
			audio2Volume += (0.2f * Time.deltaTime);
			GetComponent<AudioSource>().volume = audio2Volume;
		}
	}
	
	public virtual void fadeOut()
	{
		if(audio1Volume > 0.1f)
		{
			audio1Volume -= (0.7f * Time.deltaTime);
			GetComponent<AudioSource>().volume = audio1Volume;
		}
	}

}
