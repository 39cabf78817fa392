/*
 * Keeps the level's coins, lives and bonus flags; coins are echoed to the RecountCoint label, and
 * Complete freezes time and shows the finish panel with the result.
 */
using UnityEngine;

public class Game : MonoBehaviour {
	public int scrollSpeed = 1;
	public bool magnite;
	public bool forceFild;
	public int lives = 3;
	public int coins;
	public GameObject magniteButton;
	public GameObject potionButton;
	public MFinish finish;

	void Start () {
		checkButton();
	}

	public void getCoint(int n) {
		coins += n;
		FindObjectOfType<RecountCoint>().GetComponent<MLabel>().text = coins.ToString();
	}

	public void damage(int n) {
		// The shield blocks only positive damage, so damage(-1) still raises lives, e.g. from 3 to
		// 4.
		if(n > 0 && forceFild) return;
		lives -= n;
		if(lives <= 0) Complete(false, 0);
	}

	public void checkButton() {
		magniteButton.renderer.enabled = MApplication.instance.profile.magnite > 0;
		potionButton.renderer.enabled = MApplication.instance.profile.potion > 0;
	}

	public void Complete(bool won, int stars) {
		Time.timeScale = 0;
		finish.gameObject.SetActive(true);
		finish.textLabel.text = won ? "Level complete: " + stars + " stars" : "Level failed";
	}
}
