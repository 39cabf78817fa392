/*
 * Coin pickup that adds one to the game's coin count when hit. While the magnet is on, it flies
 * toward the player; otherwise it drifts vertically and is destroyed after leaving a view it has
 * entered.
 */
using UnityEngine;



public class CointScript : MonoBehaviour
{
	private float speedY;
	private bool flagForDestroy;
	// Use this for initialization
	void Start ()
	{
	}
	
	void OnCollisionEnter2D(Collision2D coll)
	{			
			Destroy(gameObject);
			Camera.main.GetComponent<Game>().getCoint(1);
	}
	
	void Update()
	{  
		if(Camera.main.GetComponent<Game>().magnite){
			float _Xdistance = GameObject.Find("player").GetComponent<MAnimatedSprite>().x- gameObject.GetComponent<MSprite>().x;
			float _Ydistance = GameObject.Find("player").GetComponent<MAnimatedSprite>().y- gameObject.GetComponent<MSprite>().y;
			// Velocity equals the raw offset, so speed grows with distance: coin x 10 and player x
			// 6 give an x speed of -4.
			rigidbody2D.velocity = new Vector2(_Xdistance,_Ydistance);
		}else{
		rigidbody2D.velocity = new Vector2(0, speedY);
			if(transform.renderer.IsVisibleFrom(Camera.main) ){
				flagForDestroy = true;
			}
			// The visibility flag keeps coins spawned off-screen alive until they have first been
			// seen.
			if(!transform.renderer.IsVisibleFrom(Camera.main) && flagForDestroy){
				Destroy(gameObject);	
			}
		}
	}

	
}
