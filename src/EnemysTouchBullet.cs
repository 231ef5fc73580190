using UnityEngine;

public class EnemysTouchBullet : MonoBehaviour
{

	public GameObject BloodPrefab;
	
	/// <summary>
	/// Static, so the hit count is shared by all bullets and enemies and survives scene reloads.
	/// </summary>
	public static float EnemynewLife;
	
	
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
			
			
			EnemynewLife++;			
			
			
			// Every fourth hit, counted across all enemies, kills whichever enemy was hit, not
			// necessarily one hit four times.
			if 	(EnemynewLife %4==0)  
				{				
				
				Destroy (other.gameObject);		
				Destroy (this.gameObject);	
				
				// Called after Destroy is safe because destruction is deferred to the end of the
				// frame.
				BloodPrefabFunc();

			}


			print(EnemynewLife);
			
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
