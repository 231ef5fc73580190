using UnityEngine;
using System.Collections.Generic;

public class EnemysTouchBullet : MonoBehaviour
{

	public GameObject BloodPrefab;
	
	/// <summary>
	/// Hits taken by each enemy, shared by all bullets.
	/// </summary>
	public static Dictionary<GameObject, float> EnemynewLife = new Dictionary<GameObject, float>();
	
	
	void Start ()
	{
		/*   See in Unity at Top Edit/Physics2d/LayerCollisonMatrix. 
		 			 
		 	This Script give Collision ignor for the assign layers. 

			Only need to write layer numbers at () brackets.

			false/true is a Physics2d collison mode 
		*/			
		
		Physics2D.IgnoreLayerCollision (10, 12,true); //Check My Edit/layers
			
		
	}
	
	
	
	void OnCollisionEnter2D (Collision2D other)
	{
		if (other.gameObject.tag == "Enemy") {
			
			
			float life;
			EnemynewLife.TryGetValue (other.gameObject, out life);
			EnemynewLife [other.gameObject] = ++life;
			
			
			// Every fourth hit on the same enemy kills it.
			if 	(life %4==0)  
				{				
				
				EnemynewLife.Remove (other.gameObject);
				Destroy (other.gameObject);		
				Destroy (this.gameObject);	
				
				// Called after Destroy is safe because destruction is deferred to the end of the
				// frame.
				BloodPrefabFunc();

			}


			print(life);
			
		}

		if (other.gameObject.tag == "Boxes") {		
		
			Destroy (this.gameObject);
		
		}

		
	}	
	
	
	void BloodPrefabFunc ()
	{
		GameObject bloodClone = Instantiate(BloodPrefab) as GameObject;
		bloodClone.transform.position = transform.position;
		
		Destroy(bloodClone,.2f);
		
		
	}
	
}
