/*
 * Coin variant whose pickup passes -1 to damage, the reverse of an enemy hit.
 */
using UnityEngine;

public class HeartScript : CointScript{
	
		void OnCollisionEnter2D(Collision2D coll)
	{			
			Destroy(gameObject);
			Camera.main.GetComponent<Game>().damage(-1);
	}

}
