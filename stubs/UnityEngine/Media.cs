// Plain stand-in of the Unity engine's art, animation and sound: it keeps what was set and played, and
// draws and sounds nothing.
namespace UnityEngine
{
	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Animator : Behaviour
	{
		public string state;

		public void Play(string stateName)
		{
			state = stateName;
		}
	}

	public enum AudioRolloffMode
	{
		Logarithmic
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip, lastPlayed;
		public bool loop;
		public AudioRolloffMode rolloffMode;

		public void Play()
		{
			lastPlayed = clip;
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get { return Engine.current.volume; } set { Engine.current.volume = value; } }
	}
}
