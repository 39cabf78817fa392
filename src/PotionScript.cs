/*
 * Shield bonus button that mirrors the magnet button with frame 3, its own sound, the forceFild
 * flag and the potion count.
 */
using UnityEngine;
using System.Collections;

public class PotionScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		gameObject.GetComponent<MButton>().onClick = (MButton a) => 
    	{
    		// A click during either active bonus is ignored and spends no potion.
    		if(!Camera.main.GetComponent<Game>().forceFild && !Camera.main.GetComponent<Game>().magnite){
			MAnimatedSprite AS= GameObject.Find("BonusAS").GetComponent<MAnimatedSprite>();
    		GameObject.Find("SoundBonusPole").GetComponent<MSound>().play();
    		AS.gotoAndStop(3);
    		Camera.main.GetComponent<Game>().forceFild = true;
    		StartCoroutine(EndShield(AS));
    		MApplication.instance.profile.potion--;
			Camera.main.GetComponent<Game>().checkButton();
    		}
		};
	}
	
	IEnumerator EndShield(MAnimatedSprite AS) {
		// Scaled time: with Time.timeScale at 0 the shield does not expire.
		yield return new WaitForSeconds(7f);
		AS.gotoAndStop(1);
		Camera.main.GetComponent<Game>().forceFild = false;
 
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
