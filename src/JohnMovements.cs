/*
 * Drives the player character of a 2D platformer and decides when a level is lost or won.
 * FixedUpdate applies arrow-key movement at a fixed speed and refreshes the grounded flag that the
 * public Jump method reads, so Jump allows one jump from the ground and one more in the air.
 * Trigger contacts handle acid, diamond pickups and the win zone, while collisions with Enemy or
 * ShooterBullet objects start Blink, which counts hits on a three-step life display. Every end
 * path hides Controls, shows a panel, sets timeScale to 0 and requests an interstitial ad, and the
 * gem total is written to PlayerPrefs key Gems only on a win.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

#pragma warning disable

public class JohnMovements : MonoBehaviour 
{
	//Sound System Levels
	public AudioSource _audioSourceforall;
	/// <summary>
	/// All sounds share the one AudioSource, so each new clip replaces whatever was playing.
	/// </summary>
	public AudioClip coinSound;
	public AudioClip smallJumpingSound;
	public AudioClip bigJumpingSound;

	//Panel When there is Won or When you Dies
	public GameObject LosingPanel;
	public GameObject WinningPanel;

	//Animations
	private Animator JohnAnimator;
	private Animator JohnAnim;

	//Rigidbody
	private Rigidbody2D John;

	//GroundCheck
	public Transform groundCheck;
	/// <summary>
	/// Radius of the circle around groundCheck that GroundCheck tests against the whatIsGround
	/// layers.
	/// </summary>
	public float groundCheckRadius;
	public LayerMask whatIsGround;
	private bool grounded;
	/// <summary>
	/// Set once the air jump is used, and cleared only when Jump is called while grounded.
	/// </summary>
	private bool doubleJumped;
	private bool ButtonJumpChecker;

	//Rendering for john when touching an enemy
	public Renderer render; 

	//HSP system
	public int JohnLife;
	/// <summary>
	/// Hidden in turn as the hit counter JohnLife reaches 1, 2 and 3 in Blink, since JohnLife
	/// counts hits taken, not lives left.
	/// </summary>
	public Image LifeImage1;
	public Image LifeImage2;
	public Image LifeImage3;
	//Diamonds
	public Text DiamondsScore;
	/// <summary>
	/// Starts from the saved Gems value and rises by one per pickup, and because it is saved only
	/// on a win, pickups from a lost run are not kept.
	/// </summary>
	public int intDiamonds;

	/// <summary>
	/// Shown in Start and hidden on every win or loss.
	/// </summary>
	public GameObject Controls;

	//Win Conditions
	public GameObject[] numbersofEnemy;
   

	/// <summary>
	/// Undoes state an earlier run can leave behind: timeScale 0 from an end panel, and layers 10
	/// and 11 still ignoring each other if a Blink was frozen part way, since that setting is
	/// global physics state.
	/// </summary>
	void Start () 
	{
		Physics2D.IgnoreLayerCollision(10, 11, false);
		John = GetComponent<Rigidbody2D>();
		JohnAnim = GetComponent<Animator>();
		render = GetComponent<Renderer>();
		Time.timeScale = 1;
		WinningPanel.SetActive(false);
		_audioSourceforall = GetComponent<AudioSource>();
		// Reads 0 when the key was never saved.
		intDiamonds=PlayerPrefs.GetInt("Gems"); 
		DiamondsScore.text=intDiamonds+"";
		LosingPanel.SetActive(false);
		numbersofEnemy=GameObject.FindGameObjectsWithTag("Enemy");
		print(numbersofEnemy);
		Controls.SetActive(true);

	}

	void Update()
	{
	   // Refreshed each frame so the Win check counts only Enemy-tagged objects still present, and
	   // an empty array unlocks the win.
	   numbersofEnemy=GameObject.FindGameObjectsWithTag("Enemy");
	}

    //Fix Update is used because of the reflection of the game speed when pressing the forward or left bottom.
	void FixedUpdate()
	{
		// Right runs before Left, so holding both keys ends with Left's velocity of -6.
		Right();
		Left();
		GroundCheck();
	}

	//Change the Animations while john is going forward
	void Right()
	{
		if(Input.GetKey(KeyCode.RightArrow))
		{
			// Only the x speed is set, which keeps gravity and jump velocity on y, and with no key
			// held nothing here touches x.
			John.velocity = new Vector2(6.0f,John.velocity.y);
			JohnAnim.Play("WalkingAnimations");
			// A y angle of 360 is the same as 0 and faces right, while Left uses 180 to mirror the
			// sprite.
			transform.eulerAngles = new Vector2 (0,360);
		}
	}

	//Change the Animations while john is going left
	void Left()
	{
		if(Input.GetKey(KeyCode.LeftArrow))
		{
			John.velocity = new Vector2(-6.0f,John.velocity.y);
			JohnAnim.Play("WalkingAnimations");
			transform.eulerAngles = new Vector2 (0,180);
		}
	}

	//This will help us that John doesnt jump unlimitally
	void GroundCheck()
	{
		// The grounded flag is only as fresh as the last physics step, and Jump may be called
		// between steps.
		grounded = Physics2D.OverlapCircle(groundCheck.position, groundCheckRadius,whatIsGround);

	}

	//If the boolean grounded checks in if John is touching the Ground base,then can jump one time, after that can make a second jump.
	public void Jump()
	{
		// Trace on the ground: doubleJumped clears, y speed becomes 14 with the small sound, and
		// the air branch is skipped because grounded is still true. In the air with doubleJumped
		// false: y speed becomes 12 and doubleJumped is set, so further calls do nothing until a
		// grounded Jump.
		if(grounded)
		{
			doubleJumped = false;
		}
		if(grounded)
		{
			JohnAnim.Play("JumpAnimation");
		    John.velocity = new Vector2(John.velocity.x , 14.0f);
			_audioSourceforall.clip = smallJumpingSound;
			_audioSourceforall.Play();
		}

		if(!doubleJumped && !grounded)
		{
			JohnAnim.Play("JumpAnimation");
			John.velocity = new Vector2(John.velocity.x , 12.0f);
			doubleJumped = true;
			_audioSourceforall.clip = bigJumpingSound;
			_audioSourceforall.Play();
		}

	}


	//If john touch enemies or diamonds, and start what he is going to do
	void OnTriggerEnter2D(Collider2D other) 
	{
		if(other.gameObject.tag == "Acid")
		{
			Controls.SetActive(false);
			LosingPanel.SetActive(true);
			// Stopping time also halts FixedUpdate movement and every scaled wait.
			Time.timeScale = 0;
			ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
		}

		if(other.gameObject.tag == "Diamonds")
		{
			_audioSourceforall.clip = coinSound;
			_audioSourceforall.Play();
			intDiamonds++;
			DiamondsScore.text=intDiamonds+"";
			Destroy(other.gameObject);
		}

		//If the count of enemies are Zero then he does complete the stage and ends the stage.
		if(other.gameObject.tag == "Win" && numbersofEnemy.Length ==0)
		{
			// The gem total is written only here, and Save then flushes PlayerPrefs to storage.
			PlayerPrefs.SetInt("Gems",intDiamonds);
			Controls.SetActive(false);
			WinningPanel.SetActive(true);
			Time.timeScale = 0;
			ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
			PlayerPrefs.Save();
		}

	}

	//This will be checking if john touches the spikes on the bottom or any enemy when he touches enemy they start blinking and both wont collide anymore.
	void OnCollisionEnter2D(Collision2D coll)
	{
		// Each such contact starts its own Blink, and repeats are held off only while layers 10
		// and 11 ignore each other.
		if (coll.gameObject.tag == "Enemy" || coll.gameObject.tag == "ShooterBullet") 
		{
			StartCoroutine(Blink ());
		}
	}

	IEnumerator Blink()
	{
		Physics2D.IgnoreLayerCollision(10, 11, true);
		JohnLife++;
		if(JohnLife == 1)
		{
			LifeImage1.enabled = false;
		}
		if(JohnLife == 2)
		{
			LifeImage2.enabled = false;
		}
		// The third hit ends the run, and with timeScale 0 the waits below never finish, so
		// collision stays off until Start in the next scene resets it.
		if(JohnLife == 3)
		{
			LifeImage3.enabled = false;
			Controls.SetActive(false);
			LosingPanel.SetActive(true);
			Time.timeScale = 0;
			ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
		}
		Physics2D.IgnoreLayerCollision(10, 11, true);
		Debug.Log(JohnLife);
		// Each wait is in scaled time, and the renderer toggles off and on at 0.1 s steps with a
		// final 0.2 s wait before collision between layers 10 and 11 returns.
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);

		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.1f);
		render.enabled = true;
		yield return new WaitForSeconds(0.1f);
		render.enabled = false;
		yield return new WaitForSeconds(0.2f);

		Physics2D.IgnoreLayerCollision (10, 11, false);
		render.enabled = true;
	}
}
