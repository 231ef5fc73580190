/*
 * Keeps a single looping music player alive across scene loads, using a static counter that also
 * survives loads, so later copies destroy themselves.
 */
using UnityEngine;

#pragma warning disable

public class MusicDontDestroy : MonoBehaviour {

	public AudioClip SoundClip;
	private AudioSource SoundSource;
	public AudioListener AudioListen;
	public static int onceplay = 0;

	void Awake ()
	{

		// The first instance makes the count 1 and is kept, and every later scene copy sees 2 or
		// more.
		onceplay++;
		print (onceplay);

		if (onceplay == 1 ) { 
			DontDestroyOnLoad(gameObject);

		SoundSource = gameObject.AddComponent<AudioSource>();
			SoundSource.rolloffMode = AudioRolloffMode.Logarithmic;
			SoundSource.loop = true;
		}
		else {
			Destroy (gameObject);
		}
	}

	void Start () 
	{
			
		SoundSource.clip = SoundClip;
		SoundSource.Play ();
	}
}
