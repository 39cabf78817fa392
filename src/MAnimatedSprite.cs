/*
 * Cycles a SpriteRenderer through its frames, one step per Update and wrapping to the first, until
 * gotoAndStop holds one.
 */
using UnityEngine;

public class MAnimatedSprite : MSprite {
	public Sprite[] frames;
	private int frame;
	private bool stopped;

	protected virtual void Start () {
	}

	protected virtual void Update () {
		if(!stopped) show((frame + 1) % frames.Length);
	}

	public void gotoAndStop(int n) {
		stopped = true;
		// The frame number is 1-based, so gotoAndStop(1) shows frames[0].
		show(n - 1);
	}

	void show(int n) {
		frame = n;
		GetComponent<SpriteRenderer>().sprite = frames[n];
	}
}
