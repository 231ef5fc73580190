/*
 * Patrolling enemy that moves at three times velocity each physics step and turns around when a
 * line from sightStart to sightEnd touches GroundLayer.
 */
using UnityEngine;

#pragma warning disable

public class OrcEnemy : MonoBehaviour 
{

	public Rigidbody2D Orc_Enemy;

	public float velocity = 1.0f;
	public Transform sightStart;
	public Transform sightEnd;

	private bool colliding;

	void Start () 
	{
		Orc_Enemy = GetComponent<Rigidbody2D>();
	}

	void FixedUpdate () 
	{
		Orc_Enemy.velocity = new Vector2(velocity*3,Orc_Enemy.velocity.y);
		colliding = Physics2D.Linecast(sightStart.position,sightEnd.position,1 << LayerMask.NameToLayer("GroundLayer"));

		if(colliding)
		{
		transform.localScale = new Vector2(transform.localScale.x*-1, transform.localScale.y);
		// Negating velocity flips the direction, so with velocity 1 the speed goes from 3 to -3
		// and the sprite is mirrored through the x scale.
		velocity *= -1;
		transform.eulerAngles = new Vector2(0,360);
		}
	}
}
