/*
 * Public Move/Stop methods set left and right flags; each frame, if exactly one is held, the walk
 * animation plays, horizontal velocity becomes ±6 with vertical kept, and the object turns to face
 * that way.
 */
using UnityEngine;

public class Buttons : MonoBehaviour
{
	Animator _animator;
	bool moveLeft;
	bool moveRight;

	public Rigidbody2D player;

	void Start ()

	{
		player = GetComponent<Rigidbody2D> ();
	
		_animator = GetComponent<Animator> ();
	}

	void Update ()
	{



		// Neither or both held leaves velocity unchanged.
		if (moveLeft && !moveRight) {

			_animator.Play ("WalkingAnimations");

			player.velocity = new Vector2 (-6, player.velocity.y);

			transform.eulerAngles = new Vector2 (0, 180);
				
		}



		if (moveRight && !moveLeft) {
			_animator.Play("WalkingAnimations");

			transform.eulerAngles = new Vector2 (0, 360);

			player.velocity = new Vector2 (6, player.velocity.y);
		}



	}

	public void MoveMeLeft()
	{
		moveLeft = true;

	}

	public void StopMeLeft()
	{
		moveLeft = false;

	}


	public void MoveMeRight()
	{


		moveRight = true;

		


		}

	public void StopMeRight()
	{
		moveRight = false;

	}
	
	


}
