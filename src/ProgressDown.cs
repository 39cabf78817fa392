/*
 * Lifts the marker half its parent bar's height, then lowers it by the bar's height every timeFly
 * seconds. At the bar's bottom edge it completes the level and destroys itself.
 */
using UnityEngine;

public class ProgressDown : MonoBehaviour {
	private float _height;
	public int timeFly = 90;
	private float finish;
	private MSprite bar;
	// Use this for initialization
	void Start () {
		bar = transform.parent.GetComponent<MSprite>();
		_height = bar.height;
		Vector3 p = transform.position;
		p.y += _height/2;
		transform.position = p;
	}
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale!=0){
		Vector3 p = transform.position;
		// For example, height 6 and timeFly 90 give a speed of 0.0667 units per second.
		p.y -= _height/timeFly*Time.deltaTime;
		transform.position = p;	
		Debug.Log(p.y);
		Debug.Log(bar.transform.position.y-finish);
		if(p.y<=bar.transform.position.y-_height/2){
			Camera.main.GetComponent<Game>().Complete(true, 3);
			Destroy(gameObject);
		}
	}
	}
}
