/*
 * On the first collision with a collider tagged "John", a coroutine lowers the assigned sprite's
 * alpha in tenths from 0.9 to 0 over about 2.2 seconds, then destroys this object.
 */
using UnityEngine;
using System.Collections;

public class BoxFadeOut : MonoBehaviour
{



	public SpriteRenderer FadeOut;

	/// <summary>
	/// Set once and never cleared, so repeat collisions cannot start a second fade.
	/// </summary>
	bool fading;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		
	
	}

	void OnCollisionEnter2D(Collision2D coll) {
		// Only the first contact with "John" starts the fade.
		if (coll.collider.tag == "John" && !fading) {
			fading = true;
			StartCoroutine (FadeOutAgain ());

		}
	}

	IEnumerator FadeOutAgain () {

		FadeOut.color = new Color(1f,1f,1f,0.9f);

		// The waits total 0.5 + 0.3 + 0.3 + 5 × 0.2 + 0.1 = 2.2 seconds, with the first step
		// lingering longest.
		yield return new WaitForSeconds (.5f);

		FadeOut.color = new Color(1f,1f,1f,0.8f);

		yield return new WaitForSeconds (.3f);

		FadeOut.color = new Color(1f,1f,1f,0.7f);

		yield return new WaitForSeconds (.3f);

		FadeOut.color = new Color(1f,1f,1f,0.6f);

		yield return new WaitForSeconds (.2f);

		FadeOut.color = new Color(1f,1f,1f,0.5f);

		yield return new WaitForSeconds (.2f);

		FadeOut.color = new Color(1f,1f,1f,0.4f);

		yield return new WaitForSeconds (.2f);

		FadeOut.color = new Color(1f,1f,1f,0.3f);

		yield return new WaitForSeconds (.2f);

		FadeOut.color = new Color(1f,1f,1f,0.2f);

		yield return new WaitForSeconds (.2f);

		FadeOut.color = new Color(1f,1f,1f,0.1f);

		yield return new WaitForSeconds (.1f);

		FadeOut.color = new Color(1f,1f,1f,0f);

		Destroy (gameObject);
	}

}
