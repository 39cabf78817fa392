/*
 * Enemy ship that shows a random frame, mirrors itself when moving right, and on any collision
 * deals one damage, plays the explosion sound and removes itself.
 */
using UnityEngine;

public class EnemyAS : MAnimatedSprite {


	private float speedY;
	private float speedX;
	private bool flagForDestroy;
	// Use this for initialization
	protected override void  Start () {
		base.Start();
		// Integer Random.Range excludes its upper bound, so the frame is 1 or 2.
		gotoAndStop(Random.Range(1, 3));
		if(speedX > 0)//if ship has move to right
		{
			scaleX = -1;		
		}
	}
	
	void OnCollisionEnter2D(Collision2D coll)
	{
			
			Destroy(gameObject);
			Camera.main.GetComponent<Game>().damage(1);
	      	GameObject.Find("SoundBoom").GetComponent<MSound>().play();
	}
	
	public void MDestroy()
	{  
			Destroy(gameObject);
	}
	
	protected override void Update()
	{
		base.Update();
		if(transform.renderer.IsVisibleFrom(Camera.main) ){
			flagForDestroy = true;
		}
		// The flag lets ships spawned off-screen survive until they have been seen once.
		if(!transform.renderer.IsVisibleFrom(Camera.main) && flagForDestroy){
			Destroy(gameObject);	
		}
		
	}




}
