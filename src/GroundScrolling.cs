/*
 * Ground tile that scrolls through the base class and destroys itself once the main camera can't
 * see it.
 */
using UnityEngine;

public class GroundScrolling : ScrollingScript
{

	
	// Use this for initialization
	public override void Start ()
	{
		base.Start();
	}
	
	public override void Update ()
	{
		base.Update();
		if(!renderer.IsVisibleFrom(Camera.main)) {
		Destroy(gameObject);
		}
	}
}
