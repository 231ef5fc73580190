/*
 * Bullet that removes itself on a physics collision with an object tagged Boxes or John, while
 * other contacts leave it in place.
 */
using UnityEngine;

#pragma warning disable

public class ShooterBulletDestroy : MonoBehaviour
{
	// Use this for initialization
	void Start () {
	
	}

   void OnCollisionEnter2D(Collision2D other)
   {
        if(other.gameObject.tag == "Boxes" || other.gameObject.tag == "John")
        {
            Destroy(this.gameObject);
        }
   }
	
}
