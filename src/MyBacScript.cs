using UnityEngine;


public class MyBacScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		MSprite logoBack = gameObject.GetComponent<MSprite>();
		
		float scale = 1.0f;
		// Scale is reset to one first so width and height below read the unscaled size.
		logoBack.scaleY= scale;
		logoBack.scaleX = scale;
		
		// The larger ratio is used so the background covers the whole view area; e.g. ratios 1.2
		// and 1.5 give 1.5.
		scale = Mathf.Max(MApplication.instance.worldViewArea.width/logoBack.width,MApplication.instance.worldViewArea.height/logoBack.height);
		logoBack.scaleY = scale;
		logoBack.scaleX = scale;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
