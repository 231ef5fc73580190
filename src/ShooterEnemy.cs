/*
 * Turret that fires while a line from line_start to line_end touches JohnLayer, at most once per
 * 1/fireRate seconds.
 */
using UnityEngine;

#pragma warning disable

public class ShooterEnemy : MonoBehaviour 
{

    public Rigidbody2D bullet;
    public float fireRate = 5f;

    private float fireTimer;

    public Rigidbody2D clone;

    public bool CheckJohn;
    public Transform line_start;
    public Transform line_end;

    void Update () 
	{
        CheckJohn = Physics2D.Linecast(line_start.position,line_end.position,1 << LayerMask.NameToLayer("JohnLayer"));

        // With fireRate 5 shots are at least 0.2 s apart, and since fireTimer starts at 0 the
        // first shot can come as soon as Time.time reaches 0.2.
        if(Time.time >= (1/fireRate) + fireTimer && CheckJohn)
        {
            fireTimer = Time.time;
            clone = (Rigidbody2D)Instantiate(bullet, transform.position, Quaternion.identity);
            // Bullet speed of 20 along the turret's local x axis, so rotating the turret aims the
            // shot.
            clone.velocity = transform.TransformDirection(new Vector2(20f,0));
        }
    }

    
}
