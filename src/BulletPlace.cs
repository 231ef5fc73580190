/*
 * While the flag set by BulletStart and cleared by BulletStop is on, every frame checks the rate
 * limit and, when allowed, spawns a bullet moving along this object's local x axis, a short-lived
 * blast effect and a shot sound.
 */
using UnityEngine;

public class BulletPlace : MonoBehaviour
{
	public AudioSource _audioSourceforall;

	public AudioClip shootSound;



	public Rigidbody2D bullet;

	public float fireRate = 5f;

	private float fireTimer;

	public Rigidbody2D clone;



	bool bulletbuttonon;

	public GameObject BlastPrefab;



	void Start()
	{

		_audioSourceforall = GetComponent<AudioSource> ();

	}

	void Update ()
	{



		BulletFire ();


	}



	void BulletFire ()
	{


	


		// With fireRate 5, a shot needs 0.2 s since the last one.
		if (bulletbuttonon && Time.time >= 1f / fireRate + fireTimer) {

			fireTimer = Time.time;
			
			clone = Instantiate (bullet, transform.position, Quaternion.identity) as Rigidbody2D;

			BulletExplosion ();

			clone.velocity = transform.TransformDirection (new Vector2 (20, 0));


			_audioSourceforall.clip = shootSound;

			_audioSourceforall.Play ();



		}

	}

	void BulletExplosion()
	{
		GameObject blastClone = Instantiate (BlastPrefab) as GameObject;
		blastClone.transform.position = transform.position;
		Destroy (blastClone,.05f);
	}

	public void BulletStart()
	{
		bulletbuttonon = true;

	}

	public void BulletStop()
	{
		bulletbuttonon = false;

	}




}
