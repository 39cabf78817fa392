/*
 * Magnet bonus button. A click shows bonus frame 2, plays the magnet sound, sets the game's magnet
 * flag, spends one magnet and refreshes the buttons; a coroutine turns the magnet off later.
 */
using UnityEngine;
using System.Collections;

public class MagniteScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	gameObject.GetComponent<MButton>().onClick = (MButton a) => 
    	{
    		// Only one bonus runs at a time, so a click during an active shield or magnet does
    		// nothing and spends nothing.
    		if(!Camera.main.GetComponent<Game>().forceFild && !Camera.main.GetComponent<Game>().magnite){
			MAnimatedSprite AS= GameObject.Find("BonusAS").GetComponent<MAnimatedSprite>();
    		GameObject.Find("SoundMagnite").GetComponent<MSound>().play();
    		AS.gotoAndStop(2);
    		Camera.main.GetComponent<Game>().magnite = true;
    		StartCoroutine(EndMagnet(AS));
    		MApplication.instance.profile.magnite--;
			Camera.main.GetComponent<Game>().checkButton();
    		}
		};
	}
	
	IEnumerator EndMagnet(MAnimatedSprite AS) {
		// WaitForSeconds uses scaled time, so a paused game stretches the magnet.
		yield return new WaitForSeconds(7f);
		AS.gotoAndStop(1);
		Camera.main.GetComponent<Game>().magnite = false;
 
    }
	
	
	// Update is called once per frame
	void Update () {
	}
}
