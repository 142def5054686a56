using UnityEngine;

public partial class MusicFade : MonoBehaviour {

	public AudioClip track1;
	public AudioClip track2;
	public float audio1Volume;
	public float audio2Volume;
	public bool track2Playing;

	/// <summary>
	/// audio1Volume starts at 1.0 so the first fade-out step begins from full volume, not from the
	/// 0.5 set in Start.
	/// </summary>
	public MusicFade()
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
		// The faded-in volume is set every frame and then overwritten by whichever fade step runs, so it
		// stays at half once the fade-in stops.
		source.volume = audio2Volume;
		fadeOut();
		// Track2 starts only after audio1Volume drops to 0.1 or below, roughly 4.5 seconds at 0.2
		// per second.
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
		if(audio2Volume < 0.5f)
		{
			audio2Volume += (1.0f * Time.deltaTime);
			GetComponent<AudioSource>().volume = audio2Volume;
		}
	}
	
	public virtual void fadeOut()
	{
		if(audio1Volume > 0.1f)
		{
			audio1Volume -= (0.2f * Time.deltaTime);
			GetComponent<AudioSource>().volume = audio1Volume;
		}
	}

}
