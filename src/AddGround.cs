using UnityEngine;

public class AddGround : MonoBehaviour {
    
	private int counter; 
	public GameObject ground;
	
	
	// Use this for initialization
	void Start () {
	counter = 0;
	}
	
	// Update is called once per frame
	void Update () {
		counter++;
		// A new ground piece spawns every 30/scrollSpeed frames and copies the player sprite's
		// current rotation.
		if(counter==30/Camera.main.GetComponent<Game>().scrollSpeed){
			counter = 0;
			Instantiate(ground,gameObject.transform.position, Quaternion.Euler(0,0,GameObject.Find("player").GetComponent<MSprite>().rotation));
		}
	}



    
}
